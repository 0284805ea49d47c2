/*
 * Holds a SEQUENCE with one required UTF-8 contact ID and an optional open extension, and serves
 * as the base for the group and global rights argument types, which inherit this coding unchanged.
 * Decode clears the fields, requires the UTF8String (universal tag 12) first, then collects any
 * remaining elements into extElem1. Encode emits the extension and then the string, the reverse of
 * that order, and adds the SEQUENCE header only for explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsDynamicRightsArgument : Asn1Type
{
    public Asn1UTF8String u8sContactID;
    public Asn1OpenExt extElem1;

    public AsnGetSettingsDynamicRightsArgument()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicRightsArgument
        (Asn1UTF8String u8sContactID_)
    {
        u8sContactID = u8sContactID_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string in a new Asn1UTF8String, so callers need not build the runtime type
    /// themselves.
    /// </summary>
    public AsnGetSettingsDynamicRightsArgument(System.String u8sContactID_)
    {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
        u8sContactID = null;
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

        // A missing or differently tagged first element ends decoding with
        // Asn1MissingRequiredException, and the fields stay null as Init left them.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sContactID = new Asn1UTF8String();
            u8sContactID.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
        {
            Asn1Tag superSetTag = buffer.PeekTag();
            // A second UTF8String after the contact ID would repeat a root component, so it raises
            // Asn1SeqOrderException instead of being read as extension content.
            if(superSetTag.Equals(0, 0, 12))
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
        int totalEncodedLen = 0;
        
        if (extElem1 != null)
        {
            int extElem1EncodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += extElem1EncodedLen;
        }

        // u8sContactID is used without a null check, so an object built by the parameterless
        // constructor must have it set before Encode.
        int u8sContactIDEncodedLen = u8sContactID.Encode(buffer, true);
        totalEncodedLen += u8sContactIDEncodedLen;
        
        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8sContactID!=null) u8sContactID.Print(_out, "u8sContactID", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
