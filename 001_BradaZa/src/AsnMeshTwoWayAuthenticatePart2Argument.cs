/*
 * Holds one ASN.1 SEQUENCE of seven required fields (five UTF8String, two INTEGER) plus any
 * unrecognised trailing extension components, and converts it to and from BER. Decode clears the
 * object with Init, reads the fields strictly in declaration order and gathers whatever is left
 * into extElem1. Encode writes them back last-first, with the SEQUENCE header after its contents,
 * so the buffer fills from the back and the fields come out in declaration order with extElem1 at
 * the end. Print dumps the set fields as an indented tree for debugging.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMeshTwoWayAuthenticatePart2Argument : Asn1Type {
  /// <summary>
  /// Fields are listed in wire order; every one of the seven must be non-null before Encode,
  /// because Encode calls each without a null check.
  /// </summary>
  public Asn1UTF8String u8sMeshID;
  public Asn1UTF8String u8sPasswordHash;
  public Asn1UTF8String u8sMeshNodeID;
  public Asn1UTF8String u8sComputerNameFQDN;
  public Asn1Integer iListenPort;
  public Asn1UTF8String u8sClientVersion;
  public Asn1Integer iCertChainVerifyReturn;

  /* Unmatched extension additions */
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, so the object must be filled by hand or by Decode before it can be
  /// encoded.
  /// </summary>
  public AsnMeshTwoWayAuthenticatePart2Argument() {
    SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
  }

  public AsnMeshTwoWayAuthenticatePart2Argument (
    Asn1UTF8String u8sMeshID_,
    Asn1UTF8String u8sPasswordHash_,
    Asn1UTF8String u8sMeshNodeID_,
    Asn1UTF8String u8sComputerNameFQDN_,
    Asn1Integer iListenPort_,
    Asn1UTF8String u8sClientVersion_,
    Asn1Integer iCertChainVerifyReturn_
  ) 
  {
    u8sMeshID = u8sMeshID_;
    u8sPasswordHash = u8sPasswordHash_;
    u8sMeshNodeID = u8sMeshNodeID_;
    u8sComputerNameFQDN = u8sComputerNameFQDN_;
    iListenPort = iListenPort_;
    u8sClientVersion = u8sClientVersion_;
    iCertChainVerifyReturn = iCertChainVerifyReturn_;
    SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
  }

  /// <summary>
  /// Wraps plain .NET values in the runtime types; both Int64 arguments become Asn1Integer fields.
  /// </summary>
  public AsnMeshTwoWayAuthenticatePart2Argument (
    System.String u8sMeshID_,
    System.String u8sPasswordHash_,
    System.String u8sMeshNodeID_,
    System.String u8sComputerNameFQDN_,
    System.Int64 iListenPort_,
    System.String u8sClientVersion_,
    System.Int64 iCertChainVerifyReturn_
  ) 
  {
    u8sMeshID = new Asn1UTF8String(u8sMeshID_);
    u8sPasswordHash = new Asn1UTF8String(u8sPasswordHash_);
    u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
    u8sComputerNameFQDN = new Asn1UTF8String(u8sComputerNameFQDN_);
    iListenPort = new Asn1Integer(iListenPort_);
    u8sClientVersion = new Asn1UTF8String(u8sClientVersion_);
    iCertChainVerifyReturn = new Asn1Integer(iCertChainVerifyReturn_);
    SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
  }

  /// <summary>
  /// Clearing extElem1 as well matters on a reused object: without it, a message that carries no
  /// extensions would keep the extensions of the previously decoded one.
  /// </summary>
  public void Init() {
    u8sMeshID = null;
    u8sPasswordHash = null;
    u8sMeshNodeID = null;
    u8sComputerNameFQDN = null;
    iListenPort = null;
    u8sClientVersion = null;
    iCertChainVerifyReturn = null;
    extElem1 = null;
  }

  /* Decoding function */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise the
    // caller has already read the tag and passes the length in. The result may be
    // INDEFINITE_LENGTH, which is handled after the last field.
    int mlen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    // The context bounds all further reads to mlen bytes and is what Expired later checks.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mlen);
    /* optionals and defaults */
    IntHolder lenHolder = new IntHolder();

    // Tag (0, 0, 12) is universal, primitive UTF8String. All five string fields share it, so only
    // their position tells them apart; a missing or misplaced field throws
    // Asn1MissingRequiredException.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sMeshID = new Asn1UTF8String();
      u8sMeshID.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sPasswordHash = new Asn1UTF8String();
      u8sPasswordHash.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sMeshNodeID = new Asn1UTF8String();
      u8sMeshNodeID.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sComputerNameFQDN = new Asn1UTF8String();
      u8sComputerNameFQDN.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    // Tag (0, 0, 2) is universal INTEGER; a string found here instead of an integer throws.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iListenPort = new Asn1Integer();
      iListenPort.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sClientVersion = new Asn1UTF8String();
      u8sClientVersion.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iCertChainVerifyReturn = new Asn1Integer();
      iCertChainVerifyReturn.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }

    // Bytes remain after the seventh field, so either extensions follow or the input is malformed.
    if (!context.Expired()) {
      Asn1Tag nextTag = buffer.PeekTag();

      // A further UTF8String or INTEGER at this point is treated as a root field in the wrong
      // place and rejected rather than kept as an extension.
      if (nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 0, 2))
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();

      // Every remaining component, whatever its tag, is collected until the length given by mlen
      // is used up.
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;


    // An indefinite-length SEQUENCE ends with an end-of-contents marker; it must be consumed so
    // that the enclosing decoder resumes after it.
    if (explicitTagging && 
	mlen == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  } /*Decode*/
  
  /* Encoding function */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // reverseOffset is the buffer length before this call, so later differences give the bytes
    // this call added.
    int reverseOffset = buffer.GetLength();

    /* encode extElem1 */
    if (extElem1 != null) {
      // Written first so it lands last; false because each open component already carries its own
      // tag.
      int encodedLength = extElem1.Encode (buffer, false);
    }

    /* encode iCertChainVerifyReturn */
    int enclen_iCertChainVerifyReturn = iCertChainVerifyReturn.Encode (buffer, true);

    /* encode u8sClientVersion */
    int enclen_u8sClientVersion = u8sClientVersion.Encode (buffer, true);

    /* encode iListenPort */
    int enclen_iListenPort = iListenPort.Encode (buffer, true);

    /* encode u8sComputerNameFQDN */
    int enclen_u8sComputerNameFQDN = u8sComputerNameFQDN.Encode (buffer, true);

    /* encode u8sMeshNodeID */
    int enclen_u8sMeshNodeID = u8sMeshNodeID.Encode (buffer, true);

    /* encode u8sPasswordHash */
    int enclen_u8sPasswordHash = u8sPasswordHash.Encode (buffer, true);

    /* encode u8sMeshID */
    int enclen_u8sMeshID = u8sMeshID.Encode (buffer, true);


    // The SEQUENCE header covers everything written since reverseOffset; measuring from
    // reverseOffset makes the returned length include the header.
    if (explicitTagging) {
      buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
        buffer.GetLength() - reverseOffset);
    }
    // Because reverseOffset was not moved past the header, the count includes it: 40 content bytes
    // under a two-byte header return 42.
    return (buffer.GetLength() - reverseOffset);
  } /*Encode*/

  /* Print function for debug use only */
  public override void Print (System.IO.TextWriter _out, System.String _varName, int _level) {
    // Only non-null fields are printed, each one indent level deeper than the braces.
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (u8sMeshID != null) u8sMeshID.Print (_out, "u8sMeshID", _level + 1);
    if (u8sPasswordHash != null) u8sPasswordHash.Print (_out, "u8sPasswordHash", _level + 1);
    if (u8sMeshNodeID != null) u8sMeshNodeID.Print (_out, "u8sMeshNodeID", _level + 1);
    if (u8sComputerNameFQDN != null) u8sComputerNameFQDN.Print (_out, "u8sComputerNameFQDN", _level + 1);
    if (iListenPort != null) iListenPort.Print (_out, "iListenPort", _level + 1);
    if (u8sClientVersion != null) u8sClientVersion.Print (_out, "u8sClientVersion", _level + 1);
    if (iCertChainVerifyReturn != null) iCertChainVerifyReturn.Print (_out, "iCertChainVerifyReturn", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } /*Print*/

} /*AsnMeshTwoWayAuthenticatePart2Argument (SEQUENCE)*/


} // end of namespace BradaZa
