/*
 * Argument made of a required ASN.1 NULL placeholder and optional parameters, sent as a BER
 * SEQUENCE; Decode reads them in that order, Encode writes them back to front, and Print dumps
 * whichever are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnDummyArgument : Asn1Type {
  public Asn1Null dummy;
  public AsnOptionalParameters optionalParams;
  public AsnDummyArgument() {
    SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
  }

  public AsnDummyArgument (Asn1Null dummy_, AsnOptionalParameters optionalParams_) {
    dummy = dummy_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
  }

  public AsnDummyArgument (Asn1Null dummy_) {
    dummy = dummy_;
    SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
  }

  public void Init()
  {
    dummy = null;
    optionalParams = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int _xlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, _xlen);

    IntHolder _decVal = new IntHolder();
    // Universal NULL tag (class 0, primitive, number 5); dummy has no value but must be present,
    // or decoding throws.
    if (_bc.MatchElemTag(0, 0, 5, _decVal, false))
    {
      dummy = new Asn1Null();
      dummy.Decode(buffer, true, _decVal.mValue);
    }
    else
       throw new Asn1MissingRequiredException(buffer);
    // An optional SEQUENCE after the NULL fills optionalParams; when none is present, the null
    // left by Init remains.
    if (_bc.MatchElemTag(0, 32, 16, _decVal, false))
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, true, _decVal.mValue);
    }

    if (explicitTagging && _xlen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// optionalParams is encoded first because the buffer fills from its end. dummy must be non-null,
  /// so an object built with the parameterless constructor cannot be encoded as it stands. Under
  /// explicit tagging, the SEQUENCE tag and summed length are added last.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int _aal = 0, _bytes;

    if (optionalParams != null) {
      _bytes = optionalParams.Encode(buffer, true);
      _aal += _bytes;
    }

    _bytes = dummy.Encode(buffer, true);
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
    if (dummy != null) dummy.Print(_out, "dummy", _level+1);
    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");

  }
}
}
