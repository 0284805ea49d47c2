/*
 * Defines BER-encodable ASN.1 message types for deleting chat messages, for reporting a chat user
 * as added or removed, and for carrying lists of contacts. Each class derives from the runtime's
 * Asn1Type or Asn1Enumerated and overrides Decode, Encode and Print. Decode reads a SEQUENCE's
 * elements in their declared order, matching each element's tag, and throws
 * Asn1MissingRequiredException when a required element is absent. Encode writes fields from last
 * to first and then adds the SEQUENCE tag and length when explicit tagging is requested, because
 * the encode buffer is filled from its end toward its front. AsnClientContentContactList holds an
 * array of AsnClientContentContact, and each of those nests an AsnNetDatabaseContact.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    
    
    /// <summary>
    /// Request body with three required elements (conversation ID, a SEQUENCE of IDs, a whole-chat
    /// flag) and one optional trailing parameter block.
    /// </summary>
    public class AsnChatDeleteMessagesArgument : Asn1Type {
        
        /// <summary>
        /// Required: Decode throws if it is absent, and Encode dereferences it with no null check,
        /// so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        
        public SEQInteger asnSequenceIDs;
        
        public Asn1Boolean bWholeChat;
        
        /// <summary>
        /// The only optional member: Encode skips it when it is null, and Decode leaves it null
        /// when no fourth SEQUENCE follows the boolean.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        
        public AsnChatDeleteMessagesArgument() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatDeleteMessagesArgument(Asn1UTF8String u8sConversationID_, SEQInteger asnSequenceIDs_, Asn1Boolean bWholeChat_, AsnOptionalParameters optionalParams_) {
            u8sConversationID = u8sConversationID_;
            asnSequenceIDs = asnSequenceIDs_;
            bWholeChat = bWholeChat_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Leaves optionalParams null, so Encode omits it from the output.
        /// </summary>
        public AsnChatDeleteMessagesArgument(Asn1UTF8String u8sConversationID_, SEQInteger asnSequenceIDs_, Asn1Boolean bWholeChat_) {
            u8sConversationID = u8sConversationID_;
            asnSequenceIDs = asnSequenceIDs_;
            bWholeChat = bWholeChat_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Convenience overload that wraps the plain string and bool in new Asn1UTF8String and
        /// Asn1Boolean objects.
        /// </summary>
        public AsnChatDeleteMessagesArgument(string u8sConversationID_, SEQInteger asnSequenceIDs_, bool bWholeChat_, AsnOptionalParameters optionalParams_) {
            u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            asnSequenceIDs = asnSequenceIDs_;
            bWholeChat = new Asn1Boolean(bWholeChat_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatDeleteMessagesArgument(string u8sConversationID_, SEQInteger asnSequenceIDs_, bool bWholeChat_) {
            u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            asnSequenceIDs = asnSequenceIDs_;
            bWholeChat = new Asn1Boolean(bWholeChat_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Decode calls this first, so an instance reused for decoding keeps no optional value from
        /// an earlier message.
        /// </summary>
        public void Init() {
            u8sConversationID = null;
            asnSequenceIDs = null;
            bWholeChat = null;
            optionalParams = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLen;
            // With explicit tagging, the outer SEQUENCE tag is consumed here and its length is
            // returned; otherwise the caller has already read an implicit tag and passes the
            // content length in.
            totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            Asn1BerDecodeContext lenCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder elemLen = new IntHolder();
            // The arguments are tag class, form and number: universal, primitive, 12, which is the
            // UTF8String tag.
            if (lenCtxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                u8sConversationID = new Asn1UTF8String();
                u8sConversationID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal constructed 16 is the SEQUENCE tag, the same one optionalParams uses, so
            // only position tells them apart: the first SEQUENCE after the ID is always taken as
            // the ID list.
            if (lenCtxt.MatchElemTag(0, 32, 16, elemLen, false)) {
                asnSequenceIDs = new SEQInteger();
                asnSequenceIDs.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal primitive tag 1 is BOOLEAN.
            if (lenCtxt.MatchElemTag(0, 0, 1, elemLen, false)) {
                bWholeChat = new Asn1Boolean();
                bWholeChat.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // No else branch: if the content ends after the boolean, or the next tag is not a
            // SEQUENCE, decoding finishes with optionalParams null.
            if (lenCtxt.MatchElemTag(0, 32, 16, elemLen, false)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
            }
            // The code treats a length of -9999 as content that ends with an end-of-contents tag,
            // and it consumes that tag here only when this object read the outer tag itself.
            if (explicitTagging && totalLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength;
            encodedLength = 0;
            int seqlen__;
            seqlen__ = 0;
            // Worked example: if the ID encodes to 5 bytes, the ID list to 8 and the boolean to 3,
            // the content is 16 bytes; the SEQUENCE tag and one-byte length add 2, so the method
            // returns 18.
            if ((optionalParams != null)) {
                seqlen__ = optionalParams.Encode(buffer, true);
                encodedLength = (encodedLength + seqlen__);
            }
            // No null checks on the required fields, so encoding with any of them unset throws.
            seqlen__ = bWholeChat.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            seqlen__ = asnSequenceIDs.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            seqlen__ = u8sConversationID.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            if (explicitTagging) {
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength));
            }
            return encodedLength;
        }
        
        /// <summary>
        /// Writes the name and an opening brace, then each non-null field one level deeper. Null
        /// fields are skipped, so a partly filled object still prints.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((u8sConversationID != null)) u8sConversationID.Print(_out, "u8sConversationID", (_level + 1));
            if ((asnSequenceIDs != null)) asnSequenceIDs.Print(_out, "asnSequenceIDs", (_level + 1));
            if ((bWholeChat != null)) bWholeChat.Print(_out, "bWholeChat", (_level + 1));
            if ((optionalParams != null)) optionalParams.Print(_out, "optionalParams", (_level + 1));
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Response body: two required INTEGERs followed by an optional parameter block.
    /// </summary>
    public class AsnChatDeleteMessagesResult : Asn1Type {
        
        public Asn1Integer iResult;
        
        public Asn1Integer iEventCrossRefID;
        
        public AsnOptionalParameters optionalParams;
        
        public AsnChatDeleteMessagesResult() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatDeleteMessagesResult(Asn1Integer iResult_, Asn1Integer iEventCrossRefID_, AsnOptionalParameters optionalParams_) {
            iResult = iResult_;
            iEventCrossRefID = iEventCrossRefID_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatDeleteMessagesResult(Asn1Integer iResult_, Asn1Integer iEventCrossRefID_) {
            iResult = iResult_;
            iEventCrossRefID = iEventCrossRefID_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatDeleteMessagesResult(long iResult_, long iEventCrossRefID_, AsnOptionalParameters optionalParams_) {
            iResult = new Asn1Integer(iResult_);
            iEventCrossRefID = new Asn1Integer(iEventCrossRefID_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatDeleteMessagesResult(long iResult_, long iEventCrossRefID_) {
            iResult = new Asn1Integer(iResult_);
            iEventCrossRefID = new Asn1Integer(iEventCrossRefID_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public void Init() {
            iResult = null;
            iEventCrossRefID = null;
            optionalParams = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLen;
            totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            Asn1BerDecodeContext lenCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder elemLen = new IntHolder();
            // Both required fields carry universal tag 2 (INTEGER), so the first one read is
            // iResult and the second is iEventCrossRefID; swapping their order on the wire would
            // swap the values.
            if (lenCtxt.MatchElemTag(0, 0, 2, elemLen, false)) {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (lenCtxt.MatchElemTag(0, 0, 2, elemLen, false)) {
                iEventCrossRefID = new Asn1Integer();
                iEventCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Optional: a missing trailing SEQUENCE leaves optionalParams null instead of
            // throwing.
            if (lenCtxt.MatchElemTag(0, 32, 16, elemLen, false)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
            }
            if (explicitTagging && totalLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength;
            encodedLength = 0;
            int seqlen__;
            seqlen__ = 0;
            // Reverse field order, as in the argument type, so the bytes read iResult,
            // iEventCrossRefID, optionalParams from front to back.
            if ((optionalParams != null)) {
                seqlen__ = optionalParams.Encode(buffer, true);
                encodedLength = (encodedLength + seqlen__);
            }
            seqlen__ = iEventCrossRefID.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            seqlen__ = iResult.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            if (explicitTagging) {
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength));
            }
            return encodedLength;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((iResult != null)) iResult.Print(_out, "iResult", (_level + 1));
            if ((iEventCrossRefID != null)) iEventCrossRefID.Print(_out, "iEventCrossRefID", (_level + 1));
            if ((optionalParams != null)) optionalParams.Print(_out, "optionalParams", (_level + 1));
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Enumerated value with two named constants, 0 for added and 1 for removed.
    /// </summary>
    public class AsnChatUserAddedRemoved : Asn1Enumerated {
        
        public const int added = 0;
        
        public const int removed = 1;
        
        public AsnChatUserAddedRemoved() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatUserAddedRemoved(int value_) : 
                base(value_) {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }
        
        /// <summary>
        /// The base call writes only the content, without a tag; the ENUMERATED universal tag and
        /// length are added here only under explicit tagging, so an implicitly tagged caller can
        /// supply its own tag.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength;
            encodedLength = base.Encode(buffer, false);
            if (explicitTagging) {
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength));
            }
            return encodedLength;
        }
        
        /// <summary>
        /// Any value outside the two constants, for example 2, prints as "UNDEFINED" and does not
        /// raise an error.
        /// </summary>
        public override string ToString() {
            switch (mValue) {
                case added:
                    return "added";
                case removed:
                    return "removed";
                default:
                    return "UNDEFINED";
            }
        }
        
        /// <summary>
        /// Prints a single line such as "state = removed", with no braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(((_varName + " = ") 
                        + (this.ToString() + "")));
        }
    }
    
    /// <summary>
    /// Contact entry; unlike the chat types, its constructors take their key from the
    /// ClientContentValues class.
    /// </summary>
    public class AsnClientContentContact : Asn1Type {
        
        public Asn1UTF8String u8sContactID;
        
        public AsnNetDatabaseContact contact;
        
        /// <summary>
        /// Optional and implicitly tagged as context-specific [0] on the wire.
        /// </summary>
        public Asn1UTF8String u8sLinkedContactID;
        
        public AsnOptionalParameters optionalParams;
        
        public AsnClientContentContact() {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        public AsnClientContentContact(Asn1UTF8String u8sContactID_, AsnNetDatabaseContact contact_, Asn1UTF8String u8sLinkedContactID_, AsnOptionalParameters optionalParams_) {
            u8sContactID = u8sContactID_;
            contact = contact_;
            u8sLinkedContactID = u8sLinkedContactID_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        /// <summary>
        /// Leaves the linked ID and optionalParams null, so Encode omits both.
        /// </summary>
        public AsnClientContentContact(Asn1UTF8String u8sContactID_, AsnNetDatabaseContact contact_) {
            u8sContactID = u8sContactID_;
            contact = contact_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        public AsnClientContentContact(string u8sContactID_, AsnNetDatabaseContact contact_, string u8sLinkedContactID_, AsnOptionalParameters optionalParams_) {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            contact = contact_;
            u8sLinkedContactID = new Asn1UTF8String(u8sLinkedContactID_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        public AsnClientContentContact(string u8sContactID_, AsnNetDatabaseContact contact_) {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            contact = contact_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        public void Init() {
            u8sContactID = null;
            contact = null;
            u8sLinkedContactID = null;
            optionalParams = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLen;
            totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            Asn1BerDecodeContext lenCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder elemLen = new IntHolder();
            if (lenCtxt.MatchElemTag(0, 0, 12, elemLen, false)) {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (lenCtxt.MatchElemTag(0, 32, 16, elemLen, false)) {
                contact = new AsnNetDatabaseContact();
                contact.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Class 128 is context-specific, primitive, number 0: the [0] tag replaces the
            // UTF8String tag, so the content is decoded with explicitTagging false and the length
            // taken from the matched tag.
            if (lenCtxt.MatchElemTag(128, 0, 0, elemLen, true)) {
                u8sLinkedContactID = new Asn1UTF8String();
                u8sLinkedContactID.Decode(buffer, false, elemLen.mValue);
            }
            // Context-specific constructed [1]. Because the inner Decode runs without explicit
            // tagging, it never consumes an end-of-contents tag itself, so the -9999 check below
            // does it for this element.
            if (lenCtxt.MatchElemTag(128, 32, 1, elemLen, true)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, elemLen.mValue);
                if ((elemLen.mValue == -9999)) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            if (explicitTagging && totalLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength;
            encodedLength = 0;
            int seqlen__;
            seqlen__ = 0;
            // The parameter block is written without its own SEQUENCE tag and then wrapped in a
            // [1] constructed tag whose length is that content's length; for example, 7 content
            // bytes get a 2-byte tag and length, adding 9 to the total.
            if ((optionalParams != null)) {
                seqlen__ = optionalParams.Encode(buffer, false);
                encodedLength = (encodedLength + seqlen__);
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(128, 32, 1, seqlen__));
            }
            // Same pattern with a primitive [0] tag in place of the UTF8String tag; Decode reads
            // this back with its matching implicit branch.
            if ((u8sLinkedContactID != null)) {
                seqlen__ = u8sLinkedContactID.Encode(buffer, false);
                encodedLength = (encodedLength + seqlen__);
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(128, 0, 0, seqlen__));
            }
            // The contact and the ID are required and always encoded with their own universal
            // tags.
            seqlen__ = contact.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            seqlen__ = u8sContactID.Encode(buffer, true);
            encodedLength = (encodedLength + seqlen__);
            if (explicitTagging) {
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength));
            }
            return encodedLength;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((u8sContactID != null)) u8sContactID.Print(_out, "u8sContactID", (_level + 1));
            if ((contact != null)) contact.Print(_out, "contact", (_level + 1));
            if ((u8sLinkedContactID != null)) u8sLinkedContactID.Print(_out, "u8sLinkedContactID", (_level + 1));
            if ((optionalParams != null)) optionalParams.Print(_out, "optionalParams", (_level + 1));
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// SEQUENCE OF AsnClientContentContact, backed by a plain array.
    /// </summary>
    public class AsnClientContentContactList : Asn1Type {
        
        /// <summary>
        /// Encode requires a non-null array with no null entries; Print tolerates a null array.
        /// </summary>
        public AsnClientContentContact[] elements;
        
        public AsnClientContentContactList() {
            this.elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        /// <summary>
        /// Allocates numRecords null slots that must all be filled before Encode is called.
        /// </summary>
        public AsnClientContentContactList(int numRecords) {
            this.elements = new AsnClientContentContact[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        public AsnClientContentContactList(AsnClientContentContact[] elements_) {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLen;
            totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            System.Collections.ArrayList tmpList = new System.Collections.ArrayList();
            Asn1BerDecodeContext lenCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            AsnClientContentContact tmp;
            int elemLen = 0;
            // Reads elements until the decode context reports that the SEQUENCE content is used
            // up; empty content yields a zero-length array, not null.
            while (!lenCtxt.Expired()) {
                tmp = new AsnClientContentContact();
                // elemLen stays 0 but is never used as a length, because with explicit tagging
                // each element reads its own SEQUENCE tag and length.
                tmp.Decode(buffer, true, elemLen);
                tmpList.Add(tmp);
            }
            // Elements are collected in an ArrayList first because the count is unknown until the
            // content ends, then copied into an array of exactly that size.
            this.elements = new AsnClientContentContact[tmpList.Count];
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(tmpList, this.elements);
            if (explicitTagging && totalLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength;
            encodedLength = 0;
            int seqlen__;
            seqlen__ = 0;
            int i;
            // Walks from the last index down to 0, so with the back-to-front buffer a
            // three-element array is written as 2, 1, 0 and reads back in order 0, 1, 2.
            i = elements.Length;
            i = (i - 1);
            for (; (i >= 0); i = (i - 1)) {
                seqlen__ = elements[i].Encode(buffer, true);
                encodedLength = (encodedLength + seqlen__);
            }
            if (explicitTagging) {
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength));
            }
            return encodedLength;
        }
        
        /// <summary>
        /// Prints no braces and no header of its own: each element is printed at the caller's level
        /// under a name like "list[0]", and a null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            if ((this.elements != null)) {
                for (int i = 0; (i < this.elements.Length); i = (i + 1)) {
                    string nvarName;
                    nvarName = (_varName + ("[" + (i + "]")));
                    this.elements[i].Print(_out, nvarName, _level);
                }
            }
        }
    }
}
