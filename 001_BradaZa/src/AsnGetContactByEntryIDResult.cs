namespace BradaZa{
    using Com.Garlabex.Asn1.Runtime;
    
    
    /// <summary>
    /// Class AsnGetContactByEntryIDResult (AsnGetContactByEntryIDResult).
    /// </summary>
    public class AsnGetContactByEntryIDResult : Asn1Type {
        
        /// <summary>
        /// bSuccess (AsnGetContactByEntryIDResult.bSuccess).
        /// </summary>
        public Asn1Boolean bSuccess;
        
        /// <summary>
        /// contact (AsnGetContactByEntryIDResult.contact).
        /// </summary>
        public AsnNetDatabaseContact contact;
        
        /// <summary>
        /// extElem1 (AsnGetContactByEntryIDResult.extElem1).
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsnGetContactByEntryIDResult() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bSuccess_">
        /// AsnGetContactByEntryIDResult.bSuccess</param>
        /// <param name="contact_">
        /// AsnGetContactByEntryIDResult.contact</param>
        public AsnGetContactByEntryIDResult(Asn1Boolean bSuccess_, AsnNetDatabaseContact contact_) {
            this.bSuccess = bSuccess_;
            this.contact = contact_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bSuccess_">
        /// AsnGetContactByEntryIDResult.bSuccess</param>
        /// <param name="contact_">
        /// AsnGetContactByEntryIDResult.contact</param>
        public AsnGetContactByEntryIDResult(bool bSuccess_, AsnNetDatabaseContact contact_) {
            this.bSuccess = new Asn1Boolean(bSuccess_);
            this.contact = contact_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Encode method.
        /// </summary>
        /// <param name="buffer">
        /// Buffer to store encoded message.</param>
        /// <param name="explicitTagging">
        /// True if explicit tagging should be used for encoding.</param>
        /// <returns>
        /// Length of encoded message.</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;
            // The extension is written first because the buffer fills backwards; bSuccess, encoded
            // last, comes first on the wire.
            if ((extElem1 != null)) {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength = (totalEncodedLength + encodedLength);
            }
            // Both bSuccess and contact are required; a null either way throws here.
            encodedLength = contact.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = bSuccess.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            if (explicitTagging) {
                totalEncodedLength = (totalEncodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength));
            }
            return totalEncodedLength;
        }
        
        /// <summary>
        /// Decode method.
        /// </summary>
        /// <param name="buffer">
        /// Buffer to decode.</param>
        /// <param name="explicitTagging">
        /// True if explicit tagging is expected.</param>
        /// <param name="implicitLength">
        /// The length of implicitly tagged item</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // The length comes from the SEQUENCE header when tagged explicitly, or from the caller
            // for an implicit tag.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing first means a failed decode leaves null fields rather than values from a
            // previous message.
            Init();
            Asn1BerDecodeContext s3 = new Asn1BerDecodeContext(buffer, len);
            IntHolder rsvdElemType = new IntHolder();
            // Universal tag 1 is BOOLEAN; bSuccess must come first or the decode fails.
            if (s3.MatchElemTag(unchecked((short)0), unchecked((short)0), 1, rsvdElemType, false)) {
                this.bSuccess = new Asn1Boolean();
                this.bSuccess.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Form 32 with number 16 is a constructed SEQUENCE, which is how the contact is
            // expected on the wire.
            if (s3.MatchElemTag(unchecked((short)0), unchecked((short)32), 16, rsvdElemType, false)) {
                this.contact = new AsnNetDatabaseContact();
                this.contact.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Extra components after the contact become open extension data, unless they repeat a
            // known tag.
            if ((s3.Expired() == false)) {
                Asn1Tag s4 = buffer.PeekTag();
                // A repeated BOOLEAN or contact SEQUENCE is a known component out of order and is
                // rejected rather than kept as an extension.
                if ((s4.Equals(unchecked((short)0), unchecked((short)0), 1) == true)) {
                    throw new Asn1SeqOrderException();
                }
                else {
                    if ((s4.Equals(unchecked((short)0), unchecked((short)32), 16) == true)) {
                        throw new Asn1SeqOrderException();
                    }
                    else {
                        this.extElem1 = new Asn1OpenExt();
                        for (
                        ; (s3.Expired() == false); 
                        ) {
                            this.extElem1.DecodeComponent(buffer);
                        }
                    }
                }
            }
            else {
                this.extElem1 = null;
            }
            if ((explicitTagging == true)) {
                // Indefinite-length encoding, signalled by -9999, ends with an end-of-contents
                // marker that must be matched.
                if ((len == -9999)) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Initialize all elements of AsnGetContactByEntryIDResult.
        /// </summary>
        public void Init() {
            this.bSuccess = null;
            this.contact = null;
            this.extElem1 = null;
        }
        
        /// <summary>
        /// Print value.
        /// </summary>
        /// <param name="_out">
        /// Stream to print to.</param>
        /// <param name="varName">
        /// Name of variable to use in display.</param>
        /// <param name="level">
        /// Indentation level to use in printed output.</param>
        public override void Print(System.IO.TextWriter _out, string varName, int level) {
            // Null members are left out, so a partly filled result prints without throwing.
            Indent(_out, level);
            _out.WriteLine((varName + " {"));
            if ((this.bSuccess != null)) {
                this.bSuccess.Print(_out, "bSuccess", (level + 1));
            }
            if ((this.contact != null)) {
                this.contact.Print(_out, "contact", (level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (level + 1));
            }
            Indent(_out, level);
            _out.WriteLine("}");
        }
    }
}
