/*
 * Carries a line state change (line ID, open state, call count, SIP response code and reason
 * phrase, all required) as a BER SEQUENCE. Decode resets the fields with Init, requires the five
 * elements in order and keeps unknown trailing components in extElem1. Encode emits them in
 * reverse so the SEQUENCE header can go in front over their summed length. Print shows whichever
 * fields are set.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtLineStateChangedArgument: Asn1Type {
    public AsnMgmtLineStateChangedArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtLineStateChangedArgument(Asn1UTF8String u8sLineID_, Asn1Integer iOpenState_, Asn1Integer iNumCalls_, Asn1Integer iSipResponseCode_, Asn1UTF8String u8sReasonPhrase_) {
        u8sLineID = u8sLineID_;
        iOpenState = iOpenState_;
        iNumCalls = iNumCalls_;
        iSipResponseCode = iSipResponseCode_;
        u8sReasonPhrase = u8sReasonPhrase_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values; a response code of 404 becomes an Asn1Integer holding 404 and is
    /// written as a universal tag-2 element.
    /// </summary>
    public AsnMgmtLineStateChangedArgument(string u8sLineID_, long iOpenState_, long iNumCalls_, long iSipResponseCode_, string u8sReasonPhrase_) {
        u8sLineID = new Asn1UTF8String(u8sLineID_);
        iOpenState = new Asn1Integer(iOpenState_);
        iNumCalls = new Asn1Integer(iNumCalls_);
        iSipResponseCode = new Asn1Integer(iSipResponseCode_);
        u8sReasonPhrase = new Asn1UTF8String(u8sReasonPhrase_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init() {
        u8sLineID = null;
        iOpenState = null;
        iNumCalls = null;
        iSipResponseCode = null;
        u8sReasonPhrase = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int llen = explicitTagging?(MatchTag(buffer, Asn1Tag.SEQUENCE)): implicitLength;
        // Reset first, so a failure partway leaves only the elements read before it.
        Init();
        Asn1BerDecodeContext gddvcntxt =
            new Asn1BerDecodeContext(buffer, llen);
        IntHolder lenHolder = new IntHolder();
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sLineID = new Asn1UTF8String();
            ((Asn1Type)u8sLineID).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // Three INTEGER elements (universal tag 2) follow in a row and are told apart only by
        // position. If a sender drops iNumCalls, the response code lands in iNumCalls, and the
        // tag-2 match for iSipResponseCode then meets the reason phrase string and throws.
        if (gddvcntxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
            iOpenState = new Asn1Integer();
            ((Asn1Type)iOpenState).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
            iNumCalls = new Asn1Integer();
            ((Asn1Type)iNumCalls).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
            iSipResponseCode = new Asn1Integer();
            ((Asn1Type)iSipResponseCode).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sReasonPhrase = new Asn1UTF8String();
            ((Asn1Type)u8sReasonPhrase).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // Trailing content whose tag is UTF8String or INTEGER is taken as an out-of-order field
        // and rejected. Any other tag starts the extension, and every component up to the end of
        // the sequence goes into extElem1.
        if (!gddvcntxt.Expired()) {
            Asn1Tag gddtag = buffer.PeekTag();
            if (gddtag.Equals(0, 0, 12) ||
                gddtag.Equals(0, 0, 2)) {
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
        // Matches the EOC tag that closes the sequence when the length came back as -9999.
        if (explicitTagging && llen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLen = 0;
        int tmpLen;
        // Extension components are written first and without a tag, so in the output they land
        // after the known fields, where Decode found them.
        if (extElem1 != null) {
            tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
            totalLen += tmpLen;
        }
        // Each element adds its own tag and length, and the sums give the SEQUENCE length below;
        // for example, contents of 30 bytes make a return value of 32.
        tmpLen = ((Asn1Type)u8sReasonPhrase).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)iSipResponseCode).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)iNumCalls).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)iOpenState).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)u8sLineID).Encode(buffer, true);
        totalLen += tmpLen;

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
    }

    /// <summary>
    /// Null fields are skipped, so output after a failed decode shows just the elements read.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sLineID != null) ((Asn1Type)u8sLineID).Print(_out, "u8sLineID", _level + 1);
        if (iOpenState != null) ((Asn1Type)iOpenState).Print(_out, "iOpenState", _level + 1);
        if (iNumCalls != null) ((Asn1Type)iNumCalls).Print(_out, "iNumCalls", _level + 1);
        if (iSipResponseCode != null) ((Asn1Type)iSipResponseCode).Print(_out, "iSipResponseCode", _level + 1);
        if (u8sReasonPhrase != null) ((Asn1Type)u8sReasonPhrase).Print(_out, "u8sReasonPhrase", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }

    public Asn1UTF8String u8sLineID;
    public Asn1Integer iOpenState;
    public Asn1Integer iNumCalls;
    public Asn1Integer iSipResponseCode;
    public Asn1UTF8String u8sReasonPhrase;
    /// <summary>
    /// Stays null unless extra components followed u8sReasonPhrase.
    /// </summary>
    public Asn1OpenExt extElem1;
}

} // namespace
