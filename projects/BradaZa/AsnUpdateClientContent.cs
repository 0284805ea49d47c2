/*
 * Converts between public fields and a BER SEQUENCE holding a required universal INTEGER counter
 * followed by up to three optional elements carried under context-specific constructed tags [0],
 * [1] and [2]. Decode resets the fields with Init and matches each element once, in that order,
 * within the SEQUENCE length. It throws only when the counter is missing, and leaves null any
 * optional element whose tag does not appear. Encode walks the elements backwards, writing each
 * optional body and then its [n] header, and returns the total bytes written. Print lists the
 * fields that are set.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnUpdateClientContent : Asn1Type {

        /// <summary>
        /// Required; Encode uses it without a null check, so it must be assigned before encoding.
        /// </summary>
        public Asn1Integer iActualTransactionCounter;
        /// <summary>
        /// Sent under tag [0]; null means the element is omitted.
        /// </summary>
        public AsnClientContentContactList seqContacts;
        /// <summary>
        /// Sent under tag [1]; null means the element is omitted.
        /// </summary>
        public BAsnClientContentStructureList seqStructure;
        /// <summary>
        /// Sent under context tag [2], unlike the universal SEQUENCE tag the other message types in
        /// this namespace use for this field.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnUpdateClientContent() {
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContent(Asn1Integer iActualTransactionCounter_, AsnClientContentContactList seqContacts_, BAsnClientContentStructureList seqStructure_, AsnOptionalParameters optionalParams_) {
            this.iActualTransactionCounter = iActualTransactionCounter_;
            this.seqContacts = seqContacts_;
            this.seqStructure = seqStructure_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Sets only the counter and leaves all three optional elements null, so Encode emits just
        /// the INTEGER.
        /// </summary>
        public AsnUpdateClientContent(Asn1Integer iActualTransactionCounter_) {
            this.iActualTransactionCounter = iActualTransactionCounter_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContent(long iActualTransactionCounter_, AsnClientContentContactList seqContacts_, BAsnClientContentStructureList seqStructure_, AsnOptionalParameters optionalParams_) {
            this.iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            this.seqContacts = seqContacts_;
            this.seqStructure = seqStructure_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContent(long iActualTransactionCounter_) {
            this.iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Decode runs this first, so any optional element missing from the new message reads as
        /// null and not as a leftover value.
        /// </summary>
        public void Init () {

            iActualTransactionCounter = null;
            seqContacts = null;
            seqStructure = null;
            optionalParams = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
            IntHolder _lenHolder = new IntHolder ();

            if (_context.MatchElemTag(0, 0, 2, _lenHolder, false)) {
                iActualTransactionCounter = new Asn1Integer ();
                iActualTransactionCounter.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            // Class 128 is context-specific and form 32 is constructed, so this matches [0].
            // Because the tag stands in place of the list's own tag, the list decodes with
            // explicitTagging false and the length from _lenHolder.
            if (_context.MatchElemTag(128, 32, 0, _lenHolder, true)) {
                seqContacts = new AsnClientContentContactList ();
                seqContacts.Decode (buffer, false, _lenHolder.mValue);
                // -9999 means the [0] element used indefinite length. The nested Decode was told
                // not to handle a tag, so the end-of-contents octets are consumed here.
                if (_lenHolder.mValue == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            // The same pattern applies to [1]; each tag is tried only once, in the order [0], [1],
            // [2].
            if (_context.MatchElemTag(128, 32, 1, _lenHolder, true)) {
                seqStructure = new BAsnClientContentStructureList ();
                seqStructure.Decode (buffer, false, _lenHolder.mValue);
                if (_lenHolder.mValue == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            // Tag [2] carries optionalParams, with the same indefinite-length handling as above.
            if (_context.MatchElemTag(128, 32, 2, _lenHolder, true)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, false, _lenHolder.mValue);
                if (_lenHolder.mValue == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            // This end-of-contents belongs to the outer SEQUENCE and is matched only when this
            // method read the SEQUENCE tag itself.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // Encoding runs backwards through [2], [1], [0] and then the counter, so each body is
            // written before its header and the result reads in Decode's order.
            if (optionalParams != null) {
                len = optionalParams.Encode (buffer, false);
                totalEncodedLen += len;
                // The body is encoded without its own tag and then wrapped in [2]. The header
                // length covers only len, and the header's own size is added to the total.
                totalEncodedLen += buffer.EncodeTagAndLength (128, 32, 2, len);
            }

            if (seqStructure != null) {
                len = seqStructure.Encode (buffer, false);
                totalEncodedLen += len;
                totalEncodedLen += buffer.EncodeTagAndLength (128, 32, 1, len);
            }

            if (seqContacts != null) {
                len = seqContacts.Encode (buffer, false);
                totalEncodedLen += len;
                // Example: if seqContacts encodes to 10 bytes, the [0] header is A0 0A (2 bytes),
                // so this element adds 12 to the total.
                totalEncodedLen += buffer.EncodeTagAndLength (128, 32, 0, len);
            }

            // The counter keeps its universal INTEGER tag, so explicitTagging is true here, unlike
            // the context-tagged elements.
            len = iActualTransactionCounter.Encode (buffer, true);
            totalEncodedLen += len;

            // The SEQUENCE header wraps everything summed so far, so it has to come last.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        /// <summary>
        /// Fields print in declaration order, which is also Decode's order, and null ones are
        /// skipped.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (iActualTransactionCounter != null) iActualTransactionCounter.Print (_out, "iActualTransactionCounter", _level + 1);
            if (seqContacts != null) seqContacts.Print (_out, "seqContacts", _level + 1);
            if (seqStructure != null) seqStructure.Print (_out, "seqStructure", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
