/*
 * Holds a BER SEQUENCE with one required UTF8String, u8sConversationID, plus unknown trailing
 * elements kept in extElem1. Decode checks that the string is present and that it appears only
 * once. Encode writes the content back to front and returns the byte count, and Print shows the
 * fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;  
using System.IO;
using System;
namespace BradaZa
{
public class AsnChatAppActionNavigateArgument : Asn1Type
{
    public AsnChatAppActionNavigateArgument()
    {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatAppActionNavigateArgument(Asn1UTF8String u8sConversationID_)
    {
        u8sConversationID = u8sConversationID_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps the plain string in a new Asn1UTF8String.
    /// </summary>
    public AsnChatAppActionNavigateArgument(string u8sConversationID_)
    {
        u8sConversationID = new Asn1UTF8String(u8sConversationID_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Clears both fields so a reused instance carries nothing over from an earlier message.
    /// </summary>
    public void Init()
    {
        u8sConversationID = null;

        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int seqTaglen, llen;
        seqTaglen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen);
        IntHolder lenHolder = new IntHolder();

        // Universal tag 12 is UTF8String. If it is not first, Asn1MissingRequiredException is
        // thrown.
        if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sConversationID = new Asn1UTF8String();
            u8sConversationID.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.Expired() == false)
        {
            Asn1Tag _tag = buffer.PeekTag();

            // A second UTF8String after the first raises Asn1SeqOrderException. Other tags are
            // read into extElem1 until the context has no bytes left.
            if (_tag.Equals(0, 0, 12))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            while (_context.Expired() == false)
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // When the explicit outer length came back as -9999, the sequence's end-of-contents marker
        // is consumed.
        if (explicitTagging && seqTaglen == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0, llen;

        // Extension data goes into the buffer first, so it comes after u8sConversationID in the
        // finished output.
        if (extElem1 != null)
        {
            llen = extElem1.Encode(buffer, false);
            totalLen += llen;
        }

        // A null u8sConversationID throws NullReferenceException here.
        llen = u8sConversationID.Encode(buffer, true);
        totalLen += llen;

        if (explicitTagging)
        {
            // For example, a 10-byte string element plus its tag and one-byte length gives 12
            // content bytes, and the SEQUENCE header adds 2, so the method returns 14.
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sConversationID != null)
            u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    // Variable Declarations
    public Asn1UTF8String u8sConversationID;
    public Asn1OpenExt extElem1;

}
}
