/*
 * Maps a BER SEQUENCE holding a required UTF-8 contact ID string and an optional parameters
 * SEQUENCE to and from fields. All constructors register a runtime key that differs from the one
 * the client-content types use. Decode resets the fields, reads the UTF8String and then the
 * optional SEQUENCE, and throws if the string is missing. Encode writes them in reverse and
 * returns the length, and Print lists the fields that are set.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnRemoveContactDetailsArgument : Asn1Type {

        /// <summary>
        /// Required; Encode uses it with no null check.
        /// </summary>
        public Asn1UTF8String u8sContactID;
        /// <summary>
        /// Null means the element is absent from the encoding.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnRemoveContactDetailsArgument() {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnRemoveContactDetailsArgument(Asn1UTF8String u8sContactID_, AsnOptionalParameters optionalParams_) {
            this.u8sContactID = u8sContactID_;
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnRemoveContactDetailsArgument(Asn1UTF8String u8sContactID_) {
            this.u8sContactID = u8sContactID_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Wraps the .NET string in an Asn1UTF8String.
        /// </summary>
        public AsnRemoveContactDetailsArgument(string u8sContactID_, AsnOptionalParameters optionalParams_) {
            this.u8sContactID = new Asn1UTF8String(u8sContactID_);
            this.optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnRemoveContactDetailsArgument(string u8sContactID_) {
            this.u8sContactID = new Asn1UTF8String(u8sContactID_);
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Called first by Decode, so an omitted optionalParams reads as null and not as a stale
        /// value.
        /// </summary>
        public void Init () {

            u8sContactID = null;
            optionalParams = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Explicit tagging reads the SEQUENCE tag here and yields the content length;
            // otherwise implicitLength, taken from the caller's tag, is used.
            int totalLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
            IntHolder _lenHolder = new IntHolder ();

            // Class 0, primitive form 0, number 12 is the universal UTF8String tag, and it must
            // come first.
            if (_context.MatchElemTag(0, 0, 12, _lenHolder, false)) {
                u8sContactID = new Asn1UTF8String ();
                u8sContactID.Decode (buffer, true, _lenHolder.mValue);
            } else throw new Asn1MissingRequiredException (buffer);

            // The optional element is recognised by the universal constructed SEQUENCE tag.
            if (_context.MatchElemTag(0, 32, 16, _lenHolder, false)) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, _lenHolder.mValue);
            }

            // -9999 means indefinite length, so the trailing end-of-contents octets are matched.
            if (explicitTagging && totalLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0;
            int len;

            // The optional element is written before the ID, reversing Decode's order.
            if (optionalParams != null) {
                len = optionalParams.Encode (buffer, true);
                totalEncodedLen += len;
            }

            len = u8sContactID.Encode (buffer, true);
            totalEncodedLen += len;

            // The header is computed from the content length already summed, so it must be added
            // after every element.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (u8sContactID != null) u8sContactID.Print (_out, "u8sContactID", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
