/*
 * Holds the detail code of a server connection negotiation error as an ASN.1 ENUMERATED, general =
 * 0 or invalidProtocolVersion = 1, with keys from _UC_Server_Access_Protocol_AuthValues._rtkey.
 * Decoding is left to the Asn1Enumerated base, and Encode adds the ENUMERATED tag only under
 * explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnNegotiateServerConnectionError_errorDetail : Asn1Enumerated {
    public const int general = 0;
    public const int invalidProtocolVersion = 1;

    public AsnNegotiateServerConnectionError_errorDetail () {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }
    public AsnNegotiateServerConnectionError_errorDetail (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    } // END METHOD Decode()

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Either named value returns 1 untagged and 3 tagged.
        int _enclen = base.Encode(buffer, false);
        
        if (explicitTagging) {
            _enclen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, _enclen);
        }
        
        return _enclen;
    } // END METHOD Encode()
    
    
    /// <summary>
    /// Values other than 0 and 1 are stored unchanged but print as UNDEFINED, so a value of 2 read
    /// from input shows up that way in Print.
    /// </summary>
    public override String ToString () {
        switch (mValue) {
            case general:
                return "general";
            case invalidProtocolVersion:
                return "invalidProtocolVersion";
            default:
                return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    } // END METHOD Print()


    

} // END CLASS DEFINITION AsnNegotiateServerConnectionError_errorDetail

} // namespace BradaZa
