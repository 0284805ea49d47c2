/*
 * Encodes and decodes a result SEQUENCE whose only fixed field is an INTEGER, followed by optional
 * extension components. Decode resets state with Init, requires the INTEGER first, and gathers
 * everything after it into extElem1. Encode writes those parts back to front and adds the SEQUENCE
 * header last when explicit tagging is on. Print shows the fields that are set as an indented
 * block.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public class AsnChatMuteConversationResult : Asn1Type {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException when the first element is not
        /// universal tag 2, and Encode calls this field without a null check.
        /// </summary>
        public Asn1Integer iResult;
        
        public Asn1OpenExt extElem1 = null;

        public AsnChatMuteConversationResult() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Stores the given reference as is, with no null check.
        /// </summary>
        public AsnChatMuteConversationResult(Asn1Integer iResult_) {
            this.iResult = iResult_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// Convenience form that wraps a long; for example, 0 becomes an Asn1Integer holding 0.
        /// </summary>
        public AsnChatMuteConversationResult(long iResult_) {
            this.iResult = new Asn1Integer(iResult_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            this.iResult = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears any earlier iResult and extension, so a failed decode cannot leave stale
            // values behind.
            Init();
            Asn1BerDecodeContext opentypectxt = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder elemLen = new IntHolder();
            if (opentypectxt.MatchElemTag(0, 0, 2, elemLen, false)) {
                this.iResult = new Asn1Integer();
                this.iResult.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // A second INTEGER right after the first is rejected with Asn1SeqOrderException; any
            // other trailing element starts the extension data.
            if ( ! opentypectxt.Expired()) {
                Asn1Tag elementTag = buffer.PeekTag();
                if ((elementTag.Equals(0, 0, 2) ))
                {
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
            // With explicit tagging and a length of -9999, an end-of-contents tag is read after
            // the contents.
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
            // The integer is encoded after the extension so that it precedes it in the finished
            // output; totalLength then counts both.
            encodeLength = this.iResult.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
            if (explicitTagging)
                totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iResult != null) {
                this.iResult.Print(_out, "iResult", (_level + 1));
            }
            if (this.extElem1 != null) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
