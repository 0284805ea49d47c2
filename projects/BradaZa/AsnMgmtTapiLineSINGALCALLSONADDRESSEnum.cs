/*
 * Wraps a two-valued ASN.1 ENUMERATED whose value sits in the inherited mValue, with two constants
 * naming the values 0 and 1. Decode defers entirely to the base class. Encode writes the base
 * content untagged and adds a header using _TAG only under explicit tagging.
 */
namespace BradaZa
{
    /// 
    /// <summary>*
    ///     TAPI  LINE_SINGALCALLSONADDRESS</summary>
    /// 
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtTapiLineSINGALCALLSONADDRESSEnum : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
    {
        public const int eSINGALCALLSONADDRESSALL = 0;
        public const int eSINGALCALLSONADDRESS0 = 1;
        
        public AsnMgmtTapiLineSINGALCALLSONADDRESSEnum()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        public AsnMgmtTapiLineSINGALCALLSONADDRESSEnum(int value_) : 
                base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }
        
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Passing false makes the base write only the value. The header added below wraps it,
            // and the header's size is included in the returned count.
            int totalLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(BradaZa.AsnMgmtTapiLineSINGALCALLSONADDRESSEnum._TAG, totalLength);
            }
            return totalLength;
        }
        
        /// <summary>
        /// Maps 0 and 1 to their constant names. Any other value in mValue, such as 2, yields
        /// "UNDEFINED" instead of throwing, and Print shows that text too.
        /// </summary>
        public override string ToString()
        {
            int _v = this.mValue;
            switch (_v)
            {
                case 0:
                    return "eSINGALCALLSONADDRESSALL";
                case 1:
                    return "eSINGALCALLSONADDRESS0";
                default:
                    return "UNDEFINED";
            }
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(((_varName + " = ") 
                            + this.ToString()));
        }
    }
}
