using System;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>
/// This exception represents a BER decoding condition where an invalid
/// choice option code was detected.
/// </summary>
[Serializable()]
public class Asn1InvalidChoiceOptionException : Asn1Exception
{
    /// <summary>Constructs a new Asn1InvalidChoiceOptionException object
    /// for BER decoding.
    /// </summary>   
    public Asn1InvalidChoiceOptionException (Asn1BerDecodeBuffer buffer,
					     Asn1Tag tag)
      : base (buffer, "Element with tag " + tag +
	      " not in CHOICE.") {
    }

    /// <summary>Constructs a new Asn1InvalidChoiceOptionException object
    /// for PER decoding.
    /// </summary>   
    public Asn1InvalidChoiceOptionException (Asn1PerDecodeBuffer buffer, int index)
      : base (buffer, "Element with index " + index +
	      " not in CHOICE.") {
    }

    /// <summary>Constructs a new Asn1InvalidChoiceOptionException object
    /// for PER encoding.
    /// </summary>   
    public Asn1InvalidChoiceOptionException ()
      : base ("Object assigned to value not in CHOICE.") {
    }
}

} // namespace Com.Garlabex.Asn1.Runtime
