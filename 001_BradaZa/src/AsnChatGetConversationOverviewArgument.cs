/*
 * Maps a BER SEQUENCE in which all five known elements are optional and carry implicit context
 * tags [0] to [4], followed by any unknown extension components. Decode clears the fields and then
 * tries each tag in turn. Each element that is present is filled, and each absent one is left
 * null, so any subset in ascending tag order is accepted. Encode mirrors this from the last field
 * to the first, prefixing each present value with its context tag, and writes extensions ahead of
 * them all, because the buffer is filled from its end.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnChatGetConversationOverviewArgument : Asn1Type {
        public AsnChatGetConversationOverviewArgument() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// The object overload may receive nulls. Each null field is simply omitted by Encode.
        /// </summary>
        public AsnChatGetConversationOverviewArgument(Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iMaxConversations_, Asn1UTF8String u8sEventListCrossRefID_, Asn1Integer iNumLastMessages_, Asn1Boolean bAddUnread_) {
            this.iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
            this.iMaxConversations = iMaxConversations_;
            this.u8sEventListCrossRefID = u8sEventListCrossRefID_;
            this.iNumLastMessages = iNumLastMessages_;
            this.bAddUnread = bAddUnread_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// The primitive overload always sets all five fields, so all five are always encoded.
        /// </summary>
        public AsnChatGetConversationOverviewArgument(long iLastKnownGlobTransactionID_, long iMaxConversations_, string u8sEventListCrossRefID_, long iNumLastMessages_, bool bAddUnread_) {
            this.iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
            this.iMaxConversations = new Asn1Integer(iMaxConversations_);
            this.u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
            this.iNumLastMessages = new Asn1Integer(iNumLastMessages_);
            this.bAddUnread = new Asn1Boolean(bAddUnread_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// Every field below is optional. A null value means the element is absent on the wire.
        /// </summary>
        public Asn1Integer iLastKnownGlobTransactionID;
        public Asn1Integer iMaxConversations;
        public Asn1UTF8String u8sEventListCrossRefID;
        public Asn1Integer iNumLastMessages;
        public Asn1Boolean bAddUnread;
        /// <summary>
        /// Collects the components that follow tag [4] and are not recognised. When it is non-null,
        /// Encode writes them back.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Resets every field so that an optional element missing from the new input ends up null
        /// rather than stale.
        /// </summary>
        public void Init() {
            iLastKnownGlobTransactionID = null;
            iMaxConversations = null;
            u8sEventListCrossRefID = null;
            iNumLastMessages = null;
            bAddUnread = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder lenVal = new IntHolder();
            // Each MatchElemTag call succeeds only if the next element carries that context tag.
            // Otherwise nothing is consumed and the next tag is tried. Because the tags are
            // checked in order, [1] followed by [0] leaves [0] unread here.
            if (context.MatchElemTag((short)0x80, (short)0, 0, lenVal, true)) {
                this.iLastKnownGlobTransactionID = new Asn1Integer();
                // The tag is implicit, so the integer is decoded with explicitTagging false and
                // reads only its contents, using the length already found.
                this.iLastKnownGlobTransactionID.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag((short)0x80, (short)0, 1, lenVal, true)) {
                this.iMaxConversations = new Asn1Integer();
                this.iMaxConversations.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag((short)0x80, (short)0, 2, lenVal, true)) {
                this.u8sEventListCrossRefID = new Asn1UTF8String();
                this.u8sEventListCrossRefID.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag((short)0x80, (short)0, 3, lenVal, true)) {
                this.iNumLastMessages = new Asn1Integer();
                this.iNumLastMessages.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag((short)0x80, (short)0, 4, lenVal, true)) {
                this.bAddUnread = new Asn1Boolean();
                this.bAddUnread.Decode(buffer, false, lenVal.mValue);
            }
            // An unread element that carries one of the known tags [0] to [4] was out of order or
            // repeated, as in the [1]-then-[0] case, and throws Asn1SeqOrderException.
            if (context.Expired() == false) {
                Asn1Tag tmpTag = buffer.PeekTag();
                if (tmpTag.Equals((short)0x80, (short)0, 0) || 
                    tmpTag.Equals((short)0x80, (short)0, 1) || 
                    tmpTag.Equals((short)0x80, (short)0, 2) || 
                    tmpTag.Equals((short)0x80, (short)0, 3) || 
                    tmpTag.Equals((short)0x80, (short)0, 4)) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                // Every other element up to the end of the sequence is kept as an extension.
                while (context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;
            // For a length of -9999, the terminating end-of-contents marker is consumed.
            if (explicitTagging == true && total_len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Returns the byte count. Example: with only bAddUnread set to true, the content is 1 byte
        /// and its context tag and length add 2, giving 3. With explicitTagging, the SEQUENCE
        /// header makes the total 5. With no fields set, only that 2-byte header is written.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_len = 0;int encode_len;
            if (this.extElem1 != null) {
                encode_len = this.extElem1.Encode(buffer, false);
                total_len += encode_len;
            }
            // Fields are handled from [4] down to [0] so that in the back-to-front buffer they
            // appear in ascending tag order, the order Decode requires.
            if (this.bAddUnread != null) {
                encode_len = this.bAddUnread.Encode(buffer, false);
                total_len += encode_len;
                // The context tag and length are written after the content has been encoded,
                // because the tag needs the content's length. The buffer layout still puts the tag
                // in front of the content.
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 4, encode_len);
            }
            if (this.iNumLastMessages != null) {
                encode_len = this.iNumLastMessages.Encode(buffer, false);
                total_len += encode_len;
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 3, encode_len);
            }
            if (this.u8sEventListCrossRefID != null) {
                encode_len = this.u8sEventListCrossRefID.Encode(buffer, false);
                total_len += encode_len;
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 2, encode_len);
            }
            if (this.iMaxConversations != null) {
                encode_len = this.iMaxConversations.Encode(buffer, false);
                total_len += encode_len;
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 1, encode_len);
            }
            if (this.iLastKnownGlobTransactionID != null) {
                encode_len = this.iLastKnownGlobTransactionID.Encode(buffer, false);
                total_len += encode_len;
                total_len += buffer.EncodeTagAndLength( (short)0x80, (short)0, 0, encode_len);
            }
            // Callers that apply their own implicit tag pass false, in which case only the
            // contents are written.
            if (explicitTagging) {
                total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
            }
            return total_len;
        }
        /// <summary>
        /// Prints an indented brace block, listing only the fields that are not null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iLastKnownGlobTransactionID != null) this.iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level +1);
            if (this.iMaxConversations != null) this.iMaxConversations.Print(_out, "iMaxConversations", _level +1);
            if (this.u8sEventListCrossRefID != null) this.u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level +1);
            if (this.iNumLastMessages != null) this.iNumLastMessages.Print(_out, "iNumLastMessages", _level +1);
            if (this.bAddUnread != null) this.bAddUnread.Print(_out, "bAddUnread", _level +1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level +1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
