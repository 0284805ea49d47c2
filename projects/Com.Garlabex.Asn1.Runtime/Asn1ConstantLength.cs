namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Indefinite BER length marker.</summary>

public class Asn1ConstantLength {
  public const int INDEFINITE = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
