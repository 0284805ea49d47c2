/*
 * Encodes a UTF8String as the UTF-8 octets of its text. BER goes through the Asn1CharString
 * helpers with the universal 12 tag. PER sends the same octets as an unconstrained octet string,
 * using the Asn1OctetString routines. Any invalid UTF-8 found while decoding is reported as an
 * Asn1Exception.
 */
using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>UTF8String (universal 12): the contents are the UTF-8 octets of the string.</summary>

[Serializable()]
public class Asn1UTF8String : Asn1CharString {

  public const int TAGID = Asn1Tag.UTF8_STRING;

  public static readonly Asn1Tag _TAG = new Asn1Tag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING);

  /// <summary>
  /// This encoder writes no byte-order mark, and it throws on invalid bytes instead of replacing
  /// them.
  /// </summary>
  private static readonly UTF8Encoding UTF8 = new UTF8Encoding (false, true);

  public Asn1UTF8String () : base (Asn1Tag.UTF8_STRING) {
  }

  public Asn1UTF8String (String data) : base (data, Asn1Tag.UTF8_STRING) {
  }

  protected internal override String FromOctets (byte[] data) {
    try {
      return UTF8.GetString (data);
    }
    catch (ArgumentException e) {
      // The strict decoder reports bad octets with a DecoderFallbackException, which is an
      // ArgumentException. It is wrapped here so callers see one exception type.
      throw new Asn1Exception ("Invalid UTF-8 contents", e);
    }
  }

  protected internal override byte[] ToOctets () {
    return UTF8.GetBytes (mValue);
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    Decode (buffer, explicitTagging, implicitLength, _TAG);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    return Encode (buffer, explicitTagging, _TAG);
  }

  public override void Encode (Asn1BerOutputStream outs, bool explicitTagging) {
    Encode (outs, explicitTagging, _TAG);
  }

  /// <summary>PER: the UTF-8 octets as an unconstrained octet string.</summary>
  public override void Decode (Asn1PerDecodeBuffer buffer) {
    // Reads fragments exactly as an OCTET STRING does, and only then decodes the text. A bad
    // sequence that spans two fragments is still caught.
    mValue = FromOctets (Asn1OctetString.DecodePerContents (buffer));
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    byte[] data = ToOctets ();
    // Mirrors Decode: the same UTF-8 octets, sent as an unconstrained octet string.
    buffer.EncodeOctetString (data, 0, data.Length);
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
