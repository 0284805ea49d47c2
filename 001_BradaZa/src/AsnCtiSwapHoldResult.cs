/*
 * Carries a swap-hold result as a BER SEQUENCE: a required BOOLEAN success flag plus any trailing
 * extension components. Decode resets the fields, requires the flag first, then collects the rest
 * of the sequence into extElem1. Encode runs the other way: extension, then flag, then the
 * optional SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCtiSwapHoldResult : Asn1Type
{
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;
    
    public AsnCtiSwapHoldResult()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSwapHoldResult(Asn1Boolean bSuccess_)
    {
        bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSwapHoldResult(Boolean bSuccess_)
    {
        bSuccess = new Asn1Boolean(bSuccess_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        bSuccess = null;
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

        // Tag number 1 is the universal BOOLEAN tag. Without it the result is incomplete and
        // decoding throws.
        if (context.MatchElemTag(0, 0, 1, lenHolder, false))
        {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (! context. Expired ())
        {
        Asn1Tag tag;
        tag = buffer.PeekTag ();
        // Rejects a repeated BOOLEAN after the flag, so only other tags reach the extension
        // collector.
        if (tag.Equals (0, 0, 1))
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
        
        // For the indefinite length form the closing end-of-contents marker is read here. Under an
        // implicit tag the caller handles it.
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
            // Passing false adds no tag around the collected extension components.
            encodedLength = extElem1.Encode (buffer, false);
            totalEncodedLength += encodedLength;
        }
        // bSuccess must be set before Encode. A BOOLEAN takes 3 bytes (tag, length 1, value), so
        // with no extension and explicit tagging the total is 3 + 2 = 5.
        encodedLength = bSuccess.Encode(buffer, true);
        totalEncodedLength += encodedLength;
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

        if (bSuccess != null)
            bSuccess.Print (_out, "bSuccess", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    } /* Print */

} /* End of AsnCtiSwapHoldResult */

}
