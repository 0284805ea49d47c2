/*
 * Reads and writes one activity entry as a BER-encoded ASN.1 SEQUENCE with ten required fields (a
 * BOOLEAN, a REAL-tagged time, two INTEGERs and six UTF8Strings), followed by an optional
 * parameters SEQUENCE. The constructors fill the fields either from ready ASN.1 objects or from
 * plain .NET values, which they wrap. Decode clears the object with Init and then reads the fields
 * strictly in declaration order. Encode writes the fields in reverse order, because each tag and
 * length is placed after its content. Print dumps the non-null fields as an indented tree, and
 * every constructor registers the same shared runtime key through SetKey.
 */
namespace BradaZa {


using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnActivitiesSetEntry : Asn1Type {
    /// <summary>
    /// Leaves every field null, so Decode or direct assignment must fill the object before Encode.
    /// Encode needs all ten required fields to be set.
    /// </summary>
    public AsnActivitiesSetEntry() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Stores the given ASN.1 objects by reference, so later changes to those objects show up in
    /// this entry.
    /// </summary>
    public AsnActivitiesSetEntry(Asn1Boolean bReadFlag_, AsnSystemTime stStart_, Asn1Integer iFolder_, Asn1Integer iType_, Asn1UTF8String u8sId_, Asn1UTF8String u8sEndpointText_, Asn1UTF8String u8sEndpointURL_, Asn1UTF8String u8sContentText_, Asn1UTF8String u8sContentURL_, Asn1UTF8String u8sContentASCII_, AsnOptionalParameters optionalParams_) {
        bReadFlag = bReadFlag_;
        stStart = stStart_;
        iFolder = iFolder_;
        iType = iType_;
        u8sId = u8sId_;
        u8sEndpointText = u8sEndpointText_;
        u8sEndpointURL = u8sEndpointURL_;
        u8sContentText = u8sContentText_;
        u8sContentURL = u8sContentURL_;
        u8sContentASCII = u8sContentASCII_;
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Same as the overload above, but optionalParams stays null, so Encode leaves that element
    /// out.
    /// </summary>
    public AsnActivitiesSetEntry(Asn1Boolean bReadFlag_, AsnSystemTime stStart_, Asn1Integer iFolder_, Asn1Integer iType_, Asn1UTF8String u8sId_, Asn1UTF8String u8sEndpointText_, Asn1UTF8String u8sEndpointURL_, Asn1UTF8String u8sContentText_, Asn1UTF8String u8sContentURL_, Asn1UTF8String u8sContentASCII_) {
        bReadFlag = bReadFlag_;
        stStart = stStart_;
        iFolder = iFolder_;
        iType = iType_;
        u8sId = u8sId_;
        u8sEndpointText = u8sEndpointText_;
        u8sEndpointURL = u8sEndpointURL_;
        u8sContentText = u8sContentText_;
        u8sContentURL = u8sContentURL_;
        u8sContentASCII = u8sContentASCII_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Wraps each plain value in a new ASN.1 object. The double for stStart goes to AsnSystemTime,
    /// which Decode expects under universal tag 9 (REAL).
    /// </summary>
    public AsnActivitiesSetEntry(bool bReadFlag_, double stStart_, long iFolder_, long iType_, string u8sId_, string u8sEndpointText_, string u8sEndpointURL_, string u8sContentText_, string u8sContentURL_, string u8sContentASCII_, AsnOptionalParameters optionalParams_) {
        bReadFlag = new Asn1Boolean(bReadFlag_);
        stStart = new AsnSystemTime(stStart_);
        iFolder = new Asn1Integer(iFolder_);
        iType = new Asn1Integer(iType_);
        u8sId = new Asn1UTF8String(u8sId_);
        u8sEndpointText = new Asn1UTF8String(u8sEndpointText_);
        u8sEndpointURL = new Asn1UTF8String(u8sEndpointURL_);
        u8sContentText = new Asn1UTF8String(u8sContentText_);
        u8sContentURL = new Asn1UTF8String(u8sContentURL_);
        u8sContentASCII = new Asn1UTF8String(u8sContentASCII_);
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values like the overload above but leaves optionalParams null.
    /// </summary>
    public AsnActivitiesSetEntry(bool bReadFlag_, double stStart_, long iFolder_, long iType_, string u8sId_, string u8sEndpointText_, string u8sEndpointURL_, string u8sContentText_, string u8sContentURL_, string u8sContentASCII_) {
        bReadFlag = new Asn1Boolean(bReadFlag_);
        stStart = new AsnSystemTime(stStart_);
        iFolder = new Asn1Integer(iFolder_);
        iType = new Asn1Integer(iType_);
        u8sId = new Asn1UTF8String(u8sId_);
        u8sEndpointText = new Asn1UTF8String(u8sEndpointText_);
        u8sEndpointURL = new Asn1UTF8String(u8sEndpointURL_);
        u8sContentText = new Asn1UTF8String(u8sContentText_);
        u8sContentURL = new Asn1UTF8String(u8sContentURL_);
        u8sContentASCII = new Asn1UTF8String(u8sContentASCII_);

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// The ten required fields, in the order Decode reads them and the reverse of the order Encode
    /// writes them. None may be null when Encode runs.
    /// </summary>
    public Asn1Boolean bReadFlag;
    public AsnSystemTime stStart;
    public Asn1Integer iFolder;
    public Asn1Integer iType;
    public Asn1UTF8String u8sId;
    public Asn1UTF8String u8sEndpointText;
    public Asn1UTF8String u8sEndpointURL;
    public Asn1UTF8String u8sContentText;
    public Asn1UTF8String u8sContentURL;
    public Asn1UTF8String u8sContentASCII;
    /// <summary>
    /// Optional: null means the element is absent on the wire, and Encode and Print skip it.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /* Default initialization method */
    public void Init() {
        // Clearing every field lets Decode reuse an instance: if the new input lacks
        // optionalParams, that field stays null instead of keeping a value from an earlier decode.
        bReadFlag = null;
        stStart = null;
        iFolder = null;
        iType = null;
        u8sId = null;
        u8sEndpointText = null;
        u8sEndpointURL = null;
        u8sContentText = null;
        u8sContentURL = null;
        u8sContentASCII = null;
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging, the outer SEQUENCE tag is matched here and the length is read
        // from the input. Otherwise the caller has already consumed the tag and passes the length
        // in. Either way len may be Asn1Type.Indefinite, which the end of this method handles.
        int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext container = new Asn1BerDecodeContext (buffer, len);
        IntHolder totalLen = new IntHolder ();

        // Each element is tried once, in order. The arguments give tag class, form and number
        // (here universal, primitive, 1 = BOOLEAN), and on a match totalLen receives the element
        // length. A required element whose tag does not match throws, so a missing or reordered
        // field fails the whole decode.
        if (container.MatchElemTag (0, 0, 1, totalLen, false)) {
            bReadFlag = new Asn1Boolean ();
            bReadFlag.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        // Universal tag 9 is REAL, so the start time must arrive as a REAL value.
        if (container.MatchElemTag (0, 0, 9, totalLen, false)) {
            stStart = new AsnSystemTime ();
            stStart.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        // Both INTEGER fields use universal tag 2, so the first one found becomes iFolder and the
        // second becomes iType.
        if (container.MatchElemTag (0, 0, 2, totalLen, false)) {
            iFolder = new Asn1Integer ();
            iFolder.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 2, totalLen, false)) {
            iType = new Asn1Integer ();
            iType.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        // Six UTF8String fields (tag 12) follow with identical tags, so only their position tells
        // them apart. Two of them swapped on the wire would decode without error into the wrong
        // fields.
        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sId = new Asn1UTF8String ();
            u8sId.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sEndpointText = new Asn1UTF8String ();
            u8sEndpointText.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sEndpointURL = new Asn1UTF8String ();
            u8sEndpointURL.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sContentText = new Asn1UTF8String ();
            u8sContentText.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sContentURL = new Asn1UTF8String ();
            u8sContentURL.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        if (container.MatchElemTag (0, 0, 12, totalLen, false)) {
            u8sContentASCII = new Asn1UTF8String ();
            u8sContentASCII.Decode (buffer, true, totalLen.mValue);
        }else
            throw new Asn1MissingRequiredException (buffer);

        // Tag 16 with the constructed bit 32 is SEQUENCE. If the next element is not a SEQUENCE,
        // or there is none, optionalParams keeps the null set by Init and no error is raised.
        if(container.MatchElemTag(0, 32, 16, totalLen, false)) {
        // decode optional field: optionalParams
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, totalLen.mValue);
        }

        // An indefinite-length SEQUENCE ends with an end-of-contents marker. It is consumed here
        // only when this method matched the outer tag itself, so the buffer position lands after
        // the whole value.
        if (explicitTagging && len == Asn1Type.Indefinite) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Accumulates the byte count of every element written; the total is returned and includes
        // the outer header when explicitTagging is true.
        int totalEncodedLen = 0;
        int encodedLen;

        // Fields are encoded last to first because the buffer grows toward its front, as the
        // SEQUENCE header being added after the content shows. This leaves the bytes in the order
        // Decode reads them.
        if (optionalParams != null) {
            encodedLen = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLen;
        }

        // Required fields are encoded without null checks, so each must be set; a null one stops
        // the encode here with a NullReferenceException.
        encodedLen = u8sContentASCII.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sContentURL.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sContentText.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sEndpointURL.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sEndpointText.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sId.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iType.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iFolder.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = stStart.Encode (buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = bReadFlag.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        if (explicitTagging) {
            // The content length is known only at this point, which is why the header comes last.
            // For example, 40 bytes of content get the 2-byte definite-length header 0x30 0x28,
            // and the method returns 42.
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        // Writes the name and an opening brace at this level, then each set field one level deeper
        // under its own name, then the closing brace back at this level. Null fields are skipped,
        // so a partly filled entry still prints.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

    if(bReadFlag!=null)
        bReadFlag.Print (_out, "bReadFlag", _level + 1);
    if(stStart!=null)
        stStart.Print (_out, "stStart", _level + 1);
    if(iFolder!=null)
        iFolder.Print (_out, "iFolder", _level + 1);
    if(iType!=null)
        iType.Print (_out, "iType", _level + 1);
    if(u8sId!=null)
        u8sId.Print (_out, "u8sId", _level + 1);
    if(u8sEndpointText!=null)
        u8sEndpointText.Print (_out, "u8sEndpointText", _level + 1);
    if(u8sEndpointURL!=null)
        u8sEndpointURL.Print (_out, "u8sEndpointURL", _level + 1);
    if(u8sContentText!=null)
        u8sContentText.Print (_out, "u8sContentText", _level + 1);
    if(u8sContentURL!=null)
        u8sContentURL.Print (_out, "u8sContentURL", _level + 1);
    if(u8sContentASCII!=null)
        u8sContentASCII.Print (_out, "u8sContentASCII", _level + 1);
    if (optionalParams != null)
        optionalParams.Print (_out, "optionalParams", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

}
