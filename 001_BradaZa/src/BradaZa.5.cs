namespace BradaZa {
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// One file description: name, MIME type, size, checksum, media duration, a preview kind with its
/// raw bytes, a description and a transfer identifier. Every field is optional on the wire.
/// </summary>
public class AsnBinaryTransferMetaData : Asn1Type {
    public AsnBinaryTransferMetaData() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferMetaData(Asn1UTF8String u8sFileNameWithExtension_,
        Asn1UTF8String u8sMimeType_,
        Asn1Integer iDataSize_,
        Asn1UTF8String u8sChecksum_,
        Asn1Integer iMediaDuration_,
        Asn1Integer eMetaDataType_,
        Asn1OctetString osMetaData_,
        Asn1UTF8String u8sDescriptionText_,
        Asn1UTF8String u8sBinaryTransferID_) {
    // These are stored by reference, not copied, so changes to the passed objects show up in this
    // message.
    u8sFileNameWithExtension = u8sFileNameWithExtension_;
    u8sMimeType = u8sMimeType_;
    iDataSize = iDataSize_;
    u8sChecksum = u8sChecksum_;
    iMediaDuration = iMediaDuration_;
    eMetaDataType = eMetaDataType_;
    osMetaData = osMetaData_;
    u8sDescriptionText = u8sDescriptionText_;
    u8sBinaryTransferID = u8sBinaryTransferID_;
    SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferMetaData(string u8sFileNameWithExtension_,
        string u8sMimeType_,
        long iDataSize_,
        string u8sChecksum_,
        long iMediaDuration_,
        long eMetaDataType_,
        byte[] osMetaData_,
        string u8sDescriptionText_,
        string u8sBinaryTransferID_) {
            // Each plain value is wrapped in its ASN.1 type, so after this constructor every field
            // is present and all of them will be encoded, even an empty string or a zero.
            u8sFileNameWithExtension = new Asn1UTF8String(u8sFileNameWithExtension_);
            u8sMimeType = new Asn1UTF8String(u8sMimeType_);
            iDataSize = new Asn1Integer(iDataSize_);
            u8sChecksum = new Asn1UTF8String(u8sChecksum_);
            iMediaDuration = new Asn1Integer(iMediaDuration_);
            // This is sent as a plain INTEGER. Its values are expected to match the constants of
            // AsnBinaryTransferMetaDataTypeEnum, but nothing here checks that.
            eMetaDataType = new Asn1Integer(eMetaDataType_);
            osMetaData = new Asn1OctetString(osMetaData_);
            u8sDescriptionText = new Asn1UTF8String(u8sDescriptionText_);
            u8sBinaryTransferID = new Asn1UTF8String(u8sBinaryTransferID_);
            // Every constructor registers the same runtime key so the runtime treats these types
            // as members of one module.
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Initialize all the primitive and primitive fields of
     * the object to their default values.
     */
    public void Init() {
        // Absent optional fields are represented by null, which Encode and Print both test for.
        u8sFileNameWithExtension = null;
        u8sMimeType = null;
        iDataSize = null;
        u8sChecksum = null;
        iMediaDuration = null;
        eMetaDataType = null;
        osMetaData = null;
        u8sDescriptionText = null;
        u8sBinaryTransferID = null;
        extElem1 = null;
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {
        // When the type stands alone its own SEQUENCE tag is read here and gives the content
        // length. When it is embedded with implicit tagging the enclosing decoder has already read
        // the tag and passes the length in.
        int seqTagDecodeLimit = explicitTagging ?
           MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Clears every member first so that, when an instance is reused, optional fields absent
        // from this message do not keep values from an earlier decode.
        Init();

        Asn1BerDecodeContext seqTagDecodeContext =
          new Asn1BerDecodeContext(buffer, seqTagDecodeLimit);
        IntHolder elemLen = new IntHolder();

        // Each field carries an implicit context-specific tag (class 128, primitive, number 0 to
        // 8), so the UTF8String, INTEGER or OCTET STRING inside is decoded without its own
        // universal tag, using the length read here. All nine fields are optional and must arrive
        // in ascending tag order; a missing one leaves the member null.
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 0, elemLen, true)) {
            u8sFileNameWithExtension = new Asn1UTF8String();
            ((Asn1Type)u8sFileNameWithExtension).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 1, elemLen, true)) {
            u8sMimeType = new Asn1UTF8String();
            ((Asn1Type)u8sMimeType).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 2, elemLen, true)) {
            iDataSize = new Asn1Integer();
            ((Asn1Type)iDataSize).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 3, elemLen, true)) {
            u8sChecksum = new Asn1UTF8String();
            ((Asn1Type)u8sChecksum).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 4, elemLen, true)) {
            iMediaDuration = new Asn1Integer();
            ((Asn1Type)iMediaDuration).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 5, elemLen, true)) {
            eMetaDataType = new Asn1Integer();
            ((Asn1Type)eMetaDataType).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 6, elemLen, true)) {
            osMetaData = new Asn1OctetString();
            ((Asn1Type)osMetaData).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 7, elemLen, true)) {
            u8sDescriptionText = new Asn1UTF8String();
            ((Asn1Type)u8sDescriptionText).Decode(buffer, false, elemLen.mValue);
        }
        if (seqTagDecodeContext.MatchElemTag((short)128, (short)0, 8, elemLen, true)) {
            u8sBinaryTransferID = new Asn1UTF8String();
            ((Asn1Type)u8sBinaryTransferID).Decode(buffer, false, elemLen.mValue);
        }
        // Bytes left inside the sequence after field 8 are either unknown extensions or a known
        // tag out of place. A known tag here means a field arrived out of order or was repeated,
        // which is rejected instead of being taken as extension data.
        if (!seqTagDecodeContext.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals((short)128, (short)0, 0) ||
            tag.Equals((short)128, (short)0, 1) ||
            tag.Equals((short)128, (short)0, 2) ||
            tag.Equals((short)128, (short)0, 3) ||
            tag.Equals((short)128, (short)0, 4) ||
            tag.Equals((short)128, (short)0, 5) ||
            tag.Equals((short)128, (short)0, 6) ||
            tag.Equals((short)128, (short)0, 7) ||
                tag.Equals((short)128, (short)0, 8)) {
                throw new Asn1SeqOrderException();
            }
            // Unknown trailing components are kept as opaque extension data so a newer peer's
            // additions survive a decode and re-encode round trip.
            extElem1 = new Asn1OpenExt();
            while (!seqTagDecodeContext.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;

        // With an indefinite length the sequence ends with an end-of-contents marker, which must
        // be consumed so the caller's position lands just past this value.
        if (explicitTagging && seqTagDecodeLimit == Asn1Type.INDEFINITE_LEN) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLen = 0, tmpLen;

        // The BER encode buffer fills from the end toward the front, so components are written in
        // reverse. Extension data goes first so it comes out last, after field 8, which is where
        // Decode looks for it.
        if (extElem1 != null) {
           tmpLen = extElem1.Encode (buffer, false);
           encodeLen += tmpLen;
        }
        // A null member is simply left out of the output. The receiver then sees it as absent, so
        // null and an empty value are different on the wire.
        if (u8sBinaryTransferID != null) {
            tmpLen = u8sBinaryTransferID.Encode(buffer, false);
            encodeLen += tmpLen;
            // The tag and length come after the content in this code because the buffer grows
            // backward. The tmpLen just measured becomes the length written in front of the
            // content.
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 8, tmpLen);
        }
        if (u8sDescriptionText != null) {
            tmpLen = u8sDescriptionText.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 7, tmpLen);
        }
        if (osMetaData != null) {
            tmpLen = osMetaData.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 6, tmpLen);
        }
        if (eMetaDataType != null) {
            tmpLen = eMetaDataType.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 5, tmpLen);
        }
        if (iMediaDuration != null) {
            tmpLen = iMediaDuration.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 4, tmpLen);
        }
        if (u8sChecksum != null) {
            tmpLen = u8sChecksum.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 3, tmpLen);
        }
        if (iDataSize != null) {
            tmpLen = iDataSize.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 2, tmpLen);
        }
        if (u8sMimeType != null) {
            tmpLen = u8sMimeType.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 1, tmpLen);
        }
        if (u8sFileNameWithExtension != null) {
            tmpLen = u8sFileNameWithExtension.Encode(buffer, false);
            encodeLen += tmpLen;
            encodeLen += buffer.EncodeTagAndLength((short)128, (short)0, 0, tmpLen);
        }
        // Only a standalone encoding gets the outer SEQUENCE header. When embedded, the enclosing
        // type supplies the tag.
        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
        }
        return encodeLen;
    }

    /// <summary>
    /// Prints one line per field that is present, indented one level below the opening brace.
    /// Absent fields are left out, not printed as null.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sFileNameWithExtension != null) ((Asn1Type)u8sFileNameWithExtension).Print(_out, "u8sFileNameWithExtension", _level + 1);
        if (u8sMimeType != null) ((Asn1Type)u8sMimeType).Print(_out, "u8sMimeType", _level + 1);
        if (iDataSize != null) ((Asn1Type)iDataSize).Print(_out, "iDataSize", _level + 1);
        if (u8sChecksum != null) ((Asn1Type)u8sChecksum).Print(_out, "u8sChecksum", _level + 1);
        if (iMediaDuration != null) ((Asn1Type)iMediaDuration).Print(_out, "iMediaDuration", _level + 1);
        if (eMetaDataType != null) ((Asn1Type)eMetaDataType).Print(_out, "eMetaDataType", _level + 1);
        if (osMetaData != null) ((Asn1Type)osMetaData).Print(_out, "osMetaData", _level + 1);
        if (u8sDescriptionText != null) ((Asn1Type)u8sDescriptionText).Print(_out, "u8sDescriptionText", _level + 1);
        if (u8sBinaryTransferID != null) ((Asn1Type)u8sBinaryTransferID).Print(_out, "u8sBinaryTransferID", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public Asn1UTF8String u8sFileNameWithExtension;
    public Asn1UTF8String u8sMimeType;
    public Asn1Integer iDataSize;
    public Asn1UTF8String u8sChecksum;
    public Asn1Integer iMediaDuration;
    public Asn1Integer eMetaDataType;
    public Asn1OctetString osMetaData;
    public Asn1UTF8String u8sDescriptionText;
    public Asn1UTF8String u8sBinaryTransferID;
    public Asn1OpenExt extElem1;
    }

