namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Tag class bits of the BER identifier octet.</summary>

public class TagClass {
  public const short UNIVERSAL_CLASS = 0, APPLICATION_CLASS = 0x40, CONTEXT_SPECIFIC = 0x80,
    PRIVATE_CLASS = 0xC0;
}

} // namespace Com.Garlabex.Asn1.Runtime
