/*
 * Carries a required OCTET STRING, osXMLContent, followed by an optional nested SEQUENCE decoded
 * as AsnOptionalParameters. Unlike the other types here it has no extension holder. Decode reads
 * the string, then takes the nested SEQUENCE only if its tag comes next, and otherwise leaves
 * optionalParams null. Encode writes optionalParams first when it is set, then the string, then
 * the optional SEQUENCE header. The four convenience constructors cover raw bytes or a wrapped
 * string, each with or without parameters.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
    public class AsnSetClientCapabilitiesArgument :  Asn1Type {
        public Asn1OctetString osXMLContent;
        public AsnOptionalParameters optionalParams;
        
        public AsnSetClientCapabilitiesArgument() {
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public AsnSetClientCapabilitiesArgument(Asn1OctetString osXMLContent_, AsnOptionalParameters optionalParams_) {
            this.osXMLContent = osXMLContent_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        /// <summary>
        /// Leaves optionalParams null, so Encode omits it and Print shows no line for it.
        /// </summary>
        public AsnSetClientCapabilitiesArgument(Asn1OctetString osXMLContent_) {
            this.osXMLContent = osXMLContent_;
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public AsnSetClientCapabilitiesArgument(byte[] osXMLContent_, AsnOptionalParameters optionalParams_) {
            this.osXMLContent = new Asn1OctetString(osXMLContent_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public AsnSetClientCapabilitiesArgument(byte[] osXMLContent_) {
            this.osXMLContent = new Asn1OctetString(osXMLContent_);
            this.SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
        }
        
        public void Init() {
            osXMLContent = null;
            optionalParams = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Decode calls Init first so that optionalParams from an earlier message does not
            // survive when the new one lacks it.
            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Tag 4 is OCTET STRING; if it is missing, decoding stops with an exception.
            if (context.MatchElemTag(0, 0, 4, elemLen, false)) {
                
                osXMLContent = new Asn1OctetString();
                osXMLContent.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            
            // Class 0 with form 32 (constructed) and tag 16 matches a nested SEQUENCE; when the
            // next element has another tag, this block is skipped and optionalParams keeps the
            // null set by Init.
            if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
                
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
                
            }
            // An indefinite-length body is closed by an end-of-contents marker, which is read
            // here.
            if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int seqLen = 0;
            int totalLen = 0;
		
            // The optional trailing field is encoded before the required one, the reverse of the
            // decode order.
            if (optionalParams != null) {
                seqLen = optionalParams.Encode(buffer, true);
                totalLen += seqLen;
            }
		    
            // osXMLContent must be non-null, because it is encoded without a check.
            seqLen = osXMLContent.Encode(buffer, true);
            totalLen += seqLen;

            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        /// <summary>
        /// When optionalParams is absent it simply produces no line, so the printed block holds one
        /// or two entries.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (osXMLContent != null)  osXMLContent.Print(_out, "osXMLContent", _level + 1);
            if (optionalParams != null)  optionalParams.Print(_out, "optionalParams", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
