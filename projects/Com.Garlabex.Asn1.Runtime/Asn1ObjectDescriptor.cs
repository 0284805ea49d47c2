/*
 * Binds the variable-width character string machinery to the universal ObjectDescriptor tag. Each
 * BER override only supplies this class's _TAG to the inherited routine or the output stream,
 * which perform the encoding.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>This class represents an ASN.1 object descriptor.</summary>

[Serializable()]
public class Asn1ObjectDescriptor : Asn1VarWidthCharString {

  /// <summary>Constructor.</summary>
  
  public Asn1ObjectDescriptor () : base (TagTypes.TAG_OBJECTDESCRIPTOR) {}

  /// <summary>Constructor.</summary>
  
  public Asn1ObjectDescriptor (String data)
    : base (data, TagTypes.TAG_OBJECTDESCRIPTOR) {}
  
  /// <summary>
  /// _TAG is passed explicitly because static fields are not dispatched virtually, so the base
  /// routine cannot find this class's tag.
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

  public new static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_OBJECTDESCRIPTOR);

} // Asn1ObjectDescriptor

} // namespace Com.Garlabex.Asn1.Runtime
