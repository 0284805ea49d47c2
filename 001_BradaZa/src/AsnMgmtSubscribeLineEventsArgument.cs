/*
 * Holds a SEQUENCE with one required UTF8 string and any unknown trailing components, and converts
 * it to and from BER. Decode clears the fields, reads the string, throws if its tag appears again,
 * and collects the remaining content into extElem1. Encode emits these in the reverse order and
 * adds a SEQUENCE tag under explicit tagging. Print shows the fields that are set.
 */
namespace BradaZa
{
using System;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSubscribeLineEventsArgument : Asn1Type
{
  public AsnMgmtSubscribeLineEventsArgument()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
    public AsnMgmtSubscribeLineEventsArgument (
      Asn1UTF8String
      u8sTAPILineID_) 
  {
    u8sTAPILineID = u8sTAPILineID_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

    /// <summary>
    /// Wraps a plain string in an Asn1UTF8String so the field is ready for encoding.
    /// </summary>
    public AsnMgmtSubscribeLineEventsArgument (
      string
      u8sTAPILineID_) 
  {
    u8sTAPILineID = new Asn1UTF8String(u8sTAPILineID_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public Asn1UTF8String u8sTAPILineID;
  public Asn1OpenExt extElem1;

  public void Init()
  {
    u8sTAPILineID = null;
    extElem1 = null;
  }
  public override void Decode
  ( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength
  )
  {
    int len0 = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init clears both fields so that a reused instance starts empty.
    Init();
    {
      Asn1BerDecodeContext ctx = new Asn1BerDecodeContext (buffer, len0);
      IntHolder lenHolder = new IntHolder();

      // The required element must carry the tag (0, 0, 12), or decoding stops with
      // Asn1MissingRequiredException.
      if (ctx.MatchElemTag 
      	  ((short)0, (short)0, (int)12, lenHolder, false)) {
          u8sTAPILineID = new Asn1UTF8String();
          u8sTAPILineID.Decode (buffer, true, lenHolder.mValue);
      }
      else  throw new Asn1MissingRequiredException (buffer);       
      // A repeat of the string's tag is an order error; other leftover elements go one by one into
      // extElem1.
      if (!ctx.Expired()) {
        Asn1Tag peekedTag0 = buffer.PeekTag();
        if (peekedTag0.Equals((short)0, (short)0, (int)12)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!ctx.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;
    }
    if (explicitTagging && len0 == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  public override int Encode
  ( Asn1BerEncodeBuffer buffer, bool explicitTagging
  )
  {
    int totalLength = 0;
    int enclen;
    if (extElem1 != null) {
      enclen = extElem1.Encode(buffer, false);
      totalLength += enclen;
    }
    // u8sTAPILineID must be set, because a null field fails here.
    enclen = u8sTAPILineID.Encode (buffer, true);
    totalLength += enclen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  /// <summary>
  /// Print writes only the non-null fields, one level deeper than the enclosing braces.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, string _varName, int _level) 
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (u8sTAPILineID != null) u8sTAPILineID.Print (_out, "u8sTAPILineID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

} // namespace
