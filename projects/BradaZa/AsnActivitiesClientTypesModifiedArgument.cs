namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// BER SEQUENCE of two required integer lists and optional parameters. All three components
    /// share the universal SEQUENCE tag.
    /// </summary>
    public class AsnActivitiesClientTypesModifiedArgument : Asn1Type {
    
        public AsnActivitiesClientTypesModifiedArgument() : base() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientTypesModifiedArgument
            (SEQInteger listTypes_,
             SEQInteger listCount_,
             AsnOptionalParameters optionalParams_) {

            listTypes = listTypes_;
            listCount = listCount_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Both lists are stored by reference. The optional parameters stay null and are omitted on
        /// encode.
        /// </summary>
        public AsnActivitiesClientTypesModifiedArgument
            (SEQInteger listTypes_,
             SEQInteger listCount_) {

            listTypes = listTypes_;
            listCount = listCount_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public SEQInteger listTypes;

        public SEQInteger listCount;

        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Resets the fields so that an optional field that is not matched decodes as null.
        /// </summary>
        public void Init() {
            listTypes = null;
            listCount = null;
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

            // In explicit mode the SEQUENCE header is read here. In implicit mode the caller's
            // length bounds the content.
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode each component, in turn */
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                listTypes = new SEQInteger();
                listTypes.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                listCount = new SEQInteger();
                listCount.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            // This consumes the end-of-contents octets of an indefinite-length encoding whose
            // header this method read.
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

            // Writing happens back to front in the encode buffer, so the optional parameters go
            // first, then listCount, then listTypes, preserving the wire order.
            if (optionalParams != null) {
                encodedLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            /* encode the components in reverse order */
            encodedLen = listCount.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = listTypes.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging) {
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

            if (listTypes != null) listTypes.Print(_out, "listTypes", _level + 1);

            if (listCount != null) listCount.Print(_out, "listCount", _level + 1);

            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* class: AsnActivitiesClientTypesModifiedArgument */
} /* part: namespace */