/// <summary>
/// A SEQUENCE OF file descriptions. Each element keeps its own SEQUENCE tag, so elements are
/// decoded and encoded with explicit tagging.
/// </summary>
public class AsnBinaryTransferMetaDataList : Asn1Type {
    public AsnBinaryTransferMetaDataList() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferMetaDataList(int numRecords) {
        // This creates numRecords empty slots. Every slot must be filled before Encode, since each
        // element is encoded in turn.
        elements = new AsnBinaryTransferMetaData[numRecords];
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferMetaDataList(AsnBinaryTransferMetaData[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {
        int seqOfTagDecodeLimit = explicitTagging ?
           MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        System.Collections.ArrayList lelements = new System.Collections.ArrayList();
        Asn1BerDecodeContext seqOfTagDecodeContext =
          new Asn1BerDecodeContext(buffer, seqOfTagDecodeLimit);

        AsnBinaryTransferMetaData tmpElement;
        int sequenceOfTagExpectedLen = 0;

        // Elements are read until the enclosing length, or the end-of-contents marker, is reached.
        // An empty sequence gives a zero-length array, not null.
        while (!seqOfTagDecodeContext.Expired()) {
            tmpElement = new AsnBinaryTransferMetaData();
            // The length argument is ignored here because explicit tagging makes each element read
            // its own SEQUENCE header and length.
            tmpElement.Decode(buffer, true, sequenceOfTagExpectedLen);
            lelements.Add(tmpElement);
        }
        // The list is collected first because the element count is known only after the content
        // has been consumed.
        elements = new AsnBinaryTransferMetaData[lelements.Count];
        Asn1Util.ToArray((System.Collections.ICollection)lelements, (object[])elements);

        if (explicitTagging && seqOfTagDecodeLimit == Asn1Type.INDEFINITE_LEN) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLen = 0, tmpLen;


        // The loop runs from last to first because the buffer is filled backward, so element 0
        // ends up first on the wire. Encode needs elements to be set; the parameterless
        // constructor leaves it null.
        for (int i = elements.Length - 1; i >= 0; i--) {
            tmpLen = ((Asn1Type)elements[i]).Encode(buffer, true);
            encodeLen += tmpLen;
        }

        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
        }
        return encodeLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        // Each element is printed with an indexed name, for example "list[0]" and "list[1]", at
        // the caller's indent level.
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _indexName = _varName + "[" + i.ToString() + "]";
                ((Asn1Type)elements[i]).Print(_out, _indexName, _level);
            }
        }
    }

