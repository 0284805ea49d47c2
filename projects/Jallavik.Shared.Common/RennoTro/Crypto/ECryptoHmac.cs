/*
 * Computes an HMAC with SHA-1 (64-byte block, 20-byte digest) by buffering key pads and the inner
 * hash in one array. Call UncheckedSetKey, then Update one or more times, then TruncatedFinal. The
 * inner hash is keyed lazily on the first Update or final. After TruncatedFinal the keyed flag is
 * cleared, so the same key can authenticate the next message.
 */
using Jallavik.Shared.Common.Crypto;

namespace RennoTro.Crypto
{
    internal class ECryptoHmac
    {
        /// <summary>
        /// Static fields initialize in textual order, so AccessOpad is 64 and AccessInnerHash is
        /// 128. m_buf is 148 bytes: ipad block, opad block, then the 20-byte inner digest.
        /// </summary>
        private static byte Blocksize = 64; // bytes
        private static byte Digestsize = 20; // bytes
        private static int AccessIpad = 0;
        private static int AccessOpad = Blocksize;
        private static int AccessInnerHash = 2 * Blocksize;

        private byte[] m_buf = new byte[2 * Blocksize + Digestsize];
        /// <summary>
        /// Records whether the ipad block has already been fed into m_hash for the current message.
        /// </summary>
        private bool m_innerHashKeyed = false;

        private ECryptoSHAHash m_hash = new ECryptoSHAHash();


        private void Restart()
        {
            if (m_innerHashKeyed)
            {
                m_hash.Restart();
            }
            m_innerHashKeyed = false;
        }

        /// <summary>
        /// A key of up to 64 bytes is copied and zero-padded to 64 bytes; a 16-byte key gets zeros
        /// in bytes 16 to 63. The opad bytes are computed first, because until then the ipad area
        /// still holds the raw key.
        /// </summary>
        public void UncheckedSetKey(byte[] userKey)
        {
            Restart();

            if (userKey.Length <= Blocksize) //just pad short keys
            {
                ECryptoHelper.CopyBytes(userKey, 0, userKey.Length, ref m_buf, AccessIpad);
            }

            for (int i = 0; i < Blocksize - userKey.Length; i++)
            {
                m_buf[AccessIpad + i + userKey.Length] = 0x00;
            }

            for (int i = 0; i < Blocksize; i++)
            {
                m_buf[AccessOpad + i] = (byte)(m_buf[AccessIpad + i] ^ 0x5c);
                m_buf[AccessIpad + i] ^= 0x36;
            }
        }

        /// <summary>
        /// Starts the inner hash with key XOR 0x36, as HMAC requires before the message bytes.
        /// </summary>
        private void KeyInnerHash()
        {
            byte[] buf = ECryptoHelper.CopyBytes(m_buf, AccessIpad, (int)Blocksize);
            m_hash.Update(buf);
            m_innerHashKeyed = true;
        }

        public void Update(byte[] input)
        {
            if (!m_innerHashKeyed)
            {
                KeyInnerHash();
            }
            m_hash.Update(input);
        }

        /// <summary>
        /// The inner digest is SHA1(ipad block || message) and is stored at offset 128. The outer
        /// hash is then SHA1(opad block || inner digest), cut to iSize bytes.
        /// </summary>
        public byte[] TruncatedFinal(int iSize)
        {
            if (!m_innerHashKeyed)
            {
                KeyInnerHash();
            }

            // hash inner hash
            byte[] hashValue = m_hash.Final();
            ECryptoHelper.CopyBytes(hashValue, 0, hashValue.Length, ref m_buf, AccessInnerHash);

            // hash outer hash
            System.Array.Resize<byte>(ref hashValue, (int)Blocksize);
            
            ECryptoHelper.CopyBytes(m_buf, AccessOpad, (int)Blocksize, ref hashValue, 0);
            
            m_hash.Update(hashValue);
            
            System.Array.Resize<byte>(ref hashValue, (int)Digestsize);
            ECryptoHelper.CopyBytes(m_buf, AccessInnerHash, (int)Digestsize, ref hashValue, 0);

            m_hash.Update(hashValue);

            hashValue = m_hash.TruncatedFinal(iSize);

            // Cleared so the next Update keys a fresh inner hash with the same key.
            m_innerHashKeyed = false;
            
            return hashValue;
        } 
    }
}
