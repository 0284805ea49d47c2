/*
 * Represents an ASN.1 ENUMERATED value with five server-type constants, 0 through 4, numbered
 * differently from AsnNegotiateServerConnectionServerType, and encodes, decodes and prints it
 * through the base enumerated type.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnNegotiateServerConnectionServerTypeEx : Asn1Enumerated {
    
    ///<summary>
    /// Create with no initial value.
    ///</summary>
    public AsnNegotiateServerConnectionServerTypeEx() {
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }
    
    ///<summary>
    /// Create with the indicated value.
    ///</summary>
    public AsnNegotiateServerConnectionServerTypeEx(int value_) : base(value_) {
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // Delegates wholly to the base type; a decoded value outside 0 to 4 is kept and only shows
        // as UNDEFINED in ToString.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Content is encoded untagged first, then _TAG and the length are added when
        // explicitTagging is set, and the returned count includes both.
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
        // For example, 4 maps to eCTISERVERPROCALLUCAAS, while 5 or a negative value falls to
        // UNDEFINED.
        switch (mValue) {
        case eCTISERVERPROCALL: return "eCTISERVERPROCALL";
        case eCTISERVERTAPISERVER: return "eCTISERVERTAPISERVER";
        case eCTISERVERPROCALLBUSINESS: return "eCTISERVERPROCALLBUSINESS";
        case eCTISERVERPROCALLDATACENTER: return "eCTISERVERPROCALLDATACENTER";
        case eCTISERVERPROCALLUCAAS: return "eCTISERVERPROCALLUCAAS";
        default: return "UNDEFINED";
        }
    }

    /**
     * Write this value to the PrintWriter with the
     * indicated variable name.
     */
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        // Writes _varName = name on one indented line, so value 1 prints as eCTISERVERTAPISERVER.
        _out.WriteLine(_varName + " = " + this.ToString());
    }

    /// <summary>
    /// Shared names carry different numbers than in the other type: eCTISERVERPROCALLBUSINESS is 2
    /// here but 5 there.
    /// </summary>
    public const int eCTISERVERPROCALL = 0;
    public const int eCTISERVERTAPISERVER = 1;
    public const int eCTISERVERPROCALLBUSINESS = 2;
    public const int eCTISERVERPROCALLDATACENTER = 3;
    public const int eCTISERVERPROCALLUCAAS = 4;
}
}
