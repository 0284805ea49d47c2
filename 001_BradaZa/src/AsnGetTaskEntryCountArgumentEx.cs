/*
 * Has the same SEQUENCE shape as the plain task entry count argument, but its required component
 * is the Ex variant of the task find options, and decoding and encoding follow the same steps and
 * tag checks. Decode resets the fields, requires the options as the first element with the
 * constructed SEQUENCE tag, and collects the rest into extElem1. Encode emits the extension, then
 * the options, and finally the optional SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetTaskEntryCountArgumentEx : Asn1Type
{
    public AsnNetDatabaseTaskFindOptionsEx findOptions;
    public Asn1OpenExt extElem1;

    public AsnGetTaskEntryCountArgumentEx()
    {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public AsnGetTaskEntryCountArgumentEx
        (AsnNetDatabaseTaskFindOptionsEx findOptions_)
    {
        findOptions = findOptions_;
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public void Init()
    {
        findOptions = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
        int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is matched here and its content length is
        // used; otherwise the caller's implicitLength bounds the content.
        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // If the first element is missing or is not a constructed SEQUENCE,
        // Asn1MissingRequiredException is thrown and findOptions stays null from Init.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            findOptions = new AsnNetDatabaseTaskFindOptionsEx();
            findOptions.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
        {
            Asn1Tag superSetTag = buffer.PeekTag();
            // A repeated SEQUENCE after the options is rejected with Asn1SeqOrderException, so
            // only elements with other tags are accepted as extension content.
            if(superSetTag.Equals(0, 32, 16))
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

        int findOptionsEncodedLen = findOptions.Encode(buffer, true);
        totalEncodedLen += findOptionsEncodedLen;
        
        // The header length is the total of the option and extension bytes. For example, it is 20
        // when the options take 20 bytes and there is no extension.
        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (findOptions!=null) findOptions.Print(_out, "findOptions", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
