/*
 * Carries a required UTF8StringList and an optional parameters sequence, and converts it to and
 * from BER. Decode clears both fields with Init and then reads them in order through one decode
 * context. Encode writes them in reverse and prepends the SEQUENCE header. Print dumps whichever
 * fields are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnGetAndSubscribeClientCapabilitiesArgument : Asn1Type {
    public UTF8StringList u8slistContactIDs;
    public AsnOptionalParameters optionalParams;

    public AsnGetAndSubscribeClientCapabilitiesArgument ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetAndSubscribeClientCapabilitiesArgument (UTF8StringList u8slistContactIDs_, AsnOptionalParameters optionalParams_)
    {
        this.u8slistContactIDs = u8slistContactIDs_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetAndSubscribeClientCapabilitiesArgument (UTF8StringList u8slistContactIDs_)
    {
        this.u8slistContactIDs = u8slistContactIDs_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Decode resets both fields first, so an absent optionalParams reads as null after a decode.
    /// </summary>
    public void Init ()
    {
        u8slistContactIDs = null;
        optionalParams = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
        int totalDecodedLength;

        totalDecodedLength = explicitTagging ? 
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalDecodedLength);
        IntHolder elemLen = new IntHolder ();

        // Both elements carry the constructed SEQUENCE tag, so the first SEQUENCE is always taken
        // as the list. If it is missing, Decode throws Asn1MissingRequiredException.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            u8slistContactIDs = new UTF8StringList ();
            u8slistContactIDs.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // A second SEQUENCE, if present, fills optionalParams; otherwise it stays null.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, elemLen.mValue);
        }

        // The code pairs a -9999 outer length with a trailing EOC marker, which is consumed here.
        if (explicitTagging && totalDecodedLength == 
            -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the bytes written. u8slistContactIDs must not be null, while optionalParams is
    /// encoded only when it is set. Example: a 30-byte list with no options gives a SEQUENCE length
    /// of 30.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        if (optionalParams != null) {
            encodedLength = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLength;
        }

        encodedLength = u8slistContactIDs.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (
                                   Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /// <summary>
    /// Prints only the fields that are not null, each indented one level below the name line.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8slistContactIDs != null) u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}
}
