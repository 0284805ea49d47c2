/*
 * Reads and writes a BER SEQUENCE whose single required field is an OCTET STRING of authentication
 * data, followed by any unknown extension components. Decode fails with
 * Asn1MissingRequiredException when that field is not found first. It collects the remaining bytes
 * into extElem1 and rejects a second OCTET STRING as out of order. Encode writes extensions, then
 * authdata, back to front, and adds the SEQUENCE header last.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
// --- AsnLoginV2ResultRenegotiateNTLM type ------------------------

public class AsnLoginV2ResultRenegotiateNTLM : Asn1Type
{
  /// <summary>
  /// Required: Encode calls Encode on it with no null check, so it must be set or a
  /// NullReferenceException follows.
  /// </summary>
  public Asn1OctetString authdata;
  public Asn1OpenExt extElem1;

  public AsnLoginV2ResultRenegotiateNTLM () : base() 
  {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public AsnLoginV2ResultRenegotiateNTLM
    (Asn1OctetString authdata_)
    : base() 
  {
    authdata = (Asn1OctetString)authdata_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  /// <summary>
  /// Wraps raw bytes in an Asn1OctetString.
  /// </summary>
  public AsnLoginV2ResultRenegotiateNTLM
    (byte[] authdata_)
    : base() 
  {
    authdata = new Asn1OctetString (authdata_);
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  public void Init ()
  {
    authdata = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
  {
    int seqBrcnt = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) :
       implicitLength;
    // Init clears both fields so a reused instance keeps nothing from an earlier decode.
    Init ();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqBrcnt);
    IntHolder lenHolder = new IntHolder();


    // Match universal OCTET STRING tag and element length
    if (seqContext.MatchElemTag(0x0000, 0x0000, 4, lenHolder, false))
    {
      // The field keeps its universal OCTET STRING tag on the wire, so it is decoded with
      // explicitTagging true.
      authdata = new Asn1OctetString ();
      ((Asn1Type)authdata).Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);


    // Anything left before the sequence ends is an extension, but another OCTET STRING tag here
    // means a repeated root field.
    if (!seqContext.Expired ()) 
    {
      // get next element tag
      Asn1Tag nextTag = buffer.PeekTag ();

      // if tag matches one of the SEQUENCE's tags, this is an ASN.1 sequence order error
      if (nextTag.Equals (0x0000, 0x0000, 4))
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


    // Only when this object read an indefinite-length SEQUENCE header does it consume the matching
    // end-of-contents marker.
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


    // Extensions go in first because the header is written after the contents; authdata then lands
    // in front of them.
    if (extElem1 != null) {
      lenbytes = extElem1.Encode (buffer, false);
      totalBytesEncoded += lenbytes;
    }


    // encode data value with its universal tag
    lenbytes = ((Asn1Type)authdata).Encode(buffer, true);
    totalBytesEncoded += lenbytes;

    // The length written is the sum of authdata's full encoding and any extension bytes.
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

    if (authdata != null)
    ((Asn1Type)authdata).Print (_out, "authdata", _level + 1);


    if (extElem1 != null)
      ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
