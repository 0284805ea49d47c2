/*
 * Carries a request made of two integers, a find-options sequence and an optional parameters
 * sequence, and converts it to and from BER. Decode first clears the fields with Init, then reads
 * the elements in wire order through one decode context. Encode writes them in reverse order and
 * then prepends the SEQUENCE header. Print dumps the same fields in wire order.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnGetActivitiesArgument : Asn1Type {
    public Asn1Integer iOperation;
    public Asn1Integer iAccept;
    public AsnActivitiesFindOptions findOptions;
    public AsnOptionalParameters optionalParams;

    public AsnGetActivitiesArgument ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivitiesArgument (Asn1Integer iOperation_, Asn1Integer iAccept_, AsnActivitiesFindOptions findOptions_, AsnOptionalParameters optionalParams_)
    {
        this.iOperation = iOperation_;
        this.iAccept = iAccept_;
        this.findOptions = findOptions_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivitiesArgument (Asn1Integer iOperation_, Asn1Integer iAccept_, AsnActivitiesFindOptions findOptions_)
    {
        this.iOperation = iOperation_;
        this.iAccept = iAccept_;
        this.findOptions = findOptions_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Wraps each number in a new Asn1Integer, so (3, 1, opts) gives the same object as passing new
    /// Asn1Integer(3) and new Asn1Integer(1).
    /// </summary>
    public AsnGetActivitiesArgument (long iOperation_, long iAccept_, AsnActivitiesFindOptions findOptions_, AsnOptionalParameters optionalParams_) 
    {
        this.iOperation = new Asn1Integer (iOperation_);
        this.iAccept = new Asn1Integer (iAccept_);
        this.findOptions = findOptions_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivitiesArgument (long iOperation_, long iAccept_, AsnActivitiesFindOptions findOptions_) 
    {
        this.iOperation = new Asn1Integer (iOperation_);
        this.iAccept = new Asn1Integer (iAccept_);
        this.findOptions = findOptions_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so a missing optionalParams reads as null instead of a value left
    /// over from an earlier decode.
    /// </summary>
    public void Init ()
    {
        iOperation = null;
        iAccept = null;
        findOptions = null;
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
        int totalDecodedLength;

        totalDecodedLength = explicitTagging ? 
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalDecodedLength);
        IntHolder elemLen = new IntHolder ();

        // Universal primitive tag 2 is INTEGER. The checks run in wire order, so iOperation must
        // come before iAccept.
        if (context.MatchElemTag (0, 0, 
                                  2, elemLen, false)) {
            iOperation = new Asn1Integer ();
            iOperation.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (context.MatchElemTag (0, 0, 
                                  2, elemLen, false)) {
            iAccept = new Asn1Integer ();
            iAccept.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // findOptions and optionalParams share the constructed SEQUENCE tag, so only their
        // position tells them apart. The first SEQUENCE found is always taken as findOptions.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            findOptions = new AsnActivitiesFindOptions ();
            findOptions.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // This element is optional: if no further SEQUENCE follows, optionalParams stays null and
        // no error is raised.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, elemLen.mValue);
        }

        // The code pairs a -9999 outer length with a closing EOC marker. MatchTag consumes that
        // marker here, so the buffer ends up past this value.
        if (explicitTagging && totalDecodedLength == 
            -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the number of bytes written. The SEQUENCE header is written after its contents but
    /// must come before them, so the elements go in reverse wire order. If iOperation, iAccept or
    /// findOptions is null, Encode throws NullReferenceException.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        if (optionalParams != null) {
            encodedLength = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLength;
        }

        encodedLength = findOptions.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = iAccept.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = iOperation.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        // For example, element encodings of 3 + 3 + 10 bytes with optionalParams null give 16, the
        // length written into the SEQUENCE header.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (
                                   Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (iOperation != null) iOperation.Print (_out, "iOperation", _level + 1);
        if (iAccept != null) iAccept.Print (_out, "iAccept", _level + 1);
        if (findOptions != null) findOptions.Print (_out, "findOptions", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}
}
