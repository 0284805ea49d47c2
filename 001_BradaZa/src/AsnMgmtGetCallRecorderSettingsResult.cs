/*
 * Serialises a call recorder settings value inside a BER SEQUENCE and restores it from one,
 * preserving unknown trailing components as an open extension. Decode, Encode and Print all work
 * on the same two public fields, settings and extElem1, which callers may also set directly.
 * settings is required on the wire and must be non-null to encode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetCallRecorderSettingsResult : Asn1Type {
        public AsnMgmtGetCallRecorderSettingsResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
        /// </summary>
        /// <param name="settings_">AsnCallRecorderSettings</param>
        public AsnMgmtGetCallRecorderSettingsResult(AsnCallRecorderSettings settings_) {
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
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing the fields first means that if decoding throws part way, no value from an
            // earlier message remains on a reused instance.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder tmpLen = new IntHolder();

            // MatchElemTag writes the matched element's length into tmpLen, which is then passed
            // to the settings decoder.
            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                settings = new AsnCallRecorderSettings();
                settings.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A SEQUENCE tag after the settings would be a second copy of the required
                // element, which this type does not allow, so decoding fails with
                // Asn1SeqOrderException.
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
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

            if ((object)extElem1 != null) {
                tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
                totalBytes += tmpLen;
            }

            // Encoding with settings still null, as after the parameterless constructor, throws
            // NullReferenceException here.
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
            // Nested values print at _level + 1, so their lines sit one indentation step inside
            // this object's braces.
            if ((object)settings != null) settings.Print(_out, "settings", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public AsnCallRecorderSettings settings;
        public Asn1OpenExt extElem1;
    }
} // namespace
