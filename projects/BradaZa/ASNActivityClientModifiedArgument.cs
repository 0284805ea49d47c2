/*
 * Pairs an INTEGER operation code with a full AsnActivity record and optional parameters, coded as
 * one BER SEQUENCE. Decode reads the three elements in that order and throws if either of the
 * first two is missing. Encode writes them in reverse before adding the SEQUENCE header. Print
 * shows the populated members indented under the given name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnActivityClientModifiedArgument : Asn1Type {

    public Asn1Integer iOperation;

    /// <summary>
    /// Coded as a nested SEQUENCE by AsnActivity's own Encode and Decode, so all of that class's
    /// mandatory-field rules apply inside it.
    /// </summary>
    public AsnActivity activity;

    public AsnOptionalParameters optionalParams;

    public void Init()
    {
        iOperation = null;
        activity = null;
        optionalParams = null;
    }

    public AsnActivityClientModifiedArgument () : base() 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivityClientModifiedArgument 
    (
        Asn1Integer iOperation_,
        AsnActivity activity_,
        AsnOptionalParameters optionalParams_
    )
    {
        iOperation = iOperation_;
        activity = activity_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so the encoding holds just two elements.
    /// </summary>
    public AsnActivityClientModifiedArgument 
    (
        Asn1Integer iOperation_,
        AsnActivity activity_
    )
    {
        iOperation = iOperation_;
        activity = activity_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public 
    AsnActivityClientModifiedArgument 
    (
        long iOperation_,
        AsnActivity activity_,
        AsnOptionalParameters optionalParams_
    )
    {
        iOperation = new Asn1Integer(iOperation_);
        activity = activity_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public 
    AsnActivityClientModifiedArgument 
    (
        long iOperation_,
        AsnActivity activity_
    )
    {
        iOperation = new Asn1Integer(iOperation_);
        activity = activity_;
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
        // Clears all three fields first, so an optionalParams from an earlier decode cannot
        // survive into this one.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iOperation = new Asn1Integer();
            iOperation.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // activity and optionalParams are both constructed SEQUENCEs with the same tag, so order
        // decides which is which. The first such element is always taken as activity, and the
        // second, if present, as optionalParams.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            activity = new AsnActivity();
            activity.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Consumes the end-of-contents tag when the header length was -9999.
        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. iOperation and activity must be non-null.
    /// optionalParams is written first only when set, which places it last in the output.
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

        len = activity.Encode(buffer, true);
        totalLen += len;

        len = iOperation.Encode(buffer, true);
        totalLen += len;

        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Nested values print one level deeper. The activity's own fields therefore appear two levels
    /// below _level.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (iOperation != null) iOperation.Print(_out, "iOperation", _level + 1);
        if (activity != null) activity.Print(_out, "activity", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // End of namespace BradaZa
