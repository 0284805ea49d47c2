/*
 * Carries the required settings structure of the reply, followed by any extension components, as a
 * BER SEQUENCE. Decode clears the object, requires a constructed SEQUENCE that AsnXMPPSettings
 * decodes, and collects whatever follows into extElem1. Encode writes extensions, settings and
 * header in reverse order, and Print writes the non-null members at one deeper indent level.
 */
using System;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnMgmtGetXmppSettingsResult : Asn1Type {
  public AsnXMPPSettings settings;
  public Asn1OpenExt extElem1;
  
  public AsnMgmtGetXmppSettingsResult() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGetXmppSettingsResult (AsnXMPPSettings settings_) {
    settings = settings_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  public void Init()
  {
    settings = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    // The outer tag is matched only when explicitTagging is set; in the implicit case the caller
    // has already read the tag and supplies the length.
    int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    // The settings field must be the universal constructed SEQUENCE (0, 32, 16); anything else
    // there throws Asn1MissingRequiredException.
    IntHolder elemLen = new IntHolder();

    /* decode settings */

    if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
      settings = new AsnXMPPSettings();
      settings.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (!context.Expired()) {
      Asn1Tag peekedTag = buffer.PeekTag();
      // A further SEQUENCE tag is a root field out of order, so decoding stops with
      // Asn1SeqOrderException.
      if (peekedTag.Equals(0, 32, 16))
        throw new Asn1SeqOrderException();
      extElem1 = new Asn1OpenExt();
      do {
        // Reads extension components one by one until the context reports the outer length
        // consumed.
        extElem1.DecodeComponent(buffer);
      }
      while (!context.Expired());
    }
    else extElem1 = null;

    // An indefinite-length encoding needs its end-of-contents octets read here; a definite length
    // needs nothing more.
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

    // settings must be assigned before encoding; it is written after the extensions because
    // encoding proceeds from the back of the buffer.
    encodedBytes = settings.Encode (buffer, true);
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

    if (settings != null)
      settings.Print (_out, "settings", _level + 1);

    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

}
