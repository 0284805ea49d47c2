/*
 * Wraps a BER ENUMERATED value with four named codes, 0 to 3. Decoding is left to the base type,
 * and the stored number is turned back into its label for printing.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnRankingAgentPublicPresenceEnum : Asn1Enumerated
    {
        public const int offline = 0;
        public const int uncontrolled = 1;
        public const int available = 2;
        public const int notavailable = 3;

        public AsnRankingAgentPublicPresenceEnum() { SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey); }
        public AsnRankingAgentPublicPresenceEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base call writes only the content. The type's own tag and length are added in front
        /// only when explicitTagging is set, and the returned length then counts both.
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
        /// Any number outside 0 to 3, such as 4 or -1, maps to UNDEFINED instead of throwing, so
        /// Print works on any decoded value.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case offline: return "offline";
                case uncontrolled: return "uncontrolled";
                case available: return "available";
                case notavailable: return "notavailable";
                default: return "UNDEFINED";
            }
        }

        /// <summary>
        /// Writes one indented line of the form name = label. Unlike the sequence types, it prints
        /// no braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
