/*
 * Converts between objects and a BER SEQUENCE made of one required update description list,
 * followed by optional extension components kept as raw data. Decode consumes the header or uses a
 * caller-supplied length. It demands the list as the first element and stores whatever remains in
 * extElem1. Encode writes the extension, the list and the header in that order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    /**
	 * This class represents the AsnMgmtGetAvailableUpdatesResult type.
	 */
    public class AsnMgmtGetAvailableUpdatesResult : Asn1Type {
        /// <summary>
        /// Both constructors set the same key; this one leaves updateDescriptionList null, so the
        /// list must be assigned or decoded before Encode.
        /// </summary>
        public AsnMgmtGetAvailableUpdatesResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
		/// Constructor.  Initialize required elements to given values.
		/// </summary>
        /// <param name="updateDescriptionList_">AsnMgmtACUFileForUpdateDescriptionList</param>
        public AsnMgmtGetAvailableUpdatesResult(AsnMgmtACUFileForUpdateDescriptionList updateDescriptionList_) {
            updateDescriptionList = updateDescriptionList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
            updateDescriptionList = null;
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

            // The list is recognised only by a universal constructed SEQUENCE tag, and its decoder
            // gets the element length through tmpLen.mValue.
            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                updateDescriptionList = new AsnMgmtACUFileForUpdateDescriptionList();
                updateDescriptionList.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // Only the first leftover tag is checked: a repeated SEQUENCE does not follow this
                // type's element order, so Asn1SeqOrderException is thrown.
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // A -9999 length from the header read above means a closing end-of-contents marker
            // follows and has to be matched here.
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

            tmpLen = updateDescriptionList.Encode(buffer, true);
            totalBytes += tmpLen;

            // The header wraps the combined extension and list bytes. For example, 40 bytes of
            // content add a 2-byte header, so 42 is returned.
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
            if ((object)updateDescriptionList != null) updateDescriptionList.Print(_out, "updateDescriptionList", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public AsnMgmtACUFileForUpdateDescriptionList updateDescriptionList;
        public Asn1OpenExt extElem1;
    }
} // namespace
