/*
 * Reads and writes, in BER, a SEQUENCE whose single required element holds binary transfer storage
 * settings, with room for extension components that this type does not interpret. A decoded object
 * can be re-encoded as is: the required element and any captured extensions are written back.
 * Print gives a readable nested dump of both fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetBinaryTransferSettingsResult : Asn1Type {
        public AsnMgmtGetBinaryTransferSettingsResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
		/// </summary>
        /// <param name="storageSettings_">AsnBinaryTransferStorageSettings</param>
        public AsnMgmtGetBinaryTransferSettingsResult(AsnBinaryTransferStorageSettings storageSettings_) {
            storageSettings = storageSettings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
            storageSettings = null;
            extElem1 = null;
        }
        /// <summary>
        /// Decode object from stream.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // explicitTagging decides who reads the SEQUENCE header: this method reads it when the
            // flag is true, and the enclosing type has already read it when it is false.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder tmpLen = new IntHolder();

            // If the first element is not a SEQUENCE, decoding stops with
            // Asn1MissingRequiredException; the settings are never defaulted.
            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                storageSettings = new AsnBinaryTransferStorageSettings();
                storageSettings.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                // The loop runs until the sequence's length is used up, appending each component
                // to the single Asn1OpenExt instance.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            if (explicitTagging && (seqLen == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Encode object to stream.
        /// </summary>
        public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalBytes = 0;
            int tmpLen;

            // Encoding follows the reverse of decode order, extension first and required element
            // second, and totalBytes sums the byte count each call reports.
            if ((object)extElem1 != null) {
                tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
                totalBytes += tmpLen;
            }

            tmpLen = storageSettings.Encode(buffer, true);
            totalBytes += tmpLen;

            // The returned count includes the header only when explicitTagging is true; otherwise
            // the header is left to the caller.
            if (explicitTagging) {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }
            return totalBytes;
        }
        /// <summary>
        /// Print object to stream;
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((object)storageSettings != null) storageSettings.Print(_out, "storageSettings", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public AsnBinaryTransferStorageSettings storageSettings;
        public Asn1OpenExt extElem1;
    }
} // namespace
