/*
 * Error payload for setting a new line password: a required integer code, a required UTF-8 text
 * and an optional parameter block, carried as a BER SEQUENCE. Decode takes the fields in that
 * fixed order and throws on a missing required one, Encode writes them back to front, and Print
 * dumps the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnCtiLineSetNewPasswordError : Asn1Type {
  public Asn1Integer errorDetail;
  public Asn1UTF8String u8sErrorDetail;
  public AsnOptionalParameters optionalParams;
  public AsnCtiLineSetNewPasswordError() {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiLineSetNewPasswordError (Asn1Integer errorDetail_, Asn1UTF8String u8sErrorDetail_,
    AsnOptionalParameters optionalParams_) {
    errorDetail = errorDetail_;
    u8sErrorDetail = u8sErrorDetail_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiLineSetNewPasswordError (Asn1Integer errorDetail_, Asn1UTF8String u8sErrorDetail_) {
    errorDetail = errorDetail_;
    u8sErrorDetail = u8sErrorDetail_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// These overloads wrap a long and a string in new Asn1Integer and Asn1UTF8String objects; the
  /// two-argument forms leave optionalParams null, so it is left out of the encoding.
  /// </summary>
  public AsnCtiLineSetNewPasswordError (long errorDetail_, System.String u8sErrorDetail_,
    AsnOptionalParameters optionalParams_) {
    errorDetail = new Asn1Integer(errorDetail_);
    u8sErrorDetail = new Asn1UTF8String(u8sErrorDetail_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiLineSetNewPasswordError (long errorDetail_, System.String u8sErrorDetail_) {
    errorDetail = new Asn1Integer(errorDetail_);
    u8sErrorDetail = new Asn1UTF8String(u8sErrorDetail_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init()
  {
    errorDetail = null;
    u8sErrorDetail = null;
    optionalParams = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int _xlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, _xlen);

    IntHolder _decVal = new IntHolder();
    // Universal INTEGER tag (class 0, primitive, number 2), followed by UTF8String (number 12);
    // both must appear in this order, or Asn1MissingRequiredException is thrown.
    if (_bc.MatchElemTag(0, 0, 2, _decVal, false))
    {
      errorDetail = new Asn1Integer();
      errorDetail.Decode(buffer, true, _decVal.mValue);
    }
    else
       throw new Asn1MissingRequiredException(buffer);
    if (_bc.MatchElemTag(0, 0, 12, _decVal, false))
    {
      u8sErrorDetail = new Asn1UTF8String();
      u8sErrorDetail.Decode(buffer, true, _decVal.mValue);
    }
    else
       throw new Asn1MissingRequiredException(buffer);
    // A trailing universal SEQUENCE, if present, is taken as the optional parameters; otherwise
    // the field keeps the null set by Init.
    if (_bc.MatchElemTag(0, 32, 16, _decVal, false))
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, true, _decVal.mValue);
    }

    // With explicit tagging and indefinite length (-9999), the closing end-of-contents tag is read
    // here.
    if (explicitTagging && _xlen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Because the buffer fills backwards, the fields are encoded last to first so that they come out
  /// in declared order; errorDetail and u8sErrorDetail must be non-null. The count includes the
  /// SEQUENCE header only under explicit tagging.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int _aal = 0, _bytes;

    if (optionalParams != null) {
      _bytes = optionalParams.Encode(buffer, true);
      _aal += _bytes;
    }

    _bytes = u8sErrorDetail.Encode(buffer, true);
    _aal += _bytes;

    _bytes = errorDetail.Encode(buffer, true);
    _aal += _bytes;

    if (explicitTagging) {
      _aal += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal);
    }
    return _aal;

  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (errorDetail != null) errorDetail.Print(_out, "errorDetail", _level+1);
    if (u8sErrorDetail != null) u8sErrorDetail.Print(_out, "u8sErrorDetail", _level+1);
    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");

  }
}
}
