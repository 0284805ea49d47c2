/*
 * Encodes and decodes a BER SEQUENCE whose required first element is a UTF-8 string, followed by
 * optional extension components. Unlike the other types here, the element is primitive and carries
 * the universal UTF8String tag. A second constructor wraps a plain .NET string into an
 * Asn1UTF8String. Decode fills u8sComputer and then extElem1, Encode writes them back extension
 * first, and Print shows both.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtGetClientInstallProfileArgument : Asn1Type {
        public AsnMgmtGetClientInstallProfileArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
		/// </summary>
        /// <param name="u8sComputer_">Asn1UTF8String</param>
        public AsnMgmtGetClientInstallProfileArgument(Asn1UTF8String u8sComputer_) {
            u8sComputer = u8sComputer_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String, so callers need not build one
        /// themselves.
        /// </summary>
        public AsnMgmtGetClientInstallProfileArgument(String u8sComputer_) {
            u8sComputer = new Asn1UTF8String(u8sComputer_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
            u8sComputer = null;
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

            // The required element must carry the universal primitive UTF8String tag (class 0,
            // form 0, id 12); any other first tag throws Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 12, tmpLen, false)) {
                u8sComputer = new Asn1UTF8String();
                ((Asn1Type)u8sComputer).Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // Here the out-of-order check looks for a second UTF8String rather than a
                // SEQUENCE, matching the required element's tag.
                if (tag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When this method read the outer header and got a length of -9999, the closing
            // end-of-contents marker is consumed here.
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

            // u8sComputer must be non-null, or this throws NullReferenceException. For a
            // 4-character ASCII value, this adds 6 bytes: 1 tag byte, 1 length byte and 4 content
            // bytes.
            tmpLen = ((Asn1Type)u8sComputer).Encode(buffer, true);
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
            if ((object)u8sComputer != null) ((Asn1Type)u8sComputer).Print(_out, "u8sComputer", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public Asn1UTF8String u8sComputer;
        public Asn1OpenExt extElem1;
    }
} // namespace
