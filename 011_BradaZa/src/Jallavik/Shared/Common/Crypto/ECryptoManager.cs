using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using NLog;

namespace Jallavik.Shared.Common.Crypto
{
    /// <summary>
    /// Encrypts settings and passwords with a key phrase. An encrypted value is "$" and the hex of:
    /// salt (8 bytes), then 3DES-EDE2 in CBC mode over a check block (first 8 bytes of SHA-1 of key
    /// and salt), the UTF-8 text, an HMAC-SHA1 of the text (20 bytes) and padding to 8 bytes.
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
                byte[] pass = Encoding.UTF8.GetBytes(key);
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] salt = new byte[8];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(salt);
                }

                List<byte> message = new List<byte>(CheckBlock(pass, salt));
                message.AddRange(plain);
                message.AddRange(Mac(pass, plain));
                int padding = 8 - (message.Count % 8);
                for (int i = 0; i < padding; i++)
                {
                    message.Add((byte)padding);
                }

                ECrypto3DES_EDE2 cipher = CreateCipher(pass, salt, CipherDir.ENCRYPTION, out byte[] block);
                List<byte> data = new List<byte>(salt);
                for (int i = 0; i < message.Count; i += 8)
                {
                    ECryptoHelper.xorbuf(ref block, message.GetRange(i, 8).ToArray(), 8);
                    cipher.ProcessAndXorBlock(block, null, ref block);
                    data.AddRange(block);
                }
                return "$" + ECryptoHelper.DataToHex(data.ToArray());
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
            if (!text.StartsWith("$") || text.Length % 2 != 1)
            {
                return null;
            }
            try
            {
                byte[] data = ECryptoHelper.HexToData(text.Substring(1));
                // salt, check block and at least the padded MAC
                if (data.Length % 8 != 0 || data.Length < 40)
                {
                    return null;
                }
                byte[] pass = Encoding.UTF8.GetBytes(key);
                byte[] salt = ECryptoHelper.CopyBytes(data, 0, 8);
                ECrypto3DES_EDE2 cipher = CreateCipher(pass, salt, CipherDir.DECRYPTION, out byte[] previous);
                byte[] message = new byte[data.Length - 8];
                byte[] plainBlock = null;
                for (int i = 8; i < data.Length; i += 8)
                {
                    byte[] block = ECryptoHelper.CopyBytes(data, i, 8);
                    cipher.ProcessAndXorBlock(block, previous, ref plainBlock);
                    Array.Copy(plainBlock, 0, message, i - 8, 8);
                    previous = block;
                }

                int padding = message[message.Length - 1];
                if (padding < 1 || padding > 8 || !ECryptoHelper.ArraysEqual(ECryptoHelper.CopyBytes(message, 0, 8), CheckBlock(pass, salt)))
                {
                    return null;
                }
                for (int i = 1; i <= padding; i++)
                {
                    if (message[message.Length - i] != padding)
                    {
                        return null;
                    }
                }
                byte[] plain = ECryptoHelper.CopyBytes(message, 8, message.Length - 8 - padding - 20);
                byte[] mac = ECryptoHelper.CopyBytes(message, message.Length - padding - 20, 20);
                if (!ECryptoHelper.ArraysEqual(Mac(pass, plain), mac))
                {
                    return null;
                }
                return Encoding.UTF8.GetString(plain);
            }
            catch (Exception ex)
            {
                m_Log.Debug(ex, "DecryptString failed");
            }
            return null;
        }

        private static ECrypto3DES_EDE2 CreateCipher(byte[] pass, byte[] salt, CipherDir dir, out byte[] iv)
        {
            byte[] tkey = new byte[16];
            iv = new byte[8];
            ECryptoHelper.GenerateKeyIV(pass, salt, ref tkey, ref iv);
            ECrypto3DES_EDE2 cipher = new ECrypto3DES_EDE2();
            cipher.m_dir = dir;
            cipher.UncheckedSetKey(tkey);
            return cipher;
        }

        private static byte[] CheckBlock(byte[] pass, byte[] salt)
        {
            byte[] input = new byte[pass.Length + salt.Length];
            ECryptoHelper.CopyBytes(pass, 0, pass.Length, ref input, 0);
            ECryptoHelper.CopyBytes(salt, 0, salt.Length, ref input, pass.Length);
            byte[] hash = null;
            ECryptoHelper.DefaultHash(input, ref hash);
            return ECryptoHelper.CopyBytes(hash, 0, 8);
        }

        private static byte[] Mac(byte[] pass, byte[] plain)
        {
            byte[] macKey = new byte[16];
            ECryptoHelper.Mash(pass, ref macKey, 1);
            using (HMACSHA1 hmac = new HMACSHA1(macKey))
            {
                return hmac.ComputeHash(plain);
            }
        }
    }
}
