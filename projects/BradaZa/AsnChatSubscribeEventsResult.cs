/*
 * Carries the result of a chat event subscription, which is a single result code. It converts that
 * result to and from a BER SEQUENCE holding one INTEGER followed by optional extension elements.
 * Decode requires the INTEGER, Encode writes it after any extension data because output is built
 * backwards, and Print writes an indented dump.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatSubscribeEventsResult : Asn1Type
    {
        public Asn1Integer iResult;
        public Asn1OpenExt extElem1;

        public AsnChatSubscribeEventsResult() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatSubscribeEventsResult(Asn1Integer iResult_) {
            iResult = iResult_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Wraps a plain Int64 in a new Asn1Integer, so the required field is set for Encode.
        /// </summary>
        public AsnChatSubscribeEventsResult(System.Int64 iResult_) {
            iResult = new Asn1Integer(iResult_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            iResult = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;


            // Clears both fields before reading, so nothing from a previous decode is left behind.
            Init();

            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bytesDecoded);
            IntHolder _lenHolder = new IntHolder();

            // iResult is required: if the first element is not a universal INTEGER (tag 0x2),
            // Asn1MissingRequiredException is raised.
            if (_context.MatchElemTag(0, 0, 0x2, _lenHolder, false)) {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, _lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A second INTEGER here is rejected with Asn1SeqOrderException. Any other remaining
            // elements are gathered into extElem1 until the context length runs out, and an empty
            // remainder leaves extElem1 null.
            if (!_context.Expired()) {
                Asn1Tag _peekTag = buffer.PeekTag();
                if (_peekTag.Equals(0, 0, 0x2)){
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!_context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // When the header length equals -9999, the trailing EOC tag is matched so the buffer
            // ends up past this value.
            if (explicitTagging && bytesDecoded == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// For example, iResult 0 with no extension encodes as 0x02 0x01 0x00, which is 3 bytes,
        /// and explicit tagging adds 0x30 0x03 for a total of 5. iResult is encoded without a null
        /// check, so it must be set.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int bytesEncoded = 0;
            int lenbytes;

            if (extElem1 != null) {
                lenbytes=extElem1.Encode(buffer, false);
                bytesEncoded += lenbytes;

            }




                lenbytes = iResult.Encode(buffer, true);
                bytesEncoded += lenbytes;




            if (explicitTagging) {
                bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            return bytesEncoded;
        }

        /// <summary>
        /// Writes the name and an opening brace, then each non-null field one level deeper, then
        /// the closing brace at the original indent.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iResult != null) {
                iResult.Print(_out, "iResult", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
