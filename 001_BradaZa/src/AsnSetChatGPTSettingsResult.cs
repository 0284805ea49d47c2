/*
 * Holds a reply whose SEQUENCE body defines no named fields, so every component found inside it is
 * kept as extension data in extElem1. Decode reads the SEQUENCE header when explicit tagging is
 * requested and then collects each remaining component. Encode writes those components back and,
 * when asked, wraps them in a SEQUENCE header. Print dumps them as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
    public class AsnSetChatGPTSettingsResult :  Asn1Type {
        public Asn1OpenExt extElem1;
        
        public AsnSetChatGPTSettingsResult() {
            this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }
        
        public void Init() {
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing first means a reused instance cannot keep extension data from an earlier
            // message.
            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // An empty body, such as the two bytes 30 00 under explicit tagging, leaves extElem1
            // null rather than an empty extension holder.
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

            // With no extensions totalLen is 0 here, so with a short-form length the result is 2:
            // one tag byte and one zero length byte.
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
