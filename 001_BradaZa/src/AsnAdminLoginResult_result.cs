/*
 * Wraps the admin login outcome as a BER enumerated value with two named values, success (0) and
 * failed (1). Decoding is left to the base type. Encoding writes the base value without its tag
 * and adds the enumerated tag only when explicit tagging is requested. ToString and Print turn the
 * number into its name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
    public class AsnAdminLoginResult_result : Asn1Enumerated{
        public const int success = 0;
        public const int failed = 1;
    public AsnAdminLoginResult_result() : base()
    {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

        public AsnAdminLoginResult_result(int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Base encoding is called without a tag so that this method alone decides whether the
        // enumerated tag is added.
        int reverseLen = base.Encode(buffer, false);
        if (explicitTagging)
        {
            reverseLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, reverseLen);
        }
        return reverseLen;
    }

    public override String ToString() {
        switch (mValue) {
        case success:
            return "success";
        case failed:
            return "failed";
        }
        // Any other number, for example 2, has no name here and is shown as UNDEFINED.
        return "UNDEFINED";
    }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
}
}
