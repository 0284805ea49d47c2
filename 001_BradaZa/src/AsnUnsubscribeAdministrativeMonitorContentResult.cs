/*
 * Carries a BER SEQUENCE of one required BOOLEAN plus any trailing extension elements, and
 * converts it to and from the wire. Decode resets the fields via Init, demands the boolean as the
 * first element, and rejects another boolean placed after it. It then keeps the remaining elements
 * in an open extension. Encode works in reverse, writing the extension, then the boolean, then the
 * outer header once the content size is known.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnsubscribeAdministrativeMonitorContentResult : Asn1Type {
        /// <summary>
        /// Required; Encode calls it with no null check, so it must be set before encoding.
        /// </summary>
        public Asn1Boolean bSuccess;

        /// <summary>
        /// Stays null unless Decode finds elements after the boolean.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUnsubscribeAdministrativeMonitorContentResult() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUnsubscribeAdministrativeMonitorContentResult(Asn1Boolean bSuccess_) : base () 
        {
          bSuccess = bSuccess_;
          SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUnsubscribeAdministrativeMonitorContentResult(bool bSuccess_) : base () 
        {
          bSuccess = new Asn1Boolean(bSuccess_);
          SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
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

            // Universal tag 1 (BOOLEAN) must come first, otherwise Decode throws.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            } else 
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A repeated boolean is treated as an ordering error, not as an extension.
                if (tag.Equals(0, 0, 1))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // Consumes one element per pass until the sequence length is exhausted.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // For an indefinite length, the closing end-of-contents marker is consumed here.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Example: bSuccess alone, explicitly tagged, takes 3 bytes, and the SEQUENCE header adds
        /// 2, so Encode returns 5.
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
        /// Prints each non-null field one level deeper inside braces.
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
