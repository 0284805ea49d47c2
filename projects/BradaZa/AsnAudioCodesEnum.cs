/*
 * Wraps an ENUMERATED value with four named constants, 0 to 3, using the key from
 * _UC_Server_Access_Protocol_ManagementValues. Decoding is left to the base class, and ToString
 * and Print show the constant name.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnAudioCodesEnum : Asn1Enumerated {
    public const int audiocodecg711ulaw = 0;
    public const int audiocodecg711alaw = 1;
	public const int audiocodecg722 = 2;
	public const int audiocodecopus = 3;

    public AsnAudioCodesEnum() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnAudioCodesEnum(int value_) : base(value_) {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The base writes the value untagged, and _TAG with its length follows only for explicit
        // tagging, because the buffer fills back to front.
        int totalLength = base.Encode(buffer, false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
        }

        return totalLength;
    }

    public override string ToString() {
        {
            // Values 0 to 3 map to their names; 4, or any other value, gives UNDEFINED.
            switch (mValue) {

            case audiocodecg711ulaw: return "audiocodecg711ulaw";
            case audiocodecg711alaw: return "audiocodecg711alaw";
            case audiocodecg722: return "audiocodecg722";
            case audiocodecopus: return "audiocodecopus";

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
