/*
 * Holds one activity record as a BER-coded ASN.1 SEQUENCE of ten mandatory fields followed by one
 * optional parameter block, and converts it to and from bytes. Decode reads the fields in their
 * declared order from an Asn1BerDecodeBuffer, checks each element's universal tag, and throws as
 * soon as a mandatory one is absent. Encode writes the same fields into an Asn1BerEncodeBuffer
 * from last to first, then adds the SEQUENCE header when asked. Print dumps the non-null fields as
 * an indented tree. AsnActivityClientModifiedArgument nests an instance of this class as its
 * activity field.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnActivity : Asn1Type {

    /// <summary>
    /// Decoded from the first INTEGER element. iFolder uses the same tag, so the two are told apart
    /// only by their position.
    /// </summary>
    public Asn1Integer iType;

    public Asn1Boolean bReadFlag;

    /// <summary>
    /// Carried as a universal tag 9 (REAL) element. The plain-value constructors build it from a
    /// double.
    /// </summary>
    public AsnSystemTime stStart;

    public Asn1Integer iFolder;

    /// <summary>
    /// First of six UTF8String fields in a row. All six share tag 12, so the decoder assigns them
    /// purely by order, and two values swapped on the wire are stored swapped.
    /// </summary>
    public Asn1UTF8String u8sCaption;

    public Asn1UTF8String u8sId;

    public Asn1UTF8String u8sContentText;

    public Asn1UTF8String u8sContentURL;

    public Asn1UTF8String u8sEndpointText;

    public Asn1UTF8String u8sEndpointURL;

    /// <summary>
    /// The only optional member. When it is null, Encode leaves it out; when the next element is
    /// not a constructed SEQUENCE, Decode leaves it null.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Decode calls this before reading anything. Without it, a reused instance would keep an
    /// optionalParams value from an earlier message that the new input does not carry.
    /// </summary>
    public void Init()
    {
        iType = null;
        bReadFlag = null;
        stStart = null;
        iFolder = null;
        u8sCaption = null;
        u8sId = null;
        u8sContentText = null;
        u8sContentURL = null;
        u8sEndpointText = null;
        u8sEndpointURL = null;
        optionalParams = null;
    }

    /// <summary>
    /// Leaves every field null so that Decode can fill them. Calling Encode on such an instance
    /// throws at u8sEndpointURL, the first mandatory field it touches.
    /// </summary>
    public AsnActivity () : base() 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Stores the given wrapper objects as they are, with no null checks, then calls SetKey with
    /// the same value that every constructor here uses.
    /// </summary>
    public AsnActivity 
    (
        Asn1Integer iType_,
        Asn1Boolean bReadFlag_,
        AsnSystemTime stStart_,
        Asn1Integer iFolder_,
        Asn1UTF8String u8sCaption_,
        Asn1UTF8String u8sId_,
        Asn1UTF8String u8sContentText_,
        Asn1UTF8String u8sContentURL_,
        Asn1UTF8String u8sEndpointText_,
        Asn1UTF8String u8sEndpointURL_,
        AsnOptionalParameters optionalParams_
    )
    {
        iType = iType_;
        bReadFlag = bReadFlag_;
        stStart = stStart_;
        iFolder = iFolder_;
        u8sCaption = u8sCaption_;
        u8sId = u8sId_;
        u8sContentText = u8sContentText_;
        u8sContentURL = u8sContentURL_;
        u8sEndpointText = u8sEndpointText_;
        u8sEndpointURL = u8sEndpointURL_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Same as the overload above, but optionalParams stays null, so Encode omits the optional
    /// block.
    /// </summary>
    public AsnActivity 
    (
        Asn1Integer iType_,
        Asn1Boolean bReadFlag_,
        AsnSystemTime stStart_,
        Asn1Integer iFolder_,
        Asn1UTF8String u8sCaption_,
        Asn1UTF8String u8sId_,
        Asn1UTF8String u8sContentText_,
        Asn1UTF8String u8sContentURL_,
        Asn1UTF8String u8sEndpointText_,
        Asn1UTF8String u8sEndpointURL_
    )
    {
        iType = iType_;
        bReadFlag = bReadFlag_;
        stStart = stStart_;
        iFolder = iFolder_;
        u8sCaption = u8sCaption_;
        u8sId = u8sId_;
        u8sContentText = u8sContentText_;
        u8sContentURL = u8sContentURL_;
        u8sEndpointText = u8sEndpointText_;
        u8sEndpointURL = u8sEndpointURL_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values in new ASN.1 objects: each long in an Asn1Integer, the bool in an
    /// Asn1Boolean, the double in an AsnSystemTime and each string in its own Asn1UTF8String.
    /// </summary>
    public 
    AsnActivity 
    (
        long iType_,
        bool bReadFlag_,
        double stStart_,
        long iFolder_,
        string u8sCaption_,
        string u8sId_,
        string u8sContentText_,
        string u8sContentURL_,
        string u8sEndpointText_,
        string u8sEndpointURL_,
        AsnOptionalParameters optionalParams_
    )
    {
        iType = new Asn1Integer(iType_);
        bReadFlag = new Asn1Boolean(bReadFlag_);
        stStart = new AsnSystemTime(stStart_);
        iFolder = new Asn1Integer(iFolder_);
        u8sCaption = new Asn1UTF8String(u8sCaption_);
        u8sId = new Asn1UTF8String(u8sId_);
        u8sContentText = new Asn1UTF8String(u8sContentText_);
        u8sContentURL = new Asn1UTF8String(u8sContentURL_);
        u8sEndpointText = new Asn1UTF8String(u8sEndpointText_);
        u8sEndpointURL = new Asn1UTF8String(u8sEndpointURL_);
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Plain-value overload without optional parameters. optionalParams stays null.
    /// </summary>
    public 
    AsnActivity 
    (
        long iType_,
        bool bReadFlag_,
        double stStart_,
        long iFolder_,
        string u8sCaption_,
        string u8sId_,
        string u8sContentText_,
        string u8sContentURL_,
        string u8sEndpointText_,
        string u8sEndpointURL_
    )
    {
        iType = new Asn1Integer(iType_);
        bReadFlag = new Asn1Boolean(bReadFlag_);
        stStart = new AsnSystemTime(stStart_);
        iFolder = new Asn1Integer(iFolder_);
        u8sCaption = new Asn1UTF8String(u8sCaption_);
        u8sId = new Asn1UTF8String(u8sId_);
        u8sContentText = new Asn1UTF8String(u8sContentText_);
        u8sContentURL = new Asn1UTF8String(u8sContentURL_);
        u8sEndpointText = new Asn1UTF8String(u8sEndpointText_);
        u8sEndpointURL = new Asn1UTF8String(u8sEndpointURL_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// When explicitTagging is true, the SEQUENCE tag and length are read here. When it is false,
    /// the caller has already consumed them and passes the contents length in implicitLength.
    /// </summary>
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
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

        // The arguments are class 0 (universal), form 0 (primitive) and tag 2 (INTEGER). On a
        // match, lenHolder receives the element length, which the field's own Decode then uses.
        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iType = new Asn1Integer();
            iType.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 1, lenHolder, false))
        {
            bReadFlag = new Asn1Boolean();
            bReadFlag.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Tag 9 is the universal REAL tag. A missing time aborts the whole decode with
        // Asn1MissingRequiredException, like every other mandatory field.
        if (context.MatchElemTag(0, 0, 9, lenHolder, false))
        {
            stStart = new AsnSystemTime();
            stStart.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iFolder = new Asn1Integer();
            iFolder.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sCaption = new Asn1UTF8String();
            u8sCaption.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sId = new Asn1UTF8String();
            u8sId.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sContentText = new Asn1UTF8String();
            u8sContentText.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sContentURL = new Asn1UTF8String();
            u8sContentURL.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sEndpointText = new Asn1UTF8String();
            u8sEndpointText.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sEndpointURL = new Asn1UTF8String();
            u8sEndpointURL.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Form 32 with tag 16 is a constructed SEQUENCE. If the next element does not match, no
        // exception is raised and optionalParams keeps the null set by Init.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // When MatchTag reported the length -9999, the sequence is closed by an end-of-contents
        // tag. It is consumed here so the buffer position ends up after this value.
        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. Fields go in from last to first, the reverse of Decode,
    /// so that the header added at the end sits in front of them. Every mandatory field must be
    /// non-null, or the call throws.
    /// </summary>
    public override int Encode(
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int len;

        // Skipped when null, which matches Decode treating this block as optional.
        if (optionalParams != null)
        {
            len = optionalParams.Encode(buffer, true);
            totalLen += len;
        }

        len = u8sEndpointURL.Encode(buffer, true);
        totalLen += len;

        len = u8sEndpointText.Encode(buffer, true);
        totalLen += len;

        len = u8sContentURL.Encode(buffer, true);
        totalLen += len;

        len = u8sContentText.Encode(buffer, true);
        totalLen += len;

        len = u8sId.Encode(buffer, true);
        totalLen += len;

        len = u8sCaption.Encode(buffer, true);
        totalLen += len;

        len = iFolder.Encode(buffer, true);
        totalLen += len;

        len = stStart.Encode(buffer, true);
        totalLen += len;

        len = bReadFlag.Encode(buffer, true);
        totalLen += len;

        // Written last so that it comes first in the output, where Decode expects it.
        len = iType.Encode(buffer, true);
        totalLen += len;

        // Example: if the fields total 200 bytes, the SEQUENCE tag (1 byte) and the length 200 in
        // BER long form (2 bytes) bring the result to 203.
        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Writes _varName and an opening brace at _level, then each non-null field one level deeper
    /// under its field name, then the closing brace. Fields left null are skipped silently.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (iType != null) iType.Print(_out, "iType", _level + 1);
        if (bReadFlag != null) bReadFlag.Print(_out, "bReadFlag", _level + 1);
        if (stStart != null) stStart.Print(_out, "stStart", _level + 1);
        if (iFolder != null) iFolder.Print(_out, "iFolder", _level + 1);
        if (u8sCaption != null) u8sCaption.Print(_out, "u8sCaption", _level + 1);
        if (u8sId != null) u8sId.Print(_out, "u8sId", _level + 1);
        if (u8sContentText != null) u8sContentText.Print(_out, "u8sContentText", _level + 1);
        if (u8sContentURL != null) u8sContentURL.Print(_out, "u8sContentURL", _level + 1);
        if (u8sEndpointText != null) u8sEndpointText.Print(_out, "u8sEndpointText", _level + 1);
        if (u8sEndpointURL != null) u8sEndpointURL.Print(_out, "u8sEndpointURL", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // End of namespace BradaZa
