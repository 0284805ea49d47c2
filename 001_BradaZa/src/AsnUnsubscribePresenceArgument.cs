/*
 * Encodes and decodes a BER SEQUENCE made of a required list of UTF8 strings followed by optional
 * extension elements. Decode clears the fields with Init, requires the list as a nested SEQUENCE,
 * and rejects a second SEQUENCE after it. Every other remaining element goes into an open
 * extension. Encode writes the extension, then the list, then the outer header, so each length
 * precedes nothing it has not already measured.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnsubscribePresenceArgument : Asn1Type {
        /// <summary>
        /// Required; Encode uses it without checking for null.
        /// </summary>
        public UTF8StringList seqContactIDs;

        public Asn1OpenExt extElem1;

        public AsnUnsubscribePresenceArgument() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnUnsubscribePresenceArgument(UTF8StringList seqContactIDs_) : base () 
        {
          seqContactIDs = seqContactIDs_;
          SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void  Init() {
          seqContactIDs = null;

          extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            IntHolder lenHolder = new IntHolder();
            // The outer length comes from the matched SEQUENCE tag under explicit tagging, or from
            // the caller otherwise.
            int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

            // Universal constructed tag 16 is SEQUENCE; the list must appear first, or Decode
            // throws.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
                seqContactIDs = new UTF8StringList();
                seqContactIDs.Decode(buffer, true, lenHolder.mValue);
            } else 
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A second SEQUENCE here would be a repeated root field, so Decode raises an
                // ordering error instead of treating it as extension data.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // Reads whole elements until the sequence length is used up.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // Reads the end-of-contents marker of an indefinite-length encoding.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;
            int size = 0;

            if (extElem1 != null) {
                size = extElem1.Encode(buffer, false);
                sizeVar += size;
            }

            // The list encodes its own tag and length because explicitTagging is true.
            size = seqContactIDs.Encode(buffer, true);
            sizeVar += size;


            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }
            return sizeVar;
        }


        /// <summary>
        /// Null fields are omitted; the list prints one level deeper.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
            if (seqContactIDs != null) seqContactIDs.Print(_out, "seqContactIDs", _level +1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level +1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
