/*
 * Names universal ASN.1 tag numbers as short constants to compare with a tag's ID code.
 */
namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Universal tag numbers (X.680, 8.4).</summary>

public class TagTypes {
  /// <summary>
  /// Where Asn1Tag also defines a number, the values match, e.g. INTEGER 2 and NULL 5.
  /// </summary>
  public const short TAG_INTEGER = 2, TAG_NULL = 5, TAG_OBJECTDESCRIPTOR = 7,
    TAG_ENUMERATED = 10, TAG_NUMERICSTRING = 18, TAG_IA5STRING = 22, TAG_GENERALIZEDTIME = 24,
    TAG_GRAPHICSTRING = 25, TAG_GENERALSTRING = 27;
}

} // namespace Com.Garlabex.Asn1.Runtime
