namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Universal tag numbers.</summary>

public class UniversalTag {
  public const int INTEGER = 2, UTF8_STRING = 12, SEQUENCE = 16;
}

} // namespace Com.Garlabex.Asn1.Runtime
