/*
 * Holds a settings value as the required first element of a BER SEQUENCE, plus an optional open
 * extension for components beyond it, and converts that structure to and from bytes. Decode fills
 * the fields in wire order, Encode writes them back in reverse, and Print renders the same fields
 * for reading.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetChatGPTSettingsResult : Asn1Type {
        public AsnMgmtGetChatGPTSettingsResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
		/// </summary>
        /// <param name="settings_">AsnChatGPTSettings</param>
        public AsnMgmtGetChatGPTSettingsResult(AsnChatGPTSettings settings_) {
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

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder tmpLen = new IntHolder();

            // The first element is matched by tag only; its inner layout is left to the settings
            // type's own Decode.
            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                settings = new AsnChatGPTSettings();
                settings.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // If the sequence still has bytes after the settings, they are inspected: a SEQUENCE
            // tag throws Asn1SeqOrderException, and anything else starts the extension.
            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // For an explicitly tagged value whose length came back as -9999, the trailing
            // end-of-contents marker is matched so that the next read starts after this value.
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

            // settings must be non-null here, otherwise NullReferenceException is thrown.
            tmpLen = settings.Encode(buffer, true);
            totalBytes += tmpLen;

            // For example, settings of 25 bytes plus a 6-byte extension give a totalBytes of 31,
            // and the 2-byte header makes 33.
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
        public AsnChatGPTSettings settings;
        public Asn1OpenExt extElem1;
    }
} // namespace
