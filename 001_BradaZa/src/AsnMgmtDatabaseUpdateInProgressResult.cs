/*
 * Maps a one-boolean result to and from BER as an extensible ASN.1 SEQUENCE. Decode requires a
 * universal BOOLEAN first and keeps any trailing elements in extElem1. Encode writes the extension
 * first and the boolean last, filling the buffer from the end. Init clears both members before
 * each decode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {


/* AsnMgmtDatabaseUpdateInProgressResult */
public class AsnMgmtDatabaseUpdateInProgressResult : Asn1Type {
  public Asn1Boolean bResult;
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves bResult null, and Encode has no null check for it, so it must be set before encoding.
  /// </summary>
  public AsnMgmtDatabaseUpdateInProgressResult() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtDatabaseUpdateInProgressResult(
    Asn1Boolean bResult_
  ) {
    bResult = bResult_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps the plain bool in a new Asn1Boolean.
  /// </summary>
  public AsnMgmtDatabaseUpdateInProgressResult(bool bResult_) {
    bResult = new Asn1Boolean(bResult_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /* initialize element object data */
  public void Init() {
    bResult = null;
    extElem1 = null;
  }

  /* decode */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
    int implicitLength)
  {
    int len = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();

    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
    IntHolder introlen = new IntHolder ();


    // The boolean must be the first element with universal tag 1, or Asn1MissingRequiredException
    // is thrown.
    if (context.MatchElemTag (0, 0, 1, introlen, false)) {

      bResult = new Asn1Boolean();
      bResult.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);


    // A second BOOLEAN after the required one counts as out of order and throws
    // Asn1SeqOrderException; any other remaining element goes into extElem1.
    if (!context.Expired ()) {
      Asn1Tag tmpTag = buffer.PeekTag ();
      if (tmpTag.Equals (0, 0, 1))
        throw new Asn1SeqOrderException ();
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;

    if (explicitTagging && (len == INDEFINITE_LENGTH)) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  } /* Decode() */

  /* encode */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int bytecnt = 0;

    int totallen = 0;
    if (extElem1 != null) {
      bytecnt = extElem1.Encode (buffer, false);
      totallen += bytecnt;
    }

    // Written after the extension, so it comes first in the output, where Decode expects it.
    bytecnt = bResult.Encode (buffer, true);
    totallen += bytecnt;


    if (explicitTagging) {
      totallen +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totallen);
    }
    return totallen;
  } /* Encode() */

  /* print to stream */
  public override void Print(TextWriter _out, System.String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine(_varName + " {");

    if (bResult != null) bResult.Print(_out, "bResult", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine("}");
  } /* Print() */

} /* AsnMgmtDatabaseUpdateInProgressResult */
}
