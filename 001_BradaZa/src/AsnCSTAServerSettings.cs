/*
 * Holds nine required settings values as ASN.1 objects and converts them to and from BER as a
 * SEQUENCE. The SEQUENCE has four INTEGER and five UTF8String components in a fixed order, then
 * any unknown extension components. Decode reads the components front to back and throws when one
 * is missing or out of place. Encode writes them back to front into an encode buffer and returns
 * the byte count, and Print writes an indented text dump. The three constructors differ only in
 * whether they take runtime wrapper objects, plain values, or nothing.
 */
namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

// AsnCSTAServerSettings ::= SEQUENCE
public class AsnCSTAServerSettings : Asn1Type {
    public Asn1Integer iCSTAServerEnabled;
    public Asn1Integer iCSTAServerPort;
    public Asn1UTF8String u8sCSTAServerBindAddress;
    public Asn1Integer iCSTAServerSSLEnabled;
    public Asn1Integer iCSTAServerSSLPort;
    public Asn1UTF8String u8sCSTAServerSSLBindAddress;
    public Asn1UTF8String u8sCSTAServerSSLCertificateHash;
    public Asn1UTF8String u8sCSTAServerUser;
    public Asn1UTF8String u8sCSTAServerPasswd;
    /// <summary>
    /// Holds any trailing components beyond the nine known fields, kept undecoded; it stays null
    /// when there are none.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every component null; the caller or Decode must fill them before Encode is called,
    /// since Encode dereferences each required field.
    /// </summary>
    public AsnCSTAServerSettings() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Stores the given wrapper references as they are; extElem1 stays null.
    /// </summary>
    public AsnCSTAServerSettings(Asn1Integer iCSTAServerEnabled_, Asn1Integer iCSTAServerPort_, Asn1UTF8String u8sCSTAServerBindAddress_, Asn1Integer iCSTAServerSSLEnabled_, Asn1Integer iCSTAServerSSLPort_, Asn1UTF8String u8sCSTAServerSSLBindAddress_, Asn1UTF8String u8sCSTAServerSSLCertificateHash_, Asn1UTF8String u8sCSTAServerUser_, Asn1UTF8String u8sCSTAServerPasswd_) : base() {
        iCSTAServerEnabled = iCSTAServerEnabled_;
        iCSTAServerPort = iCSTAServerPort_;
        u8sCSTAServerBindAddress = u8sCSTAServerBindAddress_;
        iCSTAServerSSLEnabled = iCSTAServerSSLEnabled_;
        iCSTAServerSSLPort = iCSTAServerSSLPort_;
        u8sCSTAServerSSLBindAddress = u8sCSTAServerSSLBindAddress_;
        u8sCSTAServerSSLCertificateHash = u8sCSTAServerSSLCertificateHash_;
        u8sCSTAServerUser = u8sCSTAServerUser_;
        u8sCSTAServerPasswd = u8sCSTAServerPasswd_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new runtime object; for example a port of 443 becomes an
    /// Asn1Integer that later encodes as the four bytes 02 02 01 BB.
    /// </summary>
    public AsnCSTAServerSettings(long iCSTAServerEnabled_, long iCSTAServerPort_, string u8sCSTAServerBindAddress_, long iCSTAServerSSLEnabled_, long iCSTAServerSSLPort_, string u8sCSTAServerSSLBindAddress_, string u8sCSTAServerSSLCertificateHash_, string u8sCSTAServerUser_, string u8sCSTAServerPasswd_) : base() {
        iCSTAServerEnabled = new Asn1Integer(iCSTAServerEnabled_);
        iCSTAServerPort = new Asn1Integer(iCSTAServerPort_);
        u8sCSTAServerBindAddress = new Asn1UTF8String(u8sCSTAServerBindAddress_);
        iCSTAServerSSLEnabled = new Asn1Integer(iCSTAServerSSLEnabled_);
        iCSTAServerSSLPort = new Asn1Integer(iCSTAServerSSLPort_);
        u8sCSTAServerSSLBindAddress = new Asn1UTF8String(u8sCSTAServerSSLBindAddress_);
        u8sCSTAServerSSLCertificateHash = new Asn1UTF8String(u8sCSTAServerSSLCertificateHash_);
        u8sCSTAServerUser = new Asn1UTF8String(u8sCSTAServerUser_);
        u8sCSTAServerPasswd = new Asn1UTF8String(u8sCSTAServerPasswd_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Resets all ten fields to null so a reused instance keeps nothing from an earlier decode.
    /// </summary>
    public void Init() {
        iCSTAServerEnabled = null;
        iCSTAServerPort = null;
        u8sCSTAServerBindAddress = null;
        iCSTAServerSSLEnabled = null;
        iCSTAServerSSLPort = null;
        u8sCSTAServerSSLBindAddress = null;
        u8sCSTAServerSSLCertificateHash = null;
        u8sCSTAServerUser = null;
        u8sCSTAServerPasswd = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the SEQUENCE tag is read here and its length becomes the content
        // length; otherwise the caller has already read the tag and passes the content length.
        int hintSeqValueLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        // The context tracks how much of the sequence content remains, which the tag matches and
        // the Expired checks below rely on.
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, hintSeqValueLen);
        IntHolder lenVal = new IntHolder();

        // Each required component must come next with its universal tag, 2 for INTEGER and 12 for
        // UTF8String, and the order of these nine checks is the wire order. The matched length is
        // passed on so the component reads only its own content.
        if (seqContext.MatchElemTag(0x00, 0x00, 2, lenVal, false)) {
            iCSTAServerEnabled = new Asn1Integer();
            iCSTAServerEnabled.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 2, lenVal, false)) {
            iCSTAServerPort = new Asn1Integer();
            iCSTAServerPort.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            u8sCSTAServerBindAddress = new Asn1UTF8String();
            u8sCSTAServerBindAddress.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 2, lenVal, false)) {
            iCSTAServerSSLEnabled = new Asn1Integer();
            iCSTAServerSSLEnabled.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 2, lenVal, false)) {
            iCSTAServerSSLPort = new Asn1Integer();
            iCSTAServerSSLPort.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            u8sCSTAServerSSLBindAddress = new Asn1UTF8String();
            u8sCSTAServerSSLBindAddress.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            u8sCSTAServerSSLCertificateHash = new Asn1UTF8String();
            u8sCSTAServerSSLCertificateHash.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            u8sCSTAServerUser = new Asn1UTF8String();
            u8sCSTAServerUser.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            u8sCSTAServerPasswd = new Asn1UTF8String();
            u8sCSTAServerPasswd.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        // Content left after the nine known components is treated as extensions. If it starts with
        // an INTEGER or UTF8String tag, it is taken as a known component in the wrong place and
        // rejected.
        if (!seqContext.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x00, 0x00, 2) || nextTag.Equals(0x00, 0x00, 12)) {
                throw new Asn1SeqOrderException();
            }
            // Every remaining component is collected unparsed into extElem1 until the sequence
            // content is used up.
            extElem1 = new Asn1OpenExt();
            while (!seqContext.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
        // consumed so the buffer position lands after this value.
        if (explicitTagging && hintSeqValueLen == Asn1Const.Indefinite) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Components go from the last to the first, so the buffer fills back to front. The returned
    /// count covers every byte written, including the SEQUENCE header when explicitTagging is true.
    /// A null required field makes its Encode call throw NullReferenceException.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;
        // Extensions are written first so that, once the buffer is read front to back, they follow
        // the nine known components as Decode expects.
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }

