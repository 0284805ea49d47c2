using System;
using NLog;
using RennoTro.Crypto;

namespace Jallavik.Shared.Common.Crypto
{
    /// <summary>
    /// Encrypts settings and passwords with a key phrase, in the "$"-hex form of
    /// EDefaultEncryptionWithMAC (3DES-EDE2 with a salt, a password check block and an HMAC).
    /// Stored values carry "!§!" in front; DecryptString takes them with or without it.
    /// </summary>
    public static class ECryptoManager
    {
        private const string EncryptedMarker = "!§!";
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the "$"-hex form (without the "!§!" marker), or null on failure.
        /// </summary>
        public static string EncryptString(string text, string key)
        {
            try
            {
                string encrypted = null;
                if (EDefaultEncryptionWithMAC.Encode(text, key, ref encrypted))
                {
                    return encrypted;
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(ex, "EncryptString failed");
            }
            return null;
        }

        /// <summary>
        /// Returns the plain text, or null when the value is not encrypted (a plain value) or
        /// does not decrypt with this key.
        /// </summary>
        public static string DecryptString(string text, string key)
        {
            if (text.StartsWith(EncryptedMarker))
            {
                text = text.Substring(EncryptedMarker.Length);
            }
            if (!text.StartsWith("$"))
            {
                return null;
            }
            try
            {
                string plain = null;
                if (EDefaultEncryptionWithMAC.Decode(text, key, ref plain))
                {
                    return plain;
                }
            }
            catch (Exception ex)
            {
                m_Log.Debug(ex, "DecryptString failed");
            }
            return null;
        }
    }
}
