using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>This class represents an ASN1 null type.  Since it contains no
/// real data, the constructors for it are useless.  However, it is still
/// important to include it in the compiled files.</summary>

[Serializable()]
public class Asn1Null : Asn1Type {

  public override void Decode (Asn1BerDecodeBuffer buffer,
			       bool explicitTagging,
			       int implicitLength)
  {
    // NULL has no content octets, so only the tag is checked and implicitLength is ignored.
    if (explicitTagging)
      MatchTag (buffer, _TAG);
	
    buffer.TypeCode = TagTypes.TAG_NULL;
  }

  public override int Encode (Asn1BerEncodeBuffer buffer,
			      bool explicitTagging)
  {
    // Content length is zero, so explicit tagging adds only the tag and a zero length.
    int encodedLength = 0;   // for null
    
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (_TAG, encodedLength);
    }
    
    return (encodedLength);
  }

  public override void Decode (Asn1PerDecodeBuffer buffer)
  {
    // PER encodes NULL as zero bits, so nothing is read.
    buffer.TypeCode = TagTypes.TAG_NULL;
  }
    
  public override void Encode (Asn1PerEncodeBuffer buffer)
  {
    // nothing to do here
  }

  public override void Encode (Asn1XerEncoder buffer, string elemName)
  {
    if (elemName == null)
      elemName = "NULL";

    // Written as an empty element on its own indented line.
    buffer.Indent();
    buffer.EncodeEmptyElement (elemName);
  }

  public virtual void DecodeXER (string buffer, string attrs)
  {
  }

  public override void Encode (Asn1XerEncoder buffer, string elemName, string attribute)
  {
    if (elemName == null)
      elemName = "NULL";

    buffer.Indent();
    buffer.EncodeEmptyElement (elemName, attribute);
  }

  public virtual void DecodeXML (string buffer, string attrs)
  {
    DecodeXER (buffer, attrs);
  }

  public override String ToString() {
    return "NULL";
  }

  public override void Encode (Asn1BerOutputStream outs,
			       bool explicitTagging)
  {
    if (explicitTagging)
      outs.EncodeTag (_TAG);

    // The zero length is written even under implicit tagging, because BER always requires a
    // length.
    outs.EncodeLength (0);
  }

  public override void Encode (Asn1PerOutputStream outs)
  {
    /* Nothing to do here. */
  }

  /// <summary>
  /// Shared instance; the type holds no value, so one instance serves every use.
  /// </summary>
  public static readonly Asn1Null NULL_VALUE = new Asn1Null();
  public static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_NULL);
    
}; // Asn1Null

} // namespace Com.Garlabex.Asn1.Runtime
