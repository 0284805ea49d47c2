using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents an invalid argument exception.
/// </summary>
[Serializable()]
public class Asn1InvalidArgException : Asn1Exception {

  /// <summary>Constructs a new Asn1InvalidArgException object. </summary>
  /// <param name="argName">Name of argument that is invalid.</param>
  /// <param name="argValue">Value of argument that is invalid.</param>
  
  public Asn1InvalidArgException (String argName, String argValue)
    : base ("Invalid argument: " + argName + "(" + argValue + ").") {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
