using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Thrown when a value violates its constraint.</summary>

[Serializable()]
public class Asn1ConsVioException : Asn1Exception {

  public Asn1ConsVioException (String name, long value)
    : base ("Constraint violation: " + name + " = " + value) {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
