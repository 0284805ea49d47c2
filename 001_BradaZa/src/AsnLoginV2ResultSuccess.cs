/*
 * Reads and writes a BER SEQUENCE with two optional fields, a UTF8String user name under primitive
 * context tag [0] and an AsnLoginV2Token under constructed tag [1], followed by extension
 * components. Decode tries [0] and then [1], leaving absent fields null, and anything left in the
 * sequence becomes extElem1 unless it repeats a root tag. Encode writes the extensions, then the
 * token, then the user name, because headers are written after their contents; read forward, the
 * order is name, token, extensions. The SEQUENCE header comes last, and only with explicit
 * tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
// --- AsnLoginV2ResultSuccess type ------------------------

public class AsnLoginV2ResultSuccess : Asn1Type
{
  /// <summary>
  /// Sent under [0] in place of its UTF8String tag, so Decode and Encode both pass explicitTagging
  /// false for it.
  /// </summary>
  public Asn1UTF8String u8sLoggedInUser;
  /// <summary>
  /// Optional; when null, no [1] element is written.
  /// </summary>
  public AsnLoginV2Token token;
  public Asn1OpenExt extElem1;

  public AsnLoginV2ResultSuccess () : base() 
  {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public AsnLoginV2ResultSuccess
    (Asn1UTF8String u8sLoggedInUser_, AsnLoginV2Token token_)
    : base() 
  {
    u8sLoggedInUser = (Asn1UTF8String)u8sLoggedInUser_;
    token = (AsnLoginV2Token)token_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  /// <summary>
  /// Wraps a plain string for the user name and takes the token as given.
  /// </summary>
  public AsnLoginV2ResultSuccess
    (string u8sLoggedInUser_, AsnLoginV2Token token_)
    : base() 
  {
    u8sLoggedInUser = new Asn1UTF8String (u8sLoggedInUser_);
    token = (AsnLoginV2Token)token_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public void Init ()
  {
    u8sLoggedInUser = null;
    token = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
  {
    int seqBrcnt = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) :
       implicitLength;
    // Both root fields are optional, so clearing them here is what leaves an absent one null.
    Init ();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqBrcnt);
    IntHolder lenHolder = new IntHolder();


    // Match [0] context-specific primitive tag and element length
    if (seqContext.MatchElemTag(0x0080, 0x0000, 0, lenHolder, true))
    {
      // No end-of-contents check follows, because [0] is primitive and BER requires primitive
      // encodings to have a definite length.
      u8sLoggedInUser = new Asn1UTF8String ();
      ((Asn1Type)u8sLoggedInUser).Decode (buffer, false, lenHolder.mValue);
    }

    // Match [1] context-specific constructed tag and element length
    if (seqContext.MatchElemTag(0x0080, 0x0020, 1, lenHolder, true))
    {
      token = new AsnLoginV2Token ();
      ((Asn1Type)token).Decode (buffer, false, lenHolder.mValue);

      // [1] is constructed and may use indefinite length, so its closing marker is consumed here.
      if (lenHolder.mValue == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }


    // A [0] or [1] still present here comes after both root fields were tried, e.g. a user name
    // sent after the token. It is rejected rather than kept as an extension.
    if (!seqContext.Expired ()) 
    {
      // get next element tag
      Asn1Tag nextTag = buffer.PeekTag ();

      // if tag matches one of the SEQUENCE's tags, this is an ASN.1 sequence order error
      if (nextTag.Equals (0x0080, 0x0000, 0) || nextTag.Equals (0x0080, 0x0020, 1))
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


    if (extElem1 != null) {
      lenbytes = extElem1.Encode (buffer, false);
      totalBytesEncoded += lenbytes;
    }


    // The token is encoded before the user name so that, read forward, [0] precedes [1] as Decode
    // expects.
    if (token != null)
    {
      // encode data value
      lenbytes = ((Asn1Type)token).Encode (buffer, false);
      totalBytesEncoded += lenbytes;

      // encode data length, tag value, and tag class into main data buffer
      totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 1, lenbytes);
    }

    // The primitive form 0x0000 here matches the primitive [0] tag that Decode looks for.
    if (u8sLoggedInUser != null)
    {
      // encode data value
      lenbytes = ((Asn1Type)u8sLoggedInUser).Encode (buffer, false);
      totalBytesEncoded += lenbytes;

      // encode data length, tag value, and tag class into main data buffer
      totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0000, 0, lenbytes);
    }


    // totalBytesEncoded now spans both tagged fields and any extensions, and becomes the SEQUENCE
    // length.
    if (explicitTagging) 
    {
      totalBytesEncoded += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
    }

    return totalBytesEncoded;
  }


  /// <summary>
  /// Print skips any field left null.
  /// </summary>
  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sLoggedInUser != null)
    ((Asn1Type)u8sLoggedInUser).Print (_out, "u8sLoggedInUser", _level + 1);

    if (token != null)
    ((Asn1Type)token).Print (_out, "token", _level + 1);


    if (extElem1 != null)
      ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
