using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents a BER decoding condition where a tag was
/// encountered that does not exist in the ASN.1 message for a SET type.
/// </summary>
[Serializable()]
public class Asn1NotInSetException : Asn1Exception
{
    /// <summary>Constructs a new Asn1NotInSetException object. </summary>
    /// <param name="buffer">reference to the relevant decoding buffer. </param>
    /// <param name="tag">ASN.1 tag that caused the problem.</param>
    
    public Asn1NotInSetException (Asn1BerDecodeBuffer buffer, Asn1Tag tag)
      : base (buffer, "Element with tag " + tag +
	      " does not belong to SET.") {
    }
}

} // namespace Com.Garlabex.Asn1.Runtime
