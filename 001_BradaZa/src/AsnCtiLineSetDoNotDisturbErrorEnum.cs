/*
 * Holds one ENUMERATED result code for a set-do-not-disturb request and converts it to and from
 * BER through the Asn1Enumerated base class. Decoding is left wholly to the base, Encode adds the
 * ENUMERATED tag only when explicit tagging is asked for, and ToString and Print show the stored
 * code by name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
////////////////////////////////////////////////////////////////
//
// AsnCtiLineSetDoNotDisturbErrorEnum C# class
//
////////////////////////////////////////////////////////////////

public class AsnCtiLineSetDoNotDisturbErrorEnum : Asn1Enumerated {

    /// <summary>
    /// The named codes run from 0 to 3; any other decoded value is still stored but prints as
    /// UNDEFINED.
    /// </summary>
    public const int success = 0;
    public const int generalerror = 1;
    public const int accessdenied = 2;
    public const int invalidline = 3;

    public AsnCtiLineSetDoNotDisturbErrorEnum () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Both constructors register the same shared runtime key, so an instance built either way
    /// behaves alike.
    /// </summary>
    public AsnCtiLineSetDoNotDisturbErrorEnum (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The base writes only the content bytes, so the tag and length are added here around
        // them; the returned count includes those extra bytes only when explicitTagging is true.
        int _aal_len = base.Encode (buffer, false);
        if (explicitTagging) {
            _aal_len += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, _aal_len);
        }
        return _aal_len;
    }

    public override string ToString ()
    {
        switch (mValue) {
        case success:
            return "success";
        case generalerror:
            return "generalerror";
        case accessdenied:
            return "accessdenied";
        case invalidline:
            return "invalidline";
        default:
            break;
        }
        return "UNDEFINED";
    }

    /// <summary>
    /// Writes a single indented line, for example "code = accessdenied" when the stored value is 2.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}
}
