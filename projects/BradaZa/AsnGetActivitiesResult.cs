/*
 * Carries a five-element result and converts it to and from BER: two UTF-8 strings, an activities
 * list, an access-check result and optional parameters. Decode clears the fields with Init, then
 * reads each element in wire order through one decode context. It throws if any of the first four
 * is missing. Encode walks the same elements backwards so the SEQUENCE header, written last, lands
 * in front. Print lists the fields in wire order and skips nulls.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnGetActivitiesResult : Asn1Type {
    public Asn1UTF8String u8sTimeSpan;
    public AsnActivitiesList activitiesList;
    public Asn1UTF8String u8sXMLActivities;
    public AsnActivitiesAccessCheckResult accessCheck;
    public AsnOptionalParameters optionalParams;

    public AsnGetActivitiesResult ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivitiesResult (Asn1UTF8String u8sTimeSpan_, AsnActivitiesList activitiesList_, Asn1UTF8String u8sXMLActivities_, AsnActivitiesAccessCheckResult accessCheck_, AsnOptionalParameters optionalParams_)
    {
        this.u8sTimeSpan = u8sTimeSpan_;
        this.activitiesList = activitiesList_;
        this.u8sXMLActivities = u8sXMLActivities_;
        this.accessCheck = accessCheck_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetActivitiesResult (Asn1UTF8String u8sTimeSpan_, AsnActivitiesList activitiesList_, Asn1UTF8String u8sXMLActivities_, AsnActivitiesAccessCheckResult accessCheck_)
    {
        this.u8sTimeSpan = u8sTimeSpan_;
        this.activitiesList = activitiesList_;
        this.u8sXMLActivities = u8sXMLActivities_;
        this.accessCheck = accessCheck_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// These overloads wrap both texts in new Asn1UTF8String objects. activitiesList, accessCheck
    /// and optionalParams are stored as given.
    /// </summary>
    public AsnGetActivitiesResult (String u8sTimeSpan_, AsnActivitiesList activitiesList_, String u8sXMLActivities_, AsnActivitiesAccessCheckResult accessCheck_, AsnOptionalParameters optionalParams_) 
    {
        this.u8sTimeSpan = new Asn1UTF8String (u8sTimeSpan_);
        this.activitiesList = activitiesList_;
        this.u8sXMLActivities = new Asn1UTF8String (u8sXMLActivities_);
        this.accessCheck = accessCheck_;
        this.optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Omits optionalParams and leaves it null, so Encode writes only four elements.
    /// </summary>
    public AsnGetActivitiesResult (String u8sTimeSpan_, AsnActivitiesList activitiesList_, String u8sXMLActivities_, AsnActivitiesAccessCheckResult accessCheck_) 
    {
        this.u8sTimeSpan = new Asn1UTF8String (u8sTimeSpan_);
        this.activitiesList = activitiesList_;
        this.u8sXMLActivities = new Asn1UTF8String (u8sXMLActivities_);
        this.accessCheck = accessCheck_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode relies on this reset: when the trailing optional element is absent, optionalParams
    /// must read as null rather than keep an older value.
    /// </summary>
    public void Init ()
    {
        u8sTimeSpan = null;
        activitiesList = null;
        u8sXMLActivities = null;
        accessCheck = null;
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

        // Tag 12 is the universal UTF8String tag. The tags are expected in the order string,
        // sequence, string, sequence, sequence, and any other order fails with
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (0, 0, 
                                  12, elemLen, false)) {
            u8sTimeSpan = new Asn1UTF8String ();
            u8sTimeSpan.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            activitiesList = new AsnActivitiesList ();
            activitiesList.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (context.MatchElemTag (0, 0, 
                                  12, elemLen, false)) {
            u8sXMLActivities = new Asn1UTF8String ();
            u8sXMLActivities.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // accessCheck and optionalParams share the SEQUENCE tag. The first SEQUENCE after
        // u8sXMLActivities is therefore always taken as accessCheck, and it is required.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            accessCheck = new AsnActivitiesAccessCheckResult ();
            accessCheck.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        // Only a second SEQUENCE after accessCheck fills optionalParams. If it is absent, that is
        // not an error.
        if (context.MatchElemTag (0, 32, 
                                  16, elemLen, false)) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, elemLen.mValue);
        }

        // The code treats a -9999 outer length as content that ends with an EOC marker. MatchTag
        // consumes that marker here, so the buffer sits after this value.
        if (explicitTagging && totalDecodedLength == 
            -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the total bytes written, including the header when explicitTagging is set. The four
    /// required fields are used without checks, so if any of them is null, Encode throws
    /// NullReferenceException.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        if (optionalParams != null) {
            encodedLength = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLength;
        }

        encodedLength = accessCheck.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = u8sXMLActivities.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = activitiesList.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        encodedLength = u8sTimeSpan.Encode (buffer, true);
        totalEncodedLen += encodedLength;


        // Example: element encodings of 5, 20, 8 and 6 bytes with no optionalParams sum to 39,
        // which becomes the SEQUENCE length.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (
                                   Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /// <summary>
    /// Each present field prints one level deeper, between the opening name line and the closing
    /// brace. Null fields produce no line.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sTimeSpan != null) u8sTimeSpan.Print (_out, "u8sTimeSpan", _level + 1);
        if (activitiesList != null) activitiesList.Print (_out, "activitiesList", _level + 1);
        if (u8sXMLActivities != null) u8sXMLActivities.Print (_out, "u8sXMLActivities", _level + 1);
        if (accessCheck != null) accessCheck.Print (_out, "accessCheck", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}
}
