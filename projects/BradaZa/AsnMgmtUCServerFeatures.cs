/*
 * Stores one enumerated code as a BER ENUMERATED value, with named constants for its seven defined
 * numbers and a ToString that turns the stored number back into the constant's name. Decoding is
 * left entirely to the base class. Encode writes the base content and adds the type's tag and
 * length only when explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtUCServerFeatures : Asn1Enumerated
    {




        /// <summary>
        /// The nonzero values are powers of two, but ToString recognizes only these exact numbers.
        /// A stored 3, federation and xmpp_federation together, prints as UNDEFINED.
        /// </summary>
        public const int none = 0;
        public const int federation = 1;
        public const int xmpp_federation = 2;
        public const int cstaserver = 4;
        public const int webserver = 8;
        public const int ucconnect = 16;
        public const int voiceservices = 32;

        public AsnMgmtUCServerFeatures()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUCServerFeatures(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            // The base writes the content only. The header is added here with _TAG, and its size
            // is counted into the returned total.
            int totalEncodedLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(_TAG,
                    totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override String ToString()
        {
            var number = mValue;
            switch (number)
            {
                case 0: return "none";
                case 1: return "federation";
                case 2: return "xmpp_federation";
                case 4: return "cstaserver";
                case 8: return "webserver";
                case 16: return "ucconnect";
                case 32: return "voiceservices";
                default: return "UNDEFINED";
            }
        }

        public override void Print(System.IO.TextWriter _out,
                            String _varName,
                            int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
