/*
 * Dieser Algorithmus kombiniert die Verschluesselungsart "DefaultEncryption" mit einer Integritaetspruefung (MAC).
 * Dabei wird der MAC ueber den Klartext bestimmt und mit an die Nachricht angehaengt.
 * Der MAC ist ein auf 20 Bytes gekuerzter HMAC, gebildet aus dem unverschluesselten Klartext
 * mit einem Schluessel, der aus dem Passwort abgeleitet wird.
 */

using System;
using System.Text;

namespace RennoTro.Crypto {
    /// <summary>
    /// Output after the leading '$' is hex of: 8 bytes chaff, one 8-byte check block, then CBC
    /// blocks holding the UTF-8 plaintext, a 20-byte HMAC and 1 to 8 padding bytes. Decode expects
    /// exactly this layout.
    /// </summary>
    internal class EDefaultEncryptionWithMAC {

        /// <summary>
        /// Ver- und Integritätsschützt einen String.
        /// </summary>
        /// <param name="plaintext">Der Klartext</param>
        /// <param name="password">Das Passwort</param>
        /// <param name="encodeddata">Der mit $ vorangestellten HEX-Wert: wird mit Decode wieder in den String plaintext rücktransformiert</param>
        /// <returns>true=OK false=Fehler</returns>
        public static bool Encode(string plaintext, string password, ref string encodeddata) {
            UTF8Encoding converter = new UTF8Encoding();
            // Password als byte[] holen
            byte[] bPass = converter.GetBytes(password);
            // Klartext als byte[] holen
            byte[] bPlain = converter.GetBytes(plaintext);
            // Klartext fuer den MAC
            byte[] bPlainUChaff = bPlain;
            // Das Passwort wird in 16 bytes umgewandelt: wird für den HMAC verwendet
            byte[] bPassMash16 = new byte[16];
            // The 16-byte HMAC key depends only on the password. Decode must derive it with the
            // same Mash call and round count, or every MAC check fails.
            ECryptoHelper.Mash(bPass, ref bPassMash16, 1);

            // HMAC object create
            ECryptoHmac m_hmac = new ECryptoHmac();
            // Der HMAC bekommt den Schluessel aus dem Passwort
            m_hmac.UncheckedSetKey(bPassMash16);

            // "Ursprung" der Chaff-Bildung: aktuelle Zeit in Ticks
            byte[] bChaffOri = System.Text.Encoding.UTF8.GetBytes(System.DateTime.Now.Ticks.ToString());
            //
            // Aus dem Passwort und dem Ursprung wird das Chaff kreiert:
            byte[] bChaffIp = new byte[bPass.Length + bChaffOri.Length];
            // The chaff input is the password bytes followed by the ticks string. Each call
            // therefore gets a new chaff, and with it a new key and IV for the same password.
            Array.Copy(bPass, bChaffIp, bPass.Length);
            Array.Copy(bChaffOri, 0, bChaffIp, bPass.Length, bChaffOri.Length);

            byte[] bChaff = new byte[8];
            ECryptoHelper.DefaultHash(bChaffIp, ref bChaff);
            // Keeps exactly 8 chaff bytes, whatever length DefaultHash leaves, because Decode
            // reads the chaff as the first 8 bytes.
            Array.Resize(ref bChaff, 8);


            // Hash aus Passwort und Chaff
            byte[] bChaffIrr1 = new byte[8];
            byte[] bChaffIrrIp = new byte[bPass.Length + bChaff.Length];
            ECryptoHelper.CopyBytes(bPass, 0, bPass.Length, ref bChaffIrrIp, 0);
            ECryptoHelper.CopyBytes(bChaff, 0, bChaff.Length, ref bChaffIrrIp, bPass.Length);
            // This hash of password and chaff becomes the check block. Decode recomputes it to
            // reject a wrong password before decrypting any data. Only its first 8 bytes are used.
            ECryptoHelper.DefaultHash(bChaffIrrIp, ref bChaffIrr1);
            //
            // return byte[] tkey
            byte[] bKey = new byte[16];
            // return byte[] initialisationVector
            byte[] initialisationVector = new byte[8];
            // Key and IV depend only on password and chaff, so Decode can rebuild both from the
            // stored chaff.
            ECryptoHelper.GenerateKeyIV(bPass, bChaff, ref bKey, ref initialisationVector);
            //
            byte[] encryptedData = new byte[16];
            //
            // chaff is the first eigth bytes in the encrypted data
            ECryptoHelper.CopyBytes(bChaff, 0, 8, ref encryptedData, 0);

            ECrypto3DES_EDE2 m_blockCipher = new ECrypto3DES_EDE2();
            m_blockCipher.m_dir = CipherDir.ENCRYPTION;
            m_blockCipher.UncheckedSetKey(bKey);

            // Der erste Block wird mit dem IV verknuepft
            byte[] poldBlock = new byte[8];
            // poldBlock now refers to the IV array itself, so the xor and encryption below
            // overwrite the IV in place.
            poldBlock = initialisationVector;

            //n. encryption
            byte[] poldEncryptedBlock = new byte[8];
            byte[] pplainBlock = new byte[8];
            pplainBlock = ECryptoHelper.CopyBytes(bChaffIrr1, 0, 8);
            ECryptoHelper.xorbuf(ref poldBlock, pplainBlock, 8);
            // The encrypted check block is the first CBC link. It is stored at offset 8 and chains
            // into the first data block.
            m_blockCipher.ProcessAndXorBlock(poldBlock, null, ref poldBlock);
            //
            // Der verschluesselte Hash-Block folgt auf das Chaff
            ECryptoHelper.CopyBytes(poldBlock, 0, 8, ref encryptedData, 8);

            // MAC ueber den Klartext
            m_hmac.Update(bPlain);
            // The MAC covers the plaintext before padding and encryption and is appended behind
            // it.
            byte[] _31Bytes = m_hmac.TruncatedFinal(20);

            Array.Resize(ref bPlain, bPlain.Length + _31Bytes.Length);
            Array.Copy(_31Bytes, 0, bPlain, bPlain.Length - _31Bytes.Length, _31Bytes.Length);

            // check MAC done
            //
            // pad8
            byte value2fill = (byte)(8 - (bPlain.Length % 8));
            // Padding is always 1 to 8 bytes, each holding the count, and an already aligned
            // length gets a full block of 8. Example: 5 plaintext bytes plus 20 MAC bytes give 25,
            // so 7 bytes are added to reach 32.
            Array.Resize(ref bPlain, bPlain.Length + value2fill);
            // data2encrypted containts the aligning bytes
            for (byte i = 0x01; i <= value2fill; i++)
                bPlain[bPlain.Length - (i)] = value2fill;

            // break (block8) Data: CBC
            int blockCount;
            // The padded length is a multiple of 8, so every byte is consumed. Block n is written
            // at offset n*8+8, so 32 padded bytes give 4 blocks and 48 output bytes.
            for (blockCount = 1; ((blockCount * 8) <= bPlain.Length); blockCount++) {
                pplainBlock = ECryptoHelper.CopyBytes(bPlain, (blockCount - (1)) * 8, 8);
                ECryptoHelper.xorbuf(ref poldBlock, pplainBlock, 8);
                m_blockCipher.ProcessAndXorBlock(poldBlock, null, ref poldBlock);
                Array.Resize(ref encryptedData, (blockCount * 8) + 16);
                ECryptoHelper.CopyBytes(poldBlock, 0, 8, ref encryptedData, (blockCount * 8) + 8);
            }// n Blocks in = n Blocks used!
            //

            // EndText to string
            encodeddata = '$' + ECryptoHelper.DataToHex(encryptedData);

            // No path in this method returns false.
            return true;
        }

