/*
 * Holds the directory-connection settings as a BER SEQUENCE. The sequence has fourteen required
 * universal-tagged components in fixed order, three optional context-tagged filter strings [0] to
 * [2], and any trailing unknown components, which are kept in extElem1. Decode first clears every
 * field through Init, then reads the components in declaration order, throws when a required one
 * is absent, and collects leftovers as extensions. Encode walks the same list in reverse because
 * the buffer is filled from its end, so the output still begins with u8sHost. Print walks the
 * fields in declaration order and skips the null ones.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerActiveDirectorySettings : Asn1Type
{
    public Asn1UTF8String u8sHost;
    public Asn1Integer iPort;
    public Asn1UTF8String u8sDomain;
    public Asn1UTF8String u8sUsername;
    public Asn1UTF8String u8sPassword;
    public Asn1Integer iForceLDAPS;
    public Asn1UTF8String u8sBaseDNUsers;
    public Asn1UTF8String u8sBaseDNComputers;
    public Asn1UTF8String u8sBaseDNGroups;
    public Asn1Boolean bLDAPBaseAttributeWriteBackEnabled;
    public AsnMgmtUserManagerLDAPAttributeList objAttributeMapping;
    public Asn1Integer iPhoneNumberPreformatFormat;
    public Asn1Integer iExtensionVersion;
    public Asn1Integer iLastErrorCode;
    public Asn1UTF8String u8sLDAPFilterUsers;
    public Asn1UTF8String u8sLDAPFilterGroups;
    public Asn1UTF8String u8sLDAPFilterComputers;
    /// <summary>
    /// Receives every component that follows the last known one during Decode. It is null when
    /// there were none, and Encode writes it back unchanged.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtUserManagerActiveDirectorySettings ()
    {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Stores the given wrapper objects as references, without copying or checking them. Encode
    /// later needs all fourteen required ones to be non-null.
    /// </summary>
    public AsnMgmtUserManagerActiveDirectorySettings (Asn1UTF8String u8sHost_, Asn1Integer iPort_, Asn1UTF8String u8sDomain_, Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, Asn1Integer iForceLDAPS_, Asn1UTF8String u8sBaseDNUsers_, Asn1UTF8String u8sBaseDNComputers_, Asn1UTF8String u8sBaseDNGroups_, Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, Asn1Integer iPhoneNumberPreformatFormat_, Asn1Integer iExtensionVersion_, Asn1Integer iLastErrorCode_, Asn1UTF8String u8sLDAPFilterUsers_, Asn1UTF8String u8sLDAPFilterGroups_, Asn1UTF8String u8sLDAPFilterComputers_)
    {
        u8sHost = u8sHost_;
        iPort = iPort_;
        u8sDomain = u8sDomain_;
        u8sUsername = u8sUsername_;
        u8sPassword = u8sPassword_;
        iForceLDAPS = iForceLDAPS_;
        u8sBaseDNUsers = u8sBaseDNUsers_;
        u8sBaseDNComputers = u8sBaseDNComputers_;
        u8sBaseDNGroups = u8sBaseDNGroups_;
        bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
        objAttributeMapping = objAttributeMapping_;
        iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
        iExtensionVersion = iExtensionVersion_;
        iLastErrorCode = iLastErrorCode_;
        u8sLDAPFilterUsers = u8sLDAPFilterUsers_;
        u8sLDAPFilterGroups = u8sLDAPFilterGroups_;
        u8sLDAPFilterComputers = u8sLDAPFilterComputers_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Same as the constructor above, but the three optional LDAP filter fields stay null, so
    /// Encode leaves out their [0] to [2] elements.
    /// </summary>
    public AsnMgmtUserManagerActiveDirectorySettings (Asn1UTF8String u8sHost_, Asn1Integer iPort_, Asn1UTF8String u8sDomain_, Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, Asn1Integer iForceLDAPS_, Asn1UTF8String u8sBaseDNUsers_, Asn1UTF8String u8sBaseDNComputers_, Asn1UTF8String u8sBaseDNGroups_, Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, Asn1Integer iPhoneNumberPreformatFormat_, Asn1Integer iExtensionVersion_, Asn1Integer iLastErrorCode_)
    {
        u8sHost = u8sHost_;
        iPort = iPort_;
        u8sDomain = u8sDomain_;
        u8sUsername = u8sUsername_;
        u8sPassword = u8sPassword_;
        iForceLDAPS = iForceLDAPS_;
        u8sBaseDNUsers = u8sBaseDNUsers_;
        u8sBaseDNComputers = u8sBaseDNComputers_;
        u8sBaseDNGroups = u8sBaseDNGroups_;
        bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
        objAttributeMapping = objAttributeMapping_;
        iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
        iExtensionVersion = iExtensionVersion_;
        iLastErrorCode = iLastErrorCode_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps plain .NET values in new ASN.1 objects. Only objAttributeMapping is stored as given,
    /// so the caller must already have built it.
    /// </summary>
    public AsnMgmtUserManagerActiveDirectorySettings (String u8sHost_, long iPort_, String u8sDomain_, String u8sUsername_, String u8sPassword_, long iForceLDAPS_, String u8sBaseDNUsers_, String u8sBaseDNComputers_, String u8sBaseDNGroups_, bool bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, long iPhoneNumberPreformatFormat_, long iExtensionVersion_, long iLastErrorCode_, String u8sLDAPFilterUsers_, String u8sLDAPFilterGroups_, String u8sLDAPFilterComputers_)
    {
        u8sHost = new Asn1UTF8String(u8sHost_);
        iPort = new Asn1Integer(iPort_);
        u8sDomain = new Asn1UTF8String(u8sDomain_);
        u8sUsername = new Asn1UTF8String(u8sUsername_);
        u8sPassword = new Asn1UTF8String(u8sPassword_);
        iForceLDAPS = new Asn1Integer(iForceLDAPS_);
        u8sBaseDNUsers = new Asn1UTF8String(u8sBaseDNUsers_);
        u8sBaseDNComputers = new Asn1UTF8String(u8sBaseDNComputers_);
        u8sBaseDNGroups = new Asn1UTF8String(u8sBaseDNGroups_);
        bLDAPBaseAttributeWriteBackEnabled = new Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
        objAttributeMapping = objAttributeMapping_;
        iPhoneNumberPreformatFormat = new Asn1Integer(iPhoneNumberPreformatFormat_);
        iExtensionVersion = new Asn1Integer(iExtensionVersion_);
        iLastErrorCode = new Asn1Integer(iLastErrorCode_);
        u8sLDAPFilterUsers = new Asn1UTF8String(u8sLDAPFilterUsers_);
        u8sLDAPFilterGroups = new Asn1UTF8String(u8sLDAPFilterGroups_);
        u8sLDAPFilterComputers = new Asn1UTF8String(u8sLDAPFilterComputers_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Plain-value variant without the filter strings; they stay null and are not encoded.
    /// </summary>
    public AsnMgmtUserManagerActiveDirectorySettings (String u8sHost_, long iPort_, String u8sDomain_, String u8sUsername_, String u8sPassword_, long iForceLDAPS_, String u8sBaseDNUsers_, String u8sBaseDNComputers_, String u8sBaseDNGroups_, bool bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, long iPhoneNumberPreformatFormat_, long iExtensionVersion_, long iLastErrorCode_)
    {
        u8sHost = new Asn1UTF8String(u8sHost_);
        iPort = new Asn1Integer(iPort_);
        u8sDomain = new Asn1UTF8String(u8sDomain_);
        u8sUsername = new Asn1UTF8String(u8sUsername_);
        u8sPassword = new Asn1UTF8String(u8sPassword_);
        iForceLDAPS = new Asn1Integer(iForceLDAPS_);
        u8sBaseDNUsers = new Asn1UTF8String(u8sBaseDNUsers_);
        u8sBaseDNComputers = new Asn1UTF8String(u8sBaseDNComputers_);
        u8sBaseDNGroups = new Asn1UTF8String(u8sBaseDNGroups_);
        bLDAPBaseAttributeWriteBackEnabled = new Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
        objAttributeMapping = objAttributeMapping_;
        iPhoneNumberPreformatFormat = new Asn1Integer(iPhoneNumberPreformatFormat_);
        iExtensionVersion = new Asn1Integer(iExtensionVersion_);
        iLastErrorCode = new Asn1Integer(iLastErrorCode_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Nulls every field, including extElem1, so an object reused for a second Decode keeps nothing
    /// from the first.
    /// </summary>
    public void Init()
    {
        u8sHost = null;
        iPort = null;
        u8sDomain = null;
        u8sUsername = null;
        u8sPassword = null;
        iForceLDAPS = null;
        u8sBaseDNUsers = null;
        u8sBaseDNComputers = null;
        u8sBaseDNGroups = null;
        bLDAPBaseAttributeWriteBackEnabled = null;
        objAttributeMapping = null;
        iPhoneNumberPreformatFormat = null;
        iExtensionVersion = null;
        iLastErrorCode = null;
        u8sLDAPFilterUsers = null;
        u8sLDAPFilterGroups = null;
        u8sLDAPFilterComputers = null;
        extElem1 = null;
    }
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is read here, and its length, which may be
        // indefinite, bounds the context. Otherwise the caller has already read the tag and passes
        // the length in.
        int seqOfbytesDecoded =
            explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) :
            implicitLength;

        Init();

        // seqContext tracks the bytes left in the sequence. Expired becomes true once they are
        // used up, and that ends the optional-field and extension parsing below.
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqOfbytesDecoded);
        IntHolder elemLen = new IntHolder();

        // MatchElemTag compares the class, form and number of the next tag with the expected ones
        // and stores the element length in elemLen; universal tag 12 is UTF8String. With the last
        // argument false, the component's own Decode is called with explicit tagging and reads the
        // tag itself.
        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sHost = new Asn1UTF8String ();
            u8sHost.Decode (buffer, true, elemLen.mValue);
        }
        else {
            // A required component that is absent or out of place stops the whole decode, and any
            // fields already decoded remain set on this object.
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,2,elemLen,false) == true) {
            iPort = new Asn1Integer ();
            iPort.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sDomain = new Asn1UTF8String ();
            u8sDomain.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sUsername = new Asn1UTF8String ();
            u8sUsername.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sPassword = new Asn1UTF8String ();
            u8sPassword.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,2,elemLen,false) == true) {
            iForceLDAPS = new Asn1Integer ();
            iForceLDAPS.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sBaseDNUsers = new Asn1UTF8String ();
            u8sBaseDNUsers.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sBaseDNComputers = new Asn1UTF8String ();
            u8sBaseDNComputers.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,12,elemLen,false) == true) {
            u8sBaseDNGroups = new Asn1UTF8String ();
            u8sBaseDNGroups.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,1,elemLen,false) == true) {
            bLDAPBaseAttributeWriteBackEnabled = new Asn1Boolean ();
            bLDAPBaseAttributeWriteBackEnabled.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        // The attribute list is a SEQUENCE (tag 16), so it is matched with the constructed form
        // 32, unlike the primitive scalars around it.
        if (seqContext.MatchElemTag((short)0,(short)32,16,elemLen,false) == true) {
            objAttributeMapping = new AsnMgmtUserManagerLDAPAttributeList ();
            objAttributeMapping.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,2,elemLen,false) == true) {
            iPhoneNumberPreformatFormat = new Asn1Integer ();
            iPhoneNumberPreformatFormat.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,2,elemLen,false) == true) {
            iExtensionVersion = new Asn1Integer ();
            iExtensionVersion.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        if (seqContext.MatchElemTag((short)0,(short)0,2,elemLen,false) == true) {
            iLastErrorCode = new Asn1Integer ();
            iLastErrorCode.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }

        // The filters are optional and carry implicit context-specific tags [0], [1] and [2]
        // (class 128). Here the last argument is true and the string decodes with tagging off, so
        // it reads only its contents. A filter that is absent stays null, as Init left it.
        if (seqContext.MatchElemTag((short)128,(short)0,0,elemLen,true) == true) {
		u8sLDAPFilterUsers = new Asn1UTF8String ();
		u8sLDAPFilterUsers.Decode (buffer, false, elemLen.mValue);
        }

        if (seqContext.MatchElemTag((short)128,(short)0,1,elemLen,true) == true) {
		u8sLDAPFilterGroups = new Asn1UTF8String ();
		u8sLDAPFilterGroups.Decode (buffer, false, elemLen.mValue);
        }

        if (seqContext.MatchElemTag((short)128,(short)0,2,elemLen,true) == true) {
		u8sLDAPFilterComputers = new Asn1UTF8String ();
		u8sLDAPFilterComputers.Decode (buffer, false, elemLen.mValue);
        }
        // Bytes left after the known components are either a known element out of place or
        // extension data.
        if (!seqContext.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A tag that belongs to a known component at this point means the elements are out of
            // order, which is treated as an error and not as an extension. Several tags appear
            // more than once because the list has one entry per field.
            if (tag.Equals((short)0,(short)0,12) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)0,(short)0,1) ||
                tag.Equals((short)0,(short)32,16) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)0,(short)0,2) ||
                tag.Equals((short)128,(short)0,0) ||
                tag.Equals((short)128,(short)0,1) ||
                tag.Equals((short)128,(short)0,2))
                throw new Asn1SeqOrderException ();
            // Every remaining component up to the end of the sequence is kept undecoded in
            // extElem1.
            extElem1 = new Asn1OpenExt();
            while(!seqContext.Expired()) {
                extElem1.DecodeComponent (buffer);
            } // end while
        } // end if
 else {
            extElem1 = null;
        }
        // An indefinite-length outer sequence ends with an end-of-contents marker, which must be
        // consumed here. A definite length needs nothing more.
        if (explicitTagging && seqOfbytesDecoded == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }
    /// <summary>
    /// Returns the number of bytes written. Components are encoded from last to first because the
    /// buffer grows toward its start, so the bytes come out in the order Decode reads them.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalBytesEncoded = 0;
        int lenbytes;

        // Extensions end up last in the output, after the optional filters.
        if (extElem1 != null) {
            lenbytes = extElem1.Encode (buffer, false);
            totalBytesEncoded += lenbytes;
        }

        if (u8sLDAPFilterComputers != null) {
            lenbytes = u8sLDAPFilterComputers.Encode (buffer, false);
            totalBytesEncoded += lenbytes;
            // The string is encoded without its own tag, and context tag [2] plus the content
            // length is put in front of it, which gives the implicit tagging Decode expects. For
            // example, a 5-byte filter adds 5 content bytes plus 1 tag byte and 1 short-form
            // length byte, so 7 in all.
            totalBytesEncoded += buffer.EncodeTagAndLength((short)128,(short)0,2,lenbytes);
        }

        if (u8sLDAPFilterGroups != null) {
            lenbytes = u8sLDAPFilterGroups.Encode (buffer, false);
            totalBytesEncoded += lenbytes;
            totalBytesEncoded += buffer.EncodeTagAndLength((short)128,(short)0,1,lenbytes);
        }

        if (u8sLDAPFilterUsers != null) {
            lenbytes = u8sLDAPFilterUsers.Encode (buffer, false);
            totalBytesEncoded += lenbytes;
            totalBytesEncoded += buffer.EncodeTagAndLength((short)128,(short)0,0,lenbytes);
        }

        // From here on, the required components are encoded with their own universal tags and no
        // null checks, so each must be set before Encode is called.
        lenbytes = iLastErrorCode.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = iExtensionVersion.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = iPhoneNumberPreformatFormat.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = objAttributeMapping.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = bLDAPBaseAttributeWriteBackEnabled.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = u8sBaseDNGroups.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = u8sBaseDNComputers.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = u8sBaseDNUsers.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = iForceLDAPS.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = u8sPassword.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = u8sUsername.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = u8sDomain.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        lenbytes = iPort.Encode (buffer, true);
        totalBytesEncoded += lenbytes;

        // u8sHost is encoded last so that it comes first in the output, where Decode's first match
        // looks for it.
        lenbytes = u8sHost.Encode (buffer, true);
        totalBytesEncoded += lenbytes;
        // The SEQUENCE header length is the sum of all component bytes counted above. Without
        // explicit tagging, the caller writes its own tag.
        if (explicitTagging) {
            totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
        }
        return totalBytesEncoded;
    }
    /// <summary>
    /// Writes an indented dump at _level, with each member one level deeper. Null members, such as
    /// unset filters, are left out instead of being printed empty.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");
        if (u8sHost != null) {
        u8sHost.Print (_out, "u8sHost", _level+1);
        }
        if (iPort != null) {
        iPort.Print (_out, "iPort", _level+1);
        }
        if (u8sDomain != null) {
        u8sDomain.Print (_out, "u8sDomain", _level+1);
        }
        if (u8sUsername != null) {
        u8sUsername.Print (_out, "u8sUsername", _level+1);
        }
        if (u8sPassword != null) {
        u8sPassword.Print (_out, "u8sPassword", _level+1);
        }
        if (iForceLDAPS != null) {
        iForceLDAPS.Print (_out, "iForceLDAPS", _level+1);
        }
        if (u8sBaseDNUsers != null) {
        u8sBaseDNUsers.Print (_out, "u8sBaseDNUsers", _level+1);
        }
        if (u8sBaseDNComputers != null) {
        u8sBaseDNComputers.Print (_out, "u8sBaseDNComputers", _level+1);
        }
        if (u8sBaseDNGroups != null) {
        u8sBaseDNGroups.Print (_out, "u8sBaseDNGroups", _level+1);
        }
        if (bLDAPBaseAttributeWriteBackEnabled != null) {
        bLDAPBaseAttributeWriteBackEnabled.Print (_out, "bLDAPBaseAttributeWriteBackEnabled", _level+1);
        }
        if (objAttributeMapping != null) {
        objAttributeMapping.Print (_out, "objAttributeMapping", _level+1);
        }
        if (iPhoneNumberPreformatFormat != null) {
        iPhoneNumberPreformatFormat.Print (_out, "iPhoneNumberPreformatFormat", _level+1);
        }
        if (iExtensionVersion != null) {
        iExtensionVersion.Print (_out, "iExtensionVersion", _level+1);
        }
        if (iLastErrorCode != null) {
        iLastErrorCode.Print (_out, "iLastErrorCode", _level+1);
        }
        if (u8sLDAPFilterUsers != null) {
        u8sLDAPFilterUsers.Print (_out, "u8sLDAPFilterUsers", _level+1);
        }
        if (u8sLDAPFilterGroups != null) {
        u8sLDAPFilterGroups.Print (_out, "u8sLDAPFilterGroups", _level+1);
        }
        if (u8sLDAPFilterComputers != null) {
        u8sLDAPFilterComputers.Print (_out, "u8sLDAPFilterComputers", _level+1);
        }
        // Extensions are printed last, which matches their position in the encoding.
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level+1);
        }
        Indent (_out, _level); _out.WriteLine("}");
    }
}

}
