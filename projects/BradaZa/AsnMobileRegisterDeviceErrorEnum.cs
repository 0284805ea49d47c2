/*
 * Wraps an ASN.1 ENUMERATED error code whose only named value is general, equal to 0. Decode
 * defers entirely to the base type. Encode writes the untagged value and adds the type's tag and
 * length only under explicit tagging. ToString and Print show 0 as "general" and any other number
 * as "UNDEFINED".
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	

/**
 * Value {coding_uc_server_details.MobileRegisterDeviceErrorEnum iv} ::= general
 **/
public class AsnMobileRegisterDeviceErrorEnum : Asn1Enumerated {
    public const int general = 0;

    public AsnMobileRegisterDeviceErrorEnum() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    public AsnMobileRegisterDeviceErrorEnum(int value_) : base(value_) {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The contents are encoded untagged, so the header below is written only once.
        int totalLength = base.Encode(buffer, false);
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
        }
        return totalLength;
    }

    public override System.String ToString()
    {
        switch(mValue) {
            case general: return "general";
        }
        return "UNDEFINED";
    }
    
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}
}
