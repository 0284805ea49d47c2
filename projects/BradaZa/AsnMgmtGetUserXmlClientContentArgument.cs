/*
 * Converts a BER SEQUENCE holding one required UTF8String user ID, plus any trailing extension
 * components, to and from its in-memory fields. Decode clears the object, reads the user ID, and
 * then collects everything left in the SEQUENCE into extElem1. Encode writes the same parts in
 * reverse and adds the SEQUENCE header last, returning the bytes written. Print writes the
 * non-null fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnMgmtGetUserXmlClientContentArgument : Asn1Type {
  public Asn1UTF8String u8sUserID;
  public Asn1OpenExt extElem1;
  
  public AsnMgmtGetUserXmlClientContentArgument() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGetUserXmlClientContentArgument (Asn1UTF8String u8sUserID_) {
    u8sUserID = u8sUserID_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGetUserXmlClientContentArgument (String u8sUserID_) {
    u8sUserID = new Asn1UTF8String(u8sUserID_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  public void Init()
  {
    u8sUserID = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    // With explicit tagging the outer SEQUENCE tag is consumed here, and its length (possibly
    // indefinite) bounds the context; otherwise the caller passes the body length of an implicitly
    // tagged value.
    int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    // elemLen receives each matched element's content length; class 0, form 0, number 12 is the
    // universal primitive UTF8String, and its absence throws Asn1MissingRequiredException.
    IntHolder elemLen = new IntHolder();

    /* decode u8sUserID */

    if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
      u8sUserID = new Asn1UTF8String();
      u8sUserID.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (!context.Expired()) {
      // Bytes left after the user ID are extensions, but a second UTF8String here is a misplaced
      // root field, so it is rejected rather than absorbed.
      Asn1Tag peekedTag = buffer.PeekTag();
      if (peekedTag.Equals(0, 0, 12))
        throw new Asn1SeqOrderException();
      extElem1 = new Asn1OpenExt();
      do {
        // Components of any tag are appended until the SEQUENCE length is used up.
        extElem1.DecodeComponent(buffer);
      }
      while (!context.Expired());
    }
    else extElem1 = null;

    // An indefinite-length SEQUENCE ends with an end-of-contents marker that must be read so the
    // buffer position lands after this value.
    if (explicitTagging && (bytesDecoded == Asn1Type.INDEFINITE_LENGTH)) // read end of contents
      MatchTag(buffer, Asn1Tag.EOC);
    
  }
  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalBytes = 0, encodedBytes;

    // The buffer is filled from the back, so the optional extensions go first and the header goes
    // last with the summed length; u8sUserID must be non-null. For user ID "ab" and no extensions:
    // 4 bytes for the string plus 2 for the header gives 6.
    if (extElem1 != null) {
      encodedBytes = extElem1.Encode(buffer, false);
      totalBytes += encodedBytes;
    }

    encodedBytes = u8sUserID.Encode (buffer, true);
      totalBytes += encodedBytes;

    if (explicitTagging) {
      totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
    }

    return totalBytes;
  }
  
  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sUserID != null)
      u8sUserID.Print (_out, "u8sUserID", _level + 1);

    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

}
