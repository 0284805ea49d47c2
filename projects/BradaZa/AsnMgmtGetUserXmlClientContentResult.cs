/*
 * Holds the reply carrying a user's client content as one required UTF8String, followed by any
 * extension components. It is read from and written to BER as a SEQUENCE. Decode resets the fields
 * through Init, requires the string first, and then gathers the remaining bytes of the SEQUENCE
 * into extElem1. Encode emits the parts back to front with the header last, so the byte count it
 * returns includes the header only under explicit tagging.
 */
using System;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnMgmtGetUserXmlClientContentResult : Asn1Type {
  public Asn1UTF8String u8sClientContentAsXML;
  public Asn1OpenExt extElem1;
  
  public AsnMgmtGetUserXmlClientContentResult() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGetUserXmlClientContentResult (Asn1UTF8String u8sClientContentAsXML_) {
    u8sClientContentAsXML = u8sClientContentAsXML_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGetUserXmlClientContentResult (String u8sClientContentAsXML_) {
    u8sClientContentAsXML = new Asn1UTF8String(u8sClientContentAsXML_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  public void Init()
  {
    u8sClientContentAsXML = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    // bytesDecoded is the SEQUENCE content length; it bounds the context, so the loop below stops
    // at this value's end and does not overrun into sibling data.
    int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Clearing first keeps values from an earlier decode from surviving on a reused object, and
    // leaves extElem1 null when no extensions follow.
    Init();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    // MatchElemTag fills elemLen with the content length of the universal UTF8String (tag 12) it
    // expects; if that tag is missing, Asn1MissingRequiredException is thrown.
    IntHolder elemLen = new IntHolder();

    /* decode u8sClientContentAsXML */

    if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
      u8sClientContentAsXML = new Asn1UTF8String();
      u8sClientContentAsXML.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (!context.Expired()) {
      // A repeated UTF8String tag after the required field means fields are out of order, so it
      // throws instead of being treated as an extension.
      Asn1Tag peekedTag = buffer.PeekTag();
      if (peekedTag.Equals(0, 0, 12))
        throw new Asn1SeqOrderException();
      extElem1 = new Asn1OpenExt();
      do {
        extElem1.DecodeComponent(buffer);
      }
      while (!context.Expired());
    }
    else extElem1 = null;

    // Only an explicitly tagged, indefinite-length SEQUENCE carries a trailing end-of-contents
    // marker to consume.
    if (explicitTagging && (bytesDecoded == Asn1Type.INDEFINITE_LENGTH)) // read end of contents
      MatchTag(buffer, Asn1Tag.EOC);
    
  }
  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalBytes = 0, encodedBytes;

    // The extensions are written before the content string because the buffer grows backwards.
    // u8sClientContentAsXML is dereferenced without a check and must be set.
    if (extElem1 != null) {
      encodedBytes = extElem1.Encode(buffer, false);
      totalBytes += encodedBytes;
    }

    encodedBytes = u8sClientContentAsXML.Encode (buffer, true);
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

    // Null fields are skipped, so a partly filled object still prints.
    if (u8sClientContentAsXML != null)
      u8sClientContentAsXML.Print (_out, "u8sClientContentAsXML", _level + 1);

    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

}
