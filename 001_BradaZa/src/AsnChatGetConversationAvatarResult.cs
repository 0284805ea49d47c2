/*
 * Maps a BER SEQUENCE holding two required universal INTEGERs, then two optional UTF8Strings with
 * implicit context tags [0] and [1], then any unknown trailing extension components. Decode clears
 * every field through Init and reads the elements in schema order. Trailing elements it does not
 * recognise are collected into extElem1. Encode visits the same fields in reverse, because each
 * content is written before its own tag and length, so the buffer fills from its end. Print dumps
 * whichever fields are set as an indented block.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnChatGetConversationAvatarResult : Asn1Type {
        public AsnChatGetConversationAvatarResult() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationAvatarResult(Asn1Integer iResult_, Asn1Integer iImageResult_, Asn1UTF8String u8sImageHash_, Asn1UTF8String u8sImageData_) {
            this.iResult = iResult_;
            this.iImageResult = iImageResult_;
            this.u8sImageHash = u8sImageHash_;
            this.u8sImageData = u8sImageData_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// The two-value constructors leave the hash and data null, so Encode omits both optional
        /// elements.
        /// </summary>
        public AsnChatGetConversationAvatarResult(Asn1Integer iResult_, Asn1Integer iImageResult_) {
            this.iResult = iResult_;
            this.iImageResult = iImageResult_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationAvatarResult(long iResult_, long iImageResult_, string u8sImageHash_, string u8sImageData_) {
            this.iResult = new Asn1Integer(iResult_);
            this.iImageResult = new Asn1Integer(iImageResult_);
            this.u8sImageHash = new Asn1UTF8String(u8sImageHash_);
            this.u8sImageData = new Asn1UTF8String(u8sImageData_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationAvatarResult(long iResult_, long iImageResult_) {
            this.iResult = new Asn1Integer(iResult_);
            this.iImageResult = new Asn1Integer(iImageResult_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        // variables 
        public Asn1Integer iResult;
        public Asn1Integer iImageResult;
        public Asn1UTF8String u8sImageHash;
        public Asn1UTF8String u8sImageData;
        /// <summary>
        /// Holds the unknown components that follow the known ones; when it is non-null, Encode
        /// writes them back out after the known fields.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Decode calls this first, so a value left over from an earlier decode cannot linger when
        /// an optional element is absent from the new input.
        /// </summary>
        public void Init() {
            iResult = null;
            iImageResult = null;
            u8sImageHash = null;
            u8sImageData = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the SEQUENCE tag is matched here and its length is returned.
            // Otherwise the caller has already consumed the tag and passes the length in.
            int total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder lenVal = new IntHolder();
            // (0,0,2) is the universal INTEGER tag. Both integers are required, so a missing or
            // differently tagged element throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0, (short)0, 2, lenVal, false)) {
                this.iResult = new Asn1Integer();
                this.iResult.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 2, lenVal, false)) {
                this.iImageResult = new Asn1Integer();
                this.iImageResult.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // The context tags [0] and [1] are implicit, so the string is decoded with
            // explicitTagging false and reads contents only. If the tag is absent, the field stays
            // null.
            if (context.MatchElemTag((short)0x80, (short)0, 0, lenVal, true)) {
                this.u8sImageHash = new Asn1UTF8String();
                this.u8sImageHash.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag((short)0x80, (short)0, 1, lenVal, true)) {
                this.u8sImageData = new Asn1UTF8String();
                this.u8sImageData.Decode(buffer, false, lenVal.mValue);
            }
            // Whatever remains can only be an extension. A known tag seen here means an element is
            // repeated or out of order, which throws Asn1SeqOrderException.
            if (context.Expired() == false) {
                Asn1Tag tmpTag = buffer.PeekTag();
                if (tmpTag.Equals((short)0, (short)0, 2) || 
                    tmpTag.Equals((short)0x80, (short)0, 0) || 
                    tmpTag.Equals((short)0x80, (short)0, 1)) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                // Every remaining component, up to the end of the sequence length, is gathered
                // into extElem1.
                while (context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;
            // When the length came back as -9999, the contents are closed by an end-of-contents
            // marker, which must be consumed here.
            if (explicitTagging == true && total_len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Returns the number of bytes written. Example: iResult 0 and iImageResult 0 with no
        /// optional fields give two 3-byte INTEGERs (tag, length 1, one content byte), a total of
        /// 6, and with explicitTagging a 2-byte SEQUENCE header makes 8.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_len = 0;int encode_len;
            // Extensions are encoded first and iResult last, so that in the back-to-front buffer
            // the SEQUENCE comes out in schema order.
            if (this.extElem1 != null) {
                encode_len = this.extElem1.Encode(buffer, false);
                total_len += encode_len;
            }
            if (this.u8sImageData != null) {
                encode_len = this.u8sImageData.Encode(buffer, false);
                total_len += encode_len;
                // The content is written untagged and then prefixed with context tag [1],
                // mirroring the implicit decode. A 2-byte string gains a 2-byte header, 4 bytes in
                // all.
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 1, encode_len);
            }
            if (this.u8sImageHash != null) {
                encode_len = this.u8sImageHash.Encode(buffer, false);
                total_len += encode_len;
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 0, encode_len);
            }
            // The required integers carry their own universal tags and are not null-checked, so
            // both must be set or this line throws NullReferenceException.
            encode_len = this.iImageResult.Encode(buffer, true);
            total_len += encode_len;
            encode_len = this.iResult.Encode(buffer, true);
            total_len += encode_len;
            if (explicitTagging) {
                total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
            }
            return total_len;
        }
        /// <summary>
        /// Prints the variable name and an opening brace, then each non-null field one level
        /// deeper, then a closing brace. Null fields are skipped without any marker.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iResult != null) this.iResult.Print(_out, "iResult", _level +1);
            if (this.iImageResult != null) this.iImageResult.Print(_out, "iImageResult", _level +1);
            if (this.u8sImageHash != null) this.u8sImageHash.Print(_out, "u8sImageHash", _level +1);
            if (this.u8sImageData != null) this.u8sImageData.Print(_out, "u8sImageData", _level +1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level +1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
