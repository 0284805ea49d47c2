namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// BER SEQUENCE of two required integers followed by optional parameters. Both integers must be
    /// non-null before Encode is called.
    /// </summary>
    public class AsnActivitiesClientTypeModifiedArgument : Asn1Type {
    
        public AsnActivitiesClientTypeModifiedArgument() : base() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientTypeModifiedArgument
            (Asn1Integer iType_,
             Asn1Integer iModified_,
             AsnOptionalParameters optionalParams_) {

            iType = iType_;
            iModified = iModified_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientTypeModifiedArgument
            (Asn1Integer iType_,
             Asn1Integer iModified_) {

            iType = iType_;
            iModified = iModified_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientTypeModifiedArgument
            (long iType_,
             long iModified_,
             AsnOptionalParameters optionalParams_) {

            iType = new Asn1Integer(iType_);
            iModified = new Asn1Integer(iModified_);
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Wraps both plain values. The optional parameters are left null and are not encoded.
        /// </summary>
        public AsnActivitiesClientTypeModifiedArgument
            (long iType_,
             long iModified_) {

            iType = new Asn1Integer(iType_);
            iModified = new Asn1Integer(iModified_);

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public Asn1Integer iType;

        public Asn1Integer iModified;

        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Clears every field before decoding, so fields that are not matched read as null
        /// afterwards.
        /// </summary>
        public void Init() {
            iType = null;
            iModified = null;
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

            // The length comes either from the SEQUENCE header read here or from the caller,
            // depending on the tagging mode.
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode each component, in turn */
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x02, lenHolder, false)) {

                iType = new Asn1Integer();
                iType.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            // Both integers carry the same universal tag 0x02, so they are told apart by order
            // alone: iType first, then iModified. Swapping either the decode or the encode order
            // would exchange their values silently.
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x02, lenHolder, false)) {

                iModified = new Asn1Integer();
                iModified.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            // An optional trailing SEQUENCE holds the parameters. If it is absent, the field
            // remains null.
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            // This consumes the end-of-contents marker of an indefinite-length outer SEQUENCE that
            // was read in explicit mode.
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

            // The buffer is filled backwards, so the fields are written in reverse: parameters,
            // then iModified, then iType. The returned total includes the outer header only in
            // explicit mode.
            if (optionalParams != null) {
                encodedLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            /* encode the components in reverse order */
            encodedLen = iModified.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = iType.Encode(buffer, true);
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

            if (iType != null) iType.Print(_out, "iType", _level + 1);

            if (iModified != null) iModified.Print(_out, "iModified", _level + 1);

            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* class: AsnActivitiesClientTypeModifiedArgument */
} /* part: namespace */
