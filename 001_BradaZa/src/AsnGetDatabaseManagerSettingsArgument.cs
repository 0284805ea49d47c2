namespace BradaZa{
    using Com.Garlabex.Asn1.Runtime;
    
    
    /// <summary>
    /// Class AsnGetDatabaseManagerSettingsArgument (AsnGetDatabaseManagerSettingsArgument).
    /// </summary>
    public class AsnGetDatabaseManagerSettingsArgument : Asn1Type {
        
        /// <summary>
        /// extElem1 (AsnGetDatabaseManagerSettingsArgument.extElem1).
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsnGetDatabaseManagerSettingsArgument() {
            // This type uses the admin module's runtime key rather than the main one; the key must
            // be set before the runtime will encode or decode it.
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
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
            // The argument has no fields of its own, so without an extension the content is empty
            // and the result is zero bytes, or two with the SEQUENCE header.
            int totalEncodedLength = 0;
            int encodedLength;
            if ((extElem1 != null)) {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength = (totalEncodedLength + encodedLength);
            }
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
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext s16 = new Asn1BerDecodeContext(buffer, len);
            IntHolder rsvdElemType = new IntHolder();
            // An empty body leaves extElem1 null; any content, whatever its tag, is taken as
            // extension data because no known component exists to clash with.
            if ((s16.Expired() == false)) {
                this.extElem1 = new Asn1OpenExt();
                for (
                ; (s16.Expired() == false); 
                ) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            if ((explicitTagging == true)) {
                // -9999 signals indefinite length, whose end-of-contents octets are consumed here.
                if ((len == -9999)) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Initialize all elements of AsnGetDatabaseManagerSettingsArgument.
        /// </summary>
        public void Init() {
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
            Indent(_out, level);
            _out.WriteLine((varName + " {"));
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (level + 1));
            }
            Indent(_out, level);
            _out.WriteLine("}");
        }
    }
}
