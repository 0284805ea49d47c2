/*
 * Holds a two-valued ASN.1 ENUMERATED, 0 or 1, that encodes and decodes through the Asn1Enumerated
 * base and maps its value to a name for printing. Decode only delegates, so a decoded value
 * outside the two constants is kept and prints as UNDEFINED.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnGetUserManagerSettingsError : Asn1Enumerated {

    public const int success = 0;
    public const int accessdenied = 1;

    public AsnGetUserManagerSettingsError () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnGetUserManagerSettingsError (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    } // END METHOD Decode()

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Passing false makes the base write only the value, and the ENUMERATED tag and length are
        // added on top only under explicit tagging. Value 1 therefore gives 1 byte untagged and 3
        // bytes tagged.
        int _enclen = base.Encode(buffer, false);
        
        if (explicitTagging) {
            _enclen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, _enclen);
        }
        
        return _enclen;
    } // END METHOD Encode()
    
    
    public override String ToString () {
        switch (mValue) {
            case success:
                return "success";
            case accessdenied:
                return "accessdenied";
            default:
                return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    } // END METHOD Print()


    

} // END CLASS DEFINITION AsnGetUserManagerSettingsError

} // namespace BradaZa
