namespace DrabeRa
{
    /// <summary>
    /// Result of the https certificate check, written to HttpCertificateValidation; the diagnostic
    /// tool reads a negative value as an invalid certificate.
    /// </summary>
    public enum enumCertificateValidationStatus
    {
        NOT_VALIDATED = 0,
        INVALID = -1,
        INVALID_KEY = -2,
        OUT_OF_DATE = -3
    }
}
