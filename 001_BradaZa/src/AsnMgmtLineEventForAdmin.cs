/*
 * Holds one line event of six required values (line ID, caller, called and connected IDs as UTF-8
 * strings, an outbound flag and a call-state integer) and turns it into and out of a BER SEQUENCE.
 * Decode clears the fields through Init, reads them in fixed order and gathers unknown trailing
 * components into extElem1. Encode writes them back in reverse order, extension first, so the
 * SEQUENCE header can wrap their summed length. Print dumps the set fields as an indented tree.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtLineEventForAdmin: Asn1Type {
    public AsnMgmtLineEventForAdmin() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtLineEventForAdmin(Asn1UTF8String u8sTAPILineID_, Asn1UTF8String u8sCallerIDTAPI_, Asn1UTF8String u8sCalledIDTAPI_, Asn1UTF8String u8sConnectedIDTAPI_, Asn1Boolean bOutBoundCall_, Asn1Integer iCallState_) {
        u8sTAPILineID = u8sTAPILineID_;
        u8sCallerIDTAPI = u8sCallerIDTAPI_;
        u8sCalledIDTAPI = u8sCalledIDTAPI_;
        u8sConnectedIDTAPI = u8sConnectedIDTAPI_;
        bOutBoundCall = bOutBoundCall_;
        iCallState = iCallState_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in its ASN.1 type, so after this constructor every required field is
    /// non-null and Encode can run; an iCallState of 3 becomes an Asn1Integer holding 3.
    /// </summary>
    public AsnMgmtLineEventForAdmin(string u8sTAPILineID_, string u8sCallerIDTAPI_, string u8sCalledIDTAPI_, string u8sConnectedIDTAPI_, bool bOutBoundCall_, long iCallState_) {
        u8sTAPILineID = new Asn1UTF8String(u8sTAPILineID_);
        u8sCallerIDTAPI = new Asn1UTF8String(u8sCallerIDTAPI_);
        u8sCalledIDTAPI = new Asn1UTF8String(u8sCalledIDTAPI_);
        u8sConnectedIDTAPI = new Asn1UTF8String(u8sConnectedIDTAPI_);
        bOutBoundCall = new Asn1Boolean(bOutBoundCall_);
        iCallState = new Asn1Integer(iCallState_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Called at the start of Decode so no value from an earlier decode survives; if a decode
    /// throws midway, the fields read so far stay set and the rest stay null.
    /// </summary>
    public void Init() {
        u8sTAPILineID = null;
        u8sCallerIDTAPI = null;
        u8sCalledIDTAPI = null;
        u8sConnectedIDTAPI = null;
        bOutBoundCall = null;
        iCallState = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the outer SEQUENCE tag is matched here and its length is used;
        // otherwise the caller passes the length of the implicitly tagged content.
        int llen = explicitTagging?(MatchTag(buffer, Asn1Tag.SEQUENCE)): implicitLength;
        Init();
        Asn1BerDecodeContext gddvcntxt =
            new Asn1BerDecodeContext(buffer, llen);
        IntHolder lenHolder = new IntHolder();
        // Each required element must come next, in declaration order; universal tag 12 is
        // UTF8String, and a missing or differently tagged element throws rather than being
        // skipped.
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sTAPILineID = new Asn1UTF8String();
            ((Asn1Type)u8sTAPILineID).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sCallerIDTAPI = new Asn1UTF8String();
            ((Asn1Type)u8sCallerIDTAPI).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sCalledIDTAPI = new Asn1UTF8String();
            ((Asn1Type)u8sCalledIDTAPI).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
            u8sConnectedIDTAPI = new Asn1UTF8String();
            ((Asn1Type)u8sConnectedIDTAPI).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // Universal tag 1 is BOOLEAN and tag 2 below is INTEGER; both must follow the four
        // strings.
        if (gddvcntxt.MatchElemTag(0, 0, 1, lenHolder, false)) {
            bOutBoundCall = new Asn1Boolean();
            ((Asn1Type)bOutBoundCall).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (gddvcntxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
            iCallState = new Asn1Integer();
            ((Asn1Type)iCallState).Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // Content left after the six fields is an extension: a first tag of a type already read
        // counts as a misplaced field and raises Asn1SeqOrderException, and any other tag starts a
        // loop that gives every remaining component to extElem1.
        if (!gddvcntxt.Expired()) {
            Asn1Tag gddtag = buffer.PeekTag();
            if (gddtag.Equals(0, 0, 12) ||
                gddtag.Equals(0, 0, 1) ||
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
        // When the length came back as -9999, the closing EOC tag is still in the buffer and is
        // matched here.
        if (explicitTagging && llen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLen = 0;
        int tmpLen;
        if (extElem1 != null) {
            tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
            totalLen += tmpLen;
        }
        // The order is the reverse of Decode, because the SEQUENCE header below is added after the
        // contents. The buffer therefore fills back to front, and the output reads line ID first.
        tmpLen = ((Asn1Type)iCallState).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)bOutBoundCall).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)u8sConnectedIDTAPI).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)u8sCalledIDTAPI).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)u8sCallerIDTAPI).Encode(buffer, true);
        totalLen += tmpLen;
        tmpLen = ((Asn1Type)u8sTAPILineID).Encode(buffer, true);
        totalLen += tmpLen;

        // For example, contents of 40 bytes get a one-byte tag and a one-byte length in front, so
        // the method returns 42.
        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
    }

    /// <summary>
    /// Null fields are skipped, so a partly decoded or default-built object still prints.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sTAPILineID != null) ((Asn1Type)u8sTAPILineID).Print(_out, "u8sTAPILineID", _level + 1);
        if (u8sCallerIDTAPI != null) ((Asn1Type)u8sCallerIDTAPI).Print(_out, "u8sCallerIDTAPI", _level + 1);
        if (u8sCalledIDTAPI != null) ((Asn1Type)u8sCalledIDTAPI).Print(_out, "u8sCalledIDTAPI", _level + 1);
        if (u8sConnectedIDTAPI != null) ((Asn1Type)u8sConnectedIDTAPI).Print(_out, "u8sConnectedIDTAPI", _level + 1);
        if (bOutBoundCall != null) ((Asn1Type)bOutBoundCall).Print(_out, "bOutBoundCall", _level + 1);
        if (iCallState != null) ((Asn1Type)iCallState).Print(_out, "iCallState", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }

    public Asn1UTF8String u8sTAPILineID;
    public Asn1UTF8String u8sCallerIDTAPI;
    public Asn1UTF8String u8sCalledIDTAPI;
    public Asn1UTF8String u8sConnectedIDTAPI;
    public Asn1Boolean bOutBoundCall;
    public Asn1Integer iCallState;
    public Asn1OpenExt extElem1;
}

} // namespace
