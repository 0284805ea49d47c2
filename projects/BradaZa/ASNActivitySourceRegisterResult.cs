/*
 * Codes a BOOLEAN outcome plus optional parameters as one BER SEQUENCE. Decode reads the BOOLEAN
 * first and throws if it is missing, then takes a following constructed SEQUENCE as optionalParams
 * when one is there. Encode writes the members in reverse and prefixes the SEQUENCE header on
 * request. Print shows the set members indented.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnActivitySourceRegisterResult : Asn1Type {

    /// <summary>
    /// Mandatory. Encode dereferences it without a check, so it must be set before encoding.
    /// </summary>
    public Asn1Boolean bSuccess;

    public AsnOptionalParameters optionalParams;

    public void Init()
    {
        bSuccess = null;
        optionalParams = null;
    }

    public AsnActivitySourceRegisterResult () : base() 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitySourceRegisterResult 
    (
        Asn1Boolean bSuccess_,
        AsnOptionalParameters optionalParams_
    )
    {
        bSuccess = bSuccess_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// optionalParams stays null, so the encoding holds just the BOOLEAN.
    /// </summary>
    public AsnActivitySourceRegisterResult 
    (
        Asn1Boolean bSuccess_
    )
    {
        bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public 
    AsnActivitySourceRegisterResult 
    (
        bool bSuccess_,
        AsnOptionalParameters optionalParams_
    )
    {
        bSuccess = new Asn1Boolean(bSuccess_);
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public 
    AsnActivitySourceRegisterResult 
    (
        bool bSuccess_
    )
    {
        bSuccess = new Asn1Boolean(bSuccess_);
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
        // Clears both fields, so a reused instance does not keep an earlier optionalParams.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

        // Class 0, form 0, tag 1 is the universal BOOLEAN. If it is absent, the decode fails with
        // Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 0, 1, lenHolder, false))
        {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Only a constructed SEQUENCE (form 32, tag 16) counts as the optional block. Otherwise
        // nothing is read and the field stays null.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Consumes the end-of-contents tag when the header length was -9999.
        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int len;

        // Written first so that it lands after bSuccess in the output, and only when it is set.
        if (optionalParams != null)
        {
            len = optionalParams.Encode(buffer, true);
            totalLen += len;
        }

        len = bSuccess.Encode(buffer, true);
        totalLen += len;

        if (explicitTagging)
        {
            // Example: a 3-byte BOOLEAN element alone gives a 2-byte header and a total of 5.
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Prints _varName with braces at _level and each non-null member one level deeper.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // End of namespace BradaZa
