/*
 * An ASN.1 ENUMERATED filter choice with two named values, eNOFILTER (0) and eNOPICTURES (1). The
 * runtime base class does the decoding. Encode writes the content and, when tagging is explicit,
 * puts the universal ENUMERATED tag in front. ToString and Print show each value by its name.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnClientContentContactFilter : Asn1Enumerated
    {
        public const int    eNOFILTER          = 0;
        /// <summary>
        /// Values other than 0 and 1 are still accepted and encoded. Only ToString marks them as
        /// "UNDEFINED".
        /// </summary>
        public const int    eNOPICTURES        = 1;


        public AsnClientContentContactFilter()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnClientContentContactFilter(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public override void
       Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int
        Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; 

            // With explicitTagging false the caller supplies the tag, as happens when this value
            // sits under a context tag.
            totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
            }

            return totalLength;
        }

        public override string ToString()
        {
            // Only 0 and 1 have names. For example, a decoded 2 prints as "UNDEFINED".
            switch (mValue) {
                case eNOFILTER : return "eNOFILTER";
                case eNOPICTURES : return "eNOPICTURES";
                default: return "UNDEFINED"; 
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
