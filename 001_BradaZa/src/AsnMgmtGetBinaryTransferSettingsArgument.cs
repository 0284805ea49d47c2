/*
 * Handles a BER SEQUENCE that defines no elements of its own. On decode, everything inside it is
 * kept as opaque extension components. On encode, only those components and the SEQUENCE header
 * are written. An empty sequence therefore decodes to extElem1 == null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetBinaryTransferSettingsArgument : Asn1Type {
        public AsnMgmtGetBinaryTransferSettingsArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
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

            // Any content at all goes to extElem1; there is no tag check because no known element
            // is expected.
            if (!context.Expired()) {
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

            if ((object)extElem1 != null) {
                int tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
                totalBytes += tmpLen;
            }

            // With no extension, the content length is zero, so an explicit encode yields only the
            // header, for example 2 bytes, and a non-explicit one returns 0.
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
            // Only the name and braces are printed when there is no extension.
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public Asn1OpenExt extElem1;
    }
} // namespace
