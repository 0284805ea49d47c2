/*
 * Carries the reply to a note-set request as a BER SEQUENCE: an optional AsnOptionalParameters
 * block and any trailing extension components. The one known field may be absent, so Decode does
 * not throw when it is missing and Encode skips it when null. When both fields are null, an
 * explicitly tagged encoding is an empty SEQUENCE of 2 bytes.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCustomNoteSetResult : Asn1Type
{
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;
    
    public AsnCustomNoteSetResult()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnCustomNoteSetResult(AsnOptionalParameters optionalParams_)
    {
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        
        int sequenceLength;
        sequenceLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
        IntHolder lenHolder = new IntHolder();

        // There is no else branch: a missing optionalParams stays null from Init and decoding goes
        // on.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }
        if (! context. Expired ())
        {
        Asn1Tag tag;
        tag = buffer.PeekTag ();
        // A SEQUENCE tag reaches this check only when optionalParams was already read, so the
        // check catches a second one. If optionalParams was absent, the next tag is not a SEQUENCE
        // and goes to extElem1.
        if (tag.Equals (0, 32, 16))
        {
            throw new Asn1SeqOrderException ();
        }
        else
        {
            extElem1 = new Asn1OpenExt ();
          while (! context.Expired ())
            extElem1.DecodeComponent (buffer);
        }
        }
        else
            extElem1 = null;
        
        // The closing end-of-contents marker of an explicitly tagged, indefinite-length sequence
        // is consumed here.
        if (explicitTagging && (sequenceLength == Asn1Type.UNKNOWN_LENGTH))
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLength = 0;
        int encodedLength;
         if (extElem1 != null)
        {
            encodedLength = extElem1.Encode (buffer, false);
            totalEncodedLength += encodedLength;
        }
        // This null check mirrors the optional path in Decode.
        if (optionalParams != null)
        {
            encodedLength = optionalParams.Encode(buffer, true);
            totalEncodedLength += encodedLength;
        }
        if (explicitTagging)
        {
            totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        

        return totalEncodedLength;
    } /* Encode */

    
    public override void Print (TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (optionalParams != null)
            optionalParams.Print (_out, "optionalParams", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    } /* Print */

} /* End of AsnCustomNoteSetResult */

}
