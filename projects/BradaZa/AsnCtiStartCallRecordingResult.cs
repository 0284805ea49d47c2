using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/// <summary>
/// A BER SEQUENCE with one required BOOLEAN saying whether recording started, plus an open
/// extension list.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiStartCallRecordingResult : Asn1Type
{
    // member variables
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

    public AsnCtiStartCallRecordingResult()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>This constructor assigns but does not copy parameter values.</summary>
    public AsnCtiStartCallRecordingResult(Asn1Boolean bSuccess_)
    {
        this.bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>This constructor copies its parameter values.</summary>
    public AsnCtiStartCallRecordingResult(bool bSuccess_)
    {
        this.bSuccess = new Asn1Boolean(bSuccess_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initialize ASN.1 AsnCtiStartCallRecordingResult sequence value
    /// </summary>
    public void Init()
    {
        bSuccess = null;
        extElem1 = null;
    }

    /// <summary>
    /// ASN.1 BER decoder for AsnCtiStartCallRecordingResult
    /// </summary>
    public override void Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        // With explicit tagging the SEQUENCE tag is consumed here; otherwise the caller passes the
        // content length.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Fields are reset first so a failed decode leaves no values from an earlier message.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();


        // Tag (0, 0, 1) is universal BOOLEAN; the element is required and must be first.
        if (context.MatchElemTag(0, 0, 1, lenHolder, false))
        {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenHolder.mValue);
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
                // An empty remainder means there are no extension components.
                extElem1 = null;
                break;
            }

            /* Check that a root element does not appear out of order. */
            if (buffer.PeekTag().Equals(0, 0, 1))
                throw new Asn1SeqOrderException();
            /* Decode extension component list */
            extElem1 = new Asn1OpenExt();
            // All trailing components are collected as opaque extensions so newer peers can add
            // fields.
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } while (false);

        /* If decoding with an indefinite length, check for end of content octets */
        if ((explicitTagging) && (len == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// ASN.1 BER encoder for AsnCtiStartCallRecordingResult
    /// </summary>
    public override int Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int extElemLen = 0;

        // The encode buffer is filled back to front, so the extensions are written before
        // bSuccess.
        if (extElem1 != null) {

            extElemLen = extElem1.Encode(buffer, false);
            totalLen += extElemLen;
        }

        // bSuccess is required; encoding with it null throws.
        extElemLen = bSuccess.Encode(buffer, true);
        totalLen += extElemLen;

        // The outer tag and length are prefixed only after the content length is summed.
        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalLen);

        return totalLen;
    }

    /// <summary>
    /// Print the value of an AsnCtiStartCallRecordingResult sequence.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (bSuccess != null)
            bSuccess.Print(_out, "bSuccess", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}  // AsnCtiStartCallRecordingResult
}
