/*
 * Enumerated token kind with two named values, 0 and 1, whose BER content encoding comes from the
 * enumerated base class; it adds only the tag handling and names for display.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnUserTokenType : Asn1Enumerated {

    public AsnUserTokenType () {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public AsnUserTokenType (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public const int eUserTokenExternal = 0;

    public const int eUserTokenLogin = 1;


    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
                                 int implicitLength) 
    {
        // Decoding is handled entirely by the base enumerated type.
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
                               bool explicitTagging) {
        // The content is written untagged first, then the type's own tag and length are added only
        // when explicit tagging is requested.
        int totLen = base.Encode (buffer, false);
        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength (_TAG, totLen);
        }
        return totLen;
    }

    public override String ToString () {
        // Values other than the two constants, for example 2, fall through the switch and give
        // "UNDEFINED".
        switch (mValue)
        {
            case eUserTokenExternal:  return "eUserTokenExternal";
            case eUserTokenLogin:  return "eUserTokenLogin";
        }
        return "UNDEFINED";    
    }

    public override void Print (TextWriter _out, String _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString());
    }
}
}
