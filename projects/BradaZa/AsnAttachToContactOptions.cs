/*
 * Wraps an ENUMERATED value with three named constants, 0 to 2, using the key from
 * _UC_Server_Access_Protocol_AuthValues. Decoding is left to the base class, and Encode writes the
 * bare value, adding _TAG only for explicit tagging.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnAttachToContactOptions : Asn1Enumerated {
    public const int eAttachToNothing = 0;
    public const int eAttachToAll = 1;
	public const int eAttachOnlyMinimum = 2;

    public AsnAttachToContactOptions() {
            SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public AsnAttachToContactOptions(int value_) : base(value_) {
            SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = base.Encode(buffer, false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
        }

        return totalLength;
    }

    public override string ToString() {
        {
            // Any value other than 0, 1 or 2, such as 3 or -1, prints as UNDEFINED; the stored
            // value is not changed.
            switch (mValue) {

            case eAttachToNothing: return "eAttachToNothing";
            case eAttachToAll: return "eAttachToAll";
            case eAttachOnlyMinimum: return "eAttachOnlyMinimum";

            default: return "UNDEFINED";
            }
        }
    }

    /// <summary>
    /// Writes one line of the form name = constant name at the given indent level.
    /// </summary>
    public override void Print(System.IO.TextWriter _out,
        string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

} // ENDCLASS

} // namespace BradaZa
