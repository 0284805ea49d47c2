/*
 * Maps an empty but extensible ASN.1 SEQUENCE to and from BER. The type has no members of its own,
 * and any elements found inside are kept in extElem1 so they can be encoded again. Print writes
 * them as indented text.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {


/* AsnMgmtDatabaseUpdateInProgressArgument */
public class AsnMgmtDatabaseUpdateInProgressArgument : Asn1Type {
  public Asn1OpenExt extElem1;

  public AsnMgmtDatabaseUpdateInProgressArgument() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /* initialize element object data */
  public void Init() {
    extElem1 = null;
  }

  /* decode */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
    int implicitLength)
  {
    // Reads the outer SEQUENCE tag only under explicit tagging; otherwise the caller supplies the
    // length.
    int len = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();

    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
    IntHolder introlen = new IntHolder ();
    // Every element inside is an extension, so they are collected until the context's length runs
    // out.
    if (!context.Expired ()) {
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
    // Encode writes nothing but the extension elements, so an empty sequence gives zero content
    // bytes, plus the SEQUENCE tag and length when tagging is explicit.
    if (extElem1 != null) {
      bytecnt = extElem1.Encode (buffer, false);
      totallen += bytecnt;
    }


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

    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine("}");
  } /* Print() */

} /* AsnMgmtDatabaseUpdateInProgressArgument */
}
