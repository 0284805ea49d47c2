/*
 * Carries a required AsnClientCapabilitiesEntryList and an optional parameters sequence, and
 * converts it to and from BER. Init clears both fields before Decode reads them in order through
 * one decode context. Encode writes them back to front and then prepends the SEQUENCE header.
 * Print dumps whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnGetAndSubscribeClientCapabilitiesResult : Asn1Type {
    public AsnClientCapabilitiesEntryList listClientCapabilities;
    public AsnOptionalParameters optionalParams;

    public AsnGetAndSubscribeClientCapabilitiesResult ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetAndSubscribeClientCapabilitiesResult (AsnClientCapabilitiesEntryList listClientCapabilities_, AsnOptionalParameters optionalParams_)
    {
        this.listClientCapabilities = listClientCapabilities_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so Encode writes only the list.
    /// </summary>
    public AsnGetAndSubscribeClientCapabilitiesResult (AsnClientCapabilitiesEntryList listClientCapabilities_)
    {
        this.listClientCapabilities = listClientCapabilities_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Decode calls this, so optionalParams from an earlier decode cannot survive into a message
    /// that has none.
    /// </summary>
    public void Init ()
    {
        listClientCapabilities = null;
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

        // The list and the optional element share the constructed SEQUENCE tag, so the first
        // SEQUENCE is always the list. If it is missing, Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            listClientCapabilities = new AsnClientCapabilitiesEntryList ();
            listClientCapabilities.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // Only a second SEQUENCE fills optionalParams; otherwise it stays null.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, elemLen.mValue);
        }

        // The code pairs a -9999 outer length with a closing EOC marker, which MatchTag reads
        // here.
        if (explicitTagging && totalDecodedLength == 
            -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the bytes written. If listClientCapabilities is null, Encode throws
    /// NullReferenceException. For example, a 25-byte list with 8 bytes of options gives a SEQUENCE
    /// length of 33.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        if (optionalParams != null) {
            encodedLength = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLength;
        }

        encodedLength = listClientCapabilities.Encode (buffer, true);
        totalEncodedLen += encodedLength;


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

        if (listClientCapabilities != null) listClientCapabilities.Print (_out, "listClientCapabilities", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}
}
