/*
 * Encodes and decodes a BER SEQUENCE that holds one required BOOLEAN followed by optional
 * extension elements. Decode clears the fields through Init, requires the boolean first, and
 * rejects a second boolean after it. Anything else is collected into an open extension until the
 * length runs out. Encode writes the extension, then the boolean, then the SEQUENCE header, so
 * each length is known before its header is written.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnregisterServiceAgentsResult : Asn1Type {
        /// <summary>
        /// Required on the wire; Encode uses it without a null check, so it must be set before
        /// encoding.
        /// </summary>
        public Asn1Boolean bSuccess;

        /// <summary>
        /// Null unless Decode found elements after the boolean, or a caller assigns one.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUnregisterServiceAgentsResult() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsResult(Asn1Boolean bSuccess_) : base () 
        {
          bSuccess = bSuccess_;
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsResult(bool bSuccess_) : base () 
        {
          bSuccess = new Asn1Boolean(bSuccess_);
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public void  Init() {
          bSuccess = null;

          extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            IntHolder lenHolder = new IntHolder();
            int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

            // Universal primitive tag 1 is BOOLEAN; if it is absent, Decode throws
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            } else 
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // Another BOOLEAN after the first counts as a misplaced root field and is rejected
                // rather than absorbed as extension data.
                if (tag.Equals(0, 0, 1))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // Indefinite-length content ends with an end-of-contents marker, which must be read
            // off here.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With explicit tagging and no extension, the result is 5 bytes: 3 for the boolean's tag,
        /// length and value, plus 2 for the SEQUENCE tag and length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;
            int size = 0;

            if (extElem1 != null) {
                size = extElem1.Encode(buffer, false);
                sizeVar += size;
            }

            size = bSuccess.Encode(buffer, true);
            sizeVar += size;


            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }
            return sizeVar;
        }


        /// <summary>
        /// Prints only non-null fields, one indent level below the given name.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
            if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level +1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level +1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
