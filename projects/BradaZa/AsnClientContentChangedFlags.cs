/*
 * An ASN.1 ENUMERATED value with one named value, eFULLUPDATE (0). Decoding is left to the runtime
 * base class. Encode writes the value and, with explicit tagging, puts the universal ENUMERATED
 * tag in front. ToString and Print turn the number into its name.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnClientContentChangedFlags : Asn1Enumerated
    {
        /// <summary>
        /// The only value this type names; ToString gives any other number as "UNDEFINED".
        /// </summary>
        public const int    eFULLUPDATE        = 0;


        public AsnClientContentChangedFlags()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnClientContentChangedFlags(int value_) : base(value_)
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

            // The base writes only the content, so the tag is added below only when explicit
            // tagging is requested.
            totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
            }

            return totalLength;
        }

        public override string ToString()
        {
            // Values that arrive from a decode are not range-checked, so for example 5 prints as
            // "UNDEFINED".
            switch (mValue) {
                case eFULLUPDATE : return "eFULLUPDATE";
                default: return "UNDEFINED"; 
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
