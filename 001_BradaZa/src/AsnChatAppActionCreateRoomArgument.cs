/*
 * Holds a BER SEQUENCE whose one required field, u8sUsers, is itself a SEQUENCE-tagged list of
 * UTF-8 strings, followed by any unknown trailing elements. Decode and Encode mirror each other,
 * and Print lists the non-null fields.
 */
using Com.Garlabex.Asn1.Runtime;  
using System.IO;
using System;
namespace BradaZa
{
public class AsnChatAppActionCreateRoomArgument : Asn1Type
{
    public AsnChatAppActionCreateRoomArgument()
    {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatAppActionCreateRoomArgument(UTF8StringList u8sUsers_)
    {
        u8sUsers = u8sUsers_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Resets both fields before each decode.
    /// </summary>
    public void Init()
    {
        u8sUsers = null;

        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int seqTaglen, llen;
        seqTaglen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen);
        IntHolder lenHolder = new IntHolder();

        // Universal constructed tag 16 is SEQUENCE. The list is decoded with explicitTagging true,
        // so it reads its own contents within lenHolder's length.
        if (_context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            u8sUsers = new UTF8StringList();
            u8sUsers.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.Expired() == false)
        {
            Asn1Tag _tag = buffer.PeekTag();

            // Another SEQUENCE tag here means a repeated u8sUsers and raises
            // Asn1SeqOrderException. Other tags are kept as extension data.
            if (_tag.Equals(0, 32, 16))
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

        // When the explicit outer length came back as -9999, the closing end-of-contents marker is
        // read.
        if (explicitTagging && seqTaglen == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0, llen;

        // Extension bytes are written first so that, with a buffer filled back to front, they
        // follow u8sUsers in the output.
        if (extElem1 != null)
        {
            llen = extElem1.Encode(buffer, false);
            totalLen += llen;
        }

        // u8sUsers writes its own SEQUENCE tag. If it is null, NullReferenceException is thrown.
        llen = u8sUsers.Encode(buffer, true);
        totalLen += llen;

        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sUsers != null)
            u8sUsers.Print(_out, "u8sUsers", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    // Variable Declarations
    public UTF8StringList u8sUsers;
    public Asn1OpenExt extElem1;

}
}
