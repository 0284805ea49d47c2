/*
 * Wraps an ENUMERATED value with five named constants, 0, 1, 2, 4 and 255, using the key from
 * _UC_Server_Access_Protocol_MainValues. Decoding is left to the base class, and ToString turns
 * the value into its constant name.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnAppsRegisterPushTypeFlags : Asn1Enumerated {
    public const int eLOGOFF = 0;
	public const int eAVCALLS = 1;
	public const int eCHATMESSAGES = 2;
	public const int eJOURNALEVENTS = 4;
	public const int eSUBSCRIBETOALL = 255;

    public AsnAppsRegisterPushTypeFlags() {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnAppsRegisterPushTypeFlags(int value_) : base(value_) {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The base writes the bare value; _TAG and its length are added after it only for explicit
        // tagging.
        int totalLength = base.Encode(buffer, false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
        }

        return totalLength;
    }

    public override string ToString() {
        {
            // Only exact values match, so a sum such as eAVCALLS plus eCHATMESSAGES, which is 3,
            // prints as UNDEFINED.
            switch (mValue) {

            case eLOGOFF: return "eLOGOFF";
            case eAVCALLS: return "eAVCALLS";
            case eCHATMESSAGES: return "eCHATMESSAGES";
            case eJOURNALEVENTS: return "eJOURNALEVENTS";
            case eSUBSCRIBETOALL: return "eSUBSCRIBETOALL";

            default: return "UNDEFINED";
            }
        }
    }

    public override void Print(System.IO.TextWriter _out,
        string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

} // ENDCLASS

} // namespace BradaZa
