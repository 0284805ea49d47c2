/*
 * Represents an ASN.1 SEQUENCE holding an error detail integer, a UTF-8 error string, optional
 * parameters and any unknown trailing components, and converts it to and from BER. Decode reads
 * the components in declaration order and gathers any leftover components into extElem1. Encode
 * writes the components in reverse order and then adds the SEQUENCE header. Every constructor
 * applies the same runtime key through SetKey, and Print writes the fields that are set as an
 * indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNegotiateServerConnectionError : Asn1Type {

  /// <summary>
  /// Required component; Encode calls it without a null check, so it must be assigned before
  /// encoding.
  /// </summary>
  public Asn1Integer iErrorDetail;
  /// <summary>
  /// Required component; the same precondition as iErrorDetail applies.
  /// </summary>
  public Asn1UTF8String u8sErrorString;
  /// <summary>
  /// Optional component; Encode skips it when null, and Decode leaves it null when its tag is not
  /// next.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  /// <summary>
  /// Holds components found after the known ones during Decode; Encode writes them back when set,
  /// so they survive a decode and re-encode.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnNegotiateServerConnectionError () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionError.
  public AsnNegotiateServerConnectionError (
     Asn1Integer iErrorDetail_,
     Asn1UTF8String u8sErrorString_,
     AsnOptionalParameters optionalParams_) {
    // Without optionalParams the object encodes just the two required components.
    iErrorDetail = iErrorDetail_;
    u8sErrorString = u8sErrorString_;
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionError.
  public AsnNegotiateServerConnectionError (
     Asn1Integer iErrorDetail_,
     Asn1UTF8String u8sErrorString_) {
    iErrorDetail = iErrorDetail_;
    u8sErrorString = u8sErrorString_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionError using simple types.
  public AsnNegotiateServerConnectionError (
     long iErrorDetail_,
     string u8sErrorString_,
     AsnOptionalParameters optionalParams_) {
    iErrorDetail = new Asn1Integer (iErrorDetail_);
    u8sErrorString = new Asn1UTF8String (u8sErrorString_);
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionError using simple types.
  public AsnNegotiateServerConnectionError (
     long iErrorDetail_,
     string u8sErrorString_) {
    iErrorDetail = new Asn1Integer (iErrorDetail_);
    u8sErrorString = new Asn1UTF8String (u8sErrorString_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  //! Initializes internal variables to their default value.
  new public void Init () {
    // Decode calls this first, so values from an earlier decode into the same object do not carry
    // over into the new result.
    iErrorDetail = null;
    u8sErrorString = null;
    optionalParams = null;
    extElem1 = null;
  }



  //! Decodes a AsnNegotiateServerConnectionError from the supplied buffer.
  public override void Decode
  (Asn1BerDecodeBuffer buffer,
   bool explicitTagging,
   int implicitLength) {

    // With explicit tagging the SEQUENCE tag is consumed here and its length bounds the
    // components; otherwise the caller has already read the tag and passes the length in.
    int total = (explicitTagging) ?
    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();

    // The context tracks how much of total has been consumed; Expired later reports whether any of
    // it is left.
    Asn1BerDecodeContext ctx =
    new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder ();

    // Universal tag 2 is INTEGER in primitive form; a missing error detail ends the decode with
    // Asn1MissingRequiredException.
    if (ctx.MatchElemTag (0, 0x00, 2, elemLen, false)) { // Id:ErrorDetail
      iErrorDetail = new Asn1Integer ();
      iErrorDetail.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    // Universal tag 12 is UTF8String; this component is required too.
    if (ctx.MatchElemTag (0, 0x00, 12, elemLen, false)) { // Id:ErrorString
      u8sErrorString = new Asn1UTF8String ();
      u8sErrorString.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    // Tag 16 with the constructed bit 0x20 is a SEQUENCE; because it is optional, a mismatch
    // throws nothing and optionalParams stays null.
    if (ctx.MatchElemTag (0, 0x20, 16, elemLen, false)) { // Id:optionalParams
      optionalParams = new AsnOptionalParameters ();
      optionalParams.Decode (buffer, true, elemLen.mValue);
    }


    // Leftover bytes are taken as extensions, but a known tag here means a component that is
    // repeated or out of order, for example a second INTEGER after the string, and that raises
    // Asn1SeqOrderException.
    if (!ctx.Expired()) {

      Asn1Tag nextTag = buffer.PeekTag ();
      if ((nextTag.Equals (0, 0x00, 2) ||
           nextTag.Equals (0, 0x00, 12) ||
           nextTag.Equals (0, 0x20, 16)))
      throw new Asn1SeqOrderException ();


      // Each DecodeComponent call takes one remaining component, until the context's length is
      // used up.
      extElem1 = new Asn1OpenExt ();
      while (!ctx.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // When MatchTag returned -9999, an EOC tag follows the content and is consumed here.
    if (explicitTagging && total == -9999) MatchTag (buffer, Asn1Tag.EOC);

  }


  //! Encodes this AsnNegotiateServerConnectionError.
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging) {

    // Components are written from last to first and the header after them, so the buffer must put
    // later writes in front of earlier ones; encodedLength adds up each piece so the header can
    // carry the content length.
    int encodedLength = 0;
    int totLen;
    if (extElem1 != null) {
      totLen = extElem1.Encode (buffer, false); // X.690: clause 8.9.3
      encodedLength += totLen;
    }

    if (optionalParams != null) {
      totLen = optionalParams.Encode (buffer, true); // X.690: clause 8.14.2
      encodedLength += totLen;
    }

    // The required components are encoded unconditionally; a null one raises
    // NullReferenceException.
    totLen = u8sErrorString.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;
    totLen = iErrorDetail.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;


    // Without explicit tagging only the content is written, and the returned count leaves out any
    // header, which the caller then adds.
    if (explicitTagging) {
      encodedLength +=
      buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }

    return encodedLength;

  }

  //! Prints this AsnNegotiateServerConnectionError value.
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // Null fields are skipped, so a partly filled object prints only what is set.
    if (iErrorDetail != null) iErrorDetail.Print (_out, "iErrorDetail", _level + 1);
    if (u8sErrorString != null) u8sErrorString.Print (_out, "u8sErrorString", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}


}
