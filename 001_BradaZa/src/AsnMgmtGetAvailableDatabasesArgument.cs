/*
 * Encodes and decodes, in BER, a SEQUENCE whose one required element is a database manager
 * settings value, followed by optional unrecognized extension components. The required field is
 * set through the constructor or by Decode. Decode starts with Init, which empties both fields.
 * Encode emits the extension, then settings, then the outer header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetAvailableDatabasesArgument : Asn1Type {
        public AsnMgmtGetAvailableDatabasesArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
		/// </summary>
        /// <param name="settings_">AsnMgmtDatabaseManagerSettings</param>
        public AsnMgmtGetAvailableDatabasesArgument(AsnMgmtDatabaseManagerSettings settings_) {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
            settings = null;
            extElem1 = null;
        }
        /// <summary>
        /// Decode object from stream.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // seqLen is the content length the decode context uses to know where this sequence
            // ends, whether read from the SEQUENCE header here or supplied by an enclosing type
            // that already matched the tag.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder tmpLen = new IntHolder();

            // tmpLen receives the length of the matched element for the settings decoder; a
            // missing or differently tagged first element throws Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                settings = new AsnMgmtDatabaseManagerSettings();
                settings.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                // Every component left before the sequence ends is collected into one Asn1OpenExt,
                // so unknown trailing data is kept and written back by Encode rather than dropped.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When the outer header was read here and seqLen is -9999, the closing end-of-contents
            // marker must still be consumed, so that the buffer is left positioned after this
            // value.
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

            if ((object)extElem1 != null) {
                tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
                totalBytes += tmpLen;
            }

            tmpLen = settings.Encode(buffer, true);
            totalBytes += tmpLen;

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
            if ((object)settings != null) settings.Print(_out, "settings", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public AsnMgmtDatabaseManagerSettings settings;
        public Asn1OpenExt extElem1;
    }
} // namespace
