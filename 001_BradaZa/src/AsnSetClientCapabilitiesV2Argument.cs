/*
 * Wraps a required nested SEQUENCE, capabilities, of type AsnClientCapabilitiesV2, and keeps any
 * later components as extension data in extElem1. Decode expects the nested SEQUENCE first,
 * refuses a second one, and gathers the rest. Encode writes the extensions, then capabilities,
 * then the optional outer SEQUENCE header. Print shows whatever is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa {
    public class AsnSetClientCapabilitiesV2Argument :  Asn1Type {
        public AsnClientCapabilitiesV2 capabilities;
        public Asn1OpenExt extElem1;
        
        public AsnSetClientCapabilitiesV2Argument() {
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public AsnSetClientCapabilitiesV2Argument(AsnClientCapabilitiesV2 capabilities_) {
            this.capabilities = capabilities_;
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public void Init() {
            capabilities = null;
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Form 32 and tag 16 select a constructed SEQUENCE; AsnClientCapabilitiesV2 decodes
            // the nested value itself, using the length read into elemLen.
            if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
                
                capabilities = new AsnClientCapabilitiesV2();
                capabilities.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            // Because capabilities is itself a SEQUENCE, another SEQUENCE tag after it is treated
            // as an ordering error, so extensions must use some other tag.
            if (!context.Expired()) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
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
        
            // capabilities must be assigned before Encode, for example through the one-argument
            // constructor.
            seqLen = capabilities.Encode(buffer, true);
            totalLen += seqLen;

            // The outer header length covers the full encoding of the nested SEQUENCE, including
            // its own header, plus any extensions.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (capabilities != null)  capabilities.Print(_out, "capabilities", _level + 1);
            if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
