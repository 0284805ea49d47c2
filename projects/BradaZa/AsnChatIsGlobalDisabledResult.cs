/*
 * Carries a result made of a required integer and a required boolean, plus any trailing extension
 * components, and converts it to and from BER. Decode resets the fields with Init and reads the
 * INTEGER (universal tag 2) and then the BOOLEAN (universal tag 1) in that fixed order. It then
 * sweeps whatever remains into extElem1. Encode mirrors this in reverse, and Print writes the
 * fields that are set as an indented block.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public class AsnChatIsGlobalDisabledResult : Asn1Type {
        
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException if the first element is not an
        /// INTEGER, and Encode dereferences this field without a null check.
        /// </summary>
        public Asn1Integer iResult;
        
        public Asn1Boolean bDisabled;
        
        /// <summary>
        /// Null unless components follow the boolean; it then holds every such trailing component
        /// as raw extension data.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        public AsnChatIsGlobalDisabledResult() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Stores both references as given, with no null check.
        /// </summary>
        public AsnChatIsGlobalDisabledResult(Asn1Integer iResult_, Asn1Boolean bDisabled_) {
            this.iResult = iResult_;
            this.bDisabled = bDisabled_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Wraps plain values; for example, (0, true) gives an INTEGER holding 0 and a BOOLEAN
        /// holding true.
        /// </summary>
        public AsnChatIsGlobalDisabledResult(long iResult_, bool bDisabled_) {
            this.iResult = new Asn1Integer(iResult_);
            this.bDisabled = new Asn1Boolean(bDisabled_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            this.iResult = null;
            this.bDisabled = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears fields from any earlier decode, so a decode that throws partway leaves only
            // freshly read values, never older ones.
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
            if (opentypectxt.MatchElemTag(0, 0, 1, elemLen, false)) {
                this.bDisabled = new Asn1Boolean();
                this.bDisabled.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Anything left after the two required fields is extension data. If the next element
            // carries tag 2 or 1, it would repeat a known field and is rejected with
            // Asn1SeqOrderException.
            if ( ! opentypectxt.Expired()) {
                Asn1Tag elementTag = buffer.PeekTag();
                if ((elementTag.Equals(0, 0, 2) || 
                        elementTag.Equals(0, 0, 1))) {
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
            // Fields are written in reverse of their decode order and the SEQUENCE header comes
            // last, which matches a buffer that fills back to front. A null bDisabled or iResult
            // throws NullReferenceException, and the return value is the total byte count written.
            encodeLength = this.bDisabled.Encode(buffer, true);
            totalLength = (totalLength + encodeLength);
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
            if (this.bDisabled != null) {
                this.bDisabled.Print(_out, "bDisabled", (_level + 1));
            }
            if (this.extElem1 != null) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
