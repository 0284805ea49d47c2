/*
 * Wraps an ENUMERATED value that takes one of five named constants, leaving the BER content coding
 * to the base class and adding readable names for printing. It sets a different runtime key from
 * the presence types above.
 */
namespace BradaZa {
    
    
    using Com.Garlabex.Asn1.Runtime;
    
    
    public class AsnPresenceCommonRights : Asn1Enumerated {
        
        public const int eBlocked = 0;
        
        public const int ePublic = 98305;
        
        public const int eCompany = 163873;
        
        public const int eTeam = 294947;
        
        public const int ePersonal = 557107;
        
        public AsnPresenceCommonRights() {
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public AsnPresenceCommonRights(int value_) : 
                base(value_) {
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }
        
        /// <summary>
        /// The base call writes the content only; the enumerated tag and length are put in front of
        /// it when explicit tagging is asked for.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalBytes = base.Encode(buffer, false);
            if (explicitTagging) {
                totalBytes = (totalBytes + buffer.EncodeTagAndLength(_TAG, totalBytes));
            }
            return totalBytes;
        }
        
        public override string ToString() {
            // Any value other than the five constants prints as UNDEFINED rather than causing an
            // error.
            switch (this.mValue) {
                case 0:
                    return "eBlocked";
                case 98305:
                    return "ePublic";
                case 163873:
                    return "eCompany";
                case 294947:
                    return "eTeam";
                case 557107:
                    return "ePersonal";
            }
            return "UNDEFINED";
        }
        
        /// <summary>
        /// Prints one line, such as rights = eTeam, at the given indent.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            this.Indent(_out, _level);
            _out.WriteLine((_varName + (" = " + this.ToString())));
        }
    }
}
