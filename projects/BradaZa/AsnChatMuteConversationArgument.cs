/*
 * Builds and parses a BER SEQUENCE of two required UTF8 strings, an optional time value and any
 * trailing extension components. Decode resets all fields through Init and then reads them
 * strictly in declaration order, throwing Asn1MissingRequiredException when a required string is
 * absent. The time is expected under the context-specific tag [0], which takes the place of its
 * own tag. Encode walks the same fields backwards into the buffer, and Print lists each field that
 * is not null.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public class AsnChatMuteConversationArgument : Asn1Type {
        
        /// <summary>
        /// This is the first required UTF8String (universal tag 12). Both strings share that tag,
        /// so only their position tells them apart.
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        
        public Asn1UTF8String u8sEventCrossRefID;
        
        /// <summary>
        /// Optional; it stays null when the encoding has no [0] element and is then left out of
        /// Encode.
        /// </summary>
        public AsnSystemTime asnMutedUntilTime = null;
        
        public Asn1OpenExt extElem1 = null;

        public AsnChatMuteConversationArgument() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatMuteConversationArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sEventCrossRefID_, AsnSystemTime asnMutedUntilTime_) {
            this.u8sConversationID = u8sConversationID_;
            this.u8sEventCrossRefID = u8sEventCrossRefID_;
            this.asnMutedUntilTime = asnMutedUntilTime_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Leaves asnMutedUntilTime null, so the encoding carries only the two strings.
        /// </summary>
        public AsnChatMuteConversationArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sEventCrossRefID_) {
            this.u8sConversationID = u8sConversationID_;
            this.u8sEventCrossRefID = u8sEventCrossRefID_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// The double is handed to AsnSystemTime unchanged; its meaning is set by that type.
        /// </summary>
        public AsnChatMuteConversationArgument(String u8sConversationID_, String u8sEventCrossRefID_, double asnMutedUntilTime_) {
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
            this.asnMutedUntilTime = new AsnSystemTime(asnMutedUntilTime_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatMuteConversationArgument(String u8sConversationID_, String u8sEventCrossRefID_) {
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            this.u8sConversationID = null;
            this.u8sEventCrossRefID = null;
            this.asnMutedUntilTime = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext opentypectxt = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder elemLen = new IntHolder();
            // Both strings are matched by the same tag in turn, so the first UTF8String becomes
            // the conversation ID and the second the cross-reference ID. If only one is present,
            // the second match throws.
            if (opentypectxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                this.u8sConversationID = new Asn1UTF8String();
                this.u8sConversationID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (opentypectxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                this.u8sEventCrossRefID = new Asn1UTF8String();
                this.u8sEventCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Matches context-specific tag [0] (class 128, number 0). The time is then decoded
            // with explicitTagging false, because the [0] tag stands in place of its own tag.
            if (opentypectxt.MatchElemTag(128, 0, 0, elemLen, true)) {
                this.asnMutedUntilTime = new AsnSystemTime();
                this.asnMutedUntilTime.Decode(buffer, false, elemLen.mValue);
            }
            // Leftover components become extension data, unless the next one has tag 12 or [0],
            // which would repeat a known field and raises Asn1SeqOrderException.
            if ( ! opentypectxt.Expired()) {
                Asn1Tag elementTag = buffer.PeekTag();
                if ((elementTag.Equals(0, 0, 12) || 
                        elementTag.Equals(128, 0, 0))) {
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
            // The time is encoded without its own tag and then given the [0] tag and a length
            // equal to its content. For example, 8 content bytes gain a two-byte header, adding 10
            // to totalLength.
            if (this.asnMutedUntilTime != null) {
                encodeLength = this.asnMutedUntilTime.Encode(buffer, false);
                totalLength = (totalLength + encodeLength);
                totalLength = totalLength + buffer.EncodeTagAndLength(128, 0, 0, encodeLength);
            }
            // The required strings are written last and in reverse, so the conversation ID ends up
            // first in the output. A null string here throws NullReferenceException.
            encodeLength = this.u8sEventCrossRefID.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            encodeLength = this.u8sConversationID.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            if (explicitTagging)
                totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sConversationID != null) {
                this.u8sConversationID.Print(_out, "u8sConversationID", (_level + 1));
            }
            if (this.u8sEventCrossRefID != null) {
                this.u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", (_level + 1));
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
