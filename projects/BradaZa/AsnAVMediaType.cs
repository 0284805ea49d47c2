/*
 * Wraps an ASN.1 ENUMERATED value with five named constants. It leaves BER decoding to the base
 * class and encodes its content without a tag, adding the type's tag only when explicit tagging is
 * requested. Print shows the value by its constant name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa {
[ComVisible(false)]
/**
 * Type definition: Enumerated
 */
public class AsnAVMediaType : Asn1Enumerated {
    /// <summary>
    /// The constants are not contiguous: 0 to 3, then 65535.
    /// </summary>
    public const int eMEDIATYPEAUDIOVIDEO = 0;
    public const int eMEDIATYPEAUDIO = 1;
    public const int eMEDIATYPEDESKTOPSHARING = 2;
    public const int eMEDIATYPEDESTKOPREQUESTSHARING = 3;
    public const int eMEDIATYPESIP = 65535;

    public AsnAVMediaType() {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public AsnAVMediaType(int value_)
      : base(value_) {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer
        , bool explicitTagging, int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    // Encode method
    public override int Encode(Asn1BerEncodeBuffer buffer
        , bool explicitTagging)
    {
        // The content goes in first because the buffer fills from its end; the tag and length are
        // then placed in front of it.
        int totalLength = base.Encode(buffer, false);
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
        }

        return totalLength;
    }

    public override String ToString()
    {
        // For example, 65535 maps to eMEDIATYPESIP, while any value outside the five constants,
        // such as 4, falls through to UNDEFINED.
        int val = (int)mValue;
        switch (val)
        {
            case eMEDIATYPEAUDIOVIDEO :
                return "eMEDIATYPEAUDIOVIDEO";
            case eMEDIATYPEAUDIO :
                return "eMEDIATYPEAUDIO";
            case eMEDIATYPEDESKTOPSHARING :
                return "eMEDIATYPEDESKTOPSHARING";
            case eMEDIATYPEDESTKOPREQUESTSHARING :
                return "eMEDIATYPEDESTKOPREQUESTSHARING";
            case eMEDIATYPESIP :
                return "eMEDIATYPESIP";
        }

        return "UNDEFINED";
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        // Writes one indented line of the form name = label, using ToString rather than the
        // number.
        _out.WriteLine(_varName + " = " + ToString());
    }
}
}
