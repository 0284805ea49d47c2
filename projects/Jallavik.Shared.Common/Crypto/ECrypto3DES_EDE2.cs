using System.Security.Cryptography;

namespace Jallavik.Shared.Common.Crypto
{
    /// <summary>
    /// Triple DES, encrypt-decrypt-encrypt with two keys (16-byte key), one 8-byte block at a time.
    /// </summary>
    public class ECrypto3DES_EDE2
    {
        public CipherDir m_dir = CipherDir.ENCRYPTION;
        private ICryptoTransform m_transform;

        public void UncheckedSetKey(byte[] key)
        {
            TripleDES des = TripleDES.Create();
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.None;
            m_transform = m_dir == CipherDir.ENCRYPTION ? des.CreateEncryptor(key, null) : des.CreateDecryptor(key, null);
        }

        /// <summary>
        /// outBlock = cipher(inBlock), xored with xorBlock when one is given.
        /// </summary>
        public void ProcessAndXorBlock(byte[] inBlock, byte[] xorBlock, ref byte[] outBlock)
        {
            byte[] result = new byte[8];
            m_transform.TransformBlock(inBlock, 0, 8, result, 0);
            if (xorBlock != null)
            {
                ECryptoHelper.xorbuf(ref result, xorBlock, 8);
            }
            outBlock = result;
        }
    }
}
