/*
 * Stores a BER SEQUENCE OF storage-settings records as a plain array: Decode reads records until
 * the outer length is used up, and Encode writes them in reverse so their order is kept.
 */
namespace BradaZa {
    using System;
    using System.Collections;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    [ComVisible(false)]
    public class AsnBinaryTransferStorageSettingsList : Asn1Type {
        public AsnBinaryTransferStorageSettings[] elements ;

        /// <summary>
        /// Leaves elements null; Encode needs the array set first, while Print accepts null and
        /// prints nothing.
        /// </summary>
        public AsnBinaryTransferStorageSettingsList ()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnBinaryTransferStorageSettingsList (int numRecords)
        {
            elements = new AsnBinaryTransferStorageSettings[numRecords];
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnBinaryTransferStorageSettingsList (AsnBinaryTransferStorageSettings[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen;
            if (explicitTagging) {
                totalLen = MatchTag (buffer, Asn1Tag.SEQUENCE);
            }
            else {
                totalLen = implicitLength;
            }

            ArrayList list = new ArrayList();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            int seqOfLen = 0;
            // Each record is decoded with explicit tagging, so it reads its own SEQUENCE tag and
            // length and seqOfLen is not consulted. An empty outer SEQUENCE yields a zero-length
            // array, not null.
            while(!context.Expired()) {
                AsnBinaryTransferStorageSettings element = new AsnBinaryTransferStorageSettings();
                element.Decode(buffer, true, seqOfLen);

                list.Add(element);
            }

            elements = new AsnBinaryTransferStorageSettings[list.Count];
            Asn1Util.ToArray(list, elements);

            if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            // Walks from the last index down because the buffer is filled back to front: with
            // three records, index 2 is written first and index 0 ends up first on the wire.
            for (int seqOfInd = elements.Length - 1; seqOfInd >= 0; seqOfInd--) {
                int codeLen = elements[seqOfInd].Encode(buffer, true);
                totalLen += codeLen;
            }

            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints no enclosing braces; each record appears at the caller's level under a name such
        /// as settings[0], settings[1].
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {

            if (elements != null) {
                for (int seqOfInd = 0; seqOfInd < elements.Length; seqOfInd++) {
                    string elementName = _varName + "[" + seqOfInd.ToString() + "]";
                    elements[seqOfInd].Print(_out, elementName, _level);
                }
            }
        }
    }

}
