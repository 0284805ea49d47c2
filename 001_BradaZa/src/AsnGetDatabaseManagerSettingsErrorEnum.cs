namespace BradaZa{
    using Com.Garlabex.Asn1.Runtime;
    
    
    /// <summary>
    /// Class AsnGetDatabaseManagerSettingsErrorEnum (AsnGetDatabaseManagerSettingsErrorEnum).
    /// </summary>
    public class AsnGetDatabaseManagerSettingsErrorEnum : Asn1Enumerated {
        
        /// <summary>
        /// success (AsnGetDatabaseManagerSettingsErrorEnum.success).
        /// </summary>
        public const int success = 0;
        
        /// <summary>
        /// accessdenied (AsnGetDatabaseManagerSettingsErrorEnum.accessdenied).
        /// </summary>
        public const int accessdenied = 1;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsnGetDatabaseManagerSettingsErrorEnum() {
            // Every constructor sets the admin module runtime key so the runtime accepts the
            // value.
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value_">
        /// AsnGetDatabaseManagerSettingsErrorEnum.value_</param>
        public AsnGetDatabaseManagerSettingsErrorEnum(int value_) : 
                base(value_) {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        
        /// <summary>
        /// Encode method.
        /// </summary>
        /// <param name="buffer">
        /// Buffer to store encoded message.</param>
        /// <param name="explicitTagging">
        /// True if explicit tagging should be used for encoding.</param>
        /// <returns>
        /// Length of encoded message.</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            // The base encodes only the content octets; the ENUMERATED tag and length are added
            // below only for explicit tagging.
            int totalEncodedLength = base.Encode(buffer, false);
            if (explicitTagging) {
                totalEncodedLength = (totalEncodedLength + buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLength));
            }
            return totalEncodedLength;
        }
        
        /// <summary>
        /// Decode method.
        /// </summary>
        /// <param name="buffer">
        /// Buffer to decode.</param>
        /// <param name="explicitTagging">
        /// True if explicit tagging is expected.</param>
        /// <param name="implicitLength">
        /// The length of implicitly tagged item</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }
        
        /// <summary>
        /// To string method.
        /// </summary>
        /// <returns>
        /// String value of current enumeration value.</returns>
        public override string ToString() {
            // Values other than 0 and 1 still decode, since nothing here checks the range, and
            // print as UNDEFINED.
            switch (mValue) {
                    case 0:
                    return "success";
                    case 1:
                    return "accessdenied";
                    default:
                    return "UNDEFINED";
            }
        }
        
        /// <summary>
        /// Print value.
        /// </summary>
        /// <param name="_out">
        /// Stream to print to.</param>
        /// <param name="varName">
        /// Name of variable to use in display.</param>
        /// <param name="level">
        /// Indentation level to use in printed output.</param>
        public override void Print(System.IO.TextWriter _out, string varName, int level) {
            this.Indent(_out, level);
            _out.WriteLine((varName + (" = " + ToString())));
        }
    }
}
