/*
 * Holds a snapshot result for one phone line as an ASN.1 SEQUENCE of five required components, one
 * optional component and an open extension list, and converts it to and from BER. Decode clears
 * every field through Init, then reads the components strictly in order and fails if a required
 * one is absent. Any remaining elements are gathered into extElem1. Encode writes the same
 * components in reverse order and returns the byte count, and Print walks the fields in
 * declaration order, skipping null ones.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSnapshotPhoneLineResult : Asn1Type
{
    // member variables
    public AsnCtiLineInfo lineInfo;
    public AsnCtiCallInformationList seqCalls;
    public Asn1Integer iDoNotDisturb;
    public AsnLineForwards seqLineForwards;
    public AsnRemoteOfficeState remoteOfficeState;
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;

    public AsnCtiSnapshotPhoneLineResult()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>This constructor assigns but does not copy parameter values.</summary>
    public AsnCtiSnapshotPhoneLineResult(AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, Asn1Integer iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_, AsnOptionalParameters optionalParams_)
    {
        this.lineInfo = lineInfo_;
        this.seqCalls = seqCalls_;
        this.iDoNotDisturb = iDoNotDisturb_;
        this.seqLineForwards = seqLineForwards_;
        this.remoteOfficeState = remoteOfficeState_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>
    /// This constructor is provided to set any mandatory
    /// and control-named elements.
    /// </summary>
    public AsnCtiSnapshotPhoneLineResult(AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, Asn1Integer iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_)
    {
        // Leaves optionalParams null, so Encode omits it and Print skips it.
        this.lineInfo = lineInfo_;
        this.seqCalls = seqCalls_;
        this.iDoNotDisturb = iDoNotDisturb_;
        this.seqLineForwards = seqLineForwards_;
        this.remoteOfficeState = remoteOfficeState_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>This constructor copies its parameter values.</summary>
    /// <summary>
    /// Only iDoNotDisturb is wrapped in a new Asn1Integer; the other arguments are stored as given,
    /// so the caller and this object share them.
    /// </summary>
    public AsnCtiSnapshotPhoneLineResult(AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, long iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_, AsnOptionalParameters optionalParams_)
    {
        this.lineInfo = lineInfo_;
        this.seqCalls = seqCalls_;
        this.iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
        this.seqLineForwards = seqLineForwards_;
        this.remoteOfficeState = remoteOfficeState_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>
    /// This constructor is provided to set any mandatory
    /// and control-named elements.
    /// </summary>
    public AsnCtiSnapshotPhoneLineResult(AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, long iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_)
    {
        this.lineInfo = lineInfo_;
        this.seqCalls = seqCalls_;
        this.iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
        this.seqLineForwards = seqLineForwards_;
        this.remoteOfficeState = remoteOfficeState_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initialize ASN.1 AsnCtiSnapshotPhoneLineResult sequence value
    /// </summary>
    public void Init()
    {
        // Decode calls this first so that values from an earlier decode do not carry over; every
        // field stays null unless it is decoded again.
        lineInfo = null;
        seqCalls = null;
        iDoNotDisturb = null;
        seqLineForwards = null;
        remoteOfficeState = null;
        optionalParams = null;
        extElem1 = null;
    }

    /// <summary>
    /// ASN.1 BER decoder for AsnCtiSnapshotPhoneLineResult
    /// </summary>
    public override void Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        // With explicit tagging, the outer SEQUENCE tag is matched here and its length is taken
        // from it; otherwise the caller has already read the tag and passes the length in.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();


        // lineInfo, seqCalls, seqLineForwards, remoteOfficeState and optionalParams all carry the
        // same universal constructed SEQUENCE tag (0, 32, 16). Each match therefore accepts
        // whatever SEQUENCE comes next, and the order of these blocks must equal the wire order
        // exactly.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            lineInfo = new AsnCtiLineInfo();
            lineInfo.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }


        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            seqCalls = new AsnCtiCallInformationList();
            seqCalls.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }


        // iDoNotDisturb is the only root component with a different tag, universal INTEGER 2. If a
        // SEQUENCE arrives here instead, decoding stops with a missing-required error.
        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iDoNotDisturb = new Asn1Integer();
            iDoNotDisturb.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }


        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            seqLineForwards = new AsnLineForwards();
            seqLineForwards.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }


        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            remoteOfficeState = new AsnRemoteOfficeState();
            remoteOfficeState.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }


        // optionalParams is the only root component that may be absent. When no SEQUENCE tag
        // follows, the field stays null and no exception is raised.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        /* Decode optional components */
        do
        {
            /* test for end of sequence or choice component list (SeqOf/SetOf will not reach here) */
            if (context.Expired())
            {
                extElem1 = null;
                break;
            }

            /* Check that a root element does not appear out of order. */
            if (buffer.PeekTag().Equals(0, 32, 16) || buffer.PeekTag().Equals(0, 0, 2))
                throw new Asn1SeqOrderException();
            /* Decode extension component list */
            extElem1 = new Asn1OpenExt();
            // Reaching this point means the next tag is neither SEQUENCE nor INTEGER. Each element
            // left until the sequence length is used up is added to extElem1.
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } while (false);

        /* If decoding with an indefinite length, check for end of content octets */
        if ((explicitTagging) && (len == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// ASN.1 BER encoder for AsnCtiSnapshotPhoneLineResult
    /// </summary>
    public override int Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int extElemLen = 0;

        // Components go out in reverse of the decode order, extension first and lineInfo last, and
        // each call returns the number of bytes it added.
        if (extElem1 != null) {

            extElemLen = extElem1.Encode(buffer, false);
            totalLen += extElemLen;
        }

        if (optionalParams != null) {
            extElemLen = optionalParams.Encode(buffer, true);
            totalLen += extElemLen;
        }

        // The required fields are dereferenced without a null check, so each must be set before
        // Encode runs, for example by a constructor or by Decode.
        extElemLen = remoteOfficeState.Encode(buffer, true);
        totalLen += extElemLen;

        extElemLen = seqLineForwards.Encode(buffer, true);
        totalLen += extElemLen;

        extElemLen = iDoNotDisturb.Encode(buffer, true);
        totalLen += extElemLen;

        extElemLen = seqCalls.Encode(buffer, true);
        totalLen += extElemLen;

        extElemLen = lineInfo.Encode(buffer, true);
        totalLen += extElemLen;

        // The header covers the summed content. For 40 bytes of components, the tag and a one-byte
        // length add 2, so 42 is returned; without explicit tagging the method returns 40 and the
        // caller writes the tag.
        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalLen);

        return totalLen;
    }

    /// <summary>
    /// Print the value of an AsnCtiSnapshotPhoneLineResult sequence.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        // Output nests by level: the name and braces sit at _level, and each present field is
        // printed one level deeper.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (lineInfo != null)
            lineInfo.Print(_out, "lineInfo", _level + 1);
        if (seqCalls != null)
            seqCalls.Print(_out, "seqCalls", _level + 1);
        if (iDoNotDisturb != null)
            iDoNotDisturb.Print(_out, "iDoNotDisturb", _level + 1);
        if (seqLineForwards != null)
            seqLineForwards.Print(_out, "seqLineForwards", _level + 1);
        if (remoteOfficeState != null)
            remoteOfficeState.Print(_out, "remoteOfficeState", _level + 1);
        if (optionalParams != null)
            optionalParams.Print(_out, "optionalParams", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}  // AsnCtiSnapshotPhoneLineResult
}
