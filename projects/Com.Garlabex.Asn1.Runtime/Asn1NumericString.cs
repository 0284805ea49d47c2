/*
 * Binds the 8-bit character string machinery to the universal NumericString tag. The BER overrides
 * supply only the tag, and the PER overrides supply CHARSET, so every routine restricts values to
 * the characters in that set. The lower and upper bounds pass through unchanged.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>This class represents an ASN.1 numeric string.</summary>

[Serializable()]
public class Asn1NumericString : Asn18BitCharString {

  public Asn1NumericString () : base (TagTypes.TAG_NUMERICSTRING) {}

  public Asn1NumericString (String data)
    : base (data, TagTypes.TAG_NUMERICSTRING) {}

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

  /// <summary>
  /// The unbounded PER paths use the same CHARSET as the bounded ones, so both accept the same
  /// characters.
  /// </summary>
  public override void Decode (Asn1PerDecodeBuffer buffer)
  {
    Decode (buffer, CHARSET);
  }
    
  public virtual void Decode (Asn1PerDecodeBuffer buffer, long lower, long upper)
  {
    Decode (buffer, CHARSET, lower, upper);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer)
  {
    Encode (buffer, CHARSET);
  }
    
  public virtual void Encode (Asn1PerEncodeBuffer buffer, long lower, long upper)
  {
    Encode (buffer, CHARSET, lower, upper);
  }

  public override void Encode (Asn1BerOutputStream outs,
			 bool explicitTagging)
  {
    outs.EncodeCharString (mValue, explicitTagging, _TAG);
  }

  /// <summary>
  /// The permitted alphabet has eleven characters: a space followed by the ten decimal digits.
  /// </summary>
  public static readonly Asn1CharSet CHARSET = new Asn1DiscreteCharSet (" 0123456789");
  public new static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_NUMERICSTRING);

}; // Asn1NumericString

} // namespace Com.Garlabex.Asn1.Runtime