        encodedLen = u8sCSTAServerPasswd.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sCSTAServerUser.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sCSTAServerSSLCertificateHash.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sCSTAServerSSLBindAddress.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iCSTAServerSSLPort.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iCSTAServerSSLEnabled.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sCSTAServerBindAddress.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iCSTAServerPort.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iCSTAServerEnabled.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        // The header is added only now, once the content length is known; for example 60 content
        // bytes get the two-byte header 30 3C, giving 62.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /// <summary>
    /// Writes the name and an opening brace, then each non-null field one level deeper, then a
    /// closing brace at the original level; null fields are left out entirely.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (iCSTAServerEnabled != null) iCSTAServerEnabled.Print(_out, "iCSTAServerEnabled", _level + 1);
        if (iCSTAServerPort != null) iCSTAServerPort.Print(_out, "iCSTAServerPort", _level + 1);
        if (u8sCSTAServerBindAddress != null) u8sCSTAServerBindAddress.Print(_out, "u8sCSTAServerBindAddress", _level + 1);
        if (iCSTAServerSSLEnabled != null) iCSTAServerSSLEnabled.Print(_out, "iCSTAServerSSLEnabled", _level + 1);
        if (iCSTAServerSSLPort != null) iCSTAServerSSLPort.Print(_out, "iCSTAServerSSLPort", _level + 1);
        if (u8sCSTAServerSSLBindAddress != null) u8sCSTAServerSSLBindAddress.Print(_out, "u8sCSTAServerSSLBindAddress", _level + 1);
        if (u8sCSTAServerSSLCertificateHash != null) u8sCSTAServerSSLCertificateHash.Print(_out, "u8sCSTAServerSSLCertificateHash", _level + 1);
        if (u8sCSTAServerUser != null) u8sCSTAServerUser.Print(_out, "u8sCSTAServerUser", _level + 1);
        if (u8sCSTAServerPasswd != null) u8sCSTAServerPasswd.Print(_out, "u8sCSTAServerPasswd", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
