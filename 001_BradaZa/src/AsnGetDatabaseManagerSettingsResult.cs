/*
 * Carries twelve string settings and converts them to and from BER as a SEQUENCE of twelve
 * required UTF8String values plus optional unknown extension components. Encode writes the fields
 * from u8sTaskTable back to u8sEngine and then the SEQUENCE header, so on the wire u8sEngine comes
 * first and u8sTaskTable last, which is the order Decode reads them. Decode clears all fields
 * through Init, requires each string in its fixed slot, rejects a thirteenth string, and keeps any
 * other trailing elements in extElem1. Print lists the same fields in declaration order. The two
 * value constructors differ only in whether they receive ready wrappers or plain strings to wrap.
 */
namespace BradaZa{
    using Com.Garlabex.Asn1.Runtime;
    
    
    /// <summary>
    /// Class AsnGetDatabaseManagerSettingsResult (AsnGetDatabaseManagerSettingsResult).
    /// </summary>
    public class AsnGetDatabaseManagerSettingsResult : Asn1Type {
        
        /// <summary>
        /// u8sEngine (AsnGetDatabaseManagerSettingsResult.u8sEngine).
        /// </summary>
        public Asn1UTF8String u8sEngine;
        
        /// <summary>
        /// u8sServer (AsnGetDatabaseManagerSettingsResult.u8sServer).
        /// </summary>
        public Asn1UTF8String u8sServer;
        
        /// <summary>
        /// u8sFilePath (AsnGetDatabaseManagerSettingsResult.u8sFilePath).
        /// </summary>
        public Asn1UTF8String u8sFilePath;
        
        /// <summary>
        /// u8sLoginName (AsnGetDatabaseManagerSettingsResult.u8sLoginName).
        /// </summary>
        public Asn1UTF8String u8sLoginName;
        
        /// <summary>
        /// u8sPassword (AsnGetDatabaseManagerSettingsResult.u8sPassword).
        /// </summary>
        public Asn1UTF8String u8sPassword;
        
        /// <summary>
        /// u8sDatabaseName (AsnGetDatabaseManagerSettingsResult.u8sDatabaseName).
        /// </summary>
        public Asn1UTF8String u8sDatabaseName;
        
        /// <summary>
        /// u8sOfflineTable (AsnGetDatabaseManagerSettingsResult.u8sOfflineTable).
        /// </summary>
        public Asn1UTF8String u8sOfflineTable;
        
        /// <summary>
        /// u8sJournalTable (AsnGetDatabaseManagerSettingsResult.u8sJournalTable).
        /// </summary>
        public Asn1UTF8String u8sJournalTable;
        
        /// <summary>
        /// u8sTrackerTable (AsnGetDatabaseManagerSettingsResult.u8sTrackerTable).
        /// </summary>
        public Asn1UTF8String u8sTrackerTable;
        
        /// <summary>
        /// u8sConversationTable (AsnGetDatabaseManagerSettingsResult.u8sConversationTable)
        /// .
        /// </summary>
        public Asn1UTF8String u8sConversationTable;
        
        /// <summary>
        /// u8sAppointmentTable (AsnGetDatabaseManagerSettingsResult.u8sAppointmentTable).
        /// </summary>
        public Asn1UTF8String u8sAppointmentTable;
        
        /// <summary>
        /// u8sTaskTable (AsnGetDatabaseManagerSettingsResult.u8sTaskTable).
        /// </summary>
        public Asn1UTF8String u8sTaskTable;
        
