/*
 * Wraps a required list of available languages, followed by any extension components, as a BER
 * SEQUENCE. The list is itself a constructed SEQUENCE, and AsnMgmtAvailableLanguageList decodes
 * and encodes it. Decode takes the list first and then gathers the remaining bytes of the SEQUENCE
 * into extElem1. Encode writes the extensions, then the list, then the outer header, which is the
 * reverse of the order on the wire.
 */
using System;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnMgmtGetXMLAvailableLanguagesResult : Asn1Type {
  public AsnMgmtAvailableLanguageList availLanguages;
  public Asn1OpenExt extElem1;
  
  public AsnMgmtGetXMLAvailableLanguagesResult() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGetXMLAvailableLanguagesResult (AsnMgmtAvailableLanguageList availLanguages_) {
    availLanguages = availLanguages_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  public void Init()
  {
    availLanguages = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    // With explicit tagging the outer SEQUENCE tag is matched and supplies the length; otherwise
    // implicitLength is used as is.
    int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    // The expected element has class 0, form 32 (constructed) and number 16, a universal SEQUENCE;
    // if it is absent, the required-field exception is raised.
    IntHolder elemLen = new IntHolder();

    /* decode availLanguages */

    if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
      availLanguages = new AsnMgmtAvailableLanguageList();
      // Passing true lets the list's own Decode re-read its SEQUENCE tag, with elemLen giving its
      // content length.
      availLanguages.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (!context.Expired()) {
      // Another SEQUENCE tag at this point is an out-of-order root field, not an extension.
      Asn1Tag peekedTag = buffer.PeekTag();
      if (peekedTag.Equals(0, 32, 16))
        throw new Asn1SeqOrderException();
      extElem1 = new Asn1OpenExt();
      do {
        // Unrecognised trailing components are collected, whatever their tags, until the outer
        // length runs out.
        extElem1.DecodeComponent(buffer);
      }
      while (!context.Expired());
    }
    else extElem1 = null;

    if (explicitTagging && (bytesDecoded == Asn1Type.INDEFINITE_LENGTH)) // read end of contents
      MatchTag(buffer, Asn1Tag.EOC);
    
  }
  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalBytes = 0, encodedBytes;

    if (extElem1 != null) {
      encodedBytes = extElem1.Encode(buffer, false);
      totalBytes += encodedBytes;
    }

    // availLanguages must be non-null. It is encoded with its own tag after the optional
    // extensions, because the buffer is written from the end towards the start.
    encodedBytes = availLanguages.Encode (buffer, true);
      totalBytes += encodedBytes;

    if (explicitTagging) {
      // The header is added last because its length field needs the total size of the contents
      // already written.
      totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
    }

    return totalBytes;
  }
  
  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (availLanguages != null)
      availLanguages.Print (_out, "availLanguages", _level + 1);

    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

}
