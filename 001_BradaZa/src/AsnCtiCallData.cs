/*
 * Represents one key/value pair as a SEQUENCE of two required UTF8String components plus any
 * unknown extensions, and converts it to and from BER. Decode expects key then value_, and Encode
 * writes them in reverse into a back-to-front buffer. Print shows both at one extra indent level.
 * AsnCtiCallDataList decodes and encodes a sequence of these.
 */
namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

// AsnCtiCallData ::= SEQUENCE
public class AsnCtiCallData : Asn1Type {
    public Asn1UTF8String key;
    public Asn1UTF8String value_;
    public Asn1OpenExt extElem1;

    public AsnCtiCallData() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallData(Asn1UTF8String key_, Asn1UTF8String value__) : base() {
        key = key_;
        value_ = value__;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallData(string key_, string value__) : base() {
        key = new Asn1UTF8String(key_);
        value_ = new Asn1UTF8String(value__);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Called at the start of Decode so fields from an earlier decode do not remain.
    /// </summary>
    public void Init() {
        key = null;
        value_ = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int hintSeqValueLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, hintSeqValueLen);
        IntHolder lenVal = new IntHolder();

        // Both components share universal tag 12, so only their position tells key from value_; a
        // pair sent in swapped order decodes with the two swapped.
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            key = new Asn1UTF8String();
            key.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            value_ = new Asn1UTF8String();
            value_.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        // A third UTF8String is rejected as out of order rather than kept as an extension; other
        // tags after value_ go into extElem1.
        if (!seqContext.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x00, 0x00, 12)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!seqContext.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else
            extElem1 = null;

        if (explicitTagging && hintSeqValueLen == Asn1Const.Indefinite) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Example: key "a" and value "bc" encode to 3 and 4 bytes, and the two-byte SEQUENCE header
    /// brings the total to 9 with explicitTagging.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }

        encodedLen = value_.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = key.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (key != null) key.Print(_out, "key", _level + 1);
        if (value_ != null) value_.Print(_out, "value_", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
