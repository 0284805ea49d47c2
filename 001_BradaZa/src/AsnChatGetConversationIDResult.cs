/*
 * Maps a BER SEQUENCE holding a required universal INTEGER and a required universal UTF8String,
 * followed by any unknown extension components. Decode clears the fields, demands both known
 * elements in order, and then stores any remaining elements in extElem1. Encode emits them in
 * reverse, extensions first and iResult last, because the buffer grows from its end. Print shows
 * whichever fields are set.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnChatGetConversationIDResult : Asn1Type {
        public AsnChatGetConversationIDResult() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// Both values are required on the wire, so a null passed here makes Encode throw.
        /// </summary>
        public AsnChatGetConversationIDResult(Asn1Integer iResult_, Asn1UTF8String u8sConversationID_) {
            this.iResult = iResult_;
            this.u8sConversationID = u8sConversationID_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationIDResult(long iResult_, string u8sConversationID_) {
            this.iResult = new Asn1Integer(iResult_);
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public Asn1Integer iResult;
        public Asn1UTF8String u8sConversationID;
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Decode calls this first so that no value survives from a previous decode.
        /// </summary>
        public void Init() {
            iResult = null;
            u8sConversationID = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder lenVal = new IntHolder();
            // The integer must come first. A missing integer, or a string found in its place,
            // throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0, (short)0, 2, lenVal, false)) {
                this.iResult = new Asn1Integer();
                this.iResult.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // (0,0,12) is the universal UTF8String tag. It is required, so if it is absent the
            // decode fails in the same way.
            if (context.MatchElemTag((short)0, (short)0, 12, lenVal, false)) {
                this.u8sConversationID = new Asn1UTF8String();
                this.u8sConversationID.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // An INTEGER or UTF8String appearing after both known fields means a repeated or
            // misordered element and throws Asn1SeqOrderException. Any other tag starts the
            // extension list.
            if (context.Expired() == false) {
                Asn1Tag tmpTag = buffer.PeekTag();
                if (tmpTag.Equals((short)0, (short)0, 2) || 
                    tmpTag.Equals((short)0, (short)0, 12)) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;
            // When the length returned was -9999, the closing end-of-contents marker still has to
            // be matched.
            if (explicitTagging == true && total_len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Returns the bytes written. Example: iResult 0 (3 bytes) plus the conversation ID "x" (3
        /// bytes) gives 6, and with explicitTagging a 2-byte SEQUENCE header makes 8.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_len = 0;int encode_len;
            if (this.extElem1 != null) {
                encode_len = this.extElem1.Encode(buffer, false);
                total_len += encode_len;
            }
            // The known fields are written in reverse schema order so that they read forward in
            // the finished buffer. Neither field is null-checked.
            encode_len = this.u8sConversationID.Encode(buffer, true);
            total_len += encode_len;
            encode_len = this.iResult.Encode(buffer, true);
            total_len += encode_len;
            if (explicitTagging) {
                total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
            }
            return total_len;
        }
        /// <summary>
        /// Prints an indented brace block that skips null fields.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iResult != null) this.iResult.Print(_out, "iResult", _level +1);
            if (this.u8sConversationID != null) this.u8sConversationID.Print(_out, "u8sConversationID", _level +1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level +1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
