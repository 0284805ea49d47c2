/*
 * Reads and writes one BER SEQUENCE that holds an INTEGER, two UTF8Strings, a required
 * SEQActivityList and an optional AsnOptionalParameters. The constructors accept ASN.1 objects or
 * plain long and string values to wrap, while the list and the parameters are always passed in as
 * objects. Decode clears the fields and then reads them in order, Encode writes them in reverse
 * with the outer header last, and Print lists the non-null fields.
 */
namespace BradaZa {


using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnActivitiesSetEntryListArgument : Asn1Type {
    public AsnActivitiesSetEntryListArgument() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitiesSetEntryListArgument(Asn1Integer iOperation_, Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, SEQActivityList activities_, AsnOptionalParameters optionalParams_) {
        iOperation = iOperation_;
        u8sOwner = u8sOwner_;
        u8sDataSource = u8sDataSource_;
        activities = activities_;
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null so that Encode omits it.
    /// </summary>
    public AsnActivitiesSetEntryListArgument(Asn1Integer iOperation_, Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, SEQActivityList activities_) {
        iOperation = iOperation_;
        u8sOwner = u8sOwner_;
        u8sDataSource = u8sDataSource_;
        activities = activities_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Only the INTEGER and the two strings are wrapped in new objects; the list and the parameters
    /// are stored as given.
    /// </summary>
    public AsnActivitiesSetEntryListArgument(long iOperation_, string u8sOwner_, string u8sDataSource_, SEQActivityList activities_, AsnOptionalParameters optionalParams_) {
        iOperation = new Asn1Integer(iOperation_);
        u8sOwner = new Asn1UTF8String(u8sOwner_);
        u8sDataSource = new Asn1UTF8String(u8sDataSource_);
        activities = activities_;
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitiesSetEntryListArgument(long iOperation_, string u8sOwner_, string u8sDataSource_, SEQActivityList activities_) {
        iOperation = new Asn1Integer(iOperation_);
        u8sOwner = new Asn1UTF8String(u8sOwner_);
        u8sDataSource = new Asn1UTF8String(u8sDataSource_);
        activities = activities_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public Asn1Integer iOperation;
    public Asn1UTF8String u8sOwner;
    public Asn1UTF8String u8sDataSource;
    /// <summary>
    /// Required: Encode calls it without a null check.
    /// </summary>
    public SEQActivityList activities;
    public AsnOptionalParameters optionalParams;

    /* Default initialization method */
    public void Init() {
        iOperation = null;
        u8sOwner = null;
        u8sDataSource = null;
        activities = null;
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Init runs first, so a decode that finds no optional parameters leaves optionalParams
        // null rather than a value from an earlier decode.
        Init ();
        Asn1BerDecodeContext container = new Asn1BerDecodeContext (buffer, len);
        IntHolder totalLen = new IntHolder ();

        // INTEGER, universal tag 2. A missing or out-of-order required field throws
        // Asn1MissingRequiredException.
        if (container.MatchElemTag (0, 0, 2, totalLen, false)) {
            iOperation = new Asn1Integer ();
            iOperation.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sOwner = new Asn1UTF8String ();
            u8sOwner.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sDataSource = new Asn1UTF8String ();
            u8sDataSource.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        // The list and optionalParams both carry the constructed SEQUENCE tag (32, 16), so
        // position decides. The first SEQUENCE here is always taken as activities, and only a
        // second one becomes optionalParams.
        if (container.MatchElemTag (0, 32, 16, totalLen, false)) {
            activities = new SEQActivityList ();
            activities.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if(container.MatchElemTag(0, 32, 16, totalLen, false)) {
        // decode optional field: optionalParams
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, totalLen.mValue);
        }

        // Consumes the end-of-contents marker of an indefinite-length SEQUENCE, but only when this
        // method matched the outer tag itself.
        if (explicitTagging && len == Asn1Type.Indefinite) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;

        // Elements are encoded last to first, so the output reads iOperation, u8sOwner,
        // u8sDataSource, activities, optionalParams, matching Decode.
        if (optionalParams != null) {
            encodedLen = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLen;
        }

        // From here on every field must be non-null.
        encodedLen = activities.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sDataSource.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sOwner.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iOperation.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        if (explicitTagging) {
            // The header is prepended once the content length is known, and its bytes are added to
            // the returned total.
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        // Prints the name with braces and each set field one level deeper; null fields are
        // skipped.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

    if(iOperation!=null)
        iOperation.Print (_out, "iOperation", _level + 1);
    if(u8sOwner!=null)
        u8sOwner.Print (_out, "u8sOwner", _level + 1);
    if(u8sDataSource!=null)
        u8sDataSource.Print (_out, "u8sDataSource", _level + 1);
    if(activities!=null)
        activities.Print (_out, "activities", _level + 1);
    if (optionalParams != null)
        optionalParams.Print (_out, "optionalParams", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

}
