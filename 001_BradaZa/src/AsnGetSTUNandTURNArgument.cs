/*
 * Models a SEQUENCE whose only content is an open extension. Decode clears the field and, when
 * tagging is explicit, reads the SEQUENCE header, then collects every element left inside into
 * extElem1. Encode writes extElem1 if it is present and, for explicit tagging, adds the SEQUENCE
 * tag and a length computed from that content. Print dumps the value as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSTUNandTURNArgument : Asn1Type
{
    public Asn1OpenExt extElem1;

    public AsnGetSTUNandTURNArgument()
    {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public void Init()
    {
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

        // An empty SEQUENCE leaves extElem1 null. Encode then writes no content bytes and, with
        // explicit tagging, only the header.
        if (!context.Expired())
        {
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else extElem1 = null;
        
        // An end-of-contents tag after the content is consumed only when explicit tagging ran and
        // MatchTag returned -9999.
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

        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
