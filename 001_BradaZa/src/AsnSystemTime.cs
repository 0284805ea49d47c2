/*
 * Wraps a double as an ASN.1 REAL; both constructors only set the runtime key and leave the coding
 * to Asn1Real.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;

    public class AsnSystemTime : Asn1Real {
        public AsnSystemTime()
        {
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnSystemTime(double value_) : base(value_) 
        { 
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); 
        }
    }
}
