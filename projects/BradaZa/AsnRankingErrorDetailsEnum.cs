/*
 * Wraps a BER ENUMERATED error code whose named values are 1, 2 and 9. Decoding is left to the
 * base type, and a label lookup is provided for printing.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnRankingErrorDetailsEnum : Asn1Enumerated
    {
        public const int noagentfound = 1;
        public const int parametermismatch = 2;
        /// <summary>
        /// The named values are not contiguous: 0 and 3 through 8 have no name here.
        /// </summary>
        public const int rankingdisabled = 9;

        public AsnRankingErrorDetailsEnum() { SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey); }
        public AsnRankingErrorDetailsEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The content comes from the base call with no tag. The type tag and length are placed in
        /// front only when explicitTagging is true, and the returned length includes them.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(_TAG, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        /// <summary>
        /// Returns UNDEFINED for any unnamed value, for example 0 or 5, rather than failing.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case noagentfound: return "noagentfound";
                case parametermismatch: return "parametermismatch";
                case rankingdisabled: return "rankingdisabled";
                default: return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
