/*
 * Represents an agent-state enumeration whose named values are single bits, encoding and decoding
 * through the Asn1Enumerated base and naming the value for Print.
 */
namespace BradaZa {
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnSupportedAgentStatesEnum : Asn1Enumerated {
        public const int eAGENTSTATELOGGEDOUT = 1; 
        public const int eAGENTSTATELOGGEDINNOTREADY = 2; 
        public const int eAGENTSTATELOGGEDINREADY = 4; 
        public const int eAGENTSTATELOGGEDINBUSY = 8; 
        public const int eAGENTSTATELOGGEDINWORKINGAFTERCALL = 16;

        public AsnSupportedAgentStatesEnum() {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnSupportedAgentStatesEnum(int value_) : base(value_) {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base writes only the content, with its own tagging off. The _TAG header is added
        /// only when explicitTagging is set, and the returned count includes it.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = base.Encode(buffer, false);

            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength(_TAG, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override string ToString() {
            // Only exact single values are named: a combined value such as 2 | 4 = 6 matches no
            // case and prints as UNDEFINED.
            switch (mValue) { 
                case eAGENTSTATELOGGEDOUT: return "eAGENTSTATELOGGEDOUT";
                case eAGENTSTATELOGGEDINNOTREADY: return "eAGENTSTATELOGGEDINNOTREADY";
                case eAGENTSTATELOGGEDINREADY: return "eAGENTSTATELOGGEDINREADY";
                case eAGENTSTATELOGGEDINBUSY: return "eAGENTSTATELOGGEDINBUSY";
                case eAGENTSTATELOGGEDINWORKINGAFTERCALL: return "eAGENTSTATELOGGEDINWORKINGAFTERCALL";
                default: return "UNDEFINED"; 
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
