/*
 * Holds a BER SEQUENCE that has no fixed fields, only optional extension content, and reads or
 * writes it through the Garlabex ASN.1 runtime. Decode clears state with Init and gathers every
 * component inside the SEQUENCE into extElem1. Encode writes extElem1 back and wraps it in a
 * SEQUENCE header when explicit tagging is asked for, and Print dumps it as an indented block.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public class AsnChatIsGlobalDisabledArgument : Asn1Type {
        
        /// <summary>
        /// Null when the SEQUENCE is empty; otherwise it holds all of its components, since no
        /// other field claims them.
        /// </summary>
        public Asn1OpenExt extElem1 = null;
        
        public AsnChatIsGlobalDisabledArgument() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext opentypectxt = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder elemLen = new IntHolder();
            // An empty body leaves extElem1 null, so a later explicit Encode writes only the
            // header, 30 00.
            if ( ! opentypectxt.Expired()) {
                this.extElem1 = new Asn1OpenExt();
                for (;! opentypectxt.Expired();) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            // The end-of-contents tag is consumed only when explicit tagging was used and the
            // length came back as -9999.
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
            if (explicitTagging)
                totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.extElem1 != null) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
