namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Tag class bits of the BER identifier octet.</summary>

public class TagClass {
  public const short UNIVERSAL_CLASS = 0, CONTEXT_SPECIFIC = 0x80;
}

} // namespace Com.Garlabex.Asn1.Runtime
