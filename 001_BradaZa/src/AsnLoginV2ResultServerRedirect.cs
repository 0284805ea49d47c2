/*
 * Reads and writes a BER SEQUENCE holding one required UTF8String, the home server name, followed
 * by any unknown extension components. Decode raises Asn1MissingRequiredException when the string
 * is not the first element. It keeps anything after it in extElem1 but rejects a second UTF8String
 * tag. Encode writes extensions and then the name back to front, with the SEQUENCE header added
 * last when explicit tagging is asked for.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
// --- AsnLoginV2ResultServerRedirect type ------------------------

public class AsnLoginV2ResultServerRedirect : Asn1Type
{
  /// <summary>
  /// Required; Encode uses it without a null check.
  /// </summary>
  public Asn1UTF8String u8sHomeServerName;
  public Asn1OpenExt extElem1;

  public AsnLoginV2ResultServerRedirect () : base() 
  {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public AsnLoginV2ResultServerRedirect
    (Asn1UTF8String u8sHomeServerName_)
    : base() 
  {
    u8sHomeServerName = (Asn1UTF8String)u8sHomeServerName_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  /// <summary>
  /// Wraps a plain string in an Asn1UTF8String.
  /// </summary>
  public AsnLoginV2ResultServerRedirect
    (string u8sHomeServerName_)
    : base() 
  {
    u8sHomeServerName = new Asn1UTF8String (u8sHomeServerName_);
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public void Init ()
  {
    u8sHomeServerName = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
  {
    int seqBrcnt = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) :
       implicitLength;
    // Clears both fields first, so a field absent from this message cannot keep an earlier value.
    Init ();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqBrcnt);
    IntHolder lenHolder = new IntHolder();


    // Match universal UTF8String tag and element length
    if (seqContext.MatchElemTag(0x0000, 0x0000, 12, lenHolder, false))
    {
      // The string keeps its universal UTF8String tag on the wire, hence explicitTagging true with
      // the matched length.
      u8sHomeServerName = new Asn1UTF8String ();
      ((Asn1Type)u8sHomeServerName).Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);


    // Remaining bytes become extensions, unless they begin with another UTF8String tag, which
    // breaks the sequence order.
    if (!seqContext.Expired ()) 
    {
      // get next element tag
      Asn1Tag nextTag = buffer.PeekTag ();

      // if tag matches one of the SEQUENCE's tags, this is an ASN.1 sequence order error
      if (nextTag.Equals (0x0000, 0x0000, 12))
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


    // When the header was read here with indefinite length, the closing end-of-contents marker
    // must be consumed before returning.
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


    // Extensions are written before the name because the header is written after its contents;
    // read forward, the name comes first.
    if (extElem1 != null) {
      lenbytes = extElem1.Encode (buffer, false);
      totalBytesEncoded += lenbytes;
    }


    // encode data value with its universal tag
    lenbytes = ((Asn1Type)u8sHomeServerName).Encode(buffer, true);
    totalBytesEncoded += lenbytes;

    // The SEQUENCE length spans the name's full tagged encoding plus any extension bytes.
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

    if (u8sHomeServerName != null)
    ((Asn1Type)u8sHomeServerName).Print (_out, "u8sHomeServerName", _level + 1);


    if (extElem1 != null)
      ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
