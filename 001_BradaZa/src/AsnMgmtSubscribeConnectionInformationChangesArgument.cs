/*
 * Holds a SEQUENCE with one required UTF8 string and any unknown trailing components, and converts
 * it to and from BER. Decode resets the fields, reads the string, rejects a repeat of its tag, and
 * stores the remaining content in extElem1. Encode writes the extension first, then the string,
 * then an optional SEQUENCE tag. Print lists the set fields.
 */
namespace BradaZa
{
using System;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSubscribeConnectionInformationChangesArgument : Asn1Type
{
  public AsnMgmtSubscribeConnectionInformationChangesArgument()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
    public AsnMgmtSubscribeConnectionInformationChangesArgument (
      Asn1UTF8String
      u8sContactID_) 
  {
    u8sContactID = u8sContactID_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

    /// <summary>
    /// Wraps a plain string in an Asn1UTF8String before storing it, so callers need not build the
    /// ASN.1 type themselves.
    /// </summary>
    public AsnMgmtSubscribeConnectionInformationChangesArgument (
      string
      u8sContactID_) 
  {
    u8sContactID = new Asn1UTF8String(u8sContactID_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public Asn1UTF8String u8sContactID;
  public Asn1OpenExt extElem1;

  public void Init()
  {
    u8sContactID = null;
    extElem1 = null;
  }
  public override void Decode
  ( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength
  )
  {
    int len0 = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init clears both fields so that a reused instance keeps nothing from an earlier decode.
    Init();
    {
      Asn1BerDecodeContext ctx = new Asn1BerDecodeContext (buffer, len0);
      IntHolder lenHolder = new IntHolder();

      // The first element must have the tag (0, 0, 12); without it decoding throws
      // Asn1MissingRequiredException.
      if (ctx.MatchElemTag 
      	  ((short)0, (short)0, (int)12, lenHolder, false)) {
          u8sContactID = new Asn1UTF8String();
          u8sContactID.Decode (buffer, true, lenHolder.mValue);
      }
      else  throw new Asn1MissingRequiredException (buffer);       
      // A second element with the string's tag is an Asn1SeqOrderException; anything else is read
      // into extElem1.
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
    // This runs in the reverse of the order Decode reads. u8sContactID must be non-null, or
    // encoding fails here.
    enclen = u8sContactID.Encode (buffer, true);
    totalLength += enclen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level) 
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (u8sContactID != null) u8sContactID.Print (_out, "u8sContactID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

} // namespace
