/*
 * Holds a SEQUENCE with one required UTF8StringList and any unknown trailing components, and
 * converts it to and from BER. Decode first clears both fields with Init, then reads the list and
 * gathers whatever content is left into extElem1. Encode writes the same members in the reverse
 * order and adds the SEQUENCE tag only under explicit tagging. Print writes the members that are
 * set as a nested text block.
 */
namespace BradaZa
{
using System;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtStartSipFedXmppDiagnosticsArgument : Asn1Type
{
  public AsnMgmtStartSipFedXmppDiagnosticsArgument()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
    public AsnMgmtStartSipFedXmppDiagnosticsArgument (
      UTF8StringList
      u8slistCommands_) 
  {
    u8slistCommands = u8slistCommands_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public UTF8StringList u8slistCommands;
  public Asn1OpenExt extElem1;

  public void Init()
  {
    u8slistCommands = null;
    extElem1 = null;
  }
  public override void Decode
  ( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength
  )
  {
    // With explicit tagging the content length comes from the SEQUENCE tag matched here; otherwise
    // the caller passes the length of the implicitly tagged content.
    int len0 = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    {
      Asn1BerDecodeContext ctx = new Asn1BerDecodeContext (buffer, len0);
      IntHolder lenHolder = new IntHolder();

      // The first element must carry the tag (0, 32, 16); if it does not, decoding stops with
      // Asn1MissingRequiredException.
      if (ctx.MatchElemTag 
      	  ((short)0, (short)32, (int)16, lenHolder, false)) {
          u8slistCommands = new UTF8StringList();
          u8slistCommands.Decode (buffer, true, lenHolder.mValue);
      }
      else  throw new Asn1MissingRequiredException (buffer);       
      // If the element after the list has the list's tag again, it is an order error rather than
      // an extension; any other remaining elements are read one by one into extElem1 until the
      // length is used up.
      if (!ctx.Expired()) {
        Asn1Tag peekedTag0 = buffer.PeekTag();
        if (peekedTag0.Equals((short)0, (short)32, (int)16)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!ctx.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;
    }
    // Only when len0 is -9999 is a trailing end-of-contents tag matched after the content.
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
    // u8slistCommands must be set here, because a null list fails. The result adds the list's
    // bytes to any extension bytes: with extElem1 null and a 10-byte list, it is 10 before the
    // tag.
    enclen = u8slistCommands.Encode (buffer, true);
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
    if (u8slistCommands != null) u8slistCommands.Print (_out, "u8slistCommands", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

} // namespace
