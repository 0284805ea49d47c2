/*
 * Holds a request made of a required status record and an optional parameter block, and converts
 * it to and from BER as a SEQUENCE. Decode reads the two fields by position, Encode writes them
 * back to front into the buffer, and Print writes an indented text dump of whichever fields are
 * set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnCreateConversationArgument : Asn1Type {
  public AsnConversationStatusInformation asnStatus;
  public AsnOptionalParameters optionalParams;
  public AsnCreateConversationArgument() {
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  public AsnCreateConversationArgument (AsnConversationStatusInformation asnStatus_, AsnOptionalParameters optionalParams_) {
    asnStatus = asnStatus_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  public AsnCreateConversationArgument (AsnConversationStatusInformation asnStatus_) {
    asnStatus = asnStatus_;
    SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
  }

  /// <summary>
  /// Clears both fields so a reused instance keeps nothing from an earlier decode; Decode calls it
  /// before reading any element.
  /// </summary>
  public void Init()
  {
    asnStatus = null;
    optionalParams = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int _xlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, _xlen);

    IntHolder _decVal = new IntHolder();
    // Both fields carry the universal constructed SEQUENCE tag (class 0, form 32, number 16), so
    // only their order tells them apart: the first becomes asnStatus, and a second one, if
    // present, becomes optionalParams.
    if (_bc.MatchElemTag(0, 32, 16, _decVal, false))
    {
      asnStatus = new AsnConversationStatusInformation();
      asnStatus.Decode(buffer, true, _decVal.mValue);
    }
    else
       throw new Asn1MissingRequiredException(buffer);
    if (_bc.MatchElemTag(0, 32, 16, _decVal, false))
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, true, _decVal.mValue);
    }

    // A length of -9999 stands for an indefinite-length encoding, so its end-of-contents tag has
    // to be consumed here before returning.
    if (explicitTagging && _xlen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// The buffer fills from its end, so the trailing optional field is encoded first and the
  /// SEQUENCE tag and summed length come last; asnStatus must be non-null or this call fails.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int _aal = 0, _bytes;

    if (optionalParams != null) {
      _bytes = optionalParams.Encode(buffer, true);
      _aal += _bytes;
    }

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
    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");

  }
}
}
