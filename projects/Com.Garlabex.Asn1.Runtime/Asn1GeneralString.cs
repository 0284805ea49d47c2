/*
 * Binds the variable-width character string machinery to the universal GeneralString tag. Each BER
 * override only hands this class's _TAG to the inherited tag-parameterised routine or to the
 * output stream, which do the actual work.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>This class represents an ASN.1 general string.</summary>

[Serializable()]
public class Asn1GeneralString : Asn1VarWidthCharString {

  /// <summary>Constructor.</summary>

  public Asn1GeneralString () : base (TagTypes.TAG_GENERALSTRING) {}

  /// <summary>Constructor.</summary>
  
  public Asn1GeneralString (String data)
    : base (data, TagTypes.TAG_GENERALSTRING) {}
    
  /// <summary>
  /// _TAG is passed explicitly because static fields are not dispatched virtually, so the shared
  /// base routine cannot pick up this class's tag by itself.
  /// </summary>
  public override void Decode (Asn1BerDecodeBuffer buffer,
				 bool explicitTagging, int implicitLength)
  {
    Decode (buffer, explicitTagging, implicitLength, _TAG);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer,
				bool explicitTagging)
  {
    return (Encode (buffer, explicitTagging, _TAG));
  }

  public override void Encode (Asn1BerOutputStream outs,
			 bool explicitTagging)
  {
    outs.EncodeCharString (mValue, explicitTagging, _TAG);
  }

  public new static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_GENERALSTRING);

}; // Asn1GeneralString

} // namespace Com.Garlabex.Asn1.Runtime
