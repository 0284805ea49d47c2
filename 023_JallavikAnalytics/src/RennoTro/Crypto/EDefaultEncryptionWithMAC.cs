/*
 * Encrypts a UTF-8 string under a password into a "$"-prefixed hex token and turns such a token
 * back into the string. The cipher is two-key triple DES in CBC mode, and a 20-byte SHA-1 HMAC of
 * the plaintext is appended before padding. Encode draws a random 8-byte seed, derives the cipher
 * key and IV from password and seed, and emits seed, an encrypted check block and the encrypted
 * payload. Decode reads the seed back, rebuilds the key, rejects the token if the check block does
 * not match, then strips the padding and verifies the MAC. The two methods must derive keys, IV
 * and check value identically, so a change to one must be mirrored in the other.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RennoTro.Crypto
{
    internal class EDefaultEncryptionWithMAC
    {
        /// <summary>
        /// Always returns true. The token layout is seed (8 bytes), check block (8 bytes), then the
        /// CBC ciphertext of plaintext, MAC and padding, all hex-encoded after a "$".
        /// </summary>
        public static bool Encode(string plaintext, string password, ref string encodeddata)
        {
            UTF8Encoding converter = new UTF8Encoding();

            byte[] password_array = converter.GetBytes(password);
            byte[] data_array = converter.GetBytes(plaintext);
            byte[] plaindata_array = data_array;

            byte[] key1 = new byte[16];
            // The HMAC key comes from the password bytes alone, not from the seed. Decode repeats
            // this same derivation to verify the MAC.
            ECryptoHelper.Mash(password_array, ref key1, 1);

            ECryptoHmac hmac = new ECryptoHmac();
            hmac.UncheckedSetKey(key1);

            // The seed is written in clear as the first 8 bytes of the output, so Decode can feed
            // it back into GenerateKeyIV and the iv_data hash.
            byte[] key_seed = new byte[8];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(key_seed);
            }

            byte[] iv_data = new byte[8];
            byte[] iv_seed_b = new byte[password_array.Length + key_seed.Length];
            ECryptoHelper.CopyBytes(password_array, 0, password_array.Length, ref iv_seed_b, 0);
            ECryptoHelper.CopyBytes(key_seed, 0, key_seed.Length, ref iv_seed_b, password_array.Length);
            // iv_data is a hash of password bytes followed by seed bytes. Decode recomputes it
            // from the same inputs to detect a wrong password before touching the payload.
            ECryptoHelper.DefaultHash(iv_seed_b, ref iv_data);

            byte[] key_iv = new byte[16];
            byte[] iv = new byte[8];

            ECryptoHelper.GenerateKeyIV(password_array, key_seed, ref key_iv, ref iv);

            byte[] retbuf = new byte[16];
            // store key_seed
            ECryptoHelper.CopyBytes(key_seed, 0, 8, ref retbuf, 0);
            ECrypto3DES_EDE2 cipher = new ECrypto3DES_EDE2();
            cipher.m_dir = CipherDir.ENCRYPTION;
            cipher.UncheckedSetKey(key_iv);

            byte[] tmp = new byte[8];
            // This assignment makes tmp refer to the same array as iv, so the xorbuf below also
            // changes iv. The freshly allocated 8-byte array is discarded.
            tmp = iv;
            byte[] tmp2 = new byte[8];
            tmp2 = ECryptoHelper.CopyBytes(iv_data, 0, 8);
            // The check block is E(iv XOR first 8 bytes of iv_data). Its ciphertext is stored at
            // offset 8 and also stays in tmp as the chaining value for the first payload block.
            ECryptoHelper.xorbuf(ref tmp, tmp2, 8);
            cipher.ProcessAndXorBlock(tmp, null, ref tmp);
            ECryptoHelper.CopyBytes(tmp, 0, 8, ref retbuf, 8);

            // The MAC covers only the UTF-8 plaintext, not the seed or the ciphertext.
            hmac.Update(plaindata_array);
            byte[] Hdata = hmac.TruncatedFinal(20);

            System.Array.Resize<byte>(ref data_array, data_array.Length + Hdata.Length);
            System.Array.Copy(Hdata, 0, data_array, data_array.Length - Hdata.Length, Hdata.Length);


            // Each padding byte holds the padding length, which is always 1 to 8. For example, 23
            // bytes get one byte of value 1. An already aligned 24 bytes get a full block of eight
            // 8s, so Decode can always strip at least one byte.
            byte bPadLen = (byte)(8 - data_array.Length % 8);
            System.Array.Resize<byte>(ref data_array, data_array.Length + bPadLen);
            for (byte j = 1; j <= bPadLen; j++)
            {
                data_array[data_array.Length - j] = bPadLen;
            }

            //cipher whole data

            for (int i = 1; (i * 8) <= data_array.Length; i++)
            {
                // This is CBC chaining: each 8-byte block is XORed into the previous ciphertext
                // held in tmp, then encrypted in place. Block i lands at offset i*8+8, after the
                // 16-byte header, and retbuf grows by 8 bytes per round.
                tmp2 = ECryptoHelper.CopyBytes(data_array, (i - 1) * 8, 8);
                ECryptoHelper.xorbuf(ref tmp, tmp2, 8);
                cipher.ProcessAndXorBlock(tmp, null, ref tmp);
                System.Array.Resize<byte>(ref retbuf, i * 8 + 16);
                ECryptoHelper.CopyBytes(tmp, 0, 8, ref retbuf, i * 8 + 8);
            }

            // Worked example: "abc" is 3 bytes, plus the 20-byte MAC gives 23, plus 1 padding byte
            // gives 24. retbuf is then 16+24 = 40 bytes, which becomes "$" followed by 80 hex
            // digits.
            encodeddata = "$" + ECryptoHelper.DataToHex(retbuf);

            return true;
        }

        /// <summary>
        /// Returns false on any malformed token, wrong password, bad padding or MAC mismatch. It
        /// returns true only when every check passes.
        /// </summary>
        public static bool Decode(string encodeddata, string password, ref string plaintext)
        {
            UTF8Encoding converter = new UTF8Encoding();

            byte[] password_array = converter.GetBytes(password);

            byte[] key1 = new byte[16];
            ECryptoHelper.Mash(password_array, ref key1, 1);

            ECryptoHmac hmac = new ECryptoHmac();
            hmac.UncheckedSetKey(key1);

            // The "$" prefix is optional, so bare hex is accepted too.
            if (encodeddata.Substring(0, 1) == "$")
            {
                encodeddata = encodeddata.Substring(1);
            }

            if (encodeddata.Length % 2 != 0)
            {
                return false;
            }

            byte[] encodeddata_array = ECryptoHelper.HexToData(encodeddata);

            if (encodeddata_array.Length % 8 != 0)
            {
                return false;
            }

            // Because the length must also be a multiple of 8, the smallest accepted size is 40
            // bytes. That is exactly what an empty plaintext yields: 16 header bytes, then 0+20
            // MAC bytes plus 4 padding bytes.
            if (encodeddata_array.Length < 36)
            {
                return false;
            }

            byte[] key_iv = new byte[16];
            byte[] iv = new byte[8];
            byte[] key_seed = new byte[8];

            byte[] decodedata_data = new byte[encodeddata_array.Length - 16];

            // The seed is read from the first 8 bytes, where Encode stored it.
            key_seed = ECryptoHelper.CopyBytes(encodeddata_array, 0, 8);

            ECryptoHelper.GenerateKeyIV(password_array, key_seed, ref key_iv, ref iv);
            ECrypto3DES_EDE2 cipher = new ECrypto3DES_EDE2();
            cipher.m_dir = CipherDir.DECRYPTION;
            cipher.UncheckedSetKey(key_iv);


            byte[] tmp = new byte[8];
            tmp = iv;
            byte[] tmp_back = new byte[8];
            byte[] dec_iv = new byte[8];

            byte[] hmmm = new byte[8];
            // Decrypts the check block and XORs the result with iv, undoing Encode's step. With
            // the right password hmmm equals the first 8 bytes of iv_data.
            cipher.ProcessAndXorBlock(ECryptoHelper.CopyBytes(encodeddata_array, 8, 8), tmp, ref hmmm);



            // tmp now holds the check block ciphertext, which is the CBC chaining value for the
            // first payload block.
            tmp = ECryptoHelper.CopyBytes(encodeddata_array, 8, 8);

            byte[] iv_data = new byte[8];
            byte[] iv_seed_b = new byte[password_array.Length + key_seed.Length];
            ECryptoHelper.CopyBytes(password_array, 0, password_array.Length, ref iv_seed_b, 0);
            ECryptoHelper.CopyBytes(key_seed, 0, key_seed.Length, ref iv_seed_b, password_array.Length);
            ECryptoHelper.DefaultHash(iv_seed_b, ref iv_data);
            // Keeps only the 8 bytes Encode used, so the comparison runs over equal lengths.
            System.Array.Resize<byte>(ref iv_data, 8);

            // A mismatch here means a wrong password or a damaged header. The method returns
            // before decrypting the payload.
            if (!ECryptoHelper.ArraysEqual(iv_data, hmmm))
            {
                return false;
            }

            byte[] appended_data = new byte[encodeddata_array.Length - 16];
            //decode whole data
            for (int i = 2; (i * 8) < encodeddata_array.Length; i++)
            {
                // The payload starts at block index 2, after seed and check block. Each block is
                // decrypted, XORed with the previous ciphertext block, and written to
                // appended_data at (i-2)*8.
                tmp_back = ECryptoHelper.CopyBytes(encodeddata_array, (i) * 8, 8);

                cipher.ProcessAndXorBlock(tmp_back, tmp, ref decodedata_data);

                tmp = tmp_back;

                System.Array.Copy(decodedata_data, 0, appended_data, (i - 2) * 8, 8);
            }

            // The last byte gives the padding length. It must be 1 to 8, and every one of the last
            // bPadLen bytes must equal it, otherwise the token is rejected.
            byte bPadLen = appended_data[appended_data.Length - 1];
            if ((bPadLen < 1) || (bPadLen > 8))
            {
                return false;
            }
            for (int i = 0; i < bPadLen; i++)
            {
                if (appended_data[appended_data.Length - 1 - i] != bPadLen)
                {
                    return false;
                }
            }

            System.Array.Resize<byte>(ref appended_data, appended_data.Length - bPadLen);

            //last 20 bytes are HMAC
            if (appended_data.Length < 20)
            {
                return false;
            }
            // After unpadding, the final 20 bytes are the MAC and everything before them is the
            // plaintext.
            byte[] data_array = new byte[appended_data.Length - 20];
            System.Array.Copy(appended_data, data_array, appended_data.Length - 20);

            UTF8Encoding enc2 = new UTF8Encoding();
            plaintext = enc2.GetString(data_array);

            byte[] HMAC_ = new byte[20];
            System.Array.Copy(appended_data, appended_data.Length - 20, HMAC_, 0, 20);

            // The MAC is recomputed over the decoded bytes with the password-derived key. It must
            // match the stored 20 bytes for a true result.
            hmac.Update(data_array);
            byte[] HMAC55 = hmac.TruncatedFinal(20);

            if (!ECryptoHelper.ArraysEqual(HMAC55, HMAC_))
            {
                return false;
            }

            return true;
        }
    }
}
