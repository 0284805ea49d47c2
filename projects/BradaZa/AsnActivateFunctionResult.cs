/*
 * Maps a BER SEQUENCE of a required INTEGER, a required UTF8String comment and optional parameters
 * onto public fields. Decode clears the fields with Init and reads the three elements in a fixed
 * order, throwing if either required one is missing. Encode walks the same fields in reverse and
 * sums their byte counts before the optional SEQUENCE header. Print nests each set field one
 * indentation level under the variable name.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

 public class AsnActivateFunctionResult : Asn1Type {

  public Asn1Integer iResult;
  public Asn1UTF8String u8sComment;
  public AsnOptionalParameters optionalParams;

  public AsnActivateFunctionResult () {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionResult
    (Asn1Integer iResult_, 
    Asn1UTF8String u8sComment_, 
    AsnOptionalParameters optionalParams_)
  {
    iResult = iResult_;
    u8sComment = u8sComment_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionResult
    (Asn1Integer iResult_, 
    Asn1UTF8String u8sComment_)
  {
    iResult = iResult_;
    u8sComment = u8sComment_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionResult
    (System.Int64 iResult_, 
    System.String u8sComment_, 
    AsnOptionalParameters optionalParams_)
  {
    // The Int64 and String overloads wrap the raw values in new Asn1Integer and Asn1UTF8String
    // objects, so callers need not build the ASN.1 wrappers themselves.
    iResult = new Asn1Integer (iResult_);
    u8sComment = new Asn1UTF8String (u8sComment_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionResult
    (System.Int64 iResult_, 
    System.String u8sComment_)
  {
    iResult = new Asn1Integer (iResult_);
    u8sComment = new Asn1UTF8String (u8sComment_);
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public void Init()
  {
    iResult = null;
    u8sComment = null;
    optionalParams = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    int content_len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init runs before any element is read, so a reused object cannot keep an optional value from
    // an earlier decode when the new input omits it.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, content_len);
    IntHolder elemLen = new IntHolder();
    // The order is fixed: universal tag 2 (INTEGER) must come first and tag 12 (UTF8String)
    // second. Both are required, so if either does not match at its position,
    // Asn1MissingRequiredException is thrown.
    if (context.MatchElemTag (0, 0, 2, elemLen, false))
    {
      iResult = new Asn1Integer ();
      iResult.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0, 12, elemLen, false))
    {
      u8sComment = new Asn1UTF8String ();
      u8sComment.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 32, 16, elemLen, false))
    {
      optionalParams = new AsnOptionalParameters ();
      optionalParams.Decode(buffer, true, elemLen.mValue);
    }
    if (explicitTagging && (content_len == -9999))
      MatchTag(buffer, Asn1Tag.EOC);
  }

  /// <summary>
  /// Elements are written last to first, so their lengths are summed before the header is added.
  /// For example, with no optional parameters, a 5-byte comment and a 3-byte result give totalLen
  /// 8. A short SEQUENCE header of one tag byte and one length byte then makes the return value 10.
  /// </summary>
  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLen = 0;
    int len;

    if (optionalParams != null)
    {
      len = optionalParams.Encode(buffer, true);
      totalLen += len;
    }

    // u8sComment and iResult are dereferenced without checks. An object built with the
    // parameterless constructor must have both set before Encode.
    len = u8sComment.Encode(buffer, true);
    totalLen += len;

    len = iResult.Encode(buffer, true);
    totalLen += len;

    if (explicitTagging)
    {
      totalLen += buffer.EncodeTagAndLength 
        (Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  } // Encode

  public override void Print(
    System.IO.TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine(_varName + " {");

    // Null fields are skipped, so a partly filled object prints only its set members inside the
    // braces.
    if (iResult != null)
      iResult.Print(_out, "iResult", _level+1);
    if (u8sComment != null)
      u8sComment.Print(_out, "u8sComment", _level+1);
    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level+1);

    Indent (_out, _level);
    _out.WriteLine("}");
  }
 }
}
