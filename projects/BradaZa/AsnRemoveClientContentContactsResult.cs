/*
 * Converts between public fields and a BER SEQUENCE made of a required universal INTEGER counter
 * followed by an optional parameters SEQUENCE. Decode clears the fields, then matches each element
 * once in that order within the bounds of the SEQUENCE, and throws Asn1MissingRequiredException if
 * the INTEGER is not first. Encode emits the elements in the reverse order, adds the SEQUENCE
 * header last when explicitTagging is set, and returns the total length. Print writes the fields
 * that are present.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnRemoveClientContentContactsResult : Asn1Type {

        /// <summary>
        /// Required, and dereferenced unconditionally by Encode, so it must be assigned before
        /// encoding.
        /// </summary>
        public Asn1Integer iActualTransactionCounter;
        /// <summary>
        /// Optional; when it is null, nothing is encoded for it.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnRemoveClientContentContactsResult() {
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnRemoveClientContentContactsResult(Asn1Integer iActualTransactionCounter_, AsnOptionalParameters optionalParams_) {
            this.iActualTransactionCounter = iActualTransactionCounter_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnRemoveClientContentContactsResult(Asn1Integer iActualTransactionCounter_) {
            this.iActualTransactionCounter = iActualTransactionCounter_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnRemoveClientContentContactsResult(long iActualTransactionCounter_, AsnOptionalParameters optionalParams_) {
            this.iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// The long is wrapped in a new Asn1Integer, and optionalParams stays null.
        /// </summary>
        public AsnRemoveClientContentContactsResult(long iActualTransactionCounter_) {
            this.iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Run at the start of Decode so that an absent optional element cannot keep a value from
        /// an earlier decode.
        /// </summary>
        public void Init () {

            iActualTransactionCounter = null;
            optionalParams = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // When explicitTagging is false, the caller has already matched the tag and supplies
            // the content length as implicitLength.
            int totalLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
            IntHolder _lenHolder = new IntHolder ();

            // Class 0, form 0, number 2 is the universal INTEGER tag.
            if (_context.MatchElemTag(0, 0, 2, _lenHolder, false)) {
                iActualTransactionCounter = new Asn1Integer ();
                iActualTransactionCounter.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            // A universal constructed SEQUENCE tag next is read as optionalParams; any other tag
            // leaves the field null.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, _lenHolder.mValue);
            }

            // An indefinite-length SEQUENCE, reported as -9999, ends with end-of-contents octets
            // that must be consumed here.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // Reverse order, with the optional element first and then the counter, followed by the
            // header written after its contents.
            if (optionalParams != null) {
                len = optionalParams.Encode (buffer, true);
                totalEncodedLen += len;
            }

            len = iActualTransactionCounter.Encode (buffer, true);
            totalEncodedLen += len;

            // Example: if the counter encodes to 3 bytes and optionalParams is 4, the content is 7
            // and the 30 07 header adds 2, returning 9.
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
