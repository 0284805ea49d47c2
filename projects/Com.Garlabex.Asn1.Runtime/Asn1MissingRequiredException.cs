using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents a condition where
/// ASN.1 elements specified as required in the ASN.1 schema do not exist
/// in the encoded message during BER decoding.  Such elements are not flagged
/// with the "OPTIONAL" keyword in the schema.
/// </summary>
[Serializable()]
public class Asn1MissingRequiredException : Asn1Exception
{
    /// <summary>Constructs a new Asn1MissingRequiredException object. </summary>   
    public Asn1MissingRequiredException (Asn1BerDecodeBuffer buffer)
      : base (buffer,
	      "SEQUENCE or SET is missing a required element.") {
    }

    /// <summary>Constructs a new Asn1MissingRequiredException object. </summary>   
    public Asn1MissingRequiredException (String elemName)
      : base ("SEQUENCE or SET missing required element '" +
	      elemName + "'") {
    }

}

} // namespace Com.Garlabex.Asn1.Runtime