        /// <summary>
        /// Entschlüsselt einen String.
        /// </summary>
        /// <param name="encodeddata">Der mit $ vorangestellten HEX-Wert: wird mit Decode wieder in den String plaintext rücktransformiert</param>
        /// <param name="plaintext">Der Klartext</param>
        /// <param name="password">Das Passwort</param>
        /// <returns>true=OK false=Fehler</returns>
        public static bool Decode(string encodeddata, string password, ref string plaintext) {
            UTF8Encoding converter = new UTF8Encoding();
            // Password als byte[] holen
            byte[] bPass = converter.GetBytes(password);
            // Das Passwort wird in 16 bytes umgewandelt: wird für den HMAC verwendet
            byte[] bPassMash16 = new byte[16];
            ECryptoHelper.Mash(bPass, ref bPassMash16, 1);

            // HMAC object create
            ECryptoHmac m_hmac = new ECryptoHmac();
            // Der HMAC bekommt den Schluessel aus dem Passwort
            m_hmac.UncheckedSetKey(bPassMash16);

            //
            if (encodeddata.Substring(0, 1) == "$") {
                // The '$' prefix is optional. An empty string makes Substring(0, 1) throw instead
                // of returning false.
                encodeddata = encodeddata.Substring(1);
            }

            if (encodeddata.Length % 2 != 0) {
                // raise E_CRYPTALIGNMENT 1
                return false;
            }

            byte[] encryptedData = null;
            encryptedData = ECryptoHelper.HexToData(encodeddata);

            // Gesamte Länge muß mit 8-er Blocklänge glatt aufgehen, MIN = 36
            if (encryptedData.Length % 8 != 0) return false;
            // Together with the multiple-of-8 rule, the smallest accepted length is 40. An empty
            // plaintext produces exactly that: 8 chaff, 8 check, 20 MAC and 4 padding bytes.
            if (encryptedData.Length < 36) return false;

            // Die ersten 8 byte sind das Chaff
            byte[] bChaff = new byte[8];
            bChaff = ECryptoHelper.CopyBytes(encryptedData, 0, 8);

            // Generation des KEYS aus Passwort und CHAFF
            // return byte[] tkey
            byte[] bKey = new byte[16];
            // return byte[] initialisationVector
            byte[] initialisationVector = new byte[8];
            ECryptoHelper.GenerateKeyIV(bPass, bChaff, ref bKey, ref initialisationVector);

            ECrypto3DES_EDE2 m_blockCipher = new ECrypto3DES_EDE2();
            m_blockCipher.m_dir = CipherDir.DECRYPTION;
            m_blockCipher.UncheckedSetKey(bKey);

            // Der erste Block wird mit dem IV verknuepft
            byte[] poldBlock = new byte[8];
            poldBlock = initialisationVector;

            // erste Entschluesselung
            byte[] plainBlock = new byte[8];
            byte[] encryptedBlock = new byte[8];
            byte[] result48Bit = new byte[8];
            encryptedBlock = ECryptoHelper.CopyBytes(encryptedData, 8, 8);
            // Decrypting block 1 and xoring it with the IV must give the check value that Encode
            // encrypted.
            m_blockCipher.ProcessAndXorBlock(encryptedBlock, poldBlock, ref result48Bit);

            // The ciphertext of block 1, not its decrypted value, chains into the next block.
            poldBlock = encryptedBlock;

            // Hash aus Passwort und Chaff muss dem ersten entschluesselten Block entsprechen
            byte[] bChaffIrrIp = new byte[bPass.Length + bChaff.Length];
            byte[] bChaffIrr1 = new byte[8];

            ECryptoHelper.CopyBytes(bPass, 0, bPass.Length, ref bChaffIrrIp, 0);
            ECryptoHelper.CopyBytes(bChaff, 0, bChaff.Length, ref bChaffIrrIp, bPass.Length);
            ECryptoHelper.DefaultHash(bChaffIrrIp, ref bChaffIrr1);

            // Trims the hash to the 8 bytes that were encrypted, so both sides of the comparison
            // have equal length.
            Array.Resize(ref bChaffIrr1, 8);

            // A mismatch means a wrong password or an altered chaff or check block. False is
            // returned before any data is decrypted.
            if (!ECryptoHelper.ArraysEqual(bChaffIrr1, result48Bit)) {
                return false;
            }

            //
            // byte[] "crypttext"
            //
            byte[] encryptedtext = new byte[encryptedData.Length - 16];
            //
            // Cipher-Block-Chaining ( CBC )
            //
            int blockCount;
            // Data blocks start at index 2, and block n goes to offset (n-2)*8, filling all
            // Length-16 bytes.
            for (blockCount = 2; ((blockCount * 8) < encryptedData.Length); blockCount++) {
                encryptedBlock = ECryptoHelper.CopyBytes(encryptedData, (blockCount) * 8, 8);
                m_blockCipher.ProcessAndXorBlock(encryptedBlock, poldBlock, ref plainBlock);
                poldBlock = encryptedBlock;
                // sammele Daten
                Array.Copy(plainBlock, 0, encryptedtext, (blockCount - 2) * 8, 8);
            }
            //

            // Padding-Check
            byte lastByte = encryptedtext[encryptedtext.Length - 1];

            // Encode writes 1 to 8 padding bytes, so any other final byte is rejected.
            if (lastByte < 1 || lastByte > 8) {
                //  E_CRYPTALIGNMENT 2 Error
                return false;
            }
            int j;
            // Every padding byte must equal the padding count.
            for (j = 0; j < lastByte; j++) {
                if (encryptedtext[encryptedtext.Length - 1 - j] != lastByte) {
                    //  E_CRYPTALIGNMENT 3 Error
                    return false;
                }
            }
            //
            // Padding entfernen
            Array.Resize(ref encryptedtext, encryptedtext.Length - lastByte);
            //
            if (encryptedtext.Length < 20) {
                // E_CRYPTALIGNMENT 4
                return false;
            }
            //
            byte[] cleartext = new byte[encryptedtext.Length - 20];
            // Once the padding is removed, the last 20 bytes are the MAC and everything before
            // them is the plaintext.
            Array.Copy(encryptedtext, cleartext, encryptedtext.Length - 20);

            // convert to string
            plaintext = converter.GetString(cleartext);


            // plaintext is already assigned at this point. A false return from the MAC check still
            // leaves the unverified text in it, so only the return value tells whether the check
            // passed.
            byte[] MAC = new byte[20];
            Array.Copy(encryptedtext, encryptedtext.Length - 20, MAC, 0, 20);

            // The MAC is recomputed with the password-derived key over the recovered plaintext
            // bytes, as in Encode.
            m_hmac.Update(cleartext);
            byte[] _31Bytes = m_hmac.TruncatedFinal(20);
            if (!ECryptoHelper.ArraysEqual(_31Bytes, MAC)) {
                //  Integritätsverletzung
                return false;
            }

            return true;
        }
    }
}
