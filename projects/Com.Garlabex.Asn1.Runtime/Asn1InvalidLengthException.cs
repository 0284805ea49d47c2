using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents an invalid length field.
/// </summary>
[Serializable()]
public class Asn1InvalidLengthException : Asn1Exception {

  /// <summary>Constructs a new Asn1InvalidLengthException object. </summary>
  
  public Asn1InvalidLengthException ()
    : base ("Invalid length value.") {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
