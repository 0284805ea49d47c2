/*
 * Carries a swap-hold request as a BER SEQUENCE: a required UTF-8 connection ID plus any trailing
 * extension components. Decode first resets both fields through Init, reads the connection ID,
 * then sweeps everything left in the sequence into extElem1. Encode writes the same parts in
 * reverse, extension first and SEQUENCE header last, which suits a buffer filled from its end.
 * Print writes only the fields that are set, one indent level below the name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCtiSwapHoldArgument : Asn1Type
{
    public Asn1UTF8String u8sConnectionID;
    /// <summary>
    /// Holds components that follow the known field; it stays null when the sequence ends right
    /// after the connection ID.
    /// </summary>
    public Asn1OpenExt extElem1;
    
    public AsnCtiSwapHoldArgument()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSwapHoldArgument(Asn1UTF8String u8sConnectionID_)
    {
        u8sConnectionID = u8sConnectionID_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiSwapHoldArgument(String u8sConnectionID_)
    {
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        u8sConnectionID = null;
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

        // Tag 0, 0, 12 is universal class, primitive form, number 12, which is the UTF8String tag.
        // The field is required, so another tag or an empty sequence throws.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (! context. Expired ())
        {
        Asn1Tag tag;
        tag = buffer.PeekTag ();
        // A second UTF8String at this point is a misplaced root field, not an extension, so it is
        // rejected rather than kept in extElem1.
        if (tag.Equals (0, 0, 12))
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
        // u8sConnectionID must be set before Encode. For "abc" with no extension this adds 5 bytes
        // (tag, length, three content bytes), the SEQUENCE header adds 2, and 7 is returned.
        encodedLength = u8sConnectionID.Encode(buffer, true);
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

        if (u8sConnectionID != null)
            u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    } /* Print */

} /* End of AsnCtiSwapHoldArgument */

}
