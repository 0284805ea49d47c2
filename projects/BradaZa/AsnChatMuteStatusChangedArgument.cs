/*
 * Carries a SEQUENCE of three required UTF8 strings, a required boolean, an optional time value
 * and trailing extension components, and moves it between objects and BER. Decode calls Init and
 * reads the fields strictly in declaration order, throwing Asn1MissingRequiredException at the
 * first required field it cannot find. It then puts whatever is left into extElem1. Unlike the
 * mute-conversation argument, the optional time here keeps its own universal tag 9 rather than a
 * context tag. Encode writes the fields last to first, and Print lists the fields that are set.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public class AsnChatMuteStatusChangedArgument : Asn1Type {
        
        /// <summary>
        /// Required, and the first of three UTF8Strings sharing tag 12, so order alone decides
        /// which string lands in which field.
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        
        public Asn1UTF8String u8sSenderURI;
        
        public Asn1UTF8String u8sEventCrossRefID;
        
        /// <summary>
        /// Required boolean (universal tag 1) that must come right after the three strings.
        /// </summary>
        public Asn1Boolean bMuted;
        
        /// <summary>
        /// Optional; it stays null when no universal tag 9 element follows the boolean, and is then
        /// skipped by Encode and Print.
        /// </summary>
        public AsnSystemTime asnMutedUntilTime = null;
        
        public Asn1OpenExt extElem1 = null;

        public AsnChatMuteStatusChangedArgument() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatMuteStatusChangedArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1UTF8String u8sEventCrossRefID_, Asn1Boolean bMuted_, AsnSystemTime asnMutedUntilTime_) {
            this.u8sConversationID = u8sConversationID_;
            this.u8sSenderURI = u8sSenderURI_;
            this.u8sEventCrossRefID = u8sEventCrossRefID_;
            this.bMuted = bMuted_;
            this.asnMutedUntilTime = asnMutedUntilTime_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Omits the time, leaving asnMutedUntilTime null so that Encode leaves it out.
        /// </summary>
        public AsnChatMuteStatusChangedArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1UTF8String u8sEventCrossRefID_, Asn1Boolean bMuted_) {
            this.u8sConversationID = u8sConversationID_;
            this.u8sSenderURI = u8sSenderURI_;
            this.u8sEventCrossRefID = u8sEventCrossRefID_;
            this.bMuted = bMuted_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Builds every field from plain values; for example, passing true for bMuted_ yields an
        /// Asn1Boolean holding true.
        /// </summary>
        public AsnChatMuteStatusChangedArgument(String u8sConversationID_, String u8sSenderURI_, String u8sEventCrossRefID_, bool bMuted_, double asnMutedUntilTime_) {
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
            this.bMuted = new Asn1Boolean(bMuted_);
            this.asnMutedUntilTime = new AsnSystemTime(asnMutedUntilTime_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatMuteStatusChangedArgument(String u8sConversationID_, String u8sSenderURI_, String u8sEventCrossRefID_, bool bMuted_) {
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
            this.bMuted = new Asn1Boolean(bMuted_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            this.u8sConversationID = null;
            this.u8sSenderURI = null;
            this.u8sEventCrossRefID = null;
            this.bMuted = null;
            this.asnMutedUntilTime = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Resets fields from any earlier decode, so a throw partway through leaves only what
            // this decode has already read.
            Init();
            Asn1BerDecodeContext opentypectxt = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder elemLen = new IntHolder();
            if (opentypectxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                this.u8sConversationID = new Asn1UTF8String();
                this.u8sConversationID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (opentypectxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                this.u8sSenderURI = new Asn1UTF8String();
                this.u8sSenderURI.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Each string match takes the next tag-12 element. If only two strings are present,
            // this third match fails and throws even though the first two were read.
            if (opentypectxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                this.u8sEventCrossRefID = new Asn1UTF8String();
                this.u8sEventCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // The boolean must follow all three strings. If a fourth string or any other tag
            // appears here instead, the match fails and Asn1MissingRequiredException is thrown.
            if (opentypectxt.MatchElemTag(0, 0, 1, elemLen, false)) {
                this.bMuted = new Asn1Boolean();
                this.bMuted.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // The time is read with explicitTagging true under its own universal tag 9. An element
            // under a context tag would not match here and would end up in extElem1.
            if (opentypectxt.MatchElemTag(0, 0, 9, elemLen, false)) {
                this.asnMutedUntilTime = new AsnSystemTime();
                this.asnMutedUntilTime.Decode(buffer, true, elemLen.mValue);
            }
            // Remaining elements are extension data, but one tagged 12, 1 or 9 would repeat a
            // known field and raises Asn1SeqOrderException. Only the first remaining element's tag
            // is checked.
            if ( ! opentypectxt.Expired()) {
                Asn1Tag elementTag = buffer.PeekTag();
                if ((elementTag.Equals(0, 0, 12) || 
                        (elementTag.Equals(0, 0, 1) || 
                            elementTag.Equals(0, 0, 9)))) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                for (;! opentypectxt.Expired();) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            if (explicitTagging && (totalLength == -9999))
                this.MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int encodeLength;
            if (this.extElem1 != null) {
                encodeLength = this.extElem1.Encode(buffer, false);
                totalLength = (totalLength + encodeLength);
            }
            // Encoded with its own tag, matching the explicitly tagged decode above.
            if (this.asnMutedUntilTime != null) {
                encodeLength = this.asnMutedUntilTime.Encode(buffer, true);
                totalLength = (totalLength + encodeLength);
            }
            // Required fields are written with no null check, so Encode throws
            // NullReferenceException if any of them is unset.
            encodeLength = this.bMuted.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            encodeLength = this.u8sEventCrossRefID.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            encodeLength = this.u8sSenderURI.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            // Written last so that it ends up first, right after the SEQUENCE header.
            encodeLength = this.u8sConversationID.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            if (explicitTagging)
                totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            return totalLength;
        }

        /// <summary>
        /// Skips null fields, so a partly built object still prints.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sConversationID != null) {
                this.u8sConversationID.Print(_out, "u8sConversationID", (_level + 1));
            }
            if (this.u8sSenderURI != null) {
                this.u8sSenderURI.Print(_out, "u8sSenderURI", (_level + 1));
            }
            if (this.u8sEventCrossRefID != null) {
                this.u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", (_level + 1));
            }
            if (this.bMuted != null) {
                this.bMuted.Print(_out, "bMuted", (_level + 1));
            }
            if (this.asnMutedUntilTime != null) {
                this.asnMutedUntilTime.Print(_out, "asnMutedUntilTime", (_level + 1));
            }
            if (this.extElem1 != null) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
