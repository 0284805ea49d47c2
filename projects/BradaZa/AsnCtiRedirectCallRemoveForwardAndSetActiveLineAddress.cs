/*
 * Defines BER-encodable ASN.1 SEQUENCE types for three CTI operations, each as an argument and
 * result pair: redirecting a call, removing a forward, and setting the active line address. Every
 * class follows the same cycle. Constructors fill the fields. Decode resets them with Init and
 * then reads the known components in a fixed order from a bounded decode context. Encode writes
 * them back and prefixes the SEQUENCE header computed from the accumulated length. Print writes an
 * indented text dump. Elements found after the known fields are collected in extElem1, and Encode
 * writes them back out.
 */
namespace BradaZa {

using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// Argument of the redirect operation: four required fields (three UTF8 strings and an integer),
/// optionally followed by extension elements. Decode fixes the wire order of the four fields, and
/// Encode mirrors it in reverse.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiRedirectCallArgument : Asn1Type {

    public Asn1UTF8String u8sContactID;
    public Asn1UTF8String u8sConnectionID;
    public Asn1UTF8String u8sPhoneNumber;
    public Asn1Integer iNumberFormat;
    /// <summary>
    /// Holds any elements found after the last known field during Decode. It stays null when there
    /// were none, and Encode then writes nothing for it.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null. The caller must assign all four required fields before Encode,
    /// which uses them without null checks.
    /// </summary>
    public AsnCtiRedirectCallArgument() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRedirectCallArgument(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sPhoneNumber_, Asn1Integer iNumberFormat_) {
        u8sContactID = u8sContactID_;
        u8sConnectionID = u8sConnectionID_;
        u8sPhoneNumber = u8sPhoneNumber_;
        iNumberFormat = iNumberFormat_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps plain .NET values in new ASN.1 objects. extElem1 stays null, so an object built here
    /// encodes with no extension elements.
    /// </summary>
    public AsnCtiRedirectCallArgument(string u8sContactID_, string u8sConnectionID_, string u8sPhoneNumber_, long iNumberFormat_) {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
        iNumberFormat = new Asn1Integer(iNumberFormat_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Clears every field, extElem1 included, so a reused instance carries nothing over from an
    /// earlier decode. Decode calls it before reading anything.
    /// </summary>
    public void Init() {
        u8sContactID = null;
        u8sConnectionID = null;
        u8sPhoneNumber = null;
        iNumberFormat = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        // With explicit tagging the SEQUENCE tag is read here and its length comes from the
        // stream. Otherwise the enclosing type has already read the tag and passes the length in.
        int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        // The context bounds the reads to this sequence's contents, so Expired can later tell
        // whether bytes remain for extensions.
        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, seqTagLen);
        IntHolder lenVar1 = new IntHolder();

        // Universal tag 12 is UTF8String. Each required field must appear in exactly this order. A
        // missing or misplaced one aborts with Asn1MissingRequiredException, and the fields after
        // it stay null because Init cleared them.
        if (context1.MatchElemTag(0, 0, 12, lenVar1, false)) {
            u8sContactID = new Asn1UTF8String();
            u8sContactID.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenVar1, false)) {
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenVar1, false)) {
            u8sPhoneNumber = new Asn1UTF8String();
            u8sPhoneNumber.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        // Universal tag 2 is INTEGER. The number format must come directly after the phone number.
        if (context1.MatchElemTag(0, 0, 2, lenVar1, false)) {
            iNumberFormat = new Asn1Integer();
            iNumberFormat.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        // Anything left after the four fields is treated as extension data, except a tag that
        // belongs to a known field. Such a tag means a repeated or misordered field and is
        // rejected with Asn1SeqOrderException. For example, a fifth element tagged UTF8String
        // fails here rather than being kept as an extension.
        if (!context1.Expired()) {
            Asn1Tag peekedTag1 = buffer.PeekTag();
            if (peekedTag1.Equals(0, 0, 12) || peekedTag1.Equals(0, 0, 2)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            // Collects each remaining element one at a time until the sequence's contents are used
            // up.
            while (!context1.Expired())
                extElem1.DecodeComponent(buffer);
        } else {
            extElem1 = null;
        }

        // When explicit tagging returned the length -9999, an end-of-contents tag is expected
        // after the fields. It is consumed here so the buffer is left past this sequence.
        if (explicitTagging && seqTagLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Encode runs the last component first and adds the SEQUENCE header only after the contents,
    /// so the buffer builds the output back to front. The return value is the byte count written,
    /// header included when explicitTagging is true. Swapping these calls would swap the fields on
    /// the wire and break Decode's fixed order.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLength = 0;

        if (extElem1 != null) {
            encodeLength += extElem1.Encode(buffer, false);
        }

        // Required fields are encoded without null checks, so a null one throws
        // NullReferenceException.
        encodeLength += iNumberFormat.Encode(buffer, true);
        encodeLength += u8sPhoneNumber.Encode(buffer, true);
        encodeLength += u8sConnectionID.Encode(buffer, true);
        encodeLength += u8sContactID.Encode(buffer, true);

        if (explicitTagging) {
            // The length passed is the content length accumulated so far. For contents totalling
            // 20 bytes, a one-byte tag and a short-form one-byte length add 2 bytes, and 22 is
            // returned.
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }
        return encodeLength;

    }

    /// <summary>
    /// Writes varName and a brace block with each present field indented one level deeper. Null
    /// fields are skipped, so a partly decoded object still prints.
    /// </summary>
    public override void Print(System.IO.TextWriter @out, string varName, int level) {

        Indent(@out, level);
        @out.WriteLine(varName + " {");

        if (u8sContactID != null) {
            u8sContactID.Print(@out, "u8sContactID", level + 1);
        }

        if (u8sConnectionID != null) {
            u8sConnectionID.Print(@out, "u8sConnectionID", level + 1);
        }

        if (u8sPhoneNumber != null) {
            u8sPhoneNumber.Print(@out, "u8sPhoneNumber", level + 1);
        }

        if (iNumberFormat != null) {
            iNumberFormat.Print(@out, "iNumberFormat", level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(@out, "extElem1", level + 1);
        }

        Indent(@out, level);
        @out.WriteLine("}");
    }
}

    
/// <summary>
/// Result of the redirect operation: one required BOOLEAN (universal tag 1) plus optional extension
/// elements. It follows the same decode, encode and print rules as the argument type.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiRedirectCallResult : Asn1Type {

    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

    public AsnCtiRedirectCallResult() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRedirectCallResult(Asn1Boolean bSuccess_) {
        bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain bool. extElem1 stays null.
    /// </summary>
    public AsnCtiRedirectCallResult(bool bSuccess_) {
        bSuccess = new Asn1Boolean(bSuccess_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init() {
        bSuccess = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, seqTagLen);
        IntHolder lenVar1 = new IntHolder();

        // A missing BOOLEAN aborts the decode with Asn1MissingRequiredException.
        if (context1.MatchElemTag(0, 0, 1, lenVar1, false)) {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        // Only a repeated BOOLEAN counts as out of order. Any other trailing tag is accepted into
        // extElem1.
        if (!context1.Expired()) {
            Asn1Tag peekedTag1 = buffer.PeekTag();
            if (peekedTag1.Equals(0, 0, 1)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            while (!context1.Expired())
                extElem1.DecodeComponent(buffer);
        } else {
            extElem1 = null;
        }

        if (explicitTagging && seqTagLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLength = 0;

        if (extElem1 != null) {
            encodeLength += extElem1.Encode(buffer, false);
        }

        // bSuccess must be set before encoding. A result built with the parameterless constructor
        // throws NullReferenceException here.
        encodeLength += bSuccess.Encode(buffer, true);

        if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }
        return encodeLength;

    }

    public override void Print(System.IO.TextWriter @out, string varName, int level) {
        Indent(@out, level);
        @out.WriteLine(varName + " {");

        if (bSuccess != null) {
            bSuccess.Print(@out, "bSuccess", level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(@out, "extElem1", level + 1);
        }

        Indent(@out, level);
        @out.WriteLine("}");
    }
}

/// <summary>
/// Argument of the remove-forward operation: a required UTF8String, then an optional
/// AsnOptionalParameters sequence, then extension elements. The constructors without optionalParams
/// leave it null, which Encode treats as absent.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiRemoveForwardArgument : Asn1Type {

    public Asn1UTF8String u8sPhoneNumberFrom;
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;

    public AsnCtiRemoveForwardArgument() {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardArgument(Asn1UTF8String u8sPhoneNumberFrom_, AsnOptionalParameters optionalParams_) {
    u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardArgument(Asn1UTF8String u8sPhoneNumberFrom_) {
    u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardArgument(string u8sPhoneNumberFrom_, AsnOptionalParameters optionalParams_) {
    u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardArgument(string u8sPhoneNumberFrom_) {
    u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init() {
    u8sPhoneNumberFrom = null;
    optionalParams = null;
    extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

    int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, seqTagLen);
    IntHolder lenVar1 = new IntHolder();

    if (context1.MatchElemTag(0, 0, 12, lenVar1, false)) {
        u8sPhoneNumberFrom = new Asn1UTF8String();
        u8sPhoneNumberFrom.Decode(buffer, true, lenVar1.mValue);
    } else
        throw new Asn1MissingRequiredException(buffer);

    // Tag (0, 32, 16) is matched here for the optional parameters sequence. When it does not
    // match, optionalParams stays null and decoding moves on to the extension check without an
    // exception.
    if (context1.MatchElemTag(0, 32, 16, lenVar1, false)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, lenVar1.mValue);
    }

    // A trailing UTF8String or SEQUENCE tag is rejected as out of order, so a second parameters
    // block cannot slip into the extensions. For example, the element order string, parameters,
    // parameters fails here.
    if (!context1.Expired()) {
        Asn1Tag peekedTag1 = buffer.PeekTag();
        if (peekedTag1.Equals(0, 0, 12) || peekedTag1.Equals(0, 32, 16)) {
            throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();

        while (!context1.Expired())
            extElem1.DecodeComponent(buffer);
    } else {
        extElem1 = null;
    }

    if (explicitTagging && seqTagLen == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
    }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int encodeLength = 0;

    if (extElem1 != null) {
        encodeLength += extElem1.Encode(buffer, false);
    }

    // Optional parameters are written only when set. They are encoded between the extensions and
    // the phone number, which puts them after the number on the wire, where Decode looks for them.
    if (optionalParams != null) {
        encodeLength += optionalParams.Encode(buffer, true);
    }

    encodeLength += u8sPhoneNumberFrom.Encode(buffer, true);

    if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;

    }

    public override void Print(System.IO.TextWriter @out, string varName, int level) {

    Indent(@out, level);
    @out.WriteLine(varName + " {");

    if (u8sPhoneNumberFrom != null) {
        u8sPhoneNumberFrom.Print(@out, "u8sPhoneNumberFrom", level + 1);
    }

    if (optionalParams != null) {
        optionalParams.Print(@out, "optionalParams", level + 1);
    }

    if (extElem1 != null) {
        extElem1.Print(@out, "extElem1", level + 1);
    }

    Indent(@out, level);
    @out.WriteLine("}");
    }
}


/// <summary>
/// Result of the remove-forward operation: a required BOOLEAN, optional AsnOptionalParameters, then
/// extensions, decoded in that order.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiRemoveForwardResult : Asn1Type {

    public Asn1Boolean bSuccess;
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;

    public AsnCtiRemoveForwardResult() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardResult(Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_) {
        bSuccess = bSuccess_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardResult(Asn1Boolean bSuccess_) {
        bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps the bool. optionalParams may be null, which leaves it out of the encoding.
    /// </summary>
    public AsnCtiRemoveForwardResult(bool bSuccess_, AsnOptionalParameters optionalParams_) {
        bSuccess = new Asn1Boolean(bSuccess_);
        optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiRemoveForwardResult(bool bSuccess_) {
        bSuccess = new Asn1Boolean(bSuccess_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init() {
        bSuccess = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, seqTagLen);
        IntHolder lenVar1 = new IntHolder();

        if (context1.MatchElemTag(0, 0, 1, lenVar1, false)) {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        // As in the argument type, the optional parameters are recognised only directly after
        // bSuccess.
        if (context1.MatchElemTag(0, 32, 16, lenVar1, false)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenVar1.mValue);
        }

        if (!context1.Expired()) {
            Asn1Tag peekedTag1 = buffer.PeekTag();
            // Either known tag after the fields means a duplicate or misordered element and fails
            // the decode.
            if (peekedTag1.Equals(0, 0, 1) || peekedTag1.Equals(0, 32, 16)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            while (!context1.Expired())
                extElem1.DecodeComponent(buffer);
        } else {
            extElem1 = null;
        }

        if (explicitTagging && seqTagLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLength = 0;

        if (extElem1 != null) {
            encodeLength += extElem1.Encode(buffer, false);
        }

        if (optionalParams != null) {
            encodeLength += optionalParams.Encode(buffer, true);
        }

        // bSuccess is required and is encoded last, so it comes first on the wire.
        encodeLength += bSuccess.Encode(buffer, true);

        if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }
        return encodeLength;

    }

    public override void Print(System.IO.TextWriter @out, string varName, int level) {

        Indent(@out, level);
        @out.WriteLine(varName + " {");

        if (bSuccess != null) {
            bSuccess.Print(@out, "bSuccess", level + 1);
        }

        if (optionalParams != null) {
            optionalParams.Print(@out, "optionalParams", level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(@out, "extElem1", level + 1);
        }

        Indent(@out, level);
        @out.WriteLine("}");
    }
}

/// <summary>
/// Argument of the set-active-line-address operation: a required UTF8String and a required INTEGER,
/// followed by extension elements.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetActiveLineAddressArgument : Asn1Type {

    public Asn1UTF8String u8sLinePhoneNumber;
    public Asn1Integer iAddressID;
    public Asn1OpenExt extElem1;

    public AsnCtiSetActiveLineAddressArgument() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSetActiveLineAddressArgument(Asn1UTF8String u8sLinePhoneNumber_, Asn1Integer iAddressID_) {
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        iAddressID = iAddressID_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSetActiveLineAddressArgument(string u8sLinePhoneNumber_, long iAddressID_) {
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        iAddressID = new Asn1Integer(iAddressID_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init() {
        u8sLinePhoneNumber = null;
        iAddressID = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, seqTagLen);
        IntHolder lenVar1 = new IntHolder();

        if (context1.MatchElemTag(0, 0, 12, lenVar1, false)) {
            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        // The integer must follow the string directly, or decoding fails with
        // Asn1MissingRequiredException.
        if (context1.MatchElemTag(0, 0, 2, lenVar1, false)) {
            iAddressID = new Asn1Integer();
            iAddressID.Decode(buffer, true, lenVar1.mValue);
        } else
            throw new Asn1MissingRequiredException(buffer);

        if (!context1.Expired()) {
            Asn1Tag peekedTag1 = buffer.PeekTag();
            // A repeated string or integer tag after both fields is treated as misordered rather
            // than as an extension.
            if (peekedTag1.Equals(0, 0, 12) || peekedTag1.Equals(0, 0, 2)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            while (!context1.Expired())
                extElem1.DecodeComponent(buffer);
        } else {
            extElem1 = null;
        }

        if (explicitTagging && seqTagLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodeLength = 0;

        if (extElem1 != null) {
            encodeLength += extElem1.Encode(buffer, false);
        }

        // The integer is written before the string because the buffer fills back to front, which
        // puts the string first on the wire.
        encodeLength += iAddressID.Encode(buffer, true);
        encodeLength += u8sLinePhoneNumber.Encode(buffer, true);

        if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }
        return encodeLength;

    }

    public override void Print(System.IO.TextWriter @out, string varName, int level) {

        Indent(@out, level);
        @out.WriteLine(varName + " {");

        if (u8sLinePhoneNumber != null) {
            u8sLinePhoneNumber.Print(@out, "u8sLinePhoneNumber", level + 1);
        }

        if (iAddressID != null) {
            iAddressID.Print(@out, "iAddressID", level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(@out, "extElem1", level + 1);
        }

        Indent(@out, level);
        @out.WriteLine("}");
    }
}


/// <summary>
/// Result of the set-active-line-address operation. Its shape and rules match
/// AsnCtiRedirectCallResult's.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetActiveLineAddressResult : Asn1Type {

    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

    public AsnCtiSetActiveLineAddressResult() {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSetActiveLineAddressResult(Asn1Boolean bSuccess_) {
    bSuccess = bSuccess_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSetActiveLineAddressResult(bool bSuccess_) {
    bSuccess = new Asn1Boolean(bSuccess_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init() {
    bSuccess = null;
    extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

    int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, seqTagLen);
    IntHolder lenVar1 = new IntHolder();

    if (context1.MatchElemTag(0, 0, 1, lenVar1, false)) {
        bSuccess = new Asn1Boolean();
        bSuccess.Decode(buffer, true, lenVar1.mValue);
    } else
        throw new Asn1MissingRequiredException(buffer);

    // Trailing data after bSuccess becomes extElem1 unless it repeats the BOOLEAN tag.
    if (!context1.Expired()) {
        Asn1Tag peekedTag1 = buffer.PeekTag();
        if (peekedTag1.Equals(0, 0, 1)) {
            throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();

        while (!context1.Expired())
            extElem1.DecodeComponent(buffer);
    } else {
        extElem1 = null;
    }

    if (explicitTagging && seqTagLen == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
    }
}

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int encodeLength = 0;

    if (extElem1 != null) {
        encodeLength += extElem1.Encode(buffer, false);
    }

    // Encoding with bSuccess unset throws NullReferenceException.
    encodeLength += bSuccess.Encode(buffer, true);

    if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;

    }

    /// <summary>
    /// Null fields are omitted, and nested lines are indented one level deeper than varName.
    /// </summary>
    public override void Print(System.IO.TextWriter @out, string varName, int level) {

    Indent(@out, level);
    @out.WriteLine(varName + " {");

    if (bSuccess != null) {
        bSuccess.Print(@out, "bSuccess", level + 1);
    }

    if (extElem1 != null) {
        extElem1.Print(@out, "extElem1", level + 1);
    }

    Indent(@out, level);
    @out.WriteLine("}");
}
}
} // end of namespace BradaZa
