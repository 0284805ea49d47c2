/*
 * Decodes and encodes a SEQUENCE with one required list component followed by an optional open
 * extension. Decode resets all fields through Init, matches the list by its universal constructed
 * tag 16, and then gathers any trailing elements into extElem1. Encode handles the same components
 * last to first and wraps them in a SEQUENCE header when tagging is explicit. Print writes the
 * non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSTUNandTURNResult : Asn1Type
{
    public AsnConfigSTUNandTURNList listConfigSTUNandTURN;
    public Asn1OpenExt extElem1;

    public AsnGetSTUNandTURNResult()
    {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /// <summary>
    /// Sets the required list while extElem1 stays null, so encoding this object writes no
    /// extension content.
    /// </summary>
    public AsnGetSTUNandTURNResult
        (AsnConfigSTUNandTURNList listConfigSTUNandTURN_)
    {
        listConfigSTUNandTURN = listConfigSTUNandTURN_;
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public void Init()
    {
        listConfigSTUNandTURN = null;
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

        // The list must come first, with class 0, constructed form 32 and number 16 (SEQUENCE).
        // Any other first element, or none at all, raises Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            listConfigSTUNandTURN = new AsnConfigSTUNandTURNList();
            listConfigSTUNandTURN.Decode(buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
        {
            Asn1Tag superSetTag = buffer.PeekTag();
            // A second SEQUENCE-tagged element after the list counts as an out-of-place root
            // component and is rejected rather than being taken in as extension data.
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

        // listConfigSTUNandTURN is dereferenced without a null check, so it must be set before
        // Encode is called.
        int listConfigSTUNandTURNEncodedLen = listConfigSTUNandTURN.Encode(buffer, true);
        totalEncodedLen += listConfigSTUNandTURNEncodedLen;
        
        if (explicitTagging)
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (listConfigSTUNandTURN!=null) listConfigSTUNandTURN.Print(_out, "listConfigSTUNandTURN", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
