/*
 * Represents a BER SEQUENCE of a UTF-8 called number and an integer complete reason, both
 * required, followed by any extension elements kept in extElem1. Decode resets the fields with
 * Init, reads the two values by position and collects whatever remains into extElem1. Encode
 * writes the same parts in reverse order and then adds the SEQUENCE header, and Print dumps them
 * as an indented tree. Encode uses both required fields without a null check, so they must be set,
 * as the two-value constructors do.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class SystemCompleteCallTransferArgument : Asn1Type
{
    public Asn1UTF8String u8sCalledNumber = null;
    public Asn1Integer dwCompleteReason = null;
    /// <summary>
    /// Null unless Decode found elements after the two known fields; when present, Encode writes it
    /// first.
    /// </summary>
    public Asn1OpenExt extElem1 = null;

    public SystemCompleteCallTransferArgument()
    {
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }
    public SystemCompleteCallTransferArgument(Asn1UTF8String u8sCalledNumber_, Asn1Integer dwCompleteReason_)
    {
        u8sCalledNumber = u8sCalledNumber_;
        dwCompleteReason = dwCompleteReason_;
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }
    public SystemCompleteCallTransferArgument(string u8sCalledNumber_, long dwCompleteReason_)
    {
        u8sCalledNumber = new Asn1UTF8String(u8sCalledNumber_);
        dwCompleteReason = new Asn1Integer(dwCompleteReason_);
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }

    public void Init() {
        u8sCalledNumber = null;
        dwCompleteReason = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging, the SEQUENCE tag is matched here and yields the contents length;
        // otherwise the caller passes that length in.
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;
        Init();
        Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLength);

        IntHolder lenHolder = new IntHolder();
        do {
            // Fields are matched by position: universal tag 12 (UTF8String) first, then tag 2
            // (INTEGER). A mismatch at either step throws Asn1MissingRequiredException.
            if (subCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sCalledNumber = new Asn1UTF8String();
                u8sCalledNumber.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (subCtxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
                dwCompleteReason = new Asn1Integer();
                dwCompleteReason.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (!subCtxt.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A known-field tag at this point means a field is repeated or out of place, so it
                // throws instead of being taken as extension data.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!subCtxt.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }
        } while (false);
        // An indefinite-length SEQUENCE closes with an end-of-contents tag, which is consumed here
        // so the buffer ends after this value.
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLength;

        do {
            // Parts are written in reverse of decode order, and the header goes last because it
            // needs the finished contents length. For example, a 6-byte number and a 3-byte reason
            // give 9, and a one-byte tag plus a one-byte length make the return value 11.
            if (extElem1 != null) {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            encodeLength = dwCompleteReason.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sCalledNumber.Encode(buffer, true);
            totalLength += encodeLength;

        } while (false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sCalledNumber != null)
            u8sCalledNumber.Print(_out, "u8sCalledNumber", _level + 1);

        if (dwCompleteReason != null)
            dwCompleteReason.Print(_out, "dwCompleteReason", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
