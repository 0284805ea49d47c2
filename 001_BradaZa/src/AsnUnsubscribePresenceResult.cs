/*
 * Represents a BER SEQUENCE holding one required INTEGER and optional extension elements. Decode
 * calls Init, expects the integer first, and rejects a second integer after it. It collects the
 * rest into an open extension. Encode writes the extension, then the integer, then the outer
 * SEQUENCE header sized from the bytes already written.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnsubscribePresenceResult : Asn1Type {
        /// <summary>
        /// Required; Encode dereferences it with no null check.
        /// </summary>
        public Asn1Integer iResult;

        public Asn1OpenExt extElem1;

        public AsnUnsubscribePresenceResult() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnUnsubscribePresenceResult(Asn1Integer iResult_) : base () 
        {
          iResult = iResult_;
          SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        /// <summary>
        /// Wraps a 64-bit value in an Asn1Integer.
        /// </summary>
        public AsnUnsubscribePresenceResult(Int64 iResult_) : base () 
        {
          iResult = new Asn1Integer(iResult_);
          SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void  Init() {
          iResult = null;

          extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            IntHolder lenHolder = new IntHolder();
            int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

            // Universal primitive tag 2 is INTEGER; if it is missing, Decode throws.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            } else 
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A further INTEGER counts as a misplaced root field and is rejected.
                if (tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // Each pass consumes one element until the length runs out.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // When the length is indefinite, the end-of-contents marker is read here.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Example: iResult 300 takes 4 bytes (tag, length 2, content 01 2C), and the SEQUENCE
        /// header adds 2, so Encode returns 6 with explicit tagging.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;
            int size = 0;

            if (extElem1 != null) {
                size = extElem1.Encode(buffer, false);
                sizeVar += size;
            }

            size = iResult.Encode(buffer, true);
            sizeVar += size;


            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }
            return sizeVar;
        }


        /// <summary>
        /// Prints non-null fields inside braces, one level deeper.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
            if (iResult != null) iResult.Print(_out, "iResult", _level +1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level +1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
