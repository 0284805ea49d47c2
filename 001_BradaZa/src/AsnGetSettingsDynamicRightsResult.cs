/*
 * Represents a result SEQUENCE made of a required integer result code, a required rights list and
 * an optional open extension, and is the base for the group rights result type. Decode resets the
 * fields through Init, then reads the INTEGER (universal tag 2) and the list (constructed tag 16)
 * strictly in that order before collecting any leftovers into extElem1. Encode writes the
 * components in reverse order, extension, list, integer, and sums their lengths for the SEQUENCE
 * header. Print lists whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsDynamicRightsResult : Asn1Type
{
    public Asn1Integer iResult;
    public AsnUserDynamicRightsList seqDynamicRightsList;
    public Asn1OpenExt extElem1;

    public AsnGetSettingsDynamicRightsResult()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicRightsResult
        (Asn1Integer iResult_,
         AsnUserDynamicRightsList seqDynamicRightsList_)
    {
        iResult = iResult_;
        seqDynamicRightsList = seqDynamicRightsList_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Convenience overload that wraps a 64-bit value in a new Asn1Integer; the rights list is
    /// stored as given.
    /// </summary>
    public AsnGetSettingsDynamicRightsResult(System.Int64 iResult_,
         AsnUserDynamicRightsList seqDynamicRightsList_)
    {
        iResult = new Asn1Integer(iResult_);
        seqDynamicRightsList = seqDynamicRightsList_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
        iResult = null;
        seqDynamicRightsList = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
        int implicitLength)
    {
        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // Both root components are mandatory and positional. If the integer is absent, or the list
        // does not follow it, Asn1MissingRequiredException stops decoding.
        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iResult = new Asn1Integer();
            iResult.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            seqDynamicRightsList = new AsnUserDynamicRightsList();
            seqDynamicRightsList.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
        {
            Asn1Tag superSetTag = buffer.PeekTag();
            // A further INTEGER or SEQUENCE tag after the two root components marks a repeated or
            // misordered root element, so it is rejected instead of entering the extension.
            if(superSetTag.Equals(0, 0, 2) || superSetTag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else extElem1 = null;
        
        if (explicitTagging && len == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // Each Encode call returns the bytes it wrote. For example, a 3-byte integer, a 10-byte
        // list and no extension give 13, and explicit tagging then adds the SEQUENCE tag and
        // length on top.
        int totalEncodedLen = 0;
        
        if (extElem1 != null)
        {
            int extElem1EncodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += extElem1EncodedLen;
        }

        // Neither root field is null-checked here, so both must be assigned before encoding.
        int seqDynamicRightsListEncodedLen = seqDynamicRightsList.Encode(buffer, true);
        totalEncodedLen += seqDynamicRightsListEncodedLen;
        
        int iResultEncodedLen = iResult.Encode(buffer, true);
        totalEncodedLen += iResultEncodedLen;
        
        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (iResult!=null) iResult.Print(_out, "iResult", _level+1);
        if (seqDynamicRightsList!=null) seqDynamicRightsList.Print(_out, "seqDynamicRightsList", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
