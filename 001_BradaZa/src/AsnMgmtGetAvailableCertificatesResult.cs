/*
 * Converts an object to and from a BER-encoded SEQUENCE made of one required certificate details
 * list, optionally followed by unknown extension components. Decode reads the sequence header or
 * takes the length from the caller. It then requires the list as the first element and gathers any
 * leftover components into extElem1. Encode writes the same pieces back in reverse order, and
 * Print renders them as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    /**
	 * This class represents the AsnMgmtGetAvailableCertificatesResult type.
	 */
    public class AsnMgmtGetAvailableCertificatesResult : Asn1Type {
        public AsnMgmtGetAvailableCertificatesResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /**
		 * Constructor.  Initialize required elements to given values.
		 * @param certificateDetailsList_ AsnSSLCertificateDetailsList
		 */
        public AsnMgmtGetAvailableCertificatesResult(AsnSSLCertificateDetailsList certificateDetailsList_) {
            certificateDetailsList = certificateDetailsList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public void Init() {
            certificateDetailsList = null;
            extElem1 = null;
        }
        /// <summary>
        /// Decode object from stream.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the SEQUENCE tag and length are read here; otherwise the
            // caller has already read the tag and passes the content length in.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder tmpLen = new IntHolder();

            // The required list must come first with a universal constructed SEQUENCE tag (class
            // 0, form 32, id 16); any other first element raises Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 32, 16, tmpLen, false)) {
                certificateDetailsList = new AsnSSLCertificateDetailsList();
                certificateDetailsList.Decode(buffer, true, tmpLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A second SEQUENCE-tagged element right after the required one is rejected as out
                // of order instead of being absorbed as an extension.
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

            // certificateDetailsList must be set before encoding; if it is null, this call throws
            // NullReferenceException.
            tmpLen = certificateDetailsList.Encode(buffer, true);
            totalBytes += tmpLen;

            if (explicitTagging) {
                // The header length is the content already counted. For example, a 10-byte list
                // with no extension gives 10, the header adds 2, and 12 is returned; without
                // explicit tagging, 10 is returned.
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
            if ((object)certificateDetailsList != null) certificateDetailsList.Print(_out, "certificateDetailsList", _level + 1);
            if ((object)extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
        public AsnSSLCertificateDetailsList certificateDetailsList;
        public Asn1OpenExt extElem1;
    }
} // namespace
