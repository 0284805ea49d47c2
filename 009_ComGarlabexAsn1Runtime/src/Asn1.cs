namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Tag classes, forms, universal tag codes and the indefinite length marker.</summary>

public class Asn1 {
  public const short UNIVERSAL = 0, APPLICATION = 0x40, CONTEXT = 0x80, PRIVATE = 0xC0;
  public const short PRIMITIVE = 0, CONSTRUCTED = 0x20;
  public const short BOOLEAN_TAG_CODE = 1, INTEGER_TAG_CODE = 2, BITSTRING_TAG_CODE = 3,
    OCTETSTRING_TAG_CODE = 4, NULL_TAG_CODE = 5, UTF8_TAG_CODE = 12, BMP_TAG_CODE = 30;
  public const int INDEFINITE_LENGTH = -9999, INDEFINITE_LEN = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