    public AsnBinaryTransferMetaData[] elements;
    }

/// <summary>
/// The kind of preview data carried in osMetaData, sent as an ENUMERATED value from 0 to 4.
/// </summary>
public class AsnBinaryTransferMetaDataTypeEnum : Asn1Enumerated {
    public AsnBinaryTransferMetaDataTypeEnum() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferMetaDataTypeEnum(int value_) : base (value_) {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {

            base.Decode(buffer, explicitTagging, implicitLength);
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The content is produced without a tag. The ENUMERATED tag is added only when the value
        // stands alone.
        int encodeLen = base.Encode(buffer, false);

        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(_TAG, encodeLen);
        }
        return encodeLen;
    }

    /// <summary>
    /// Any value outside the listed constants prints as "UNDEFINED" instead of failing, so values
    /// from a newer peer can still be logged.
    /// </summary>
    public override string ToString () {
        switch (mValue) {
            case empty: return "empty";
            case picture: return "picture";
            case vcard: return "vcard";
            case geodata: return "geodata";
            case voicemessage: return "voicemessage";
        }
        return "UNDEFINED";
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    public const int empty = 0;
    public const int picture = 1;
    public const int vcard = 2;
    public const int geodata = 3;
    public const int voicemessage = 4;
}

/// <summary>
/// A request to remove one transfer, identified by a single required UTF8String.
/// </summary>
public class AsnBinaryTransferRemoveElementArgument : Asn1Type {
    public AsnBinaryTransferRemoveElementArgument() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferRemoveElementArgument(Asn1UTF8String u8sTransferID_) {
        u8sTransferID = u8sTransferID_;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferRemoveElementArgument(string u8sTransferID_) {
            // Wraps the plain string so the required field is always set after this constructor.
            u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Initialize all the primitive and primitive fields of
     * the object to their default values.
     */
    public void Init() {
        u8sTransferID = null;
        extElem1 = null;
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {
        int seqTagDecodeLimit = explicitTagging ?
           MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext seqTagDecodeContext =
          new Asn1BerDecodeContext(buffer, seqTagDecodeLimit);
        IntHolder elemLen = new IntHolder();

        // The identifier is not context-tagged. It carries the universal UTF8String tag (12), so
        // it is decoded with explicit tagging, and without it the message is rejected.
        if (seqTagDecodeContext.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
            u8sTransferID = new Asn1UTF8String();
            ((Asn1Type)u8sTransferID).Decode(buffer, true, elemLen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (!seqTagDecodeContext.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A second UTF8String after the required one counts as a repeat, not as extension
            // data.
            if (tag.Equals((short)0, (short)0, 12)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!seqTagDecodeContext.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;

        if (explicitTagging && seqTagDecodeLimit == Asn1Type.INDEFINITE_LEN) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLen = 0, tmpLen;

        if (extElem1 != null) {
           tmpLen = extElem1.Encode (buffer, false);
           encodeLen += tmpLen;
        }
        // The identifier is required, so it is always encoded and must not be null when Encode is
        // called.
        tmpLen = u8sTransferID.Encode (buffer, true);
        encodeLen += tmpLen;
        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
        }
        return encodeLen;
    }

    /// <summary>
    /// The identifier may be null after a failed construction, so printing checks for it even
    /// though Encode requires it.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sTransferID != null) ((Asn1Type)u8sTransferID).Print(_out, "u8sTransferID", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public Asn1UTF8String u8sTransferID;
    public Asn1OpenExt extElem1;
    }

/// <summary>
/// The reply to a removal request: a single required flag saying whether the transfer was removed.
/// </summary>
public class AsnBinaryTransferRemoveElementResult : Asn1Type {
    public AsnBinaryTransferRemoveElementResult() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferRemoveElementResult(Asn1Boolean bRemoved_) {
        bRemoved = bRemoved_;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferRemoveElementResult(bool bRemoved_) {
            bRemoved = new Asn1Boolean(bRemoved_);
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Initialize all the primitive and primitive fields of
     * the object to their default values.
     */
    public void Init() {
        bRemoved = null;
        extElem1 = null;
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {
        int seqTagDecodeLimit = explicitTagging ?
           MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext seqTagDecodeContext =
          new Asn1BerDecodeContext(buffer, seqTagDecodeLimit);
        IntHolder elemLen = new IntHolder();

        // The flag carries the universal BOOLEAN tag (1). If it is missing the message is rejected
        // as incomplete.
        if (seqTagDecodeContext.MatchElemTag((short)0, (short)0, 1, elemLen, false)) {
            bRemoved = new Asn1Boolean();
            ((Asn1Type)bRemoved).Decode(buffer, true, elemLen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (!seqTagDecodeContext.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // Another BOOLEAN in the trailing data is treated as a repeated field, not as an
            // extension.
            if (tag.Equals((short)0, (short)0, 1)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!seqTagDecodeContext.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;

        if (explicitTagging && seqTagDecodeLimit == Asn1Type.INDEFINITE_LEN) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLen = 0, tmpLen;

        if (extElem1 != null) {
           tmpLen = extElem1.Encode (buffer, false);
           encodeLen += tmpLen;
        }
        // bRemoved is required and is always encoded, so it must be set before Encode.
        tmpLen = bRemoved.Encode (buffer, true);
        encodeLen += tmpLen;
        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
        }
        return encodeLen;
    }

    /// <summary>
    /// The flag may still be null here if the object was built with the parameterless constructor.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (bRemoved != null) ((Asn1Type)bRemoved).Print(_out, "bRemoved", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public Asn1Boolean bRemoved;
    public Asn1OpenExt extElem1;
    }

/// <summary>
/// Error codes for transfer requests. 0 means no error, 1 to 9 are specific failures, and 9999 is a
/// catch-all. Codes between 10 and 9998 print as "UNDEFINED".
/// </summary>
public class AsnBinaryTransferRequestErrorEnum : Asn1Enumerated {
    public AsnBinaryTransferRequestErrorEnum() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferRequestErrorEnum(int value_) : base (value_) {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {

            base.Decode(buffer, explicitTagging, implicitLength);
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLen = base.Encode(buffer, false);

        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(_TAG, encodeLen);
        }
        return encodeLen;
    }

    /// <summary>
    /// Codes not listed below print as "UNDEFINED" instead of throwing an error.
    /// </summary>
    public override string ToString () {
        switch (mValue) {
            case noerror: return "noerror";
            case serverBusy: return "serverBusy";
            case extensionNotAllowed: return "extensionNotAllowed";
            case fileTooBig: return "fileTooBig";
            case unknownTransferID: return "unknownTransferID";
            case transferTerminated: return "transferTerminated";
            case invalidPosition: return "invalidPosition";
            case filedeleted: return "filedeleted";
            case invalidMetaData: return "invalidMetaData";
            case databaseFail: return "databaseFail";
            case generalServerError: return "generalServerError";
        }
        return "UNDEFINED";
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    public const int noerror = 0;
    public const int serverBusy = 1;
    public const int extensionNotAllowed = 2;
    public const int fileTooBig = 3;
    public const int unknownTransferID = 4;
    public const int transferTerminated = 5;
    public const int invalidPosition = 6;
    public const int filedeleted = 7;
    public const int invalidMetaData = 8;
    public const int databaseFail = 9;
    /// <summary>
    /// This code sits far outside the 0 to 9 range, so any new specific codes can be added after 9
    /// without meeting it.
    /// </summary>
    public const int generalServerError = 9999;
}

/// <summary>
/// The service a transfer belongs to, sent as an ENUMERATED value from 0 to 2.
/// </summary>
public class AsnBinaryTransferServiceTypeEnum : Asn1Enumerated {
    public AsnBinaryTransferServiceTypeEnum() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Constructor.  Setup the object with any needed initial values,
     * plus the prototype and key object associated with every ASN.1 object.
     */
    public AsnBinaryTransferServiceTypeEnum(int value_) : base (value_) {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }

    /**
     * Decode the contents of a ASN.1 encode buffer into the
     * object.
     * @param buffer ASN.1 BER Stream to decode.
     * @param explicitTagging True when explicit tagging is
     *  expected, false otherwise.  In general, <tt>explicitTagging</tt>
     *  is true when the type is encoded by itself, and is false when the
     *  type is part of another constructed type, a SEQUENCE or SET.  However,
     *  the ASN.1 tagging method defined for the type in the ASN.1 definition
     *  overrides this switch. For example, this parameter would be ignored
     *  for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     *  object is implicitly tagged.
     * @param implicitLength Explicitly specified length for
     *  an implicitly tagged type. This applies to the ASN.1 SET OF and
     *  SEQUENCE OF types. The decoder
     *  uses this parameter when ASN.1 Encoding Rules are present that prohibit
     *  length encoding for some repetitive fields within the data structure.
     *
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                       bool explicitTagging,
                       int implicitLength) {

            base.Decode(buffer, explicitTagging, implicitLength);
    }

    /**
     * Encode the object into a ASN.1 encode buffer.
     *
     * @param buffer ASN.1 BER stream to encode into.
     * @param explicitTagging True when explicit tagging is
     * expected, false otherwise.  In general, <tt>explicitTagging</tt>
     * is true when the type is encoded by itself, and is false when the
     * type is part of another constructed type, a SEQUENCE or SET.  However,
     * the ASN.1 tagging method defined for the type in the ASN.1 definition
     * overrides this switch. For example, this parameter would be ignored
     * for an ASN.1 type with EXPLICIT tagging.  This is set to false if an
     * object is implicitly tagged.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLen = base.Encode(buffer, false);

        if (explicitTagging) {
            encodeLen += buffer.EncodeTagAndLength(_TAG, encodeLen);
        }
        return encodeLen;
    }

    /// <summary>
    /// Values outside 0 to 2 print as "UNDEFINED".
    /// </summary>
    public override string ToString () {
        switch (mValue) {
            case chat: return "chat";
            case screensharing: return "screensharing";
            case toexternal: return "toexternal";
        }
        return "UNDEFINED";
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    public const int chat = 0;
    public const int screensharing = 1;
    public const int toexternal = 2;
}
}
