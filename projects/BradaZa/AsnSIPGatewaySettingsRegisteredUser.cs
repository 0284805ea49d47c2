/*
 * Maps one registered SIP gateway user record to and from BER as an ASN.1 SEQUENCE. The record
 * holds six required UTF-8 strings, an optional boolean under context tag [0], and any unknown
 * trailing elements. Decode clears every field through Init, then reads the strings in declaration
 * order, then the optional boolean, then gathers any leftover content into extElem1. Encode walks
 * the same fields in reverse because the buffer fills from the back. Print writes a nested text
 * dump that skips null fields, and each constructor calls SetKey with the shared _rtkey value.
 */
namespace BradaZa
{
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

[ComVisible(false)]
public class AsnSIPGatewaySettingsRegisteredUser : Asn1Type
{
    /// <summary>
    /// The six string fields are required: Decode throws when any is missing, and Encode
    /// dereferences them without a null check, so all must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sUserName;
    public Asn1UTF8String u8sListenUserName;
    public Asn1UTF8String u8sDisplayName;
    public Asn1UTF8String u8sAuthUserName;
    public Asn1UTF8String u8sAuthPassword;
    public Asn1UTF8String u8sManualNumber;
    /// <summary>
    /// Optional; null means the element is absent on the wire, and Encode then writes nothing for
    /// it.
    /// </summary>
    public Asn1Boolean bMainTrunkUser;
    /// <summary>
    /// Holds trailing components whose tags this type does not recognise, so they survive a decode
    /// followed by an encode; it is null when none were present.
    /// </summary>
    public Asn1OpenExt extElem1;   // OPTIONAL

