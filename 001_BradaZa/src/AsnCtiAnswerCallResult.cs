/*
 * Represents a SEQUENCE holding one required BOOLEAN, bSuccess, plus any unknown extension
 * components. Decode reads it from BER, Encode writes it back to front and returns the byte count,
 * and Print writes indented text.
 */
namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

// AsnCtiAnswerCallResult ::= SEQUENCE
public class AsnCtiAnswerCallResult : Asn1Type {
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

    public AsnCtiAnswerCallResult() {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiAnswerCallResult(Asn1Boolean bSuccess_) : base() {
        bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiAnswerCallResult(bool bSuccess_) : base() {
        bSuccess = new Asn1Boolean(bSuccess_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so values from an earlier decode do not remain.
    /// </summary>
    public void Init() {
        bSuccess = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int hintSeqValueLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, hintSeqValueLen);
        IntHolder lenVal = new IntHolder();

        // Universal tag 1 identifies the BOOLEAN; if it is not first, decoding stops with
        // Asn1MissingRequiredException.
        if (seqContext.MatchElemTag(0x00, 0x00, 1, lenVal, false)) {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenVal.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        if (!seqContext.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            // A further BOOLEAN tag is treated as a misplaced bSuccess and rejected; other tags go
            // into extElem1.
            if (nextTag.Equals(0x00, 0x00, 1)) {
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
    /// For bSuccess true and no extensions, the BOOLEAN takes three bytes (tag, length 1, value)
    /// and the SEQUENCE header two more. The result is then 5, or 3 when explicitTagging is false.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }

        encodedLen = bSuccess.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
