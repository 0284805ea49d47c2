using System;
using System.Text;                     // Needed for Encoding
using System.IO;                       // Needed for Stream
using System.Security.Cryptography;    // Needed for Crypto stuff

namespace Jallavik.Analytics.Utilities
{
    /*
     * Encryption manager.  This is used to handle the encryption and
     * decryption of XML streams sent to and from the server.  It uses
     * the single static keyword within its encryption method as the
     * same keyword is used across all instances of the class.
     */
    public static class EncryptionManager
    {
        #region Keyword
        // The keyword, ensuring that all encryption and decryption
        // has the same keyset.
        private const string encryptkeyword = "REPLACE_WITH_KEYWORD";
        #endregion

        #region Private Support Methods
        /* 
         * Support method to create a legal key value from any passed in string. This is required
         * because the encryption method has a fixed set of legal key sizes. This method will
         * take a string, crop or pad it to 15 characters and pad it up to a legal key size.
         */
        private static byte[] GetLegalKey(string Key)
        {
            // Convert the string into 15 characters
            string _k_ = Key;

            // Keywords are cut or padded with '0' to exactly 15 characters. "abc" becomes
            // "abc000000000000", and keywords sharing their first 15 characters produce the same
            // key.
            if (Key.Length > 15)
            { _k_ = Key.Substring(0, 15); }
            else if (Key.Length < 15)
            {
                _k_ = Key;

                while (_k_.Length < 15)
                { _k_ += "0"; }
            }

            //Set private property for key value size
            SymmetricAlgorithm _objSymmetric = new RijndaelManaged();

            //Grab key and return based on legal sizes
            string _rK;

            if (_objSymmetric.LegalKeySizes.Length > 0)
            {
                // Starts at the smallest legal size and steps up until 15 characters fit. Rijndael
                // allows 128 to 256 bits in steps of 64, so 120 bits rounds up to 128. The string
                // is then space-padded to 16 characters.
                int _lks = _objSymmetric.LegalKeySizes[0].MinSize;

                while ((_k_.Length * 8) > _lks)
                { _lks += _objSymmetric.LegalKeySizes[0].SkipSize; }

                _rK = _k_.PadRight(_lks / 8, ' ');
            }
            else
            { _rK = _k_; }

            // Characters outside ASCII take more than one UTF-8 byte, so such a keyword gives more
            // than 16 bytes. Assigning that as the key throws.
            return Encoding.UTF8.GetBytes(_rK);
        } 
        #endregion

        #region Public Encryption Methods
        /*
         * Method used to encrypt any piece of data using the 
         * System.Security.Cryptography anf System Text namespaces.
         *
         * The method is only required to provide a base64 string 
         * representation of the input string.
         */
        public static string EncryptString(string Source, string KeyWord)
        {
            // If the Source passed in is not legal, return an empty string
            if (Source == null || Source == string.Empty)
            { return string.Empty; }

            // Create a Rijndael Object (see System.Security.Cryptography)
            // AND set its properties ready for encryption using the Keyword
            SymmetricAlgorithm _objSymmetric = new RijndaelManaged();
            byte[] _key = GetLegalKey(KeyWord);               // Legalise the Key (see above)
            _objSymmetric.Key = _key;
            // The IV must match the 16-byte block size, and the 16-byte key meets it.
            // DecryptString has to derive key and IV the same way.
            _objSymmetric.IV = _key;

            // Create a CryptoStream with, which returns a stream of encoded data to a MemoryStream
            // Note that the rManaged object is the Transform (_objSymmetric.CreateEncryptor)
            MemoryStream _objMemoryStream = new MemoryStream();
            // Mode and padding keep the Rijndael defaults (CBC, PKCS7), which DecryptString relies
            // on as well.
            CryptoStream _objEncoding = new CryptoStream(_objMemoryStream, _objSymmetric.CreateEncryptor(), CryptoStreamMode.Write);

            // Convert the StringData to utf bytes using the static class method
            // and write the bytes to the encoder
            byte[] StrBytes = Encoding.Unicode.GetBytes(Source);
            // Plain text is encoded as UTF-16 (Encoding.Unicode), and DecryptString decodes with
            // the same encoding.
            _objEncoding.Write(StrBytes, 0, StrBytes.Length);
            // Close writes the final padded block, so reading the memory stream earlier would lose
            // it. ToArray still works even though this also closes the memory stream.
            _objEncoding.Close();

            // Copy the encrypted bytes from the memory stream and close it
            byte[] EncBytes = _objMemoryStream.ToArray();
            _objMemoryStream.Close();

            // Convert the encrypted byte data to a base64 string (formerly ToString)
            return (Convert.ToBase64String(EncBytes));
        }

        // Replication of the above but default to using an internal keyword
        public static string EncryptString(string Source)
        {
            // Uses the shared keyword, so only the one-argument DecryptString, or the same
            // keyword, can reverse it.
            return (EncryptString(Source, encryptkeyword));
        }

        /*
         * This method will decrypt a string enryted bwith the above
         * method and it requires the same keyword to effect the 
         * decryption.
         */
        public static string DecryptString(string Source, string KeyWord) 
        { 
            // If the Source passed in is not legal, return an empty string
            if (Source == null || Source == string.Empty)
            { return string.Empty; }

            // Any failure, such as bad Base64, another keyword or broken padding, returns an empty
            // string. That result cannot be told apart from decrypting an empty source.
            try
            {
                // Create a memory stream from the encryoted source and 
                // create the RijnDaelManaged provider object
                MemoryStream _objSource = new MemoryStream(Convert.FromBase64String(Source)); 
                SymmetricAlgorithm _objSymmetric = new RijndaelManaged(); 

                byte[] _key = GetLegalKey(KeyWord);

                _objSymmetric.Key = _key; 
                _objSymmetric.IV = _key; 

                // Create a cryprographic streaming decoder using the 
                // RijndaelProvider object to decode the readto stream
                CryptoStream _objDecoding = new CryptoStream(_objSource, _objSymmetric.CreateDecryptor(), CryptoStreamMode.Read); 

                MemoryStream _objMemoryStream = new MemoryStream(); 

                // Set up an exchange buffer and loop until
                // the decoded stream has been read to the memory system
                while (true) 
                { 
                    // Read a chunk of 100 bytes and get its data length 
                    byte[] _buffer = new byte[100];
                    // Reads in 100-byte chunks until Read returns 0, which marks the end of the
                    // decrypted data.
                    int _bytecount = _objDecoding.Read(_buffer, 0, 100); 

                    // If there are no bytes from the Read method retun
                    // the decoded string
                    if (_bytecount == 0) 
                    { break; } 
                    else
                    {
                        // Write the buffer read from the decoding stream
                        // by a known number of bytes
                        _objMemoryStream.Write(_buffer, 0, _bytecount); 
                    }
                } 

                // Close the workign streams
                _objDecoding.Close(); 
                _objSource.Close(); 

                // Render the decoded bytes to a string
                byte[] _bytes = _objMemoryStream.ToArray(); 
                _objMemoryStream.Close(); 
                // UTF-16, matching the encoding used in EncryptString.
                return (Encoding.Unicode.GetString(_bytes)); 
            }
            catch
            { return (string.Empty); }
        }
        #endregion

        public static string DecryptString(string Source)
        { return (DecryptString(Source, encryptkeyword)); }
    }
}
