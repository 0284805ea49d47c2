/*
 * Holds one ASN.1 SEQUENCE made of an integer result, a UTF8String realm, a list of UTF8 strings
 * and an optional parameters sequence, and converts it to and from BER. Decode clears the fields
 * with Init and then reads the components strictly in that order. Because of that order, the first
 * nested SEQUENCE fills the user list and a second one, if present, fills the optional parameters.
 * Encode writes the same components back to front and returns the byte count, and Print writes an
 * indented text dump.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;

    public class AsnActivitiesAccessCheckResult : Asn1Type {
    
        /// <summary>
        /// Leaves every field null. Set the three required fields before calling Encode, which
        /// dereferences them without a null check.
        /// </summary>
        public AsnActivitiesAccessCheckResult() : base() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Stores the given ASN.1 objects by reference.
        /// </summary>
        public AsnActivitiesAccessCheckResult
            (Asn1Integer iResult_,
             Asn1UTF8String u8sRealm_,
             UTF8StringList u8sUserList_,
             AsnOptionalParameters optionalParams_) {

            iResult = iResult_;
            u8sRealm = u8sRealm_;
            u8sUserList = u8sUserList_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// optionalParams stays null here, so Encode leaves that component out of the SEQUENCE.
        /// </summary>
        public AsnActivitiesAccessCheckResult
            (Asn1Integer iResult_,
             Asn1UTF8String u8sRealm_,
             UTF8StringList u8sUserList_) {

            iResult = iResult_;
            u8sRealm = u8sRealm_;
            u8sUserList = u8sUserList_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain long and string in new Asn1Integer and Asn1UTF8String objects, and
        /// stores the list and optional parameters as given.
        /// </summary>
        public AsnActivitiesAccessCheckResult
            (long iResult_,
             string u8sRealm_,
             UTF8StringList u8sUserList_,
             AsnOptionalParameters optionalParams_) {

            iResult = new Asn1Integer(iResult_);
            u8sRealm = new Asn1UTF8String(u8sRealm_);
            u8sUserList = u8sUserList_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesAccessCheckResult
            (long iResult_,
             string u8sRealm_,
             UTF8StringList u8sUserList_) {

            iResult = new Asn1Integer(iResult_);
            u8sRealm = new Asn1UTF8String(u8sRealm_);
            u8sUserList = u8sUserList_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public Asn1Integer iResult;

        public Asn1UTF8String u8sRealm;

        public UTF8StringList u8sUserList;

        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Decode calls this first, so a reused instance does not keep an optionalParams value from
        /// an earlier decode when the new encoding has none.
        /// </summary>
        public void Init() {
            iResult = null;
            u8sRealm = null;
            u8sUserList = null;
            optionalParams = null;
        }

        /**
         * The decode method decodes an ASN.1 BER encoding of the object
         * into the calling object.  If the explicitTagging flag is true,
         * then the object expects the object encoding to be
         * preceded by a tag (which is then ignored).
         */
        public override void Decode
            (Asn1BerDecodeBuffer buffer,
             bool explicitTagging,
             int implicitLength) {

            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // read. Otherwise the caller has already consumed the tag and passes the length in.
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // Each MatchElemTag call below tests the next tag inside this len-byte SEQUENCE and
            // stores the component's length in lenHolder for the Decode that follows.
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode each component, in turn */
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x02, lenHolder, false)) {

                // Tag 0x02 is the universal INTEGER tag. A missing or different tag throws
                // Asn1MissingRequiredException.
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0c, lenHolder, false)) {

                // Tag 0x0c is the universal UTF8String tag.
                u8sRealm = new Asn1UTF8String();
                u8sRealm.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                u8sUserList = new UTF8StringList();
                u8sUserList.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            // This is the same constructed SEQUENCE tag the user list matched, so the optional
            // parameters are recognised only by position. If the tag is absent, the field stays
            // null and no error is raised.
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            // An indefinite-length outer encoding ends with end-of-contents octets, which are
            // consumed here only when this method matched the outer tag itself.
            if ((explicitTagging) && (len == Asn1Type.INDEFINITE_LENGTH)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /**
         * The encode method encodes the object into its ASN.1 BER encoding.
         * The components are written to the encode buffer in reverse order.
         * If the explicitTagging flag is true, the encoding is preceded by
         * the sequence tag and length.  The total encoded length is returned.
         */
        public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging) {

            int totalEncodedLen = 0;
            int encodedLen;

            // The optional parameters come last in the SEQUENCE, so they are written first to the
            // backward-filled buffer, and they are skipped entirely when null.
            if (optionalParams != null) {
                encodedLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            /* encode the components in reverse order */
            encodedLen = u8sUserList.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = u8sRealm.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = iResult.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging) {
                // Example: component encodings of 3, 7 and 2 bytes with no optional parameters
                // give 12 content bytes, and the tag plus a one-byte length add 2, so the method
                // returns 14.
                totalEncodedLen += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        } /* encode */

        /**
         * The print method prints the value of the object to a text
         * writer stream.
         */
        public override void Print(System.IO.TextWriter _out,
                             string _varName, int _level) {

            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null components are skipped, so a partly filled object prints without error.
            if (iResult != null) iResult.Print(_out, "iResult", _level + 1);

            if (u8sRealm != null) u8sRealm.Print(_out, "u8sRealm", _level + 1);

            if (u8sUserList != null) u8sUserList.Print(_out, "u8sUserList", _level + 1);

            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* class: AsnActivitiesAccessCheckResult */
} /* part: namespace */
