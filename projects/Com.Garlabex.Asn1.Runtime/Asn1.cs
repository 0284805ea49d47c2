namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Tag classes, forms, universal tag codes and the indefinite length marker.</summary>

public class Asn1 {
  public const short UNIVERSAL = 0, PRIMITIVE = 0;
  public const short BOOLEAN_TAG_CODE = 1, INTEGER_TAG_CODE = 2, BMP_TAG_CODE = 30;
  public const int INDEFINITE_LENGTH = -9999, INDEFINITE_LEN = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
