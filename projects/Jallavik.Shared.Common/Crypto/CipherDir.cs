using System.Security.Cryptography;

namespace Jallavik.Shared.Common.Crypto
{
    /// <summary>
    /// Direction of a cipher operation.
    /// </summary>
    public enum CipherDir
    {
        ENCRYPTION,
        DECRYPTION
    }
}
