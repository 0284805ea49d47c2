/*
 * Codes a UTF8String, an INTEGER and an optional parameter block as one BER SEQUENCE. Decode
 * expects exactly that order: it throws Asn1MissingRequiredException when the string or the
 * integer is absent, and it reads the parameters only if a constructed SEQUENCE follows. Encode
 * writes the members in reverse and then prepends the SEQUENCE header when explicit tagging is
 * requested. Print lists whichever members are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnActivitySourceRegisterArgument : Asn1Type {

    /// <summary>
    /// Must come first on the wire. Decode matches tag 12 before the INTEGER and throws if the two
    /// arrive in the other order.
    /// </summary>
    public Asn1UTF8String u8sActivitySourceUID;

    public Asn1Integer iActivityVersion;

    /// <summary>
    /// Null means absent. Encode then writes only two elements.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public void Init()
    {
        u8sActivitySourceUID = null;
        iActivityVersion = null;
        optionalParams = null;
    }

    public AsnActivitySourceRegisterArgument () : base() 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitySourceRegisterArgument 
    (
        Asn1UTF8String u8sActivitySourceUID_,
        Asn1Integer iActivityVersion_,
        AsnOptionalParameters optionalParams_
    )
    {
        u8sActivitySourceUID = u8sActivitySourceUID_;
        iActivityVersion = iActivityVersion_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so Encode skips the optional block.
    /// </summary>
    public AsnActivitySourceRegisterArgument 
    (
        Asn1UTF8String u8sActivitySourceUID_,
        Asn1Integer iActivityVersion_
    )
    {
        u8sActivitySourceUID = u8sActivitySourceUID_;
        iActivityVersion = iActivityVersion_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the string and the long in new ASN.1 objects. The caller's optional parameter object
    /// is stored as given.
    /// </summary>
    public 
    AsnActivitySourceRegisterArgument 
    (
        string u8sActivitySourceUID_,
        long iActivityVersion_,
        AsnOptionalParameters optionalParams_
    )
    {
        u8sActivitySourceUID = new Asn1UTF8String(u8sActivitySourceUID_);
        iActivityVersion = new Asn1Integer(iActivityVersion_);
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public 
    AsnActivitySourceRegisterArgument 
    (
        string u8sActivitySourceUID_,
        long iActivityVersion_
    )
    {
        u8sActivitySourceUID = new Asn1UTF8String(u8sActivitySourceUID_);
        iActivityVersion = new Asn1Integer(iActivityVersion_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        IntHolder lenHolder = new IntHolder();
        int totalLen;

        totalLen =
            explicitTagging
            ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Resets the fields before reading, so a reused instance cannot keep a previous
        // optionalParams.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

        // Class 0, form 0, tag 12 selects a primitive universal UTF8String. Any other first
        // element fails the decode.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sActivitySourceUID = new Asn1UTF8String();
            u8sActivitySourceUID.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iActivityVersion = new Asn1Integer();
            iActivityVersion.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // An optional constructed SEQUENCE (form 32, tag 16). If it is absent, optionalParams
        // stays null and no error is raised.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Reads the closing end-of-contents tag when the outer length came back as -9999.
        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the total byte count, including the header when explicitTagging is true. Both
    /// mandatory members must be non-null before the call.
    /// </summary>
    public override int Encode(
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int len;

        if (optionalParams != null)
        {
            len = optionalParams.Encode(buffer, true);
            totalLen += len;
        }

        len = iActivityVersion.Encode(buffer, true);
        totalLen += len;

        // Written last so that it precedes the version in the output, matching the order Decode
        // reads.
        len = u8sActivitySourceUID.Encode(buffer, true);
        totalLen += len;

        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sActivitySourceUID != null) u8sActivitySourceUID.Print(_out, "u8sActivitySourceUID", _level + 1);
        if (iActivityVersion != null) iActivityVersion.Print(_out, "iActivityVersion", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // End of namespace BradaZa
