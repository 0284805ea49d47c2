/*
 * Encrypts a UTF-8 string under a password with two-key triple DES in CBC mode, and decrypts it
 * back, using a password-keyed HMAC to check integrity. Encode derives an 8-byte salt from the
 * password and 16 random bytes, then derives the cipher key and IV from the password and salt. It
 * writes the salt, an encrypted password-check block and the CBC ciphertext of
 * plaintext||MAC||padding as "$" plus hex. Decode reads that layout back and returns false on odd
 * hex length, a failed password check, bad padding or a MAC mismatch.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

using Jallavik.Shared.Common.Crypto;
namespace RennoTro.Crypto
{
    public class EDefaultEncryptionWithMAC
    {
        public static bool Encode(string plaintext, string password, ref string encodeddata)
        {
            UTF8Encoding utf = new UTF8Encoding();
            Byte[] pwBytes = utf.GetBytes(password);
            Byte[] ptBytes = utf.GetBytes(plaintext);

            Byte[] ptmaterial = ptBytes;

            Byte[] mackey = new Byte[16];
            // The MAC key depends only on the password, not the salt, so Decode can rebuild it
            // before parsing anything.
            ECryptoHelper.Mash(pwBytes, ref mackey, 1);

            ECryptoHmac mac = new ECryptoHmac();
            mac.UncheckedSetKey(mackey);

            Byte[] randombytes = new Byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randombytes);
            }
            Byte[] hashhelper = new Byte[pwBytes.Length + randombytes.Length];
            Array.Copy(pwBytes, hashhelper, pwBytes.Length);
            Array.Copy(randombytes, 0, hashhelper, pwBytes.Length, randombytes.Length);

            Byte[] saltbytes = new Byte[8];
            // The salt comes from a hash over the password followed by 16 fresh random bytes, so
            // equal inputs still get different salts; the Resize keeps exactly 8 bytes whatever
            // length DefaultHash leaves.
            ECryptoHelper.DefaultHash(hashhelper, ref saltbytes);
            System.Array.Resize(ref saltbytes, 8);

            /*
             * The following hashes the salted password; the result is mixed into
             * the first encrypted block so that Decode can verify the password.
             */
            Byte[] passwd = new Byte[pwBytes.Length + saltbytes.Length];
            ECryptoHelper.CopyBytes(pwBytes, 0, pwBytes.Length, ref passwd, 0);
            ECryptoHelper.CopyBytes(saltbytes, 0, saltbytes.Length, ref passwd, pwBytes.Length);
            Byte[] passwd2 = new Byte[8];
            ECryptoHelper.DefaultHash(passwd, ref passwd2);

            Byte[] key = new Byte[16];
            Byte[] IV = new Byte[8];
            ECryptoHelper.GenerateKeyIV(pwBytes, saltbytes, ref key, ref IV);

            // The output starts as 16 bytes: the salt in bytes 0-7, which Decode reads back, and
            // the check block in bytes 8-15.
            Byte[] message = new Byte[16];
            ECryptoHelper.CopyBytes(saltbytes, 0, 8, ref message, 0);

            ECrypto3DES_EDE2 cipher = new ECrypto3DES_EDE2();
            cipher.m_dir = CipherDir.ENCRYPTION;
            cipher.UncheckedSetKey(key);
            Byte[] thisIV = new Byte[8];
            Byte[] xorplus = new Byte[8];

            thisIV = IV;
            // The check block is the first 8 bytes of hash(password||salt), encrypted as the first
            // CBC block after the IV; its ciphertext then chains into the data blocks.
            xorplus = ECryptoHelper.CopyBytes(passwd2, 0, 8);
            ECryptoHelper.xorbuf(ref thisIV, xorplus, 8);
            cipher.ProcessAndXorBlock(thisIV, null, ref thisIV);
            ECryptoHelper.CopyBytes(thisIV, 0, 8, ref message, 8);

            mac.Update(ptmaterial);
            // The 20-byte MAC covers only the plaintext bytes and is appended before padding, so
            // it is encrypted along with them.
            Byte[] hmac = mac.TruncatedFinal(20);
            Array.Resize(ref ptBytes, ptBytes.Length + hmac.Length);
            Array.Copy(hmac, 0, ptBytes, ptBytes.Length - hmac.Length, hmac.Length);

            // Padding is 1 to 8 bytes, each holding the count. For example, "hi" is 2 bytes plus
            // the 20-byte MAC = 22; 22 % 8 = 6, so two bytes of value 2 bring it to 24. An already
            // aligned length gets a full block of 8s.
            Byte padbytes = (Byte)(8 - (ptBytes.Length % 8));
            Array.Resize(ref ptBytes, ptBytes.Length + padbytes);
            for (Byte i = 1; i <= padbytes; i++)
            {
                ptBytes[ptBytes.Length - i] = padbytes;
            }

            // Each block is XORed into the previous ciphertext block and encrypted, and block i
            // lands at offset i*8+8. The 24-byte example therefore yields a 40-byte message, which
            // is 80 hex characters.
            for (int i = 1; (i * 8) <= ptBytes.Length; i++)
            {
                xorplus = ECryptoHelper.CopyBytes(ptBytes, (i - 1) * 8, 8);
                ECryptoHelper.xorbuf(ref thisIV, xorplus, 8);
                cipher.ProcessAndXorBlock(thisIV, null, ref thisIV);
                Array.Resize(ref message, (i * 8) + 16);
                ECryptoHelper.CopyBytes(thisIV, 0, 8, ref message, (i * 8) + 8);
            }

            encodeddata = "$" + ECryptoHelper.DataToHex(message);

            return true;
        }

        public static bool Decode(string encodeddata, string password, ref string plaintext)
        {
            UTF8Encoding utf = new UTF8Encoding();
            Byte[] pwBytes = utf.GetBytes(password);

            Byte[] mackey = new Byte[16];
            ECryptoHelper.Mash(pwBytes, ref mackey, 1);

            ECryptoHmac mac = new ECryptoHmac();
            mac.UncheckedSetKey(mackey);

            if (encodeddata.Length > 0 && encodeddata[0] == '$')
            {
                encodeddata = encodeddata.Substring(1);
            }

            if ((encodeddata.Length % 2) != 0)
                return false;

            Byte[] ciphertext = ECryptoHelper.HexToData(encodeddata);

            if ((ciphertext.Length % 8) != 0)
                return false;

            // The salt and check block take 16 bytes, and the smallest body is 24 (an empty string
            // plus the 20-byte MAC, padded by 4). With the multiple-of-8 test, any accepted input
            // is therefore at least 40 bytes.
            if (ciphertext.Length < 36)
                return false;

            Byte[] saltbytes = new Byte[8];
            saltbytes = ECryptoHelper.CopyBytes(ciphertext, 0, 8);

            Byte[] key = new Byte[16];
            Byte[] IV = new Byte[8];
            ECryptoHelper.GenerateKeyIV(pwBytes, saltbytes, ref key, ref IV);

            ECrypto3DES_EDE2 cipher = new ECrypto3DES_EDE2();
            cipher.m_dir = CipherDir.DECRYPTION;
            cipher.UncheckedSetKey(key);

            Byte[] lastblock = new Byte[8];
            Byte[] thisblock = new Byte[8];
            Byte[] plainblock = new Byte[8];

            lastblock = IV;

            thisblock = ECryptoHelper.CopyBytes(ciphertext, 8, 8);
            // The check block is decrypted and XORed with the IV, and it must equal the truncated
            // hash of password||salt. A wrong password is rejected here, before any data is
            // decrypted.
            cipher.ProcessAndXorBlock(thisblock, lastblock, ref plainblock);
            lastblock = thisblock;

            Byte[] check = new Byte[8];

            Byte[] passwd = new Byte[pwBytes.Length + saltbytes.Length];
            ECryptoHelper.CopyBytes(pwBytes, 0, pwBytes.Length, ref passwd, 0);
            ECryptoHelper.CopyBytes(saltbytes, 0, saltbytes.Length, ref passwd, pwBytes.Length);
            ECryptoHelper.DefaultHash(passwd, ref check);
            System.Array.Resize(ref check, 8);
            if (!ECryptoHelper.ArraysEqual(check, plainblock))
            {
                return false;
            }

            // The buffer size excludes the salt and the check block; the loop fills it from block
            // 2 onward, XORing each block with the preceding ciphertext block.
            Byte[] plaintextbytes = new Byte[(ciphertext.Length - 16)];

            for (int i = 2; (i * 8) < ciphertext.Length; i++)
            {
                thisblock = ECryptoHelper.CopyBytes(ciphertext, i * 8, 8);
                cipher.ProcessAndXorBlock(thisblock, lastblock, ref plainblock);
                lastblock = thisblock;
                Array.Copy(plainblock, 0, plaintextbytes, (i - 2) * 8, 8);
            }

            // The last byte gives the pad length; a value outside 1-8, or any pad byte that
            // differs from it, fails.
            Byte padbytes = plaintextbytes[plaintextbytes.Length - 1];
            if (padbytes < 1 || padbytes > 8)
                return false;

            for (int i = 0; i < padbytes; i++)
            {
                if (plaintextbytes[plaintextbytes.Length - 1 - i] != padbytes)
                    return false;
            }
            Array.Resize(ref plaintextbytes, plaintextbytes.Length - padbytes);

            // After the padding is removed, at least the 20 MAC bytes must remain.
            if (plaintextbytes.Length < 20)
                return false;


            Byte[] ptextbytes = new Byte[plaintextbytes.Length - 20];
            Array.Copy(plaintextbytes, ptextbytes, plaintextbytes.Length - 20);
            UTF8Encoding utf8 = new UTF8Encoding();
            // The plaintext ref is assigned here, before the MAC comparison, so it stays set even
            // when the MAC check returns false.
            plaintext = utf8.GetString(ptextbytes);

            Byte[] mactogen = new Byte[20];
            Array.Copy(plaintextbytes, plaintextbytes.Length - 20, mactogen, 0, 20);
            mac.Update(ptextbytes);
            // The MAC is recomputed over the recovered plaintext bytes with the password-derived
            // key and compared with the trailing 20 bytes.
            if (!ECryptoHelper.ArraysEqual(mac.TruncatedFinal(20), mactogen))
            {
                return false;
            }

            return true;
        }
    }
}
