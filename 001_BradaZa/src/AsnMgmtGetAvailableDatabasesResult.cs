/*
 * Represents, in BER, a SEQUENCE carrying a required UTF8StringList plus any extension components
 * the decoder does not know. Decode and Encode mirror each other. The string list is the first
 * element on the wire and extensions follow it. Print walks both fields one indentation level
 * deeper than the caller.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetAvailableDatabasesResult : Asn1Type {
        public AsnMgmtGetAvailableDatabasesResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
		/// </summary>
        /// <param name="u8slistDatabaseNames_">UTF8StringList</param>
        public AsnMgmtGetAvailableDatabasesResult(UTF8StringList u8slistDatabaseNames_) {
            u8slistDatabaseNames = u8slistDatabaseNames_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
            u8slistDatabaseNames = null;
            extElem1 = null;
        }
        /// <summary>
        /// Decode object from stream.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Init runs before any field is filled, so if decoding throws part way, the fields are
            // null or only partly set rather than holding values from an earlier message.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder tmpLen = new IntHolder();

            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                u8slistDatabaseNames = new UTF8StringList();
                u8slistDatabaseNames.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // When bytes remain inside the sequence, a leading SEQUENCE tag throws and anything
            // else starts the extension; when nothing is left, extElem1 stays null.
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

            // The extension is written before the names list, the reverse of decode order; a null
            // extElem1 contributes zero bytes.
            if ((object)extElem1 != null) {
                tmpLen = ((Asn1Type)extElem1).Encode(buffer, false);
                totalBytes += tmpLen;
            }

            // A null u8slistDatabaseNames throws NullReferenceException here, so the list must be
            // assigned before encoding.
            tmpLen = u8slistDatabaseNames.Encode(buffer, true);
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
            // Null fields are skipped, so a freshly constructed object prints only its name and
            // braces.
            if ((object)u8slistDatabaseNames != null) u8slistDatabaseNames.Print(_out, "u8slistDatabaseNames", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public UTF8StringList u8slistDatabaseNames;
        public Asn1OpenExt extElem1;
    }
} // namespace
