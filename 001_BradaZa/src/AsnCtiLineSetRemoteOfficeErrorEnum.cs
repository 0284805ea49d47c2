/*
 * Holds one ENUMERATED result code for a set-remote-office request and converts it to and from BER
 * through the Asn1Enumerated base class. Decoding is left wholly to the base, Encode adds the
 * ENUMERATED tag only under explicit tagging, and ToString and Print show the stored code by name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
////////////////////////////////////////////////////////////////
//
// AsnCtiLineSetRemoteOfficeErrorEnum C# class
//
////////////////////////////////////////////////////////////////

public class AsnCtiLineSetRemoteOfficeErrorEnum : Asn1Enumerated {

    /// <summary>
    /// Codes 0 to 3 have names; any other decoded value is kept but shows as UNDEFINED.
    /// </summary>
    public const int success = 0;
    public const int generalerror = 1;
    public const int accessdenied = 2;
    public const int invalidline = 3;

    public AsnCtiLineSetRemoteOfficeErrorEnum () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Passes the code to the base and registers the same runtime key as the parameterless
    /// constructor.
    /// </summary>
    public AsnCtiLineSetRemoteOfficeErrorEnum (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The base writes only the content bytes; the tag and length are added afterwards around
        // them, and only under explicit tagging.
        int _aal_len = base.Encode (buffer, false);
        if (explicitTagging) {
            _aal_len += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, _aal_len);
        }
        return _aal_len;
    }

    public override string ToString ()
    {
        // Matches the stored value against the named codes, for example 3 gives "invalidline".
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
    /// Writes one indented line, such as "code = success" for value 0.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}
}
