using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Jallavik.Analytics.Utilities
{
    public static class EncryptionManager
    {
        private const String encryptkeyword = "ENCRYPTION_KEYWORD_PLACEHOLDER";

        /// <summary>
        /// This method is intended to act as a trunk for AES keys that aren't the right size.
        /// </summary>
        /// <param name="Key">Any incoming string</param>
        /// <returns></returns>
        private static Byte[] GetLegalKey(String Key)
        {
            String sTemp = String.Empty;

            if (Key.Length > 15)
                sTemp = Key.Substring(0, 15);
            else
                if (Key.Length <= 15)
                {
                    sTemp = Key;

                    while (sTemp.Length < 15)
                        sTemp += "0";
                }

            SymmetricAlgorithm sa = new RijndaelManaged();
            String sResult;

            if (sa.LegalKeySizes.Length > 0)
            {
                int moreSize = sa.LegalKeySizes[0].MinSize;

                while (sTemp.Length * 8 > moreSize)
                    moreSize += sa.LegalKeySizes[0].SkipSize;

                sResult = sTemp.PadRight(moreSize / 8, ' ');
            }
            else
                sResult = sTemp;

            return ASCIIEncoding.UTF8.GetBytes(sResult);
        }
        
        /// <summary>
        /// Encrype the supplied string.
        /// </summary>
        /// <param name="Source">The string to be encrypted.</param>
        /// <param name="KeyWord">Keyword used to encrypt the source string.</param>
        /// <returns></returns>
        public static String EncryptString(String Source, String KeyWord)
        {
            if (Source == null || Source == string.Empty)
                return string.Empty;

            SymmetricAlgorithm mCSP = new RijndaelManaged();

            Byte[] Key = GetLegalKey(KeyWord);

            mCSP.Key = Key;
            mCSP.IV = Key;

            //Perform the encryption
            MemoryStream msTarget = new MemoryStream();

            CryptoStream encStream = new CryptoStream(msTarget, mCSP.CreateEncryptor(),
                CryptoStreamMode.Write);

            Byte[] bytIn = Encoding.Unicode.GetBytes(Source);

            encStream.Write(bytIn, 0, bytIn.Length);
            
            encStream.Close();

            Byte[] bytOut = msTarget.ToArray();

            msTarget.Close();

            //Convert to 64

            return System.Convert.ToBase64String(bytOut);
        }
        public static String EncryptString(String Source)
        {
            return EncryptString(Source, EncryptionManager.encryptkeyword);
        }

        /// <summary>
        /// Decrypts a given string using supplied keyword the the string was encrypted with.
        /// </summary>
        /// <param name="Source">The string to be decrypted.</param>
        /// <param name="KeyWord">Keyword to decrypt the string with.</param>
        /// <returns></returns>
        public static String DecryptString(String Source, String KeyWord)
        {
            if (Source == null || Source == string.Empty)
                return string.Empty;

            try
            {
                // First we need to turn the input string into a byte array
                MemoryStream msSource = new MemoryStream(System.Convert.FromBase64String(Source));

                // Then, create the Rijndael class which will be used to decrypt the string
                // Please note that AES is based on the Rijndael class
                SymmetricAlgorithm mCSP = new RijndaelManaged();

                //Initialise our encrytion settings
                Byte[] Key = GetLegalKey(KeyWord);

                mCSP.Key = Key;
                mCSP.IV = Key;

                CryptoStream encStream = new CryptoStream(msSource, mCSP.CreateDecryptor(),
                CryptoStreamMode.Read);

                // Now decrypt the previously encrypted string
                MemoryStream msTarget = new MemoryStream();
                Byte[] bytes = new Byte[100];

                while (true)
                {
                    Int32 r = encStream.Read(bytes, 0, 100);

                    if (r == 0)
                        break;

                    msTarget.Write(bytes, 0, r);
                }

                // Close both of the MemoryStreams
                encStream.Close();
                msSource.Close();

                Byte[] decryptBytes = msTarget.ToArray();
                msTarget.Close();

                return Encoding.Unicode.GetString(decryptBytes);
            }
            catch
            {
                return string.Empty;
            }
        }
        public static String DecryptString(String Source)
        {
            return DecryptString(Source, EncryptionManager.encryptkeyword);
        }

    }
}
