/*
 * Represents an ENUMERATED error code with six named values, 0 to 5, whose encoding and decoding
 * are done by the runtime base class; this type adds its own tag handling and the mapping from
 * value to name.
 */
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnRegisterServerErrorEnum :Asn1Enumerated {
    public const int general = 0;
    public const int invalidProtocolVersion = 1;
    public const int invalidServerID = 2;
    public const int invalidLogin = 3;
    public const int redirect = 4;
    public const int duplicateLogon = 5;

    public AsnRegisterServerErrorEnum()
    {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// The value is passed to the base unchanged; ToString maps any value outside 0-5 to UNDEFINED.
    /// </summary>
    public AsnRegisterServerErrorEnum (int value_)
        : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public override void Decode (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// The base writes the contents only; the universal ENUMERATED tag is added here, and only when
    /// explicitTagging is true.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLength=0;

        totalEncodedLength = base.Encode(buffer, false);

        if (explicitTagging)
        {
            totalEncodedLength +=
                buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    /// <summary>
    /// Example: a decoded 4 yields "redirect"; any value other than 0-5 yields "UNDEFINED".
    /// </summary>
    public override string ToString()
    {
        switch (mValue) {
            case general: return "general";
            case invalidProtocolVersion: return "invalidProtocolVersion";
            case invalidServerID: return "invalidServerID";
            case invalidLogin: return "invalidLogin";
            case redirect: return "redirect";
            case duplicateLogon: return "duplicateLogon";
        }
        return "UNDEFINED";
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

}}
