/*
 * Gives four X.690 universal tag numbers as named integer constants.
 */
namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Universal tag numbers.</summary>

public class Asn1Identifiers {
  /// <summary>
  /// SEQUENCE OF has universal tag 16, the same number as SEQUENCE.
  /// </summary>
  public const int INTEGER_TAG_CODE = 2, REAL_TAG_CODE = 9, UTF8_STRING_TAG_CODE = 12,
    SEQUENCE_OF_TAG_CODE = 16;
}

} // namespace Com.Garlabex.Asn1.Runtime
