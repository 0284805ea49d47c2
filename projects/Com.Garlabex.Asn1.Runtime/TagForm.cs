namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Tag form bit of the BER identifier octet.</summary>

public class TagForm {
  public const short PRIMITIVE = 0, CONSTRUCTED = 0x20;
}

} // namespace Com.Garlabex.Asn1.Runtime
