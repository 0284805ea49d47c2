using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/// <summary>
/// A BER SEQUENCE holding the required UTF8String connection ID of the call to record, plus an open
/// extension list.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiStartCallRecordingArgument : Asn1Type
{
    // member variables
    public Asn1UTF8String u8sConnectionID;
    public Asn1OpenExt extElem1;

    public AsnCtiStartCallRecordingArgument()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>This constructor assigns but does not copy parameter values.</summary>
    public AsnCtiStartCallRecordingArgument(Asn1UTF8String u8sConnectionID_)
    {
        this.u8sConnectionID = u8sConnectionID_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>This constructor copies its parameter values.</summary>
    public AsnCtiStartCallRecordingArgument(string u8sConnectionID_)
    {
        this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initialize ASN.1 AsnCtiStartCallRecordingArgument sequence value
    /// </summary>
    public void Init()
    {
        u8sConnectionID = null;
        extElem1 = null;
    }

    /// <summary>
    /// ASN.1 BER decoder for AsnCtiStartCallRecordingArgument
    /// </summary>
    public override void Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        // With explicit tagging the SEQUENCE tag is read here; otherwise the caller has already
        // consumed it and passes the length.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Clearing first keeps a reused instance from carrying over values when this decode
        // throws.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();


        // Tag (0, 0, 12) is universal UTF8String; the connection ID must come first.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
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
                // No remaining content means there are no extensions.
                extElem1 = null;
                break;
            }

            /* Check that a root element does not appear out of order. */
            if (buffer.PeekTag().Equals(0, 0, 12))
                throw new Asn1SeqOrderException();
            /* Decode extension component list */
            extElem1 = new Asn1OpenExt();
            // Remaining components are kept undecoded so fields appended by newer peers are
            // tolerated.
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } while (false);

        /* If decoding with an indefinite length, check for end of content octets */
        if ((explicitTagging) && (len == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// ASN.1 BER encoder for AsnCtiStartCallRecordingArgument
    /// </summary>
    public override int Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int extElemLen = 0;

        // Elements are written in reverse because the encode buffer fills from the end.
        if (extElem1 != null) {

            extElemLen = extElem1.Encode(buffer, false);
            totalLen += extElemLen;
        }

        // u8sConnectionID is required; a null value throws during encoding.
        extElemLen = u8sConnectionID.Encode(buffer, true);
        totalLen += extElemLen;

        // The SEQUENCE header is written last, in front of the content, once the total length is
        // known.
        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalLen);

        return totalLen;
    }

    /// <summary>
    /// Print the value of an AsnCtiStartCallRecordingArgument sequence.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sConnectionID != null)
            u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}  // AsnCtiStartCallRecordingArgument
}
