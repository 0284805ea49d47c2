/*
 * Maps a BER SEQUENCE holding a required INTEGER result and an optional parameters SEQUENCE to and
 * from fields. Decode clears the fields, reads the INTEGER and then the optional SEQUENCE, and
 * throws if the INTEGER does not come first. Encode writes the elements in reverse, adds the
 * SEQUENCE header when explicitTagging is true, and returns the total number of bytes.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnUnsubscribeContactsResult : Asn1Type {

        /// <summary>
        /// Required; Encode calls it with no null check, so it must be set.
        /// </summary>
        public Asn1Integer iResult;
        /// <summary>
        /// Optional; null means it is omitted from the output.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnUnsubscribeContactsResult() {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUnsubscribeContactsResult(Asn1Integer iResult_, AsnOptionalParameters optionalParams_) {
            this.iResult = iResult_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUnsubscribeContactsResult(Asn1Integer iResult_) {
            this.iResult = iResult_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Wraps the long in an Asn1Integer, so passing 0 stores an INTEGER of 0.
        /// </summary>
        public AsnUnsubscribeContactsResult(long iResult_, AsnOptionalParameters optionalParams_) {
            this.iResult = new Asn1Integer(iResult_);
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUnsubscribeContactsResult(long iResult_) {
            this.iResult = new Asn1Integer(iResult_);
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so a missing optional element is left null and not carried over
        /// from an earlier decode.
        /// </summary>
        public void Init () {

            iResult = null;
            optionalParams = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // When the tag is not explicit, the caller has already read it and passes the content
            // length.
            int totalLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
            IntHolder _lenHolder = new IntHolder ();

            // Tag class 0, primitive, number 2 is the universal INTEGER tag.
            if (_context.MatchElemTag(0, 0, 2, _lenHolder, false)) {
                iResult = new Asn1Integer ();
                iResult.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            // If the next tag is a universal constructed SEQUENCE, it is decoded as
            // optionalParams.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, _lenHolder.mValue);
            }

            // -9999 denotes an indefinite length whose end-of-contents octets follow and must be
            // read.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // Elements go out in reverse order, with the optional one written before the result
            // INTEGER.
            if (optionalParams != null) {
                len = optionalParams.Encode (buffer, true);
                totalEncodedLen += len;
            }

            len = iResult.Encode (buffer, true);
            totalEncodedLen += len;

            // Example: a result of 1 encodes as 02 01 01, 3 bytes; with no optionalParams the 30
            // 03 header brings the return value to 5.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (iResult != null) iResult.Print (_out, "iResult", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
