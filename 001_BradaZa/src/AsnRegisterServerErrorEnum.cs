/*
 * Holds one value of an ASN.1 ENUMERATED that lists registration error codes, and encodes, decodes
 * and prints it through the runtime's enumerated base class.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnRegisterServerErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// Values 0 to 5 are the defined codes. ToString and Print map any other value to
        /// UNDEFINED, so 4 prints as redirect and 7 prints as UNDEFINED.
        /// </summary>
        public const int general = 0;
        public const int invalidProtocolVersion = 1;
        public const int invalidServerID = 2;
        public const int invalidLogin = 3;
        public const int redirect = 4;
        public const int duplicateLogon = 5;

        public AsnRegisterServerErrorEnum() 
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerErrorEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The content is encoded without a tag first. The universal ENUMERATED tag and length
            // are prepended only when explicitTagging is true, so an implicitly tagged caller can
            // supply its own tag.
            int totalEncodedLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override string ToString()
        {
            switch (mValue)
            {
                case 0:
                    return "general";
                case 1:
                    return "invalidProtocolVersion";
                case 2:
                    return "invalidServerID";
                case 3:
                    return "invalidLogin";
                case 4:
                    return "redirect";
                case 5:
                    return "duplicateLogon";
            }
            return "UNDEFINED";
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
