/*
 * Wraps one AsnCustomNote as the argument of a note-set request, with room for trailing extension
 * components, and converts the pair to and from a BER SEQUENCE. Decode checks for a constructed
 * SEQUENCE tag and hands the element to AsnCustomNote.Decode. It then collects any remaining
 * components into extElem1.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCustomNoteSetArgument : Asn1Type
{
    public AsnCustomNote customnote;
    public Asn1OpenExt extElem1;
    
    public AsnCustomNoteSetArgument()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnCustomNoteSetArgument(AsnCustomNote customnote_)
    {
        customnote = customnote_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
        customnote = null;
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

        // Tag 0, 32, 16 is universal class, constructed form (the 0x20 bit), number 16: a
        // SEQUENCE. Decode is passed explicitTagging true, so AsnCustomNote reads that SEQUENCE
        // header itself.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            customnote = new AsnCustomNote();
            customnote.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (! context. Expired ())
        {
        Asn1Tag tag;
        tag = buffer.PeekTag ();
        // A second SEQUENCE here would be another note, which this type does not allow, so it is
        // rejected.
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
        // customnote must be set before Encode. It writes its own SEQUENCE header, so the headers
        // nest: a note whose parts total 13 bytes returns 15, and this method returns 17 with
        // explicit tagging.
        encodedLength = customnote.Encode(buffer, true);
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

        if (customnote != null)
            customnote.Print (_out, "customnote", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    } /* Print */

} /* End of AsnCustomNoteSetArgument */

}
