using System;
using System.Security.Cryptography;
using System.Text;

namespace Jallavik.Shared.Common.Crypto
{
    /// <summary>
    /// Byte helpers and the key derivation of the "$"-hex password format (SHA-1 based).
    /// </summary>
    public static class ECryptoHelper
    {
        // Rounds of Mash when a key and IV are made from a password and its salt.
        private const int KeyIVIterations = 200;

        public static void CopyBytes(byte[] source, int sourceIndex, int length, ref byte[] dest, int destIndex)
        {
            if (dest.Length < destIndex + length)
            {
                Array.Resize(ref dest, destIndex + length);
            }
            Array.Copy(source, sourceIndex, dest, destIndex, length);
        }

        public static byte[] CopyBytes(byte[] source, int sourceIndex, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(source, sourceIndex, result, 0, length);
            return result;
        }

        public static void xorbuf(ref byte[] buf, byte[] mask, int count)
        {
            for (int i = 0; i < count; i++)
            {
                buf[i] ^= mask[i];
            }
        }

        /// <summary>
        /// SHA-1 of input; output gets the whole 20-byte digest.
        /// </summary>
        public static void DefaultHash(byte[] input, ref byte[] output)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                output = sha1.ComputeHash(input);
            }
        }

        /// <summary>
        /// Stretches input to output.Length bytes: each round fills the output with
        /// SHA-1(counter | previous round), the first round starting from input.
        /// </summary>
        public static void Mash(byte[] input, ref byte[] output, int iterations)
        {
            byte[] buf = input;
            for (int round = 0; round < iterations; round++)
            {
                byte[] next = new byte[output.Length];
                for (int block = 0; block * 20 < next.Length; block++)
                {
                    byte[] data = new byte[buf.Length + 1];
                    data[0] = (byte)block;
                    Array.Copy(buf, 0, data, 1, buf.Length);
                    byte[] hash = null;
                    DefaultHash(data, ref hash);
                    Array.Copy(hash, 0, next, block * 20, Math.Min(20, next.Length - block * 20));
                }
                buf = next;
            }
            Array.Copy(buf, output, output.Length);
        }

        /// <summary>
        /// Key (key.Length bytes) and IV (iv.Length bytes) from password and salt.
        /// </summary>
        public static void GenerateKeyIV(byte[] password, byte[] salt, ref byte[] key, ref byte[] iv)
        {
            byte[] input = new byte[password.Length + salt.Length];
            CopyBytes(password, 0, password.Length, ref input, 0);
            CopyBytes(salt, 0, salt.Length, ref input, password.Length);
            byte[] keyIV = new byte[key.Length + iv.Length];
            Mash(input, ref keyIV, KeyIVIterations);
            Array.Copy(keyIV, key, key.Length);
            Array.Copy(keyIV, key.Length, iv, 0, iv.Length);
        }

        public static string DataToHex(byte[] data)
        {
            StringBuilder hex = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                hex.Append(b.ToString("X2"));
            }
            return hex.ToString();
        }

        public static byte[] HexToData(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        public static bool ArraysEqual(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
