using System.Security.Cryptography;

namespace Jallavik.Shared.Common.Crypto
{
    /// <summary>
    /// Direction of a cipher operation; internal, so unseen outside this assembly.
    /// </summary>
    enum CipherDir
    {
        ENCRYPTION,
        DECRYPTION
    }
}
