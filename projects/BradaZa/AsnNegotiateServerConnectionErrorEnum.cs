/*
 * Wraps an ASN.1 ENUMERATED value that has two named values, 0 for general and 1 for
 * invalidProtocolVersion, and prints them by name. BER decoding is left entirely to the base
 * class.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnNegotiateServerConnectionErrorEnum : Asn1Enumerated
    {
        public const int general = 0;
        public const int invalidProtocolVersion = 1;

        public AsnNegotiateServerConnectionErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionErrorEnum(int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The value is encoded without a tag, and the type's _TAG header is prepended only
            // when explicit tagging is requested.
            int totalEncodedLen = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(_TAG, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override String ToString()
        {
            // Any other value, for example 5 received from a peer, prints as UNDEFINED.
            switch (mValue)
            {
                case general: return "general";
                case invalidProtocolVersion: return "invalidProtocolVersion";
                default: return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
