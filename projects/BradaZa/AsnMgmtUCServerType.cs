/*
 * Stores one of five enumerated codes, 0 through 4, as a BER ENUMERATED value, and maps the stored
 * number back to its constant's name in ToString and Print. Decoding belongs to the base class.
 * Encode writes the content through the base and prepends the type's tag and length only when
 * explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtUCServerType : Asn1Enumerated
    {



        public const int enterprise = 0;
        public const int one = 1;
        public const int business = 2;
        public const int datacenter = 3;
        public const int ucaas = 4;

        public AsnMgmtUCServerType()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUCServerType(int value_) : base(value_)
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
            // The content is written first; the header follows below so its length can count the
            // content just written.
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
                // Any number outside 0 to 4, such as 5 or -1, maps to UNDEFINED, and Print shows
                // that text rather than failing.
                case 0: return "enterprise";
                case 1: return "one";
                case 2: return "business";
                case 3: return "datacenter";
                case 4: return "ucaas";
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
