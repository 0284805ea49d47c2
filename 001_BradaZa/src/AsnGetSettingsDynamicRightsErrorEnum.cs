/*
 * Wraps the integer ENUMERATED error code of the dynamic rights query, with named constants 0 to
 * 2. Decoding is left to the base class, encoding adds the type's own tag only when explicit
 * tagging is requested, and ToString and Print turn the value into its constant name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsDynamicRightsErrorEnum : Asn1Enumerated
{
    public const int general = 0;
    public const int permissiondenied = 1;
    public const int readprofiledenied = 2;

    public AsnGetSettingsDynamicRightsErrorEnum()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicRightsErrorEnum(int value_)
       : base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
        int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // The value is first encoded without a tag, so the header added below covers exactly the
        // length returned here.
        int totalEncodedLen = base.Encode(buffer, false);
        
        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(_TAG, totalEncodedLen);
        
        return totalEncodedLen;
    }

    public override String ToString()
    {
        // Any value outside 0 to 2, for example 5 read from a message, prints as UNDEFINED instead
        // of failing.
        switch (mValue)
        {
            case general: return "general";
            case permissiondenied: return "permissiondenied";
            case readprofiledenied: return "readprofiledenied";
            default: return "UNDEFINED";
        }
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
    }
}

}
