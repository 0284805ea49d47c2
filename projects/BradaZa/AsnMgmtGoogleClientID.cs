/*
 * Holds a client registration of an enabled flag, a client ID and a client secret, together with
 * any extension components, and maps it to and from a BER SEQUENCE. Decode reads the three root
 * fields in that fixed order and throws when any of them is missing. It then collects leftover
 * components into extElem1. Encode writes the same fields in reverse, ending with the SEQUENCE
 * header. Print lists the fields that are set.
 */
using System;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnMgmtGoogleClientID : Asn1Type {
  public Asn1Boolean bEnabled;
  public Asn1UTF8String u8sClientID;
  public Asn1UTF8String u8sClientSecret;
  public Asn1OpenExt extElem1;
  
  public AsnMgmtGoogleClientID() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  public AsnMgmtGoogleClientID (Asn1Boolean bEnabled_,
    Asn1UTF8String u8sClientID_, 
    Asn1UTF8String u8sClientSecret_) {
    bEnabled = bEnabled_;
    u8sClientID = u8sClientID_;
    u8sClientSecret = u8sClientSecret_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  
  /// <summary>
  /// Convenience overload that wraps plain values in their ASN.1 types, so every root field is
  /// non-null and Encode can run.
  /// </summary>
  public AsnMgmtGoogleClientID (Boolean bEnabled_,
    String u8sClientID_, 
    String u8sClientSecret_) {
    bEnabled = new Asn1Boolean(bEnabled_);
    u8sClientID = new Asn1UTF8String(u8sClientID_);
    u8sClientSecret = new Asn1UTF8String(u8sClientSecret_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }
  /// <summary>
  /// Resetting every member lets a reused instance decode cleanly and leaves extElem1 null when
  /// nothing follows the root fields.
  /// </summary>
  public void Init()
  {
    bEnabled = null;
    u8sClientID = null;
    u8sClientSecret = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    // Each root field is matched against the universal tag it must carry, BOOLEAN (1) and then two
    // UTF8Strings (12), and order is significant. The two strings share a tag and are told apart
    // only by position.
    IntHolder elemLen = new IntHolder();

    /* decode bEnabled */

    if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
      bEnabled = new Asn1Boolean();
      bEnabled.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    /* decode u8sClientID */

    if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
      u8sClientID = new Asn1UTF8String();
      u8sClientID.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    /* decode u8sClientSecret */

    if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
      u8sClientSecret = new Asn1UTF8String();
      u8sClientSecret.Decode (buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (!context.Expired()) {
      Asn1Tag peekedTag = buffer.PeekTag();
      // Once the root fields are read, a further BOOLEAN or UTF8String would be a misplaced root
      // field, so only other tags are taken as extensions.
      if (peekedTag.Equals(0, 0, 1) || peekedTag.Equals(0, 0, 12))
        throw new Asn1SeqOrderException();
      extElem1 = new Asn1OpenExt();
      do {
        extElem1.DecodeComponent(buffer);
      }
      while (!context.Expired());
    }
    else extElem1 = null;

    // Reads the end-of-contents octets of an explicit indefinite-length SEQUENCE so that the
    // caller resumes after it.
    if (explicitTagging && (bytesDecoded == Asn1Type.INDEFINITE_LENGTH)) // read end of contents
      MatchTag(buffer, Asn1Tag.EOC);
    
  }
  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalBytes = 0, encodedBytes;

    // Written back to front so that the wire order is bEnabled, u8sClientID, u8sClientSecret and
    // then the extensions. All three root fields must be non-null. For example, true, "a" and "bc"
    // produce 3 + 3 + 4 = 10 content bytes, and the header adds 2 for a total of 12.
    if (extElem1 != null) {
      encodedBytes = extElem1.Encode(buffer, false);
      totalBytes += encodedBytes;
    }

    encodedBytes = u8sClientSecret.Encode (buffer, true);
      totalBytes += encodedBytes;

    encodedBytes = u8sClientID.Encode (buffer, true);
      totalBytes += encodedBytes;

    encodedBytes = bEnabled.Encode (buffer, true);
      totalBytes += encodedBytes;

    if (explicitTagging) {
      // The returned total counts this header only when explicitTagging is true; without it the
      // caller must add its own tag.
      totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
    }

    return totalBytes;
  }
  
  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Each field is printed only when non-null, one level deeper than the enclosing braces.
    if (bEnabled != null)
      bEnabled.Print (_out, "bEnabled", _level + 1);

    if (u8sClientID != null)
      u8sClientID.Print (_out, "u8sClientID", _level + 1);

    if (u8sClientSecret != null)
      u8sClientSecret.Print (_out, "u8sClientSecret", _level + 1);

    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

}
