/*
 * Codes a result SEQUENCE holding a required integer result code, a required single rights record
 * and an optional open extension. Its shape matches the list-based dynamic rights result, but the
 * second component is one AsnUserDynamicRights decoded under the constructed SEQUENCE tag. Decode
 * resets all fields, requires both root components in order, and puts any other trailing elements
 * into extElem1. Encode mirrors this from last to first and adds the SEQUENCE header for explicit
 * tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsGlobalDynamicRightsResult : Asn1Type
{
    public Asn1Integer iResult;
    public AsnUserDynamicRights globalDynamicRights;
    public Asn1OpenExt extElem1;

    public AsnGetSettingsGlobalDynamicRightsResult()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsGlobalDynamicRightsResult
        (Asn1Integer iResult_,
         AsnUserDynamicRights globalDynamicRights_)
    {
        iResult = iResult_;
        globalDynamicRights = globalDynamicRights_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsGlobalDynamicRightsResult(System.Int64 iResult_,
         AsnUserDynamicRights globalDynamicRights_)
    {
        iResult = new Asn1Integer(iResult_);
        globalDynamicRights = globalDynamicRights_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
        iResult = null;
        globalDynamicRights = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
        int implicitLength)
    {
        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Init runs before matching, so an object reused for a second decode keeps no fields from
        // the previous message.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iResult = new Asn1Integer();
            iResult.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        // The rights record must directly follow the integer. If it is missing, decoding fails
        // with Asn1MissingRequiredException even though iResult is already filled.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            globalDynamicRights = new AsnUserDynamicRights();
            globalDynamicRights.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
        {
            Asn1Tag superSetTag = buffer.PeekTag();
            // Only tags of the two root components are rejected here. Any other tag, for example a
            // context-specific one, starts the extension, and all following elements are read into
            // extElem1 until the content ends.
            if(superSetTag.Equals(0, 0, 2) || superSetTag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else extElem1 = null;
        
        // With explicit tagging and a returned length of -9999, the end-of-contents tag after the
        // content is consumed, so the buffer ends up past this SEQUENCE.
        if (explicitTagging && len == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        int totalEncodedLen = 0;
        
        if (extElem1 != null)
        {
            int extElem1EncodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += extElem1EncodedLen;
        }

        // globalDynamicRights and iResult are dereferenced without null checks, so both must be
        // set before Encode.
        int globalDynamicRightsEncodedLen = globalDynamicRights.Encode(buffer, true);
        totalEncodedLen += globalDynamicRightsEncodedLen;
        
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
        if (globalDynamicRights!=null) globalDynamicRights.Print(_out, "globalDynamicRights", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
