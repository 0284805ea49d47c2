namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Indefinite BER length marker.</summary>

public class BerConstants {
  public const int INDEFINITE = -9999, UNDEFINED_LENGTH = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
