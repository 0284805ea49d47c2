using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Thrown when decoding reads past the end of the encoded data.</summary>

[Serializable()]
public class Asn1EndOfBufferException : Asn1Exception {

  public Asn1EndOfBufferException (Asn1DecodeBuffer buffer)
    : base (buffer, "End of buffer reached") {
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
