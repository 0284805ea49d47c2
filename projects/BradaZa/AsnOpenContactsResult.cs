/*
 * Codes the BER SEQUENCE returned when contacts are opened. It holds a required contacts SEQUENCE,
 * an optional parameter block, and any unknown trailing components as an open extension. Decode
 * resets the fields and reads them in order. Encode writes them in reverse, and Print lists the
 * fields that are present.
 */
namespace BradaZa {

using System;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnOpenContactsResult : Asn1Type {
    /// <summary>
    /// Required: missing input throws in Decode, and Encode dereferences it directly.
    /// </summary>
    public AsnContacts contacts;
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;

    public AsnOpenContactsResult() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnOpenContactsResult(AsnContacts contacts_, AsnOptionalParameters optionalParams_) {
        contacts = contacts_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnOpenContactsResult(AsnContacts contacts_) {
        contacts = contacts_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init(){
        contacts = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder len = new IntHolder();

        // The first component must carry the universal SEQUENCE tag, or an
        // Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag(0x0, 0x20, 16, len, false)) {
            contacts = new AsnContacts();
            contacts.Decode(buffer, true, len.mValue);
        }
        else { throw new Asn1MissingRequiredException(buffer); }

        // optionalParams is matched on the same universal SEQUENCE tag and decoded with its own
        // tag. It is taken only when a second SEQUENCE follows contacts.
        if (context.MatchElemTag(0x0, 0x20, 16, len, false)) {

            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, len.mValue);
        }

        // A further SEQUENCE tag here is rejected as out of order, because both known components
        // use that tag. Other tags are collected into the extension.
        if (! context.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x0, 0x20, 16)) {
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

        // Extension, then optionalParams, then contacts, so contacts leads the output. Both known
        // components add their own tags, since they are encoded with explicit tagging.
        if (extElem1 != null) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }
    
        if (optionalParams != null) {
            encodedLength = optionalParams.Encode(buffer, true);
            totalEncodedLength += encodedLength;
        }
    
        encodedLength = contacts.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    /// <summary>
    /// Absent fields are skipped. The fields present are printed one level deeper inside braces.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (contacts != null) {
                contacts.Print(_out, "contacts", _level + 1);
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
