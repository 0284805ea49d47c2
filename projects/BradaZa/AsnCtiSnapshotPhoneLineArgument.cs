using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/// <summary>
/// A BER SEQUENCE with one required UTF8String (the line phone number) and an open extension list.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSnapshotPhoneLineArgument : Asn1Type
{
    // member variables
    public Asn1UTF8String u8sLinePhoneNumber;
    public Asn1OpenExt extElem1;

    public AsnCtiSnapshotPhoneLineArgument()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>This constructor assigns but does not copy parameter values.</summary>
    public AsnCtiSnapshotPhoneLineArgument(Asn1UTF8String u8sLinePhoneNumber_)
    {
        this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>This constructor copies its parameter values.</summary>
    public AsnCtiSnapshotPhoneLineArgument(string u8sLinePhoneNumber_)
    {
        this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initialize ASN.1 AsnCtiSnapshotPhoneLineArgument sequence value
    /// </summary>
    public void Init()
    {
        u8sLinePhoneNumber = null;
        extElem1 = null;
    }

    /// <summary>
    /// ASN.1 BER decoder for AsnCtiSnapshotPhoneLineArgument
    /// </summary>
    public override void Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        // With explicit tagging the SEQUENCE tag is read here; otherwise the caller supplies the
        // content length.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Clearing first keeps a reused instance from mixing old and new values when decoding
        // fails.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();


        // Tag (0, 0, 12) is universal, primitive, UTF8String; it must be the first element.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }



        /* Decode optional components */
        do
        {
            /* test for end of sequence or choice component list (SeqOf/SetOf will not reach here) */
            if (context.Expired())
            {
                // An exhausted context means no extension components follow.
                extElem1 = null;
                break;
            }

            /* Check that a root element does not appear out of order. */
            if (buffer.PeekTag().Equals(0, 0, 12))
                throw new Asn1SeqOrderException();
            /* Decode extension component list */
            extElem1 = new Asn1OpenExt();
            // All remaining components are kept undecoded as extensions so newer peers can append
            // fields.
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } while (false);

        /* If decoding with an indefinite length, check for end of content octets */
        if ((explicitTagging) && (len == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// ASN.1 BER encoder for AsnCtiSnapshotPhoneLineArgument
    /// </summary>
    public override int Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int extElemLen = 0;

        // The encode buffer fills from the end, so elements are written in reverse order:
        // extensions first, the phone number last.
        if (extElem1 != null) {

            extElemLen = extElem1.Encode(buffer, false);
            totalLen += extElemLen;
        }

        // u8sLinePhoneNumber is required; encoding with it null throws.
        extElemLen = u8sLinePhoneNumber.Encode(buffer, true);
        totalLen += extElemLen;

        // The outer tag and length are prefixed only once the total content length is known.
        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalLen);

        return totalLen;
    }

    /// <summary>
    /// Print the value of an AsnCtiSnapshotPhoneLineArgument sequence.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sLinePhoneNumber != null)
            u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}  // AsnCtiSnapshotPhoneLineArgument
}
