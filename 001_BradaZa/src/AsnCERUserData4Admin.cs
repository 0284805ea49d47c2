/*
 * Converts a record of two names, an integer and three nested sequence values, all required, plus
 * unknown extension elements, to and from a BER SEQUENCE. Decode reads the six fields strictly in
 * declaration order, throwing when any of them is missing, then gathers leftovers into extElem1.
 * Encode writes the same pieces back to front, with the SEQUENCE header last. Print shows the
 * non-null fields, each nested one through its own Print.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERUserData4Admin : Asn1Type {
  public Asn1UTF8String u8sUserName;
  public Asn1UTF8String u8sComputerName;
  public Asn1Integer iComputerType;
  /// <summary>
  /// This field and the next two each appear on the wire with the universal constructed SEQUENCE
  /// tag. Only their position tells them apart.
  /// </summary>
  public AsnCERLogEvents events;
  public AsnCERCrashEvents crashes;
  public AsnStringPairList mapProperties;

  /// <summary>
  /// Holds the elements that follow mapProperties, or null when none do.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnCERUserData4Admin () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERUserData4Admin (Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_, Asn1Integer iComputerType_, AsnCERLogEvents events_, AsnCERCrashEvents crashes_, AsnStringPairList mapProperties_) {
    u8sUserName = u8sUserName_;
    u8sComputerName = u8sComputerName_;
    iComputerType = iComputerType_;
    events = events_;
    crashes = crashes_;
    mapProperties = mapProperties_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Only the names and the integer are wrapped here. The three nested values are stored exactly as
  /// passed in.
  /// </summary>
  public AsnCERUserData4Admin (string u8sUserName_, string u8sComputerName_, long iComputerType_, AsnCERLogEvents events_, AsnCERCrashEvents crashes_, AsnStringPairList mapProperties_) {
    u8sUserName = new Asn1UTF8String (u8sUserName_);
    u8sComputerName = new Asn1UTF8String (u8sComputerName_);
    iComputerType = new Asn1Integer (iComputerType_);
    events = events_;
    crashes = crashes_;
    mapProperties = mapProperties_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init () {
    u8sUserName = null;
    u8sComputerName = null;
    iComputerType = null;
    events = null;
    crashes = null;
    mapProperties = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Clearing first ensures a reused instance ends with either a complete new decode or an
    // exception, and with no mix of old and new fields.
    Init ();

    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder len = new IntHolder ();

    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sUserName = new Asn1UTF8String ();
      u8sUserName.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sComputerName = new Asn1UTF8String ();
      u8sComputerName.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    // (0, 0, 2) is the universal INTEGER tag, decoded with explicit tagging on.
    if (context.MatchElemTag (0, 0, 2, len, false)) {
      iComputerType = new Asn1Integer ();
      iComputerType.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    // (0, 32, 16) is universal constructed tag 16, which is SEQUENCE. Because events, crashes and
    // mapProperties all share this tag, swapping two of them in the input would feed each one to
    // the wrong type's Decode.
    if (context.MatchElemTag (0, 32, 16, len, false)) {
      events = new AsnCERLogEvents ();
      events.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 32, 16, len, false)) {
      crashes = new AsnCERCrashEvents ();
      crashes.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 32, 16, len, false)) {
      mapProperties = new AsnStringPairList ();
      mapProperties.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    if (!context.Expired ()) {
      Asn1Tag nextTag = buffer.PeekTag ();
      // A leftover element that carries any root tag cannot be an extension and is reported as a
      // sequence-order error. A fourth SEQUENCE after mapProperties is one example.
      if (nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 0, 2) || nextTag.Equals (0, 32, 16)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    } else extElem1 = null;

    // This consumes the end-of-contents marker of an indefinite-length sequence.
    if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    int encodedLength;

    if (extElem1 != null) {
      encodedLength = extElem1.Encode (buffer, false);
      totalEncodedLength += encodedLength;
    }

    // Encoding runs from the last field to the first so that the output reads in declaration
    // order. None of the six fields is null-checked, so each one must be set before Encode is
    // called.
    encodedLength = mapProperties.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = crashes.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = events.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = iComputerType.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sComputerName.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sUserName.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    // The header's length is the sum of all field encodings. For example, fields totalling 200
    // bytes need a long-form length and a 4-byte header.
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
    }
    return totalEncodedLength;
  }


  /// <summary>
  /// Nested values print one level deeper under their own names, so a null field is simply missing
  /// from the output.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sUserName != null) u8sUserName.Print (_out, "u8sUserName", _level + 1);
    if (u8sComputerName != null) u8sComputerName.Print (_out, "u8sComputerName", _level + 1);
    if (iComputerType != null) iComputerType.Print (_out, "iComputerType", _level + 1);
    if (events != null) events.Print (_out, "events", _level + 1);
    if (crashes != null) crashes.Print (_out, "crashes", _level + 1);
    if (mapProperties != null) mapProperties.Print (_out, "mapProperties", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
}
