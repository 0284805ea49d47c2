/*
 * Holds a request of three strings and converts it to and from BER as a SEQUENCE of three required
 * UTF8String values, followed by optional unknown extension components. Encode writes the
 * components in reverse of the order Decode reads them, then adds the SEQUENCE header when asked.
 * Decode clears every field through Init, reads the three strings in a fixed order, and gathers
 * any remaining elements into extElem1. Print walks the same fields to give a readable dump. The
 * fields are public and start null, so a caller filling them by hand must set all three strings
 * before calling Encode.
 */
namespace BradaZa{
    using Com.Garlabex.Asn1.Runtime;
    
    
    /// <summary>
    /// Class AsnGetContactByEntryIDArgument (AsnGetContactByEntryIDArgument).
    /// </summary>
    public class AsnGetContactByEntryIDArgument : Asn1Type {
        
        /// <summary>
        /// u8sEntryIDDB (AsnGetContactByEntryIDArgument.u8sEntryIDDB).
        /// </summary>
        public Asn1UTF8String u8sEntryIDDB;
        
        /// <summary>
        /// u8sEntryIDStore (AsnGetContactByEntryIDArgument.u8sEntryIDStore).
        /// </summary>
        public Asn1UTF8String u8sEntryIDStore;
        
        /// <summary>
        /// u8sEntryID (AsnGetContactByEntryIDArgument.u8sEntryID).
        /// </summary>
        public Asn1UTF8String u8sEntryID;
        
        /// <summary>
        /// extElem1 (AsnGetContactByEntryIDArgument.extElem1).
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsnGetContactByEntryIDArgument() {
            // The default constructor sets only the key. All four fields stay null until they are
            // assigned or decoded.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="u8sEntryIDDB_">
        /// AsnGetContactByEntryIDArgument.u8sEntryIDDB</param>
        /// <param name="u8sEntryIDStore_">
        /// AsnGetContactByEntryIDArgument.u8sEntryIDStore</param>
        /// <param name="u8sEntryID_">
        /// AsnGetContactByEntryIDArgument.u8sEntryID</param>
        public AsnGetContactByEntryIDArgument(Asn1UTF8String u8sEntryIDDB_, Asn1UTF8String u8sEntryIDStore_, Asn1UTF8String u8sEntryID_) {
            // The given wrapper objects are stored by reference, not copied, so later changes to
            // them show up in this message. extElem1 is not a parameter and stays null.
            this.u8sEntryIDDB = u8sEntryIDDB_;
            this.u8sEntryIDStore = u8sEntryIDStore_;
            this.u8sEntryID = u8sEntryID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="u8sEntryIDDB_">
        /// AsnGetContactByEntryIDArgument.u8sEntryIDDB</param>
        /// <param name="u8sEntryIDStore_">
        /// AsnGetContactByEntryIDArgument.u8sEntryIDStore</param>
        /// <param name="u8sEntryID_">
        /// AsnGetContactByEntryIDArgument.u8sEntryID</param>
        public AsnGetContactByEntryIDArgument(string u8sEntryIDDB_, string u8sEntryIDStore_, string u8sEntryID_) {
            // Each plain string is wrapped in a new Asn1UTF8String. extElem1 is left null, so no
            // extension data will be encoded.
            this.u8sEntryIDDB = new Asn1UTF8String(u8sEntryIDDB_);
            this.u8sEntryIDStore = new Asn1UTF8String(u8sEntryIDStore_);
            this.u8sEntryID = new Asn1UTF8String(u8sEntryID_);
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
            // Running byte count. Each Encode call returns the number of bytes it added, and the
            // sum becomes the length written into the SEQUENCE header.
            int totalEncodedLength = 0;
            int encodedLength;
            // Extension data is written first because the components are written last to first.
            // Passing false writes the stored components without adding a tag around them.
            if ((extElem1 != null)) {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength = (totalEncodedLength + encodedLength);
            }
            // The fields are written as u8sEntryID, then u8sEntryIDStore, then u8sEntryIDDB, so on
            // the wire u8sEntryIDDB comes first, as Decode expects. Each string carries its own
            // UTF8String tag, and a null field throws when its Encode is called.
            encodedLength = u8sEntryID.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sEntryIDStore.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sEntryIDDB.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            // The header comes after the content because its length field needs the content size.
            // Example: strings with 2, 3 and 4 content bytes encode to 4, 5 and 6 bytes with
            // one-byte tags and lengths, 15 in all. The SEQUENCE header adds 2 more, so 17 is
            // returned.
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
            // With explicit tagging, the SEQUENCE tag is matched here and its length is taken from
            // it. Otherwise the caller has already consumed the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears values left from an earlier decode, so absent extensions end up null. If a
            // later step throws, the fields read before it keep their new values.
            Init();
            // The context limits reads to this SEQUENCE's length, so Expired becomes true once its
            // content is used up.
            Asn1BerDecodeContext s7 = new Asn1BerDecodeContext(buffer, len);
            IntHolder rsvdElemType = new IntHolder();
            // Class 0, form 0 and number 12 form the universal UTF8String tag. Each required
            // string must appear in exactly this position, or Asn1MissingRequiredException is
            // thrown.
            if (s7.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sEntryIDDB = new Asn1UTF8String();
                this.u8sEntryIDDB.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s7.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sEntryIDStore = new Asn1UTF8String();
                this.u8sEntryIDStore.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s7.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sEntryID = new Asn1UTF8String();
                this.u8sEntryID.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Anything left after the three strings is either a fourth UTF8String, which is
            // rejected as a sequence-order error, or extension data, which is kept.
            if ((s7.Expired() == false)) {
                Asn1Tag s8 = buffer.PeekTag();
                if ((s8.Equals(unchecked((short)0), unchecked((short)0), 12) == true)) {
                    throw new Asn1SeqOrderException();
                }
                else {
                    this.extElem1 = new Asn1OpenExt();
                    // Reads components one at a time until the SEQUENCE's content runs out, so
                    // several unknown elements all collect in the one extElem1.
                    for (
                    ; (s7.Expired() == false); 
                    ) {
                        this.extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else {
                this.extElem1 = null;
            }
            // When MatchTag returned -9999 for the outer tag, the content ends with an
            // end-of-contents tag. It is consumed here so the buffer is left positioned after this
            // value.
            if ((explicitTagging == true)) {
                if ((len == -9999)) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Initialize all elements of AsnGetContactByEntryIDArgument.
        /// </summary>
        public void Init() {
            // Called at the start of Decode. It only resets the fields and allocates nothing.
            this.u8sEntryIDDB = null;
            this.u8sEntryIDStore = null;
            this.u8sEntryID = null;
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
            // Output is a line "name {", then each non-null field one indent level deeper, then
            // "}" at the caller's level. For level 0, the strings print at level 1.
            Indent(_out, level);
            _out.WriteLine((varName + " {"));
            if ((this.u8sEntryIDDB != null)) {
                this.u8sEntryIDDB.Print(_out, "u8sEntryIDDB", (level + 1));
            }
            if ((this.u8sEntryIDStore != null)) {
                this.u8sEntryIDStore.Print(_out, "u8sEntryIDStore", (level + 1));
            }
            if ((this.u8sEntryID != null)) {
                this.u8sEntryID.Print(_out, "u8sEntryID", (level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (level + 1));
            }
            Indent(_out, level);
            _out.WriteLine("}");
        }
    }
}
