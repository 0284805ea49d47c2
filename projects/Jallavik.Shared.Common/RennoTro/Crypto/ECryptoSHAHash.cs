/*
 * Collects every byte passed to Update in one growing array and hashes it all with SHA-1 only when
 * Final or TruncatedFinal is called. Either final call empties the buffer through Restart, ready
 * for the next message.
 */
using System.Security.Cryptography;

using Jallavik.Shared.Common.Crypto;
namespace RennoTro.Crypto
{
    internal class ECryptoSHAHash
    {
        private byte[] m_data;

        public void Update(byte[] data)
        {
            if (m_data == null)
            {
                // The first chunk is held by reference. A later Array.Resize allocates a new
                // array, so the caller's array is not written to.
                m_data = data;
            }
            else
            {
                 System.Array.Resize<byte>(ref m_data, m_data.Length + data.Length);
                 ECryptoHelper.CopyBytes(data, 0, data.Length, ref m_data, m_data.Length - data.Length);
            }
        }

        /// <summary>
        /// At least one Update must come first, because m_data is null after construction or
        /// Restart.
        /// </summary>
        public byte[] Final()
        {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            byte[] result=sha1.ComputeHash(m_data, 0, m_data.Length);
            Restart();
            return result;
        }

        public byte[] TruncatedFinal(int iSize)
        {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            byte[] result=sha1.ComputeHash(m_data, 0, m_data.Length);
            Restart();
            
            // An iSize below 20 truncates the digest, and a larger iSize pads it with zero bytes.
            System.Array.Resize<byte>(ref result, iSize);
            
            return result;
        }

        public void Restart()
        {
            m_data = null;
        }
    }
}
