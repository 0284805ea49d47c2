/*
 * Maps a BER SEQUENCE of a required universal INTEGER counter and an optional parameters SEQUENCE
 * to and from public fields. Decode clears the fields through Init, reads the elements in a fixed
 * order within the SEQUENCE length, and throws when the INTEGER is absent. Encode writes the same
 * elements in the reverse order and returns the number of bytes produced. Print dumps only the
 * fields that are set.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnModifyClientContentStructureResult : Asn1Type {

        /// <summary>
        /// Required element, so Encode uses it with no null check and it must be set before
        /// encoding.
        /// </summary>
        public Asn1Integer iActualTransactionCounter;
        /// <summary>
        /// Optional element; null means absent, so Encode writes nothing for it and Decode leaves
        /// it null when its tag does not follow.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnModifyClientContentStructureResult() {
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnModifyClientContentStructureResult(Asn1Integer iActualTransactionCounter_, AsnOptionalParameters optionalParams_) {
            this.iActualTransactionCounter = iActualTransactionCounter_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnModifyClientContentStructureResult(Asn1Integer iActualTransactionCounter_) {
            this.iActualTransactionCounter = iActualTransactionCounter_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain number in an Asn1Integer, so passing 7 stores an INTEGER holding 7.
        /// </summary>
        public AsnModifyClientContentStructureResult(long iActualTransactionCounter_, AsnOptionalParameters optionalParams_) {
            this.iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnModifyClientContentStructureResult(long iActualTransactionCounter_) {
            this.iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so a reused instance does not keep optionalParams from an
        /// earlier message when the new one omits it.
        /// </summary>
        public void Init () {

            iActualTransactionCounter = null;
            optionalParams = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging the SEQUENCE tag is matched here and its content length
            // returned; otherwise the caller has already read the tag and passes the length in.
            int totalLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
            IntHolder _lenHolder = new IntHolder ();

            // Class 0, primitive form 0, number 2 is the universal INTEGER tag; any other first
            // element means the required counter is missing.
            if (_context.MatchElemTag(0, 0, 2, _lenHolder, false)) {
                iActualTransactionCounter = new Asn1Integer ();
                iActualTransactionCounter.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, _lenHolder.mValue);
            }

            // A length of -9999 marks an indefinite-length SEQUENCE, whose end-of-contents octets
            // must be consumed so the buffer ends up just past this value.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // Elements are written in reverse of Decode's order, and the SEQUENCE header is
            // written after its contents, which matches a buffer filled from its end toward its
            // start.
            if (optionalParams != null) {
                len = optionalParams.Encode (buffer, true);
                totalEncodedLen += len;
            }

            len = iActualTransactionCounter.Encode (buffer, true);
            totalEncodedLen += len;

            // Example: a counter of 5 and no optionalParams gives 3 content bytes (02 01 05), and
            // the 30 03 header adds 2, so 5 is returned.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (iActualTransactionCounter != null) iActualTransactionCounter.Print (_out, "iActualTransactionCounter", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
