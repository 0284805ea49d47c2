namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Indefinite BER length marker.</summary>

public class Asn1BerConstants {
  public const int ASN_INDEFINITE_LEN = -9999, INDEFINITE_LENGTH = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
