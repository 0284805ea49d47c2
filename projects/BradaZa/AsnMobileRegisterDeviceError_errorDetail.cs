/*
 * Holds the detail code of a device registration error as an ASN.1 ENUMERATED with a single named
 * value, general = 0. Decoding uses the Asn1Enumerated base, and encoding adds the ENUMERATED tag
 * only when explicitTagging is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnMobileRegisterDeviceError_errorDetail : Asn1Enumerated {
    public const int general = 0;

    public AsnMobileRegisterDeviceError_errorDetail () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnMobileRegisterDeviceError_errorDetail (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    } // END METHOD Decode()

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Value 0 takes 1 content byte, or 3 bytes with tag and length.
        int _enclen = base.Encode(buffer, false);
        
        if (explicitTagging) {
            _enclen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, _enclen);
        }
        
        return _enclen;
    } // END METHOD Encode()
    
    
    /// <summary>
    /// Any value other than 0, for instance one decoded from input, is kept as it is but prints as
    /// UNDEFINED.
    /// </summary>
    public override String ToString () {
        switch (mValue) {
            case general:
                return "general";
            default:
                return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    } // END METHOD Print()


    

} // END CLASS DEFINITION AsnMobileRegisterDeviceError_errorDetail

} // namespace BradaZa
