namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Universal tag numbers.</summary>

public class Asn1ITag {
  public const int ASN_BER_TAG_INTEGER = 2, ASN_BER_TAG_UTF8_STRING = 12, ASN_BER_TAG_SEQ = 16;
}

} // namespace Com.Garlabex.Asn1.Runtime
