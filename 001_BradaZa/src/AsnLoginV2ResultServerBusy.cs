/*
 * Reads and writes a BER SEQUENCE carrying one required INTEGER, the retry delay in seconds,
 * followed by any unknown extension components. Decode throws Asn1MissingRequiredException if the
 * INTEGER is not found and stores later bytes in extElem1, rejecting a second INTEGER. Encode
 * writes the parts back to front, with the SEQUENCE header last. Print shows only the fields that
 * are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
// --- AsnLoginV2ResultServerBusy type ------------------------

public class AsnLoginV2ResultServerBusy : Asn1Type
{
  /// <summary>
  /// Required, and encoded with no null check, so Encode needs it set.
  /// </summary>
  public Asn1Integer iRetryInSeconds;
  public Asn1OpenExt extElem1;

  public AsnLoginV2ResultServerBusy () : base() 
  {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public AsnLoginV2ResultServerBusy
    (Asn1Integer iRetryInSeconds_)
    : base() 
  {
    iRetryInSeconds = (Asn1Integer)iRetryInSeconds_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  /// <summary>
  /// Wraps a plain long in an Asn1Integer.
  /// </summary>
  public AsnLoginV2ResultServerBusy
    (long iRetryInSeconds_)
    : base() 
  {
    iRetryInSeconds = new Asn1Integer (iRetryInSeconds_);
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public void Init ()
  {
    iRetryInSeconds = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
  {
    int seqBrcnt = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) :
       implicitLength;
    // Without this reset, a reused object could keep extensions from a previous decode when the
    // new message has none.
    Init ();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqBrcnt);
    IntHolder lenHolder = new IntHolder();


    // Match universal INTEGER tag and element length
    if (seqContext.MatchElemTag(0x0000, 0x0000, 2, lenHolder, false))
    {
      // The INTEGER keeps its universal tag on the wire, so it is decoded with explicitTagging
      // true and the matched length.
      iRetryInSeconds = new Asn1Integer ();
      ((Asn1Type)iRetryInSeconds).Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);


    // A second INTEGER here counts as an ordering error rather than an extension.
    if (!seqContext.Expired ()) 
    {
      // get next element tag
      Asn1Tag nextTag = buffer.PeekTag ();

      // if tag matches one of the SEQUENCE's tags, this is an ASN.1 sequence order error
      if (nextTag.Equals (0x0000, 0x0000, 2))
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


    // The end-of-contents marker is this object's to consume only when it read the SEQUENCE header
    // itself and that header had indefinite length.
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


    // Encoding runs back to front: extensions first, then the INTEGER in front of them, so the
    // wire order matches Decode.
    if (extElem1 != null) {
      lenbytes = extElem1.Encode (buffer, false);
      totalBytesEncoded += lenbytes;
    }


    // encode data value with its universal tag
    lenbytes = ((Asn1Type)iRetryInSeconds).Encode(buffer, true);
    totalBytesEncoded += lenbytes;

    // With implicit tagging the caller supplies the outer tag, so only the content size is
    // returned.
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

    if (iRetryInSeconds != null)
    ((Asn1Type)iRetryInSeconds).Print (_out, "iRetryInSeconds", _level + 1);


    if (extElem1 != null)
      ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
