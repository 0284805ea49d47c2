using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents a condition where an invalid object identifier
/// value was detected.
/// </summary>
[Serializable()]
public class Asn1InvalidObjectIDException : Asn1Exception {

  /// <summary>Constructs a new Asn1InvalidObjectIDException object. </summary>
  
  public Asn1InvalidObjectIDException ()
    : base ("Invalid object identifier value.") {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