    /// <summary>
    /// Leaves every field null, to be filled by Decode or by assigning fields before Encode.
    /// </summary>
    public AsnSIPGatewaySettingsRegisteredUser() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnSIPGatewaySettingsRegisteredUser(Asn1UTF8String u8sUserName_,
                            Asn1UTF8String u8sListenUserName_,
                            Asn1UTF8String u8sDisplayName_,
                            Asn1UTF8String u8sAuthUserName_,
                            Asn1UTF8String u8sAuthPassword_,
                            Asn1UTF8String u8sManualNumber_,
                            Asn1Boolean bMainTrunkUser_)
    {
        u8sUserName = u8sUserName_;
        u8sListenUserName = u8sListenUserName_;
        u8sDisplayName = u8sDisplayName_;
        u8sAuthUserName = u8sAuthUserName_;
        u8sAuthPassword = u8sAuthPassword_;
        u8sManualNumber = u8sManualNumber_;
        bMainTrunkUser = bMainTrunkUser_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Leaves bMainTrunkUser null, so encoding this instance omits the optional boolean.
    /// </summary>
    public AsnSIPGatewaySettingsRegisteredUser(Asn1UTF8String u8sUserName_,
                            Asn1UTF8String u8sListenUserName_,
                            Asn1UTF8String u8sDisplayName_,
                            Asn1UTF8String u8sAuthUserName_,
                            Asn1UTF8String u8sAuthPassword_,
                            Asn1UTF8String u8sManualNumber_)
    {
        u8sUserName = u8sUserName_;
        u8sListenUserName = u8sListenUserName_;
        u8sDisplayName = u8sDisplayName_;
        u8sAuthUserName = u8sAuthUserName_;
        u8sAuthPassword = u8sAuthPassword_;
        u8sManualNumber = u8sManualNumber_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new runtime object, giving the same field set as the ASN.1-typed
    /// overload with the boolean.
    /// </summary>
    public AsnSIPGatewaySettingsRegisteredUser(string u8sUserName_,
                string u8sListenUserName_,
                string u8sDisplayName_,
                string u8sAuthUserName_,
                string u8sAuthPassword_,
                string u8sManualNumber_,
                bool bMainTrunkUser_)
    {
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sListenUserName = new Asn1UTF8String(u8sListenUserName_);
        u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
        u8sAuthUserName = new Asn1UTF8String(u8sAuthUserName_);
        u8sAuthPassword = new Asn1UTF8String(u8sAuthPassword_);
        u8sManualNumber = new Asn1UTF8String(u8sManualNumber_);
        bMainTrunkUser = new Asn1Boolean(bMainTrunkUser_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Like the overload above, but bMainTrunkUser stays null and is left out of the encoding.
    /// </summary>
    public AsnSIPGatewaySettingsRegisteredUser(string u8sUserName_,
                string u8sListenUserName_,
                string u8sDisplayName_,
                string u8sAuthUserName_,
                string u8sAuthPassword_,
                string u8sManualNumber_)
    {
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sListenUserName = new Asn1UTF8String(u8sListenUserName_);
        u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
        u8sAuthUserName = new Asn1UTF8String(u8sAuthUserName_);
        u8sAuthPassword = new Asn1UTF8String(u8sAuthPassword_);
        u8sManualNumber = new Asn1UTF8String(u8sManualNumber_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Resets every field so a reused instance keeps nothing from an earlier decode; for example, a
    /// message without the boolean leaves bMainTrunkUser null instead of keeping the old value.
    /// </summary>
    public void Init()
    {
        u8sUserName = null;
        u8sListenUserName = null;
        u8sDisplayName = null;
        u8sAuthUserName = null;
        u8sAuthPassword = null;
        u8sManualNumber = null;
        bMainTrunkUser = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is read here and its length returned;
        // otherwise the caller has already consumed the tag and passes the length in.
        int mark = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        // The context bounds reads to this SEQUENCE's content, so Expired can report when its
        // length is used up.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder lenHolder = new IntHolder();
        bool hasExtensionMarker;

        // Tag (0,0,12) is the universal UTF8String tag; each required string must appear in
        // exactly this order, and a mismatch throws Asn1MissingRequiredException instead of
        // skipping ahead.
        if (context.MatchElemTag(0, 0, 12,
             lenHolder, false)) {
            u8sUserName = new Asn1UTF8String();
            u8sUserName.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12,
             lenHolder, false)) {
            u8sListenUserName = new Asn1UTF8String();
            u8sListenUserName.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12,
             lenHolder, false)) {
            u8sDisplayName = new Asn1UTF8String();
            u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12,
             lenHolder, false)) {
            u8sAuthUserName = new Asn1UTF8String();
            u8sAuthUserName.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12,
             lenHolder, false)) {
            u8sAuthPassword = new Asn1UTF8String();
            u8sAuthPassword.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12,
             lenHolder, false)) {
            u8sManualNumber = new Asn1UTF8String();
            u8sManualNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // The [0] tag is implicit, so the boolean is decoded with explicitTagging false using the
        // matched length; if the tag is absent, the field stays null from Init.
        if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {
            bMainTrunkUser = new Asn1Boolean();
            bMainTrunkUser.Decode(buffer, false, lenHolder.mValue);
        }

        // Any content left after the known fields is treated as extension data.
        if (! context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A known field tag here means a known field appears out of its place, and that is
            // rejected instead of being stored as an extension.
            hasExtensionMarker =
                tag.Equals(0, 0, 12) ||
                tag.Equals(128, 0, 0);

            if (hasExtensionMarker)
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            // Every remaining component up to the end of the SEQUENCE is kept unparsed in
            // extElem1.
            while (! context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // Only when mark equals -9999 is a trailing end-of-contents tag expected and consumed
        // after the content.
        if (explicitTagging && mark == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// The buffer is filled from the end backwards, so components are written last-first and each
    /// call returns the bytes it added; totalLen becomes the content length used for the SEQUENCE
    /// header.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0, tmpLen;

        if (extElem1 != null) {
            tmpLen = extElem1.Encode(buffer, false);
            totalLen += tmpLen;
        }

        // The value is written first and its [0] tag and length are placed in front of it; for
        // example, a one-byte boolean value gives tmpLen 1 plus 2 header bytes, adding 3 to
        // totalLen.
        if (bMainTrunkUser != null) {
            tmpLen = bMainTrunkUser.Encode(buffer, false);
            totalLen += tmpLen; totalLen += buffer.EncodeTagAndLength(128, 0, 0, tmpLen);
        }

        // Each string is encoded with explicit tagging, so it carries its own UTF8String tag,
        // which is what Decode matches.
        tmpLen = u8sManualNumber.Encode(buffer, true);
        totalLen += tmpLen;

        tmpLen = u8sAuthPassword.Encode(buffer, true);
        totalLen += tmpLen;

        tmpLen = u8sAuthUserName.Encode(buffer, true);
        totalLen += tmpLen;

        tmpLen = u8sDisplayName.Encode(buffer, true);
        totalLen += tmpLen;

        tmpLen = u8sListenUserName.Encode(buffer, true);
        totalLen += tmpLen;

        tmpLen = u8sUserName.Encode(buffer, true);
        totalLen += tmpLen;

        // The SEQUENCE tag and length are prepended only with explicit tagging, and the returned
        // total then includes them.
        if (explicitTagging) { totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen); }
        return totalLen;
    }

    /// <summary>
    /// Prints the name and an opening brace at _level, each non-null field one level deeper, then
    /// the closing brace.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (u8sUserName != null) {
            u8sUserName.Print(_out, "u8sUserName", _level + 1);
        }

        if (u8sListenUserName != null) {
            u8sListenUserName.Print(_out, "u8sListenUserName", _level + 1);
        }

        if (u8sDisplayName != null) {
            u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
        }

        if (u8sAuthUserName != null) {
            u8sAuthUserName.Print(_out, "u8sAuthUserName", _level + 1);
        }

        if (u8sAuthPassword != null) {
            u8sAuthPassword.Print(_out, "u8sAuthPassword", _level + 1);
        }

        if (u8sManualNumber != null) {
            u8sManualNumber.Print(_out, "u8sManualNumber", _level + 1);
        }

        if (bMainTrunkUser != null) {
            bMainTrunkUser.Print(_out, "bMainTrunkUser", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
}   // AsnSIPGatewaySettingsRegisteredUser
}   // BradaZa
