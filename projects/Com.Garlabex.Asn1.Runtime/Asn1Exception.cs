using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// The ASN1Exception class is the main exception class thrown by
/// the ASN.1 Runtime Class Library.
/// </summary>

[Serializable()]
public class Asn1Exception : Exception {

  /// <summary>Constructs a new Asn1Exception object. </summary>
  /// <value> string that describes the error condition. </value>
  
  public Asn1Exception (String message) : base (message) {
  }

  /// <summary>Constructs a new Asn1Exception object. </summary>
  /// <value> string that describes the error condition. </value>
  /// <value> innerException that contains additional error information.
  /// </value>
  
  public Asn1Exception (String message, Exception innerException) : base (message, innerException) {
  }

  /// <summary>Constructs a new decode Asn1Exception object.
  /// A string describing the location of the decode error appended to
  /// the input message string. </summary>
  /// <value> string that describes the decode error condition. </value>
  
  public Asn1Exception (Asn1DecodeBuffer buffer, String message)
    : base ("ASN.1 Decode error @ offset " +
	buffer.ByteCount + ":\n" + message) {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
