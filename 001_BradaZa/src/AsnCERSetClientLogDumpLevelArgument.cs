/*
 * Converts a record of two optional integers, plus unknown extension elements, to and from a BER
 * SEQUENCE. The integers use implicit context tags [0] and [1]. An absent integer therefore stays
 * null on decode and is skipped on encode. With nothing set, the value is an empty sequence.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERSetClientLogDumpLevelArgument : Asn1Type {
  public Asn1Integer iLogLevel;
  public Asn1Integer iDumpLevel;

  public Asn1OpenExt extElem1;

  /// <summary>
  /// Both levels start null, so encoding this instance yields an empty sequence.
  /// </summary>
  public AsnCERSetClientLogDumpLevelArgument () {
    SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERSetClientLogDumpLevelArgument (Asn1Integer iLogLevel_, Asn1Integer iDumpLevel_) {
    iLogLevel = iLogLevel_;
    iDumpLevel = iDumpLevel_;
    SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERSetClientLogDumpLevelArgument (long iLogLevel_, long iDumpLevel_) {
    iLogLevel = new Asn1Integer (iLogLevel_);
    iDumpLevel = new Asn1Integer (iDumpLevel_);
    SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public void Init () {
    iLogLevel = null;
    iDumpLevel = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Resetting prevents a level decoded earlier from surviving when the new input omits it.
    Init ();

    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder len = new IntHolder ();

    // [0] is context-specific primitive. It is decoded without its own INTEGER tag because the
    // context tag replaced it.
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
      // An element that is left over but carries [0] or [1] is out of order and raises an error.
      // For example, [1] followed by [0] fails here.
      if (nextTag.Equals (128, 0, 0) || nextTag.Equals (128, 0, 1)) {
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

    // Fields are written in reverse: the contents first, then the context header in front. For a
    // dump level of 3, this adds 1 content byte plus a 2-byte [1] header.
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

    // With no field set, the content length is 0 and only the two header bytes 30 00 are written,
    // so 2 is returned.
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
    }
    return totalEncodedLength;
  }


  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (iLogLevel != null) iLogLevel.Print (_out, "iLogLevel", _level + 1);
    if (iDumpLevel != null) iDumpLevel.Print (_out, "iDumpLevel", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
}
