/*
 * Holds one ASN.1 SEQUENCE of three UTF8String values (realm, user and password) followed by an
 * optional parameters sequence, and converts it to and from BER. The three strings share the same
 * universal tag, so Decode assigns them by position alone. Encode writes them back to front so
 * that they land in the same order. Decode clears the fields with Init before reading, and Print
 * dumps the value as indented text with a fixed mask in place of the password.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;

    public class AsnActivitiesCredentials : Asn1Type {
    
        /// <summary>
        /// Leaves every field null. Encode dereferences the three strings without a check, so all
        /// of them must be set before encoding.
        /// </summary>
        public AsnActivitiesCredentials() : base() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Stores the given ASN.1 objects by reference.
        /// </summary>
        public AsnActivitiesCredentials
            (Asn1UTF8String u8sRealm_,
             Asn1UTF8String u8sUser_,
             Asn1UTF8String u8sPasswd_,
             AsnOptionalParameters optionalParams_) {

            u8sRealm = u8sRealm_;
            u8sUser = u8sUser_;
            u8sPasswd = u8sPasswd_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// optionalParams stays null here, so Encode emits only the three strings.
        /// </summary>
        public AsnActivitiesCredentials
            (Asn1UTF8String u8sRealm_,
             Asn1UTF8String u8sUser_,
             Asn1UTF8String u8sPasswd_) {

            u8sRealm = u8sRealm_;
            u8sUser = u8sUser_;
            u8sPasswd = u8sPasswd_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Each string is wrapped in a new Asn1UTF8String, and the optional parameters are stored
        /// as given.
        /// </summary>
        public AsnActivitiesCredentials
            (string u8sRealm_,
             string u8sUser_,
             string u8sPasswd_,
             AsnOptionalParameters optionalParams_) {

            u8sRealm = new Asn1UTF8String(u8sRealm_);
            u8sUser = new Asn1UTF8String(u8sUser_);
            u8sPasswd = new Asn1UTF8String(u8sPasswd_);
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// The string form without optional parameters, which leaves optionalParams null.
        /// </summary>
        public AsnActivitiesCredentials
            (string u8sRealm_,
             string u8sUser_,
             string u8sPasswd_) {

            u8sRealm = new Asn1UTF8String(u8sRealm_);
            u8sUser = new Asn1UTF8String(u8sUser_);
            u8sPasswd = new Asn1UTF8String(u8sPasswd_);

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public Asn1UTF8String u8sRealm;

        public Asn1UTF8String u8sUser;

        public Asn1UTF8String u8sPasswd;

        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Decode calls this first, so a reused instance does not keep optional parameters from an
        /// earlier decode when the new encoding has none.
        /// </summary>
        public void Init() {
            u8sRealm = null;
            u8sUser = null;
            u8sPasswd = null;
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
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode each component, in turn */
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0c, lenHolder, false)) {

                // Tag 0x0c is the universal UTF8String tag. A missing one throws
                // Asn1MissingRequiredException.
                u8sRealm = new Asn1UTF8String();
                u8sRealm.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0c, lenHolder, false)) {

                // This carries the same tag as the realm, so swapping the order of these blocks
                // would swap which field receives which string.
                u8sUser = new Asn1UTF8String();
                u8sUser.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0c, lenHolder, false)) {

                // The third UTF8String always goes to the password. An encoding with only two
                // strings fails here as a missing required component.
                u8sPasswd = new Asn1UTF8String();
                u8sPasswd.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                // The optional parameters are matched by the constructed SEQUENCE tag. When it is
                // absent, the field stays null and no error is raised.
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

            // The buffer fills backwards, so the last component, the optional parameters, is
            // written first and skipped when null.
            if (optionalParams != null) {
                encodedLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            /* encode the components in reverse order */
            encodedLen = u8sPasswd.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = u8sUser.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = u8sRealm.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging) {
                // Example: a realm of 3 characters (5 bytes with tag and length), a user of 3 (5
                // bytes) and a password of 2 (4 bytes) give 14 content bytes, and the SEQUENCE
                // header adds 2 for a total of 16.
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

            if (u8sRealm != null) u8sRealm.Print(_out, "u8sRealm", _level + 1);

            if (u8sUser != null) u8sUser.Print(_out, "u8sUser", _level + 1);

            // The password value is not passed to the writer. Only its presence shows, as a fixed
            // asterisk line one level deeper.
            if (u8sPasswd != null) {
                Indent(_out, _level + 1);
                _out.WriteLine("u8sPasswd = \"***\"");
            }

            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

            // The closing brace is written at the caller's level so nested dumps line up with the
            // opening line.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* class: AsnActivitiesCredentials */
} /* part: namespace */
