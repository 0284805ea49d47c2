/*
 * Codes a SEQUENCE that carries a required set of task find options, itself a constructed
 * SEQUENCE, followed by an optional open extension. Decode clears the fields, reads the options
 * through their own Decode using the length taken from the matched tag, and collects any further
 * elements into extElem1. Encode writes the extension first and the options after, then the
 * SEQUENCE header when tagging is explicit.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetTaskEntryCountArgument : Asn1Type
{
    public AsnNetDatabaseTaskFindOptions findOptions;
    public Asn1OpenExt extElem1;

    public AsnGetTaskEntryCountArgument()
    {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public AsnGetTaskEntryCountArgument
        (AsnNetDatabaseTaskFindOptions findOptions_)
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
        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // MatchElemTag stores the matched element's length in lenHolder, and that value is passed
        // to findOptions.Decode as its length.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            findOptions = new AsnNetDatabaseTaskFindOptions();
            findOptions.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
        {
            Asn1Tag superSetTag = buffer.PeekTag();
            // Another SEQUENCE-tagged element here would be a second options block, so it raises
            // Asn1SeqOrderException.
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

        // findOptions must be non-null at this point, because it is encoded without a check.
        int findOptionsEncodedLen = findOptions.Encode(buffer, true);
        totalEncodedLen += findOptionsEncodedLen;
        
        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    /// <summary>
    /// Prints the options and the extension one level deeper than the braces and skips any that are
    /// null, as both fields of a freshly constructed object are.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (findOptions!=null) findOptions.Print(_out, "findOptions", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
