/*
 * Codes one key-value entry as a BER SEQUENCE. The key is a UTF8String, and the value is a choice
 * recognized by an INTEGER, OCTET STRING or UTF8String tag. Unknown trailing components go into an
 * open extension. Decode requires the key and the value in that order, Encode writes them in
 * reverse, and Print lists the fields present.
 */
namespace BradaZa {

using System;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnOptionalParam : Asn1Type {
    public Asn1UTF8String key;
    /// <summary>
    /// The value is a choice type. Decode accepts it only when it starts with universal tag 2, 4 or
    /// 12.
    /// </summary>
    public AsnOptionalParam_value_ value_;
    public Asn1OpenExt extElem1;

    public AsnOptionalParam() {
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnOptionalParam(Asn1UTF8String key_, AsnOptionalParam_value_ value__) {
        key = key_;
        value_ = value__;
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string as the UTF8String key.
    /// </summary>
    public AsnOptionalParam(string key_, AsnOptionalParam_value_ value__) {
        key = new Asn1UTF8String(key_);
        value_ = value__;
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that a reused instance holds no stale fields.
    /// </summary>
    public void Init(){
        key = null;
        value_ = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder len = new IntHolder();

        // The key must be the first component, with universal tag 12. Without it an
        // Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag(0x0, 0x0, 12, len, false)) {
            key = new Asn1UTF8String();
            key.Decode(buffer, true, len.mValue);
        }
        else { throw new Asn1MissingRequiredException(buffer); }

        // The value is required. The tag is only peeked, not consumed, so the choice decodes its
        // own tag. A missing value, or any other tag, throws Asn1MissingRequiredException.
        if (! context.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x0, 0x0, 2) ||
                nextTag.Equals(0x0, 0x0, 4) ||
                nextTag.Equals(0x0, 0x0, 12)) {
                value_ = new AsnOptionalParam_value_();
                value_.Decode(buffer, true, len.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }
        }
        else { throw new Asn1MissingRequiredException(buffer); }

        // After the value, a UTF8String tag is rejected as out of order. Any other remaining
        // content is kept in the extension.
        if (! context.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x0, 0x0, 12)) {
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

        // Reverse order: extension, value, key. The key therefore comes first in the output.
        if (extElem1 != null) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }
    
        // Both value_ and key are dereferenced without null checks, so both must be set before
        // encoding.
        encodedLength = value_.Encode(buffer, true);
        totalEncodedLength += encodedLength;
    
        encodedLength = key.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    /// <summary>
    /// Fields are printed one level deeper inside braces, and null fields are skipped.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (key != null) {
                key.Print(_out, "key", _level + 1);
            }
            if (value_ != null) {
                value_.Print(_out, "value_", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
