/*
 * Six result types, each encoded and decoded as an ASN.1 SEQUENCE using BER. Each holds one or
 * three required root components, followed by an extension area kept as raw open-type data. Decode
 * optionally reads the outer SEQUENCE header, resets every field through Init, and requires each
 * root component in declared order. It then gathers any remaining elements into extElem1. Encode
 * works backwards: extension data first, then root components from last to first, then the
 * SEQUENCE header sized from the sum, and returns the total byte count. Every constructor passes
 * the same key from _UC_Server_Access_Protocol_ManagementValues to SetKey.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
#pragma warning disable 169
namespace BradaZa {
/// <summary>
/// Three required UTF8String components in fixed order, plus an optional extension area, written
/// and read as one BER SEQUENCE.
/// </summary>
[ComVisible(false)]
public class AsnMgmtGetServerVersionResult : Asn1Type {
    public Asn1UTF8String u8sInterfaceVersion;
    public Asn1UTF8String u8sBuildVersion;
    public Asn1UTF8String u8sOSVersionString;
    /// <summary>
    /// Decode fills this with every element found after the three root components, and leaves it
    /// null when none remain. Encode writes it unchanged, ahead of the root components' bytes.
    /// </summary>
    public Asn1OpenExt extElem1;
    /// <summary>
    /// This constructor leaves every component null. All three strings must be set before Encode,
    /// which dereferences them without null checks.
    /// </summary>
    public AsnMgmtGetServerVersionResult() {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetServerVersionResult(
        Asn1UTF8String u8sInterfaceVersion_,
        Asn1UTF8String u8sBuildVersion_,
        Asn1UTF8String u8sOSVersionString_) {
        this.u8sInterfaceVersion = u8sInterfaceVersion_;
        this.u8sBuildVersion = u8sBuildVersion_;
        this.u8sOSVersionString = u8sOSVersionString_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Wraps each plain string in a new Asn1UTF8String. extElem1 stays null, so an instance built
    /// here encodes with no extension data.
    /// </summary>
    public AsnMgmtGetServerVersionResult(string u8sInterfaceVersion_,
        string u8sBuildVersion_,
        string u8sOSVersionString_) {
        this.u8sInterfaceVersion = new Asn1UTF8String(u8sInterfaceVersion_);
        this.u8sBuildVersion = new Asn1UTF8String(u8sBuildVersion_);
        this.u8sOSVersionString = new Asn1UTF8String(u8sOSVersionString_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Clears extElem1 as well as the strings, so a reused instance keeps nothing from an earlier
    /// decode. Decode calls it before reading any component.
    /// </summary>
    public void Init() {
        u8sInterfaceVersion = null;
        u8sBuildVersion = null;
        u8sOSVersionString = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength) {
        int elemLen;
        // With explicit tagging, the SEQUENCE tag and length are read here. Otherwise the caller
        // has already consumed them and passes the content length in as implicitLength.
        if (explicitTagging)
            elemLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else
            elemLen = implicitLength;

        Init();
        // The context limits reading to elemLen bytes, so MatchElemTag and Expired know where this
        // sequence's contents end.
        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, elemLen);
        IntHolder elemLen_1 = new IntHolder();
        // Tag (0, 0, 12) is universal class, primitive form, number 12, the standard UTF8String
        // tag. A different tag, or contents already used up, means a required component is
        // missing, and decoding stops with an exception. The component's Decode gets
        // explicitTagging true, so, like this class, it matches its own tag.
        if (context.MatchElemTag(0, 0, 12, elemLen_1, false)) {
            u8sInterfaceVersion = new Asn1UTF8String();
            u8sInterfaceVersion.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        // This uses the same tag as the first component, so only position tells the three strings
        // apart. A sequence holding just two strings fails at the third match.
        if (context.MatchElemTag(0, 0, 12, elemLen_1, false)) {
            u8sBuildVersion = new Asn1UTF8String();
            u8sBuildVersion.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        if (context.MatchElemTag(0, 0, 12, elemLen_1, false)) {
            u8sOSVersionString = new Asn1UTF8String();
            u8sOSVersionString.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        // Leftover bytes are extension additions. If the next tag matches the last root
        // component's tag, it would be a fourth UTF8String in the root, so it is rejected with
        // Asn1SeqOrderException rather than taken as an extension.
        if (!context.Expired()) {
            Asn1Tag extensionTag = buffer.PeekTag();
            if (extensionTag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            // Every remaining element, whatever its tag, is appended to one Asn1OpenExt until the
            // context reports its length consumed.
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        // When the outer MatchTag reported -9999, the contents close with an end-of-contents
        // marker. It is consumed here so the buffer is left just past this value for the caller.
        if (explicitTagging && (elemLen == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. The SEQUENCE header is written after the contents
    /// because its length field needs their summed size. Example: three one-character ASCII strings
    /// each take tag, one length byte and one content byte, 9 bytes in all. The header adds 2 more,
    /// so the method returns 11 with explicitTagging and 9 without.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension additions if present
        if (extElem1 != null) {
            // Extension data is written with explicitTagging false, so no extra tag is wrapped
            // around the elements it already holds.
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen; 
        } // end if

        // Root components are written from last to first, so that read front to back they appear
        // in the order Decode expects.
        encodedLen = u8sOSVersionString.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // encode component u8sBuildVersion
        encodedLen = u8sBuildVersion.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // encode component u8sInterfaceVersion
        encodedLen = u8sInterfaceVersion.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // add the constructed header for this type
        if (explicitTagging) {
            totalEncodedLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        } // end if

        return totalEncodedLen;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, each non-null field one level deeper, then
    /// the closing brace. Unset fields are omitted rather than printed as null.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8sInterfaceVersion != null)
            u8sInterfaceVersion.Print(_out, "u8sInterfaceVersion", _level + 1);

        if (u8sBuildVersion != null)
            u8sBuildVersion.Print(_out, "u8sBuildVersion", _level + 1);

        if (u8sOSVersionString != null)
            u8sOSVersionString.Print(_out, "u8sOSVersionString", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
} // end AsnMgmtGetServerVersionResult

/// <summary>
/// One required UTF8StringList component, matched by the constructed universal SEQUENCE tag,
/// followed by the extension area.
/// </summary>
[ComVisible(false)]
public class AsnMgmtGetSIPFEDNetStateResult : Asn1Type {
    public UTF8StringList u8slistNetStates;
    public Asn1OpenExt extElem1;
    /// <summary>
    /// Leaves u8slistNetStates null, so it must be assigned before Encode.
    /// </summary>
    public AsnMgmtGetSIPFEDNetStateResult() {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetSIPFEDNetStateResult(
        UTF8StringList u8slistNetStates_) {
        this.u8slistNetStates = u8slistNetStates_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init() {
        u8slistNetStates = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength) {
        int elemLen;
        if (explicitTagging)
            elemLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else
            elemLen = implicitLength;

        Init();
        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, elemLen);
        IntHolder elemLen_1 = new IntHolder();
        // Tag (0, 32, 16) is universal class, constructed form, number 16, which is the SEQUENCE
        // tag the list's encoding must carry. Anything else throws Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 32, 16, elemLen_1, false)) {
            u8slistNetStates = new UTF8StringList();
            u8slistNetStates.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        if (!context.Expired()) {
            Asn1Tag extensionTag = buffer.PeekTag();
            // A second constructed SEQUENCE straight after the list counts as an ordering error,
            // not an extension. So extension elements with that tag cannot be decoded by this
            // type.
            if (extensionTag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        if (explicitTagging && (elemLen == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension additions if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen; 
        } // end if

        // u8slistNetStates is dereferenced without a check here, unlike in Print. It must be
        // non-null when encoding.
        encodedLen = u8slistNetStates.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // add the constructed header for this type
        if (explicitTagging) {
            totalEncodedLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        } // end if

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8slistNetStates != null)
            u8slistNetStates.Print(_out, "u8slistNetStates", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
} // end AsnMgmtGetSIPFEDNetStateResult

/// <summary>
/// One required UTF8String component followed by the extension area. The string constructor wraps a
/// plain string.
/// </summary>
[ComVisible(false)]
public class AsnMgmtGetSIPFEDPubIPAdrResult : Asn1Type {
    public Asn1UTF8String u8sPublicIPAddress;
    public Asn1OpenExt extElem1;
    public AsnMgmtGetSIPFEDPubIPAdrResult() {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetSIPFEDPubIPAdrResult(
        Asn1UTF8String u8sPublicIPAddress_) {
        this.u8sPublicIPAddress = u8sPublicIPAddress_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// extElem1 stays null, so Encode writes only the string and, with explicit tagging, the
    /// SEQUENCE header.
    /// </summary>
    public AsnMgmtGetSIPFEDPubIPAdrResult(string u8sPublicIPAddress_) {
        this.u8sPublicIPAddress = new Asn1UTF8String(u8sPublicIPAddress_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init() {
        u8sPublicIPAddress = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength) {
        int elemLen;
        if (explicitTagging)
            elemLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else
            elemLen = implicitLength;

        Init();
        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, elemLen);
        IntHolder elemLen_1 = new IntHolder();
        // The single root component must appear first, with the UTF8String tag. An empty sequence
        // throws Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 0, 12, elemLen_1, false)) {
            u8sPublicIPAddress = new Asn1UTF8String();
            u8sPublicIPAddress.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        // Anything after the address is kept as extension data, unless it is another UTF8String,
        // which throws Asn1SeqOrderException.
        if (!context.Expired()) {
            Asn1Tag extensionTag = buffer.PeekTag();
            if (extensionTag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        if (explicitTagging && (elemLen == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension additions if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen; 
        } // end if

        // u8sPublicIPAddress must be set. With a five-character ASCII address it adds 7 bytes, and
        // the explicit header brings the result to 9.
        encodedLen = u8sPublicIPAddress.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // add the constructed header for this type
        if (explicitTagging) {
            totalEncodedLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        } // end if

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8sPublicIPAddress != null)
            u8sPublicIPAddress.Print(_out, "u8sPublicIPAddress", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
} // end AsnMgmtGetSIPFEDPubIPAdrResult

/// <summary>
/// Wraps one nested AsnSIPFEDSettings value, matched by the constructed SEQUENCE tag, followed by
/// the extension area.
/// </summary>
[ComVisible(false)]
public class AsnMgmtGetSIPFEDSettingsResult : Asn1Type {
    public AsnSIPFEDSettings settings;
    public Asn1OpenExt extElem1;
    public AsnMgmtGetSIPFEDSettingsResult() {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetSIPFEDSettingsResult(
        AsnSIPFEDSettings settings_) {
        this.settings = settings_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init() {
        settings = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength) {
        int elemLen;
        if (explicitTagging)
            elemLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else
            elemLen = implicitLength;

        Init();
        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, elemLen);
        IntHolder elemLen_1 = new IntHolder();
        // The nested value is required. Its own Decode receives the length found by the tag match
        // and reads its own header and contents.
        if (context.MatchElemTag(0, 32, 16, elemLen_1, false)) {
            settings = new AsnSIPFEDSettings();
            settings.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        if (!context.Expired()) {
            Asn1Tag extensionTag = buffer.PeekTag();
            // Another SEQUENCE-tagged element after the settings is rejected as out of order. Any
            // other tag starts the extension area.
            if (extensionTag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        if (explicitTagging && (elemLen == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension additions if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen; 
        } // end if

        // Encoding is delegated to AsnSIPFEDSettings with explicit tagging, so its own SEQUENCE
        // header sits inside this sequence's contents.
        encodedLen = settings.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // add the constructed header for this type
        if (explicitTagging) {
            totalEncodedLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        } // end if

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (settings != null)
            settings.Print(_out, "settings", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
} // end AsnMgmtGetSIPFEDSettingsResult

/// <summary>
/// One required UTF8String state value followed by the extension area. It has the same wire layout
/// as AsnMgmtGetSIPFEDPubIPAdrResult.
/// </summary>
[ComVisible(false)]
public class AsnMgmtGetSIPFEDSrvStateResult : Asn1Type {
    public Asn1UTF8String u8sServerState;
    public Asn1OpenExt extElem1;
    public AsnMgmtGetSIPFEDSrvStateResult() {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetSIPFEDSrvStateResult(
        Asn1UTF8String u8sServerState_) {
        this.u8sServerState = u8sServerState_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetSIPFEDSrvStateResult(string u8sServerState_) {
        this.u8sServerState = new Asn1UTF8String(u8sServerState_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init() {
        u8sServerState = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength) {
        int elemLen;
        if (explicitTagging)
            elemLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else
            elemLen = implicitLength;

        Init();
        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, elemLen);
        IntHolder elemLen_1 = new IntHolder();
        // The state string is required. A missing UTF8String tag throws
        // Asn1MissingRequiredException before any extension handling.
        if (context.MatchElemTag(0, 0, 12, elemLen_1, false)) {
            u8sServerState = new Asn1UTF8String();
            u8sServerState.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        if (!context.Expired()) {
            Asn1Tag extensionTag = buffer.PeekTag();
            // A second UTF8String directly after the state throws Asn1SeqOrderException instead of
            // being stored as an extension.
            if (extensionTag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        if (explicitTagging && (elemLen == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension additions if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen; 
        } // end if

        // u8sServerState is dereferenced without a null check, so an instance from the
        // parameterless constructor must have it assigned first.
        encodedLen = u8sServerState.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // add the constructed header for this type
        if (explicitTagging) {
            totalEncodedLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        } // end if

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8sServerState != null)
            u8sServerState.Print(_out, "u8sServerState", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
} // end AsnMgmtGetSIPFEDSrvStateResult

/// <summary>
/// One required UTF8StringList followed by the extension area. It has the same wire layout as
/// AsnMgmtGetSIPFEDNetStateResult, with only the field name differing.
/// </summary>
[ComVisible(false)]
public class AsnMgmtGetSIPFEDXmppDiagnosticResult : Asn1Type {
    public UTF8StringList u8slistResults;
    public Asn1OpenExt extElem1;
    public AsnMgmtGetSIPFEDXmppDiagnosticResult() {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtGetSIPFEDXmppDiagnosticResult(
        UTF8StringList u8slistResults_) {
        this.u8slistResults = u8slistResults_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init() {
        u8slistResults = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength) {
        int elemLen;
        if (explicitTagging)
            elemLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else
            elemLen = implicitLength;

        Init();
        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, elemLen);
        IntHolder elemLen_1 = new IntHolder();
        // The list must come first and carry the constructed SEQUENCE tag. Otherwise decoding
        // stops with Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 32, 16, elemLen_1, false)) {
            u8slistResults = new UTF8StringList();
            u8slistResults.Decode(buffer, true, elemLen_1.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer); 

        if (!context.Expired()) {
            Asn1Tag extensionTag = buffer.PeekTag();
            // A further SEQUENCE-tagged element is treated as a misplaced root component, and
            // every other tag is stored as extension data.
            if (extensionTag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        if (explicitTagging && (elemLen == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension additions if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen; 
        } // end if

        // The list encodes with its own tag and length, and the outer header added below counts
        // those bytes in totalEncodedLen.
        encodedLen = u8slistResults.Encode(buffer, true);
        totalEncodedLen += encodedLen; 

        // add the constructed header for this type
        if (explicitTagging) {
            totalEncodedLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        } // end if

        return totalEncodedLen;
    }

    /// <summary>
    /// Nested output from the list and from extElem1 is indented one level beyond this value's
    /// braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8slistResults != null)
            u8slistResults.Print(_out, "u8slistResults", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
} // end AsnMgmtGetSIPFEDXmppDiagnosticResult

} // end namespace
