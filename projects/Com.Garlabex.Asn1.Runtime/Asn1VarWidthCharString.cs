using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Base class of the character strings without a fixed character width
/// (GeneralString, GraphicString, T61String, ObjectDescriptor). PER sends them as
/// octets.</summary>

[Serializable()]
public abstract class Asn1VarWidthCharString : Asn1CharString {

  protected internal Asn1VarWidthCharString (short typeCode) : base (typeCode) {
  }

  protected internal Asn1VarWidthCharString (String data, short typeCode) : base (data, typeCode) {
  }

  public override void Decode (Asn1PerDecodeBuffer buffer) {
    Decode (buffer, 8, 8, null);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    Encode (buffer, 8, 8, null);
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
