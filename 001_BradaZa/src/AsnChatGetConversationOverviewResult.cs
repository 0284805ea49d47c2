/*
 * Maps a BER SEQUENCE holding one required universal INTEGER, followed by any unknown extension
 * components. Decode clears the fields, requires the integer, and gathers any remaining elements
 * into extElem1. Encode writes the extensions first and the integer after them, because the buffer
 * is filled from its end. Print shows the set fields in an indented block.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnChatGetConversationOverviewResult : Asn1Type {
        public AsnChatGetConversationOverviewResult() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationOverviewResult(Asn1Integer iResult_) {
            this.iResult = iResult_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationOverviewResult(long iResult_) {
            this.iResult = new Asn1Integer(iResult_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        // variables 
        public Asn1Integer iResult;
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Called by Decode before reading, so that an extension list from an earlier decode is not
        /// kept.
        /// </summary>
        public void Init() {
            iResult = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder lenVal = new IntHolder();
            // (0,0,2) is the universal INTEGER tag. Without it, Decode throws
            // Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0, (short)0, 2, lenVal, false)) {
                this.iResult = new Asn1Integer();
                this.iResult.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // A second INTEGER here throws Asn1SeqOrderException. Any other element goes into the
            // extension list until the length is used up.
            if (context.Expired() == false) {
                Asn1Tag tmpTag = buffer.PeekTag();
                if (tmpTag.Equals((short)0, (short)0, 2)) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;
            // When the length came back as -9999, the closing end-of-contents marker is matched.
            if (explicitTagging == true && total_len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Example: iResult 0 encodes as 3 bytes, and with explicitTagging a 2-byte SEQUENCE header
        /// brings the total to 5. A null iResult makes the integer's Encode call throw
        /// NullReferenceException.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_len = 0;int encode_len;
            if (this.extElem1 != null) {
                encode_len = this.extElem1.Encode(buffer, false);
                total_len += encode_len;
            }
            encode_len = this.iResult.Encode(buffer, true);
            total_len += encode_len;
            if (explicitTagging) {
                total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
            }
            return total_len;
        }
        /// <summary>
        /// Prints the variable name in braces, with each non-null field one level deeper.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iResult != null) this.iResult.Print(_out, "iResult", _level +1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level +1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
