using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents a condition where an AVN element is
/// detected but is not included in the defined set of values for the enum
/// type.
/// </summary>
[Serializable()]
public class Asn1InvalidEnumException : Asn1Exception {

  /// <summary>Constructs a new Asn1InvalidEnumException object. </summary>
  /// <param name='data'> invalid enumerated value. </param>
  
  public Asn1InvalidEnumException (long data)
    : base (data + " is not in the defined set of enum values for this type.") {
  }

  /// <summary>Constructs a new Asn1InvalidEnumException object. </summary>
  /// <param name='data'> invalid enumerated value. </param>
  
  public Asn1InvalidEnumException (String data)
    : base (data + " is not in the defined set of enum values for this type.") {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
