using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/// <summary>
/// A BER SEQUENCE with one required BOOLEAN root element followed by an open extension list that is
/// kept undecoded.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetupConferenceResult : Asn1Type
{
    // member variables
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

    public AsnCtiSetupConferenceResult()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>This constructor assigns but does not copy parameter values.</summary>
    public AsnCtiSetupConferenceResult(Asn1Boolean bSuccess_)
    {
        this.bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }/// <summary>This constructor copies its parameter values.</summary>
    public AsnCtiSetupConferenceResult(bool bSuccess_)
    {
        this.bSuccess = new Asn1Boolean(bSuccess_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initialize ASN.1 AsnCtiSetupConferenceResult sequence value
    /// </summary>
    public void Init()
    {
        bSuccess = null;
        extElem1 = null;
    }

    /// <summary>
    /// ASN.1 BER decoder for AsnCtiSetupConferenceResult
    /// </summary>
    public override void Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        // With explicit tagging the SEQUENCE tag is consumed here and its length returned;
        // otherwise the caller has already read the tag and passes the length in.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Fields are cleared first so a reused instance keeps nothing from an earlier decode if
        // this one throws partway.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();


        // Tag (0, 0, 1) is universal, primitive, BOOLEAN; the element must come first or decoding
        // fails.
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
                // No bytes left after the root element means the message carries no extensions.
                extElem1 = null;
                break;
            }

            /* Check that a root element does not appear out of order. */
            if (buffer.PeekTag().Equals(0, 0, 1))
                throw new Asn1SeqOrderException();
            /* Decode extension component list */
            extElem1 = new Asn1OpenExt();
            // Every remaining component up to the end of the sequence is collected as an unknown
            // extension, so newer peers can add fields without breaking this decoder.
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } while (false);

        /* If decoding with an indefinite length, check for end of content octets */
        if ((explicitTagging) && (len == -9999))
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// ASN.1 BER encoder for AsnCtiSetupConferenceResult
    /// </summary>
    public override int Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalLen = 0;
        int extElemLen = 0;

        // BER encoding here writes backwards, so the last element (the extensions) is encoded
        // first and the first element last.
        if (extElem1 != null) {

            extElemLen = extElem1.Encode(buffer, false);
            totalLen += extElemLen;
        }

        // bSuccess is required; a null value throws here rather than producing a message without
        // it.
        extElemLen = bSuccess.Encode(buffer, true);
        totalLen += extElemLen;

        // The SEQUENCE tag and length go in front of the content only after the content length is
        // known.
        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalLen);

        return totalLen;
    }

    /// <summary>
    /// Print the value of an AsnCtiSetupConferenceResult sequence.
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
}  // AsnCtiSetupConferenceResult
}
