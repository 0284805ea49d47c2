/*
 * Represents an ASN.1 ENUMERATED value whose integer is one of seven server-type constants, 0
 * through 6, and encodes, decodes and prints it through the runtime's base enumerated type.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnNegotiateServerConnectionServerType : Asn1Enumerated {
    
    ///<summary>
    /// Create with no initial value.
    ///</summary>
    public AsnNegotiateServerConnectionServerType() {
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }
    
    ///<summary>
    /// Create with the indicated value.
    ///</summary>
    public AsnNegotiateServerConnectionServerType(int value_) : base(value_) {
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // Decoding is left entirely to the base type, with no range check on the value here.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The value is first encoded without its tag; when explicitTagging is set, _TAG and the
        // content length are then added, so the return counts header plus content bytes.
        int totalBytesEncoded = base.Encode(buffer, false);

        if (explicitTagging) {
            totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, totalBytesEncoded);
        }
        return totalBytesEncoded;
    }


    /**
     * Return the name for this enumerated value.
     */
    public override String ToString() {
        // Maps mValue to its constant name, for example 4 gives eCTISERVERTAPISERVER7; any value
        // outside 0 to 6 gives UNDEFINED rather than an error.
        switch (mValue) {
        case eCTISERVERPROCALL: return "eCTISERVERPROCALL";
        case eCTISERVERCALLCONTROLGATEWAY: return "eCTISERVERCALLCONTROLGATEWAY";
        case eCTISERVERGO: return "eCTISERVERGO";
        case eCTISERVEROEMCTI: return "eCTISERVEROEMCTI";
        case eCTISERVERTAPISERVER7: return "eCTISERVERTAPISERVER7";
        case eCTISERVERPROCALLBUSINESS: return "eCTISERVERPROCALLBUSINESS";
        case eCTISERVERPROCALLDATACENTER: return "eCTISERVERPROCALLDATACENTER";
        default: return "UNDEFINED";
        }
    }

    /**
     * Write this value to the PrintWriter with the
     * indicated variable name.
     */
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        // Writes one indented line, for example _varName = eCTISERVERGO for value 2.
        _out.WriteLine(_varName + " = " + this.ToString());
    }

    /// <summary>
    /// The same integer means a different name in AsnNegotiateServerConnectionServerTypeEx: 1 here
    /// is eCTISERVERCALLCONTROLGATEWAY but eCTISERVERTAPISERVER there, so a value must be read with
    /// the type it was encoded as.
    /// </summary>
    public const int eCTISERVERPROCALL = 0;
    public const int eCTISERVERCALLCONTROLGATEWAY = 1;
    public const int eCTISERVERGO = 2;
    public const int eCTISERVEROEMCTI = 3;
    public const int eCTISERVERTAPISERVER7 = 4;
    public const int eCTISERVERPROCALLBUSINESS = 5;
    public const int eCTISERVERPROCALLDATACENTER = 6;
}
}
