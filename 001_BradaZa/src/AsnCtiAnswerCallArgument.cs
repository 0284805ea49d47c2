/*
 * Represents a SEQUENCE with one required UTF8String component, u8sConnectionID, plus any unknown
 * extension components, and converts it to and from BER. Decode and Encode mirror each other in
 * component order, and Print writes an indented text form.
 */
namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

// AsnCtiAnswerCallArgument ::= SEQUENCE
public class AsnCtiAnswerCallArgument : Asn1Type {
    public Asn1UTF8String u8sConnectionID;
    public Asn1OpenExt extElem1;

    public AsnCtiAnswerCallArgument() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiAnswerCallArgument(Asn1UTF8String u8sConnectionID_) : base() {
        u8sConnectionID = u8sConnectionID_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string in a new Asn1UTF8String; the other constructors either store a given
    /// wrapper or leave the field null.
    /// </summary>
    public AsnCtiAnswerCallArgument(string u8sConnectionID_) : base() {
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init() {
        u8sConnectionID = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int hintSeqValueLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Clears both fields first so values from an earlier decode do not remain.
        Init();
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, hintSeqValueLen);
        IntHolder lenVal = new IntHolder();

        // The connection ID must come first under universal tag 12; anything else there throws
        // Asn1MissingRequiredException.
        if (seqContext.MatchElemTag(0x00, 0x00, 12, lenVal, false)) {
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (!seqContext.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            // A second UTF8String after the connection ID is rejected as an out-of-order known
            // component; any other remaining tags are kept as extensions in extElem1.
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
    /// Writing extensions before the connection ID places them after it in the back-to-front
    /// buffer. A null u8sConnectionID makes this method throw NullReferenceException.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }

        encodedLen = u8sConnectionID.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
