/*
 * Holds an ASN.1 SEQUENCE with no root fields, so its only content is whatever extension
 * components arrive, kept in extElem1. Decode and Encode follow the same pattern as the other
 * SEQUENCE types here, just without a field stage.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMeshTwoWayAuthenticatePart2Result : Asn1Type {

  /* Unmatched extension additions */
  public Asn1OpenExt extElem1;

  public AsnMeshTwoWayAuthenticatePart2Result() {
    SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);

  }

  public void Init() {
    extElem1 = null;
  }

  /* Decoding function */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int mlen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mlen);
    /* optionals and defaults */
    IntHolder lenHolder = new IntHolder();

    // An empty SEQUENCE leaves extElem1 null; no order check is needed because, with no root
    // fields, any element present is an extension.
    if (!context.Expired()) {
      extElem1 = new Asn1OpenExt();

      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;


    if (explicitTagging && 
	mlen == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  } /*Decode*/
  
  /* Encoding function */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int reverseOffset = buffer.GetLength();

    /* encode extElem1 */
    if (extElem1 != null) {
      int encodedLength = extElem1.Encode (buffer, false);
    }


    if (explicitTagging) {
      // Adding the header length to reverseOffset makes the result count contents only: an empty
      // SEQUENCE writes its tag and a zero length yet returns 0.
      reverseOffset += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
        buffer.GetLength() - reverseOffset);
    }
    return (buffer.GetLength() - reverseOffset);
  } /*Encode*/

  /* Print function for debug use only */
  public override void Print (System.IO.TextWriter _out, System.String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } /*Print*/

} /*AsnMeshTwoWayAuthenticatePart2Result (SEQUENCE)*/


} // end of namespace BradaZa
