/*
 * Binds the 8-bit character string machinery to the universal IA5String tag. The BER decode and
 * encode overrides only pass this class's _TAG on to the inherited routines or the stream.
 */
using System;
    
namespace Com.Garlabex.Asn1.Runtime {
/// <summary>This class represents an ASN.1 IA5 string.</summary>

[Serializable()]
public class Asn1IA5String : Asn18BitCharString {

  public Asn1IA5String () : base (TagTypes.TAG_IA5STRING) {}

  public Asn1IA5String (String data) : base (data, TagTypes.TAG_IA5STRING) {}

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

  /// <summary>
  /// The new modifier hides any inherited _TAG; because static fields are not virtual, each
  /// override names this one explicitly.
  /// </summary>
  public new static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_IA5STRING);

}; // Asn1IA5String

} // namespace Com.Garlabex.Asn1.Runtime
