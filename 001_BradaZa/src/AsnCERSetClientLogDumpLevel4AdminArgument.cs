/*
 * Converts a record of two required UTF-8 names and two optional integers to and from a BER
 * SEQUENCE, with room for unknown extension elements. The names are identified by their universal
 * UTF8String tag. The integers carry implicit context tags [0] and [1], so an absent integer stays
 * null on decode and is skipped on encode. Decode reads the fields in declaration order, and
 * Encode writes them back to front.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERSetClientLogDumpLevel4AdminArgument : Asn1Type {
  public Asn1UTF8String u8sUserName;
  public Asn1UTF8String u8sComputerName;
  /// <summary>
  /// On the wire this is context tag [0], implicitly tagged, so no INTEGER tag of its own appears.
  /// It is optional.
  /// </summary>
  public Asn1Integer iLogLevel;
  public Asn1Integer iDumpLevel;

  /// <summary>
  /// Receives all elements left after the known fields, or null if none remain.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnCERSetClientLogDumpLevel4AdminArgument () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERSetClientLogDumpLevel4AdminArgument (Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_, Asn1Integer iLogLevel_, Asn1Integer iDumpLevel_) {
    u8sUserName = u8sUserName_;
    u8sComputerName = u8sComputerName_;
    iLogLevel = iLogLevel_;
    iDumpLevel = iDumpLevel_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Both levels stay null, so Encode leaves them out and the decoded result has them absent.
  /// </summary>
  public AsnCERSetClientLogDumpLevel4AdminArgument (Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_) {
    u8sUserName = u8sUserName_;
    u8sComputerName = u8sComputerName_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERSetClientLogDumpLevel4AdminArgument (string u8sUserName_, string u8sComputerName_, long iLogLevel_, long iDumpLevel_) {
    u8sUserName = new Asn1UTF8String (u8sUserName_);
    u8sComputerName = new Asn1UTF8String (u8sComputerName_);
    iLogLevel = new Asn1Integer (iLogLevel_);
    iDumpLevel = new Asn1Integer (iDumpLevel_);
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERSetClientLogDumpLevel4AdminArgument (string u8sUserName_, string u8sComputerName_) {
    u8sUserName = new Asn1UTF8String (u8sUserName_);
    u8sComputerName = new Asn1UTF8String (u8sComputerName_);
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init () {
    u8sUserName = null;
    u8sComputerName = null;
    iLogLevel = null;
    iDumpLevel = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Resetting first matters most for the optional integers: otherwise a level from a previous
    // decode would survive when the new input omits it.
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
    // (128, 0, 0) is context-specific primitive tag [0]. The integer decodes with explicit tagging
    // off because [0] replaced its INTEGER tag. If the next element is not [0], iLogLevel stays
    // null and the same element is tried against [1].
    if (context.MatchElemTag (128, 0, 0, len, true)) {
      iLogLevel = new Asn1Integer ();
      iLogLevel.Decode (buffer, false, len.mValue);
    }
    if (context.MatchElemTag (128, 0, 1, len, true)) {
      iDumpLevel = new Asn1Integer ();
      iDumpLevel.Decode (buffer, false, len.mValue);
    }
    if (!context.Expired ()) {
      Asn1Tag nextTag = buffer.PeekTag ();
      // A leftover element whose tag belongs to a root field is out of order, so it fails here
      // rather than being absorbed. An example is [0] arriving after [1].
      if (nextTag.Equals (0, 0, 12) || nextTag.Equals (128, 0, 0) || nextTag.Equals (128, 0, 1)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    } else extElem1 = null;

    // This consumes the end-of-contents marker when the sequence used indefinite length.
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

    // The integer contents are written first, and then a [1] header carrying that content length
    // goes in front of them. For value 5 the content is 1 byte, the element is 3 bytes, and 3 is
    // added.
    if (iDumpLevel != null) {
      encodedLength = iDumpLevel.Encode (buffer, false);
      totalEncodedLength += encodedLength;
      totalEncodedLength += buffer.EncodeTagAndLength (128, 0, 1, encodedLength);
    }

    if (iLogLevel != null) {
      encodedLength = iLogLevel.Encode (buffer, false);
      totalEncodedLength += encodedLength;
      totalEncodedLength += buffer.EncodeTagAndLength (128, 0, 0, encodedLength);
    }

    // Both names are required and are not null-checked, so a null name throws
    // NullReferenceException.
    encodedLength = u8sComputerName.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sUserName.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    // With explicitTagging false, only the contents are written, and the caller supplies the outer
    // tag.
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
    }
    return totalEncodedLength;
  }


  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sUserName != null) u8sUserName.Print (_out, "u8sUserName", _level + 1);
    if (u8sComputerName != null) u8sComputerName.Print (_out, "u8sComputerName", _level + 1);
    if (iLogLevel != null) iLogLevel.Print (_out, "iLogLevel", _level + 1);
    if (iDumpLevel != null) iDumpLevel.Print (_out, "iDumpLevel", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
}
