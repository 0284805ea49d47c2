/*
 * Encodes and decodes a location change notice as a BER SEQUENCE of two required UTF-8 strings, a
 * location ID followed by an MD5 checksum string, plus any trailing extension components. Decode
 * resets the fields through Init and reads the two strings in order. Encode writes them in reverse
 * after any extension so the SEQUENCE header can go in front.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtLocationChangedArgument: Asn1Type {
    public AsnMgmtLocationChangedArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtLocationChangedArgument(Asn1UTF8String u8sLocationID_, Asn1UTF8String u8sMD5CheckSum_) {
        u8sLocationID = u8sLocationID_;
        u8sMD5CheckSum = u8sMD5CheckSum_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Both strings are wrapped as given; the checksum is held as text and is not checked against
    /// anything here.
    /// </summary>
    public AsnMgmtLocationChangedArgument(string u8sLocationID_, string u8sMD5CheckSum_) {
        u8sLocationID = new Asn1UTF8String(u8sLocationID_);
        u8sMD5CheckSum = new Asn1UTF8String(u8sMD5CheckSum_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init() {
        u8sLocationID = null;
        u8sMD5CheckSum = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int llen = explicitTagging?(MatchTag(buffer, Asn1Tag.SEQUENCE)): implicitLength;
        Init();
        Asn1BerDecodeContext gddvcntxt =
            new Asn1BerDecodeContext(buffer, llen);
        IntHolder lenHolder = new IntHolder();
        // The two strings share universal tag 12, so only their position tells them apart; if one
        // is absent, the second match fails and Asn1MissingRequiredException is thrown.
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sLocationID = new Asn1UTF8String();
            ((Asn1Type)u8sLocationID).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sMD5CheckSum = new Asn1UTF8String();
            ((Asn1Type)u8sMD5CheckSum).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // A further UTF8String after the two is rejected as out of order; any other tag opens the
        // extension, which takes every component until the sequence length runs out.
        if (!gddvcntxt.Expired()) {
            Asn1Tag gddtag = buffer.PeekTag();
            if (gddtag.Equals(0, 0, 12)) {
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                while (!gddvcntxt.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
        }
        else extElem1 = null;
        // With a length of -9999 the closing EOC tag is matched, so the buffer is left just after
        // this sequence.
        if (explicitTagging && llen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLen = 0;
        int tmpLen;
        // The extension goes first into the back-to-front buffer, so it ends up after the checksum
        // in the output.
        if (extElem1 != null) {
            tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
            totalLen += tmpLen;
        }
        tmpLen = ((Asn1Type)u8sMD5CheckSum).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)u8sLocationID).Encode(buffer, true);
        totalLen += tmpLen;

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
    }

    /// <summary>
    /// Prints only the non-null fields, indented one level below the opening brace.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sLocationID != null) ((Asn1Type)u8sLocationID).Print(_out, "u8sLocationID", _level + 1);
        if (u8sMD5CheckSum != null) ((Asn1Type)u8sMD5CheckSum).Print(_out, "u8sMD5CheckSum", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }

    public Asn1UTF8String u8sLocationID;
    public Asn1UTF8String u8sMD5CheckSum;
    public Asn1OpenExt extElem1;
}

} // namespace
