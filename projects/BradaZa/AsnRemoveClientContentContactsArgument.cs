/*
 * Maps a BER SEQUENCE holding a required list of UTF-8 contact ID strings and an optional
 * parameters SEQUENCE to and from fields. Decode resets the fields, reads the two elements in
 * order, and throws if the list is not first. Encode emits them backwards and returns the byte
 * count, and Print shows the fields that are set.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnRemoveClientContentContactsArgument : Asn1Type {

        /// <summary>
        /// Required; Encode calls it with no null check.
        /// </summary>
        public UTF8StringList seqContactIDs;
        /// <summary>
        /// Null means the element is left out of the encoding.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnRemoveClientContentContactsArgument() {
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnRemoveClientContentContactsArgument(UTF8StringList seqContactIDs_, AsnOptionalParameters optionalParams_) {
            this.seqContactIDs = seqContactIDs_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnRemoveClientContentContactsArgument(UTF8StringList seqContactIDs_) {
            this.seqContactIDs = seqContactIDs_;
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Clears both fields, so that after Decode a missing optional element reads as null and
        /// not as a value left over from an earlier message.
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

            // Both elements carry the same universal constructed SEQUENCE tag (class 0, form 32,
            // number 16), so only position tells them apart: the first match is always taken as
            // the contact list.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                seqContactIDs = new UTF8StringList ();
                seqContactIDs.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            // A second SEQUENCE, if present, becomes optionalParams; if there is none, the field
            // stays null.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, _lenHolder.mValue);
            }

            // -9999 signals indefinite length, so the closing end-of-contents octets are read
            // here.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // Written before the list because the elements go out in reverse order, ahead of the
            // SEQUENCE header.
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
        /// Nested fields print one indent level deeper, and null fields are skipped.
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
