/*
 * Codes the BER SEQUENCE for opening contacts. It holds a required SEQUENCE of contact IDs, two
 * optional context-tagged booleans [0] and [1], and an optional constructed block [3]. Any unknown
 * trailing components are kept in an open extension. Decode clears the fields with Init, then
 * reads the components in their fixed order. Encode writes them in reverse into a buffer that
 * fills from the end. Print shows only the fields that are set.
 */
namespace BradaZa {

using System;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnOpenContactsArgument : Asn1Type {
    /// <summary>
    /// Required: Decode throws if it is missing, and Encode uses it without a null check.
    /// </summary>
    public AsnContactIDs seqContactIDs;
    public Asn1Boolean bOpenOnlyInternalContacts;
    public Asn1Boolean bDontRequestPermissions;
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Collects unknown components that follow the known ones. It is null when there are none, so
    /// they can be written back out unchanged.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnOpenContactsArgument() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnOpenContactsArgument(AsnContactIDs seqContactIDs_, Asn1Boolean bOpenOnlyInternalContacts_, Asn1Boolean bDontRequestPermissions_, AsnOptionalParameters optionalParams_) {
        seqContactIDs = seqContactIDs_;
        bOpenOnlyInternalContacts = bOpenOnlyInternalContacts_;
        bDontRequestPermissions = bDontRequestPermissions_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnOpenContactsArgument(AsnContactIDs seqContactIDs_) {
        seqContactIDs = seqContactIDs_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// This overload wraps both flags, so they are always present and always encoded.
    /// </summary>
    public AsnOpenContactsArgument(
        AsnContactIDs seqContactIDs_,
        bool bOpenOnlyInternalContacts_,
        bool bDontRequestPermissions_,
        AsnOptionalParameters optionalParams_
    ) {
        seqContactIDs = seqContactIDs_;
        bOpenOnlyInternalContacts = new Asn1Boolean(bOpenOnlyInternalContacts_);
        bDontRequestPermissions = new Asn1Boolean(bDontRequestPermissions_);
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that a reused object keeps no fields from an earlier decode.
    /// </summary>
    public void Init(){
        seqContactIDs = null;
        bOpenOnlyInternalContacts = null;
        bDontRequestPermissions = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder len = new IntHolder();

        // Class 0x0 with the constructed bit 0x20 and number 16 is the universal SEQUENCE tag.
        // Without it an Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag(0x0, 0x20, 16, len, false)) {
            seqContactIDs = new AsnContactIDs();
            seqContactIDs.Decode(buffer, true, len.mValue);
        }
        else { throw new Asn1MissingRequiredException(buffer); }

        // Context-specific primitive tag [0]. The match has already consumed the tag, so the
        // boolean is decoded implicitly from its content length alone.
        if (context.MatchElemTag(0x80, 0x0, 0, len, true)) {
            bOpenOnlyInternalContacts = new Asn1Boolean();
            bOpenOnlyInternalContacts.Decode(buffer, false, len.mValue);
        }

        if (context.MatchElemTag(0x80, 0x0, 1, len, true)) {
            bDontRequestPermissions = new Asn1Boolean();
            bDontRequestPermissions.Decode(buffer, false, len.mValue);
        }

        // Constructed context tag [3]. When its length is indefinite, this element's EOC is
        // consumed here before the remaining components are checked.
        if (context.MatchElemTag(0x80, 0x20, 3, len, true)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, false, len.mValue);
            if (len.mValue == INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // Leftover content whose tag matches a known component means the order is wrong. For
        // example, [1] after [3] throws Asn1SeqOrderException. Any other tags are read into the
        // extension until the content ends.
        if (! context.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x0, 0x20, 16) ||
                nextTag.Equals(0x80, 0x0, 0) ||
                nextTag.Equals(0x80, 0x0, 1) ||
                nextTag.Equals(0x80, 0x20, 3)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (! context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else {
            extElem1 = null;
        }

        if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLength = 0, encodedLength;

        // Encoding runs in reverse: extension, [3], [1], [0], then contact IDs. In the output,
        // contact IDs therefore come first, as Decode expects.
        if (extElem1 != null) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }
    
        if (optionalParams != null) {
            encodedLength = optionalParams.Encode(buffer, false);
            totalEncodedLength += encodedLength;
            // Each tag is written after its contents, using the content length just returned. A
            // boolean with a one-octet content gets a two-byte header, adding 3 in all.
            totalEncodedLength += buffer.EncodeTagAndLength(
                0x80, 0x20, 3, encodedLength);
        }
    
        if (bDontRequestPermissions != null) {
            encodedLength = bDontRequestPermissions.Encode(buffer, false);
            totalEncodedLength += encodedLength;
            totalEncodedLength += buffer.EncodeTagAndLength(
                0x80, 0x0, 1, encodedLength);
        }
    
        if (bOpenOnlyInternalContacts != null) {
            encodedLength = bOpenOnlyInternalContacts.Encode(buffer, false);
            totalEncodedLength += encodedLength;
            totalEncodedLength += buffer.EncodeTagAndLength(
                0x80, 0x0, 0, encodedLength);
        }
    
        // The contact IDs are encoded with their own SEQUENCE tag, so no outer tag is added here.
        encodedLength = seqContactIDs.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    /// <summary>
    /// Fields are printed one level deeper, inside braces, in declaration order.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (seqContactIDs != null) {
                seqContactIDs.Print(_out, "seqContactIDs", _level + 1);
            }
            if (bOpenOnlyInternalContacts != null) {
                bOpenOnlyInternalContacts.Print(_out, "bOpenOnlyInternalContacts", _level + 1);
            }
            if (bDontRequestPermissions != null) {
                bDontRequestPermissions.Print(_out, "bDontRequestPermissions", _level + 1);
            }
            if (optionalParams != null) {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
