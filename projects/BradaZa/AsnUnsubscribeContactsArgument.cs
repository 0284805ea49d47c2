/*
 * Maps a BER SEQUENCE holding a required list of UTF-8 contact IDs and an optional parameters
 * SEQUENCE to and from fields, under the same runtime key as the contact-detail types. Decode
 * resets the fields, matches the two elements by position, and throws when the list is missing.
 * Encode emits them in reverse and returns the byte count.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnUnsubscribeContactsArgument : Asn1Type {

        /// <summary>
        /// Required; it must be non-null before Encode.
        /// </summary>
        public UTF8StringList seqContactIDs;
        /// <summary>
        /// Optional; it stays null when not sent.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnUnsubscribeContactsArgument() {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUnsubscribeContactsArgument(UTF8StringList seqContactIDs_, AsnOptionalParameters optionalParams_) {
            this.seqContactIDs = seqContactIDs_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUnsubscribeContactsArgument(UTF8StringList seqContactIDs_) {
            this.seqContactIDs = seqContactIDs_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Clears the fields so that each Decode starts from an empty state.
        /// </summary>
        public void Init () {

            seqContactIDs = null;
            optionalParams = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
            IntHolder _lenHolder = new IntHolder ();

            // Both elements share the universal SEQUENCE tag, so position alone decides: the first
            // is always decoded as the ID list.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                seqContactIDs = new UTF8StringList ();
                seqContactIDs.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            // Only a second SEQUENCE is treated as optionalParams.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, _lenHolder.mValue);
            }

            // For an indefinite-length SEQUENCE, marked by -9999, the end-of-contents octets are
            // consumed here.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // Reverse order: the optional element is written first, then the list, then the
            // header.
            if (optionalParams != null) {
                len = optionalParams.Encode (buffer, true);
                totalEncodedLen += len;
            }

            len = seqContactIDs.Encode (buffer, true);
            totalEncodedLen += len;

            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        /// <summary>
        /// Fields that are null are skipped, and nested values are indented one level deeper.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (seqContactIDs != null) seqContactIDs.Print (_out, "seqContactIDs", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
