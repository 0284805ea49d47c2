/*
 * Reply type whose SEQUENCE body holds nothing but extension components, which are kept in
 * extElem1. Decode reads the optional SEQUENCE header and keeps every component inside as
 * extension data, leaving extElem1 null for an empty body. Encode re-emits those components and
 * adds the header when explicit tagging is requested. Print shows them as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;


namespace BradaZa {
    public class AsnSetClientCapabilitiesV2Result :  Asn1Type {
        public Asn1OpenExt extElem1;
        
        public AsnSetClientCapabilitiesV2Result() {
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public void Init() {
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Every element in the body goes to extElem1 because no named field comes before it;
            // the loop runs until the length given by seqLen is used up.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            } else  extElem1 = null;
            if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int seqLen = 0;
            int totalLen = 0;

            if (extElem1 != null)  {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            // With nothing set, the explicit form returns 2 under a short-form length, which is
            // the header alone.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
