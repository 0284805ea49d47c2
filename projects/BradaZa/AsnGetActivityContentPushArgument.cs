/*
 * Carries four required UTF-8 strings followed by an optional parameters sequence, and converts it
 * to and from BER. Decode clears the fields with Init, then matches each string tag in turn
 * through one decode context, so the strings are told apart only by their position. Encode emits
 * the elements in reverse and adds the SEQUENCE header last, so the header comes first on the
 * wire. Print lists the fields that are set, in wire order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnGetActivityContentPushArgument : Asn1Type {
    public Asn1UTF8String u8sAccept;
    public Asn1UTF8String u8sTo;
    public Asn1UTF8String u8sFrom;
    public Asn1UTF8String u8sContentURL;
    public AsnOptionalParameters optionalParams;

    public AsnGetActivityContentPushArgument ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivityContentPushArgument (Asn1UTF8String u8sAccept_, Asn1UTF8String u8sTo_, Asn1UTF8String u8sFrom_, Asn1UTF8String u8sContentURL_, AsnOptionalParameters optionalParams_)
    {
        this.u8sAccept = u8sAccept_;
        this.u8sTo = u8sTo_;
        this.u8sFrom = u8sFrom_;
        this.u8sContentURL = u8sContentURL_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivityContentPushArgument (Asn1UTF8String u8sAccept_, Asn1UTF8String u8sTo_, Asn1UTF8String u8sFrom_, Asn1UTF8String u8sContentURL_)
    {
        this.u8sAccept = u8sAccept_;
        this.u8sTo = u8sTo_;
        this.u8sFrom = u8sFrom_;
        this.u8sContentURL = u8sContentURL_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Each String is wrapped in its own new Asn1UTF8String. The arguments (a, b, c, d) fill
    /// u8sAccept, u8sTo, u8sFrom and u8sContentURL in that order.
    /// </summary>
    public AsnGetActivityContentPushArgument (String u8sAccept_, String u8sTo_, String u8sFrom_, String u8sContentURL_, AsnOptionalParameters optionalParams_) 
    {
        this.u8sAccept = new Asn1UTF8String (u8sAccept_);
        this.u8sTo = new Asn1UTF8String (u8sTo_);
        this.u8sFrom = new Asn1UTF8String (u8sFrom_);
        this.u8sContentURL = new Asn1UTF8String (u8sContentURL_);
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so Encode writes just the four strings.
    /// </summary>
    public AsnGetActivityContentPushArgument (String u8sAccept_, String u8sTo_, String u8sFrom_, String u8sContentURL_) 
    {
        this.u8sAccept = new Asn1UTF8String (u8sAccept_);
        this.u8sTo = new Asn1UTF8String (u8sTo_);
        this.u8sFrom = new Asn1UTF8String (u8sFrom_);
        this.u8sContentURL = new Asn1UTF8String (u8sContentURL_);

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode runs this before reading, which stops a missing optionalParams from inheriting a
    /// value from an earlier decode of the same object.
    /// </summary>
    public void Init ()
    {
        u8sAccept = null;
        u8sTo = null;
        u8sFrom = null;
        u8sContentURL = null;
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

        // All four strings carry the same universal UTF8String tag 12. Only their count and order
        // are checked, so each value is assigned purely by position.
        if (context.MatchElemTag (0, 0, 
                                  12, elemLen, false)) {
            u8sAccept = new Asn1UTF8String ();
            u8sAccept.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (context.MatchElemTag (0, 0, 
                                  12, elemLen, false)) {
            u8sTo = new Asn1UTF8String ();
            u8sTo.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (context.MatchElemTag (0, 0, 
                                  12, elemLen, false)) {
            u8sFrom = new Asn1UTF8String ();
            u8sFrom.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // If fewer than four strings are present, the first missing one raises
        // Asn1MissingRequiredException; with only three, that happens here for u8sContentURL.
        if (context.MatchElemTag (0, 0, 
                                  12, elemLen, false)) {
            u8sContentURL = new Asn1UTF8String ();
            u8sContentURL.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // The optional element is recognised by the constructed SEQUENCE tag. Without it,
        // optionalParams stays null.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, elemLen.mValue);
        }

        // The code pairs a -9999 outer length with a closing EOC marker. MatchTag reads that
        // marker here, so the buffer ends past this value.
        if (explicitTagging && totalDecodedLength == 
            -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the bytes written. u8sContentURL, u8sFrom, u8sTo and u8sAccept are encoded without
    /// null checks, so a null one throws NullReferenceException. Only optionalParams may be null.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        if (optionalParams != null) {
            encodedLength = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLength;
        }

        encodedLength = u8sContentURL.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = u8sFrom.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = u8sTo.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = u8sAccept.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        // For example, strings encoded as 10, 12, 12 and 40 bytes give 74, the length placed in
        // the SEQUENCE header.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (
                                   Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /// <summary>
    /// Null fields are skipped, so a partly filled object still prints. Each present field is
    /// printed one level deeper.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sAccept != null) u8sAccept.Print (_out, "u8sAccept", _level + 1);
        if (u8sTo != null) u8sTo.Print (_out, "u8sTo", _level + 1);
        if (u8sFrom != null) u8sFrom.Print (_out, "u8sFrom", _level + 1);
        if (u8sContentURL != null) u8sContentURL.Print (_out, "u8sContentURL", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}
}
