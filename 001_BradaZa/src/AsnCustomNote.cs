/*
 * Represents a custom note tied to a contact, encoded as a BER SEQUENCE: three required UTF-8
 * strings (contact ID, user name, note text) and any trailing extension components. All three
 * strings share the UTF8String tag, so Decode tells them apart only by position. Encode must
 * therefore emit them in the reverse of that order, so that the finished buffer reads front to
 * back as contact ID, user name, note. AsnCustomNoteSetArgument embeds this type and decodes it
 * with explicit tagging, so its SEQUENCE header is read here.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCustomNote : Asn1Type
{
    public Asn1UTF8String u8sContactID;
    public Asn1UTF8String u8sUsername;
    public Asn1UTF8String u8sNote;
    public Asn1OpenExt extElem1;
    
    public AsnCustomNote()
    {
        SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }

    public AsnCustomNote(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sUsername_, Asn1UTF8String u8sNote_)
    {
        u8sContactID = u8sContactID_;
        u8sUsername = u8sUsername_;
        u8sNote = u8sNote_;
        SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }

    public AsnCustomNote(String u8sContactID_, String u8sUsername_, String u8sNote_)
    {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        u8sUsername = new Asn1UTF8String(u8sUsername_);
        u8sNote = new Asn1UTF8String(u8sNote_);
        SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }

    /// <summary>
    /// Called at the start of Decode, so a reused object keeps no strings from an earlier message
    /// if a later one fails part way.
    /// </summary>
    public void Init()
    {
        u8sContactID = null;
        u8sUsername = null;
        u8sNote = null;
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

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sContactID = new Asn1UTF8String();
            u8sContactID.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // This field has the same tag as the contact ID, so two strings swapped in the input still
        // decode, only into the other fields.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sUsername = new Asn1UTF8String();
            u8sUsername.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sNote = new Asn1UTF8String();
            u8sNote.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (! context. Expired ())
        {
        Asn1Tag tag;
        tag = buffer.PeekTag ();
        // A fourth UTF8String is treated as a sequence-order error, so extra strings never slip
        // into extElem1.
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
        
        // Only explicit tagging with the indefinite form leaves an end-of-contents marker for this
        // method to consume.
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
        // All three strings must be non-null. For note "hi", user "ann" and contact "c1" the parts
        // take 4, 5 and 4 bytes, 13 in all, and the SEQUENCE header brings the result to 15.
        encodedLength = u8sNote.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = u8sUsername.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = u8sContactID.Encode(buffer, true);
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

        if (u8sContactID != null)
            u8sContactID.Print (_out, "u8sContactID", _level + 1);
        if (u8sUsername != null)
            u8sUsername.Print (_out, "u8sUsername", _level + 1);
        if (u8sNote != null)
            u8sNote.Print (_out, "u8sNote", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    } /* Print */

} /* End of AsnCustomNote */

}
