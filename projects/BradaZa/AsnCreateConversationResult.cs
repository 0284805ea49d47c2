/*
 * Carries the reply to a conversation creation: a required status record and success flag, then an
 * optional message record and optional parameters under context tags [0] and [1]. Decode checks
 * the four fields in that order and throws if either required one is missing. Encode writes them
 * back to front, and Print lists the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnCreateConversationResult : Asn1Type {
  public AsnConversationStatusInformation asnStatus;
  public Asn1Boolean bSuccess;
  public AsnConversationStatusInformation asnMessage;
  public AsnOptionalParameters optionalParams;
  public AsnCreateConversationResult() {
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  public AsnCreateConversationResult (AsnConversationStatusInformation asnStatus_, Asn1Boolean bSuccess_,
    AsnConversationStatusInformation asnMessage_, AsnOptionalParameters optionalParams_) {
    asnStatus = asnStatus_;
    bSuccess = bSuccess_;
    asnMessage = asnMessage_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  public AsnCreateConversationResult (AsnConversationStatusInformation asnStatus_, Asn1Boolean bSuccess_) {
    asnStatus = asnStatus_;
    bSuccess = bSuccess_;
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  /// <summary>
  /// Overloads taking a System.Boolean wrap it in a new Asn1Boolean; the two-argument forms leave
  /// asnMessage and optionalParams null, so Encode omits them.
  /// </summary>
  public AsnCreateConversationResult (AsnConversationStatusInformation asnStatus_, System.Boolean bSuccess_,
    AsnConversationStatusInformation asnMessage_, AsnOptionalParameters optionalParams_) {
    asnStatus = asnStatus_;
    bSuccess = new Asn1Boolean(bSuccess_);
    asnMessage = asnMessage_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  public AsnCreateConversationResult (AsnConversationStatusInformation asnStatus_, System.Boolean bSuccess_) {
    asnStatus = asnStatus_;
    bSuccess = new Asn1Boolean(bSuccess_);
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  public void Init()
  {
    asnStatus = null;
    bSuccess = null;
    asnMessage = null;
    optionalParams = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int _xlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, _xlen);

    IntHolder _decVal = new IntHolder();
    if (_bc.MatchElemTag(0, 32, 16, _decVal, false))
    {
      asnStatus = new AsnConversationStatusInformation();
      asnStatus.Decode(buffer, true, _decVal.mValue);
    }
    else
       throw new Asn1MissingRequiredException(buffer);
    // Universal BOOLEAN tag (class 0, primitive, number 1); a missing flag fails the decode just
    // as a missing status does.
    if (_bc.MatchElemTag(0, 0, 1, _decVal, false))
    {
      bSuccess = new Asn1Boolean();
      bSuccess.Decode(buffer, true, _decVal.mValue);
    }
    else
       throw new Asn1MissingRequiredException(buffer);
    // Context-specific constructed tag [0] (0x80, 32, 0); the record inside has no tag of its own,
    // so it is decoded with explicitTagging false and the length taken from [0].
    if (_bc.MatchElemTag(0x80, 32, 0, _decVal, true))
    {
      asnMessage = new AsnConversationStatusInformation();
      asnMessage.Decode(buffer, false, _decVal.mValue);
      // The untagged inner decode does not look for an end-of-contents marker itself, so when [0]
      // has indefinite length (-9999) the marker is read here; the [1] block below does the same.
      if (_decVal.mValue == -9999) {
           MatchTag(buffer, Asn1Tag.EOC);
       }
    }
    if (_bc.MatchElemTag(0x80, 32, 1, _decVal, true))
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, false, _decVal.mValue);
      if (_decVal.mValue == -9999) {
           MatchTag(buffer, Asn1Tag.EOC);
       }
    }

    if (explicitTagging && _xlen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int _aal = 0, _bytes;

    // Fields go in back to front: [1], then [0], each encoded without its own tag and then given
    // its context tag over the bytes just written. For example, a 10-byte parameter body plus a
    // 2-byte [1] header adds 12 to _aal. bSuccess and asnStatus must be set.
    if (optionalParams != null) {
      _bytes = optionalParams.Encode(buffer, false);
      _aal += _bytes;
      _aal += buffer.EncodeTagAndLength(0x80, 32, 1, _bytes);
    }
    if (asnMessage != null) {
      _bytes = asnMessage.Encode(buffer, false);
      _aal += _bytes;
      _aal += buffer.EncodeTagAndLength(0x80, 32, 0, _bytes);
    }

    _bytes = bSuccess.Encode(buffer, true);
    _aal += _bytes;

    _bytes = asnStatus.Encode(buffer, true);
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
    if (asnStatus != null) asnStatus.Print(_out, "asnStatus", _level+1);
    if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level+1);
    if (asnMessage != null) asnMessage.Print(_out, "asnMessage", _level+1);
    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");

  }
}
}
