namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Indefinite BER length marker.</summary>

public class Asn1Const {
  public const int ASN1_INDEFINITE_LEN = -9999, ASN_K_INDEFINITE_LENGTH = -9999, Asn1IndefLen = -9999,
    Asn1IndefiniteLength = -9999, INDEFINITE_LENGTH = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
