/*
 * Represents a BER SEQUENCE with one required BOOLEAN, bSuccess, and optional trailing extension
 * elements in extElem1. Decode resets both fields, reads the flag and collects anything after it.
 * Encode writes in reverse, the extension before the flag, then adds the SEQUENCE header, and it
 * needs bSuccess to be set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class SystemLoginResult : Asn1Type
{
    public Asn1Boolean bSuccess = null;
    public Asn1OpenExt extElem1 = null;

    public SystemLoginResult()
    {
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }
    public SystemLoginResult(Asn1Boolean bSuccess_)
    {
        bSuccess = bSuccess_;
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }
    public SystemLoginResult(bool bSuccess_)
    {
        bSuccess = new Asn1Boolean(bSuccess_);
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }

    public void Init() {
        bSuccess = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;
        Init();
        Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLength);

        IntHolder lenHolder = new IntHolder();
        do {
            // A missing or differently tagged first element throws Asn1MissingRequiredException,
            // which leaves bSuccess null after Init.
            if (subCtxt.MatchElemTag(0, 0, 1, lenHolder, false)) {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (!subCtxt.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // Rejects a repeated BOOLEAN with Asn1SeqOrderException before any extension is
                // collected.
                if (tag.Equals(0, 0, 1)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!subCtxt.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                // When no bytes are left after the flag, extElem1 stays null, so Encode and Print
                // omit it.
                extElem1 = null;
            }
        } while (false);
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            // Only explicitly tagged, indefinite-length input carries an end-of-contents tag to
            // consume here.
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLength;

        do {
            if (extElem1 != null) {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            encodeLength = bSuccess.Encode(buffer, true);
            totalLength += encodeLength;

        } while (false);

        if (explicitTagging) {
            // The header is added after the contents because its length is totalLength. For a
            // 3-byte BOOLEAN, that gives a 2-byte header and a return value of 5.
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (bSuccess != null)
            bSuccess.Print(_out, "bSuccess", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
