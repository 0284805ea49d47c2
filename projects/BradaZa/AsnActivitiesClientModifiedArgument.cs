namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// BER SEQUENCE holding a required integer and optional parameters. Decode throws when the
    /// integer is missing, and Encode dereferences it without a null check.
    /// </summary>
    public class AsnActivitiesClientModifiedArgument : Asn1Type {
    
        public AsnActivitiesClientModifiedArgument() : base() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientModifiedArgument
            (Asn1Integer iModified_,
             AsnOptionalParameters optionalParams_) {

            iModified = iModified_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// The optional parameters stay null, so Encode omits them.
        /// </summary>
        public AsnActivitiesClientModifiedArgument
            (Asn1Integer iModified_) {

            iModified = iModified_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientModifiedArgument
            (long iModified_,
             AsnOptionalParameters optionalParams_) {

            iModified = new Asn1Integer(iModified_);
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnActivitiesClientModifiedArgument
            (long iModified_) {

            iModified = new Asn1Integer(iModified_);

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public Asn1Integer iModified;

        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Decode resets both fields first, so an absent optional SEQUENCE decodes as null instead
        /// of keeping a stale value.
        /// </summary>
        public void Init() {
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

            // Explicit tagging reads the SEQUENCE header here. Implicit tagging relies on the
            // caller to supply the content length.
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode each component, in turn */
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 0x02, lenHolder, false)) {

                iModified = new Asn1Integer();
                iModified.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new
                Asn1MissingRequiredException(buffer);

            // Any SEQUENCE following the integer is taken to be the optional parameters. If it is
            // absent, decoding still succeeds.
            if (subBuf.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 0x10, lenHolder, false)) {

                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            // This consumes the end-of-contents octets that close an indefinite-length SEQUENCE.
            // It applies only when this method read the header itself.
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

            // The fields are written last to first because the buffer grows backwards. The
            // optional parameters must be written before the integer so that they follow it on the
            // wire.
            if (optionalParams != null) {
                encodedLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            /* encode the components in reverse order */
            encodedLen = iModified.Encode(buffer, true);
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

            if (iModified != null) iModified.Print(_out, "iModified", _level + 1);

            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* class: AsnActivitiesClientModifiedArgument */
} /* part: namespace */