        /// <summary>
        /// extElem1 (AsnGetDatabaseManagerSettingsResult.extElem1).
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsnGetDatabaseManagerSettingsResult() {
            // Only the key is set, and every field stays null. Encode fails on the first null
            // string it reaches, and u8sTaskTable is tried first, so all twelve must be assigned
            // before encoding.
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="u8sEngine_">
        /// AsnGetDatabaseManagerSettingsResult.u8sEngine</param>
        /// <param name="u8sServer_">
        /// AsnGetDatabaseManagerSettingsResult.u8sServer</param>
        /// <param name="u8sFilePath_">
        /// AsnGetDatabaseManagerSettingsResult.u8sFilePath</param>
        /// <param name="u8sLoginName_">
        /// AsnGetDatabaseManagerSettingsResult.u8sLoginName</param>
        /// <param name="u8sPassword_">
        /// AsnGetDatabaseManagerSettingsResult.u8sPassword</param>
        /// <param name="u8sDatabaseName_">
        /// AsnGetDatabaseManagerSettingsResult.u8sDatabaseName</param>
        /// <param name="u8sOfflineTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sOfflineTable</param>
        /// <param name="u8sJournalTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sJournalTable</param>
        /// <param name="u8sTrackerTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sTrackerTable</param>
        /// <param name="u8sConversationTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sConversationTable</param>
        /// <param name="u8sAppointmentTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sAppointmentTable</param>
        /// <param name="u8sTaskTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sTaskTable</param>
        public AsnGetDatabaseManagerSettingsResult(Asn1UTF8String u8sEngine_, Asn1UTF8String u8sServer_, Asn1UTF8String u8sFilePath_, Asn1UTF8String u8sLoginName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sOfflineTable_, Asn1UTF8String u8sJournalTable_, Asn1UTF8String u8sTrackerTable_, Asn1UTF8String u8sConversationTable_, Asn1UTF8String u8sAppointmentTable_, Asn1UTF8String u8sTaskTable_) {
            // The parameters are stored by reference in declaration order, which matches the wire
            // order. Nothing is checked for null here, so a null argument surfaces only when
            // Encode reaches that field. extElem1 is not a parameter and stays null.
            this.u8sEngine = u8sEngine_;
            this.u8sServer = u8sServer_;
            this.u8sFilePath = u8sFilePath_;
            this.u8sLoginName = u8sLoginName_;
            this.u8sPassword = u8sPassword_;
            this.u8sDatabaseName = u8sDatabaseName_;
            this.u8sOfflineTable = u8sOfflineTable_;
            this.u8sJournalTable = u8sJournalTable_;
            this.u8sTrackerTable = u8sTrackerTable_;
            this.u8sConversationTable = u8sConversationTable_;
            this.u8sAppointmentTable = u8sAppointmentTable_;
            this.u8sTaskTable = u8sTaskTable_;
            // Every constructor ends with the same SetKey call, so the key does not depend on
            // which constructor was used.
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="u8sEngine_">
        /// AsnGetDatabaseManagerSettingsResult.u8sEngine</param>
        /// <param name="u8sServer_">
        /// AsnGetDatabaseManagerSettingsResult.u8sServer</param>
        /// <param name="u8sFilePath_">
        /// AsnGetDatabaseManagerSettingsResult.u8sFilePath</param>
        /// <param name="u8sLoginName_">
        /// AsnGetDatabaseManagerSettingsResult.u8sLoginName</param>
        /// <param name="u8sPassword_">
        /// AsnGetDatabaseManagerSettingsResult.u8sPassword</param>
        /// <param name="u8sDatabaseName_">
        /// AsnGetDatabaseManagerSettingsResult.u8sDatabaseName</param>
        /// <param name="u8sOfflineTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sOfflineTable</param>
        /// <param name="u8sJournalTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sJournalTable</param>
        /// <param name="u8sTrackerTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sTrackerTable</param>
        /// <param name="u8sConversationTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sConversationTable</param>
        /// <param name="u8sAppointmentTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sAppointmentTable</param>
        /// <param name="u8sTaskTable_">
        /// AsnGetDatabaseManagerSettingsResult.u8sTaskTable</param>
        public AsnGetDatabaseManagerSettingsResult(string u8sEngine_, string u8sServer_, string u8sFilePath_, string u8sLoginName_, string u8sPassword_, string u8sDatabaseName_, string u8sOfflineTable_, string u8sJournalTable_, string u8sTrackerTable_, string u8sConversationTable_, string u8sAppointmentTable_, string u8sTaskTable_) {
            // Each string gets a new Asn1UTF8String wrapper, so the message holds twelve separate
            // wrappers even when the same string is passed more than once.
            this.u8sEngine = new Asn1UTF8String(u8sEngine_);
            this.u8sServer = new Asn1UTF8String(u8sServer_);
            this.u8sFilePath = new Asn1UTF8String(u8sFilePath_);
            this.u8sLoginName = new Asn1UTF8String(u8sLoginName_);
            this.u8sPassword = new Asn1UTF8String(u8sPassword_);
            this.u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
            this.u8sOfflineTable = new Asn1UTF8String(u8sOfflineTable_);
            this.u8sJournalTable = new Asn1UTF8String(u8sJournalTable_);
            this.u8sTrackerTable = new Asn1UTF8String(u8sTrackerTable_);
            this.u8sConversationTable = new Asn1UTF8String(u8sConversationTable_);
            this.u8sAppointmentTable = new Asn1UTF8String(u8sAppointmentTable_);
            this.u8sTaskTable = new Asn1UTF8String(u8sTaskTable_);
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
            // Sum of the byte counts returned by each component's Encode. It becomes the length
            // written in the SEQUENCE header.
            int totalEncodedLength = 0;
            int encodedLength;
            // Extensions are written before the twelve strings because writing runs from the last
            // component to the first. A null extElem1 adds nothing.
            if ((extElem1 != null)) {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength = (totalEncodedLength + encodedLength);
            }
            // u8sTaskTable is written first and so ends up last on the wire, matching the final
            // slot in Decode. Each call passes true, so every string carries its own UTF8String
            // tag, which Decode checks.
            encodedLength = u8sTaskTable.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sAppointmentTable.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sConversationTable.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            // All twelve strings share one tag and only their position tells them apart.
            // Reordering any of these calls would change the wire layout, and Decode would then
            // put values into the wrong fields.
            encodedLength = u8sTrackerTable.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            // Each field takes two steps: Encode returns that field's size and the next statement
            // adds it. Leaving out an addition would make the header length shorter than the
            // content.
            encodedLength = u8sJournalTable.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sOfflineTable.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sDatabaseName.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sPassword.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sLoginName.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sFilePath.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            encodedLength = u8sServer.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            // u8sEngine is written last, which puts it first on the wire, where Decode reads it.
            encodedLength = u8sEngine.Encode(buffer, true);
            totalEncodedLength = (totalEncodedLength + encodedLength);
            // Example: twelve one-character ASCII strings each encode to 3 bytes (tag, length and
            // one content byte), so totalEncodedLength reaches 36. The SEQUENCE tag and a one-byte
            // length add 2, and 38 is returned. Without explicit tagging, 36 is returned and the
            // caller supplies the header.
            if (explicitTagging) {
                totalEncodedLength = (totalEncodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength));
            }
            // The returned count includes the header only when explicitTagging was true. A caller
            // that adds its own tag uses the count as the content length.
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
            // With explicit tagging, the SEQUENCE tag is matched here and its length is used.
            // Otherwise implicitLength from the caller bounds the content.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Fields are cleared before reading, so a reused object keeps no old values. An
            // exception partway through leaves the strings read so far set and the rest null.
            Init();
            // Reads through s5 are limited to this SEQUENCE's content, which lets Expired report
            // when nothing remains.
            Asn1BerDecodeContext s5 = new Asn1BerDecodeContext(buffer, len);
            IntHolder rsvdElemType = new IntHolder();
            // First slot: universal class, primitive form and tag number 12, the UTF8String tag. A
            // different or missing tag throws Asn1MissingRequiredException.
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sEngine = new Asn1UTF8String();
                this.u8sEngine.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Second slot, read the same way. Because the tags are identical, a field is known
            // only by its position, so the order of these blocks must match the reversed order in
            // Encode.
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sServer = new Asn1UTF8String();
                this.u8sServer.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sFilePath = new Asn1UTF8String();
                this.u8sFilePath.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sLoginName = new Asn1UTF8String();
                this.u8sLoginName.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Fifth slot. A sequence holding fewer than twelve strings fails at the first slot
            // that has no matching element.
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sPassword = new Asn1UTF8String();
                this.u8sPassword.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sDatabaseName = new Asn1UTF8String();
                this.u8sDatabaseName.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Each block creates a new wrapper only after its tag has matched, so a field whose
            // slot failed keeps the null set by Init.
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sOfflineTable = new Asn1UTF8String();
                this.u8sOfflineTable.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sJournalTable = new Asn1UTF8String();
                this.u8sJournalTable.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // A failed match at any slot stops decoding at once. Later slots are not tried and
            // stay null.
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sTrackerTable = new Asn1UTF8String();
                this.u8sTrackerTable.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sConversationTable = new Asn1UTF8String();
                this.u8sConversationTable.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sAppointmentTable = new Asn1UTF8String();
                this.u8sAppointmentTable.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Twelfth and last required slot. After it, only extension data may follow.
            if (s5.MatchElemTag(unchecked((short)0), unchecked((short)0), 12, rsvdElemType, false)) {
                this.u8sTaskTable = new Asn1UTF8String();
                this.u8sTaskTable.Decode(buffer, true, rsvdElemType.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Leftover content is checked once. A thirteenth UTF8String throws
            // Asn1SeqOrderException, while any other tag starts the extension block.
            if ((s5.Expired() == false)) {
                Asn1Tag s6 = buffer.PeekTag();
                if ((s6.Equals(unchecked((short)0), unchecked((short)0), 12) == true)) {
                    throw new Asn1SeqOrderException();
                }
                else {
                    // Every remaining component up to the end of the SEQUENCE is read into the one
                    // Asn1OpenExt, so two unknown trailing elements both land in extElem1.
                    this.extElem1 = new Asn1OpenExt();
                    for (
                    ; (s5.Expired() == false); 
                    ) {
                        this.extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else {
                // No trailing content means no extension object, so a later Encode adds nothing
                // after u8sTaskTable.
                this.extElem1 = null;
            }
            // A closing end-of-contents tag is expected only when the outer tag was matched here
            // and MatchTag returned -9999. It is consumed so the next read starts after this
            // value.
            if ((explicitTagging == true)) {
                if ((len == -9999)) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Initialize all elements of AsnGetDatabaseManagerSettingsResult.
        /// </summary>
        public void Init() {
            // Resets all thirteen fields, the twelve strings and extElem1, to null. Decode relies
            // on this to start from an empty object.
            this.u8sEngine = null;
            this.u8sServer = null;
            this.u8sFilePath = null;
            this.u8sLoginName = null;
            this.u8sPassword = null;
            this.u8sDatabaseName = null;
            this.u8sOfflineTable = null;
            this.u8sJournalTable = null;
            this.u8sTrackerTable = null;
            this.u8sConversationTable = null;
            this.u8sAppointmentTable = null;
            this.u8sTaskTable = null;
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
            // Writes "varName {" at the given indent, then each non-null field one level deeper in
            // declaration order, then a closing brace at the original level.
            Indent(_out, level);
            _out.WriteLine((varName + " {"));
            // The null checks let Print run on a partly filled or partly decoded object, skipping
            // missing fields instead of throwing.
            if ((this.u8sEngine != null)) {
                this.u8sEngine.Print(_out, "u8sEngine", (level + 1));
            }
            if ((this.u8sServer != null)) {
                this.u8sServer.Print(_out, "u8sServer", (level + 1));
            }
            if ((this.u8sFilePath != null)) {
                this.u8sFilePath.Print(_out, "u8sFilePath", (level + 1));
            }
            if ((this.u8sLoginName != null)) {
                this.u8sLoginName.Print(_out, "u8sLoginName", (level + 1));
            }
            if ((this.u8sPassword != null)) {
                this.u8sPassword.Print(_out, "u8sPassword", (level + 1));
            }
            if ((this.u8sDatabaseName != null)) {
                this.u8sDatabaseName.Print(_out, "u8sDatabaseName", (level + 1));
            }
            if ((this.u8sOfflineTable != null)) {
                this.u8sOfflineTable.Print(_out, "u8sOfflineTable", (level + 1));
            }
            if ((this.u8sJournalTable != null)) {
                this.u8sJournalTable.Print(_out, "u8sJournalTable", (level + 1));
            }
            if ((this.u8sTrackerTable != null)) {
                this.u8sTrackerTable.Print(_out, "u8sTrackerTable", (level + 1));
            }
            if ((this.u8sConversationTable != null)) {
                this.u8sConversationTable.Print(_out, "u8sConversationTable", (level + 1));
            }
            if ((this.u8sAppointmentTable != null)) {
                this.u8sAppointmentTable.Print(_out, "u8sAppointmentTable", (level + 1));
            }
            if ((this.u8sTaskTable != null)) {
                this.u8sTaskTable.Print(_out, "u8sTaskTable", (level + 1));
            }
            // Extension data, if any was decoded or set, prints last, after u8sTaskTable, at the
            // same depth as the strings.
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (level + 1));
            }
            // Example: with level 0 and varName "x", the first line is "x {", the strings print at
            // level 1, and the output closes with "}" at level 0.
            Indent(_out, level);
            _out.WriteLine("}");
        }
    }
}
