namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Indefinite BER length marker.</summary>

public class Asn1Value {
  public const int INDEFINITE_LENGTH = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
