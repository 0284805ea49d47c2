/*
 * Reads and writes the BER form of a SEQUENCE holding an optional auth choice under context tag
 * [0], followed by any unknown extension components. Decode clears the fields, takes the [0]
 * element if present, and gives the rest of the sequence to an Asn1OpenExt. Encode writes the same
 * parts back to front and adds the SEQUENCE header last. The auth value is an
 * AsnLoginV2ChoiceArgument, which writes its own inner tag.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
// --- AsnLoginV2Argument type ------------------------

public class AsnLoginV2Argument : Asn1Type
{
  /// <summary>
  /// Null when the [0] element is absent; Encode then writes nothing for it.
  /// </summary>
  public AsnLoginV2ChoiceArgument auth;
  public Asn1OpenExt extElem1;

  public AsnLoginV2Argument () : base() 
  {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public AsnLoginV2Argument
    (AsnLoginV2ChoiceArgument auth_)
    : base() 
  {
    auth = (AsnLoginV2ChoiceArgument)auth_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public void Init ()
  {
    auth = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
  {
    // With explicit tagging the SEQUENCE header is read here and its length bounds the context;
    // otherwise the caller has already read the tag and passes the length in.
    int seqBrcnt = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) :
       implicitLength;
    // Clearing first keeps a reused instance from holding the previous message's auth when [0] is
    // absent.
    Init ();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqBrcnt);
    IntHolder lenHolder = new IntHolder();


    // Match [0] context-specific constructed tag and element length
    if (seqContext.MatchElemTag(0x0080, 0x0020, 0, lenHolder, true))
    {
      auth = new AsnLoginV2ChoiceArgument ();
      ((Asn1Type)auth).Decode (buffer, false, lenHolder.mValue);

      // An indefinite-length [0] element is closed by an end-of-contents marker, which must be
      // consumed before the next component is read.
      if (lenHolder.mValue == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }


    // Bytes left in the sequence are kept as extensions, except a second [0], which is rejected as
    // out of order.
    if (!seqContext.Expired ()) 
    {
      // get next element tag
      Asn1Tag nextTag = buffer.PeekTag ();

      // if tag matches one of the SEQUENCE's tags, this is an ASN.1 sequence order error
      if (nextTag.Equals (0x0080, 0x0020, 0))
      {
        throw new Asn1SeqOrderException ();
      }

      extElem1 = new Asn1OpenExt ();      
      while (!seqContext.Expired ()) 
      {
        extElem1.DecodeComponent (buffer);
      }
    }
    else
      extElem1 = null;


    if (explicitTagging && 
        seqBrcnt == Asn1Type.Asn1IndefiniteLength) 
    {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalBytesEncoded = 0;
    int lenbytes;


    // Extensions are encoded first because the header is written after its contents, so the buffer
    // fills from its end; read forward, [0] comes before the extensions.
    if (extElem1 != null) {
      lenbytes = extElem1.Encode (buffer, false);
      totalBytesEncoded += lenbytes;
    }


    if (auth != null)
    {
      // encode data value
      lenbytes = ((Asn1Type)auth).Encode (buffer, false);
      totalBytesEncoded += lenbytes;

      // encode data length, tag value, and tag class into main data buffer
      totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 0, lenbytes);
    }


    // The header is added once totalBytesEncoded holds the content size; e.g. 10 content bytes
    // plus a 2-byte [0] header gives a SEQUENCE length of 12.
    if (explicitTagging) 
    {
      totalBytesEncoded += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
    }

    return totalBytesEncoded;
  }


  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (auth != null)
    ((Asn1Type)auth).Print (_out, "auth", _level + 1);


    if (extElem1 != null)
      ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
