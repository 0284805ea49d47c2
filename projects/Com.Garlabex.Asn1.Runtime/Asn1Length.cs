namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Length marker returned for an indefinite BER length.</summary>

public class Asn1Length {
  public const int INDEFINITE_LENGTH = -9999;
}

} // namespace Com.Garlabex.Asn1.Runtime
