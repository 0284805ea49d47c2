/*
 * Converts a record of two required UTF-8 strings, plus any unknown trailing elements, to and from
 * a BER SEQUENCE. Decode clears the fields, reads the two strings by position and sweeps whatever
 * remains into extElem1. Encode writes the same pieces back to front, with the SEQUENCE header
 * last, and Print dumps the non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERSaveLogFilePackageArgument : Asn1Type {
  public Asn1UTF8String u8sCrossRefID;
  public Asn1UTF8String u8sTargetFolderPath;

  /// <summary>
  /// Holds every element found after the two strings when decoding. It is null when there are none,
  /// and Encode writes it back as it stands.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnCERSaveLogFilePackageArgument () {
    SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERSaveLogFilePackageArgument (Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sTargetFolderPath_) {
    u8sCrossRefID = u8sCrossRefID_;
    u8sTargetFolderPath = u8sTargetFolderPath_;
    SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERSaveLogFilePackageArgument (string u8sCrossRefID_, string u8sTargetFolderPath_) {
    u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
    u8sTargetFolderPath = new Asn1UTF8String (u8sTargetFolderPath_);
    SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public void Init () {
    u8sCrossRefID = null;
    u8sTargetFolderPath = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Clearing first stops a reused instance from keeping an extension list from an earlier
    // decode.
    Init ();

    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder len = new IntHolder ();

    // (0, 0, 12) is universal class, primitive form, tag 12, which is UTF8String. If this element
    // is missing, Asn1MissingRequiredException is thrown.
    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sCrossRefID = new Asn1UTF8String ();
      u8sCrossRefID.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sTargetFolderPath = new Asn1UTF8String ();
      u8sTargetFolderPath.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException (buffer);
    // A third UTF8String here would be a root element out of place, so it is rejected instead of
    // being taken as an extension.
    if (!context.Expired ()) {
      Asn1Tag nextTag = buffer.PeekTag ();
      if (nextTag.Equals (0, 0, 12)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    } else extElem1 = null;

    // An indefinite-length sequence ends with an end-of-contents marker, which must be consumed to
    // leave the buffer after this value.
    if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    int encodedLength;

    // Pieces go in reverse so that they read in declaration order. For strings "ab" and "c", the
    // strings take 4 and 3 bytes, and the 2-byte header makes the return 9.
    if (extElem1 != null) {
      encodedLength = extElem1.Encode (buffer, false);
      totalEncodedLength += encodedLength;
    }

    // Both strings must be set, because a null one throws NullReferenceException.
    encodedLength = u8sTargetFolderPath.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sCrossRefID.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
    }
    return totalEncodedLength;
  }


  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sCrossRefID != null) u8sCrossRefID.Print (_out, "u8sCrossRefID", _level + 1);
    if (u8sTargetFolderPath != null) u8sTargetFolderPath.Print (_out, "u8sTargetFolderPath", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
}
