/*
 * Maps two BER-encoded ASN.1 SEQUENCE types to objects: a single chat event with five required
 * components and six optional context-tagged ones, and an argument that wraps an event list with a
 * cross-reference string, a last-segment flag and optional parameters. For each type, Decode first
 * clears the fields through Init, reads components in declared order from a length-bounded decode
 * context, and gathers any unrecognised trailing components into an open extension. Encode writes
 * the same components in reverse call order so that each content length is known before its tag
 * and length are written, and Print dumps the non-null fields as an indented tree. An absent
 * optional component is a null field, and Encode emits only the non-null ones.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Holds one chat event as an ASN.1 SEQUENCE: five required universal-tagged components come
    /// first, then optional components carrying context-specific tags [0] to [5], then any
    /// extension components.
    /// </summary>
    [ComVisible(false)]
    public class AsnChatEvent : Asn1Type
    {
        /// <summary>
        /// Required components, in wire order: two UTF8Strings (universal tag 12), two INTEGERs
        /// (tag 2) and a BOOLEAN (tag 1). Encode dereferences all five without a null check.
        /// </summary>
        public Asn1UTF8String u8sEventCrossRefID;
        public Asn1UTF8String u8sConversationID;
        public Asn1Integer iConvSequenceID;
        public Asn1Integer iGlobTransactionID;
        public Asn1Boolean bUpdate;
        /// <summary>
        /// Optional components from here on are implicitly context-tagged: sender URI [0], create
        /// time [1], message [2, constructed], conversation [3, constructed], error [4] and
        /// optional parameters [5, constructed].
        /// </summary>
        public Asn1UTF8String u8sSenderURI;
        public AsnSystemTime asnCreateTime;
        public AsnChatEventMessage asnChatMessage;
        public AsnChatEventConversation asnChatConversation;
        public Asn1Integer iError;
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Collects any trailing components after [5] that match no known tag; Encode writes them
        /// back after all known components.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every component null, so at least the five required fields must be filled before
        /// Encode is called.
        /// </summary>
        public AsnChatEvent()
        {
            // Every constructor of this class ends with this same SetKey call, so the key is set
            // whichever overload builds the object.
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatEvent(
            Asn1UTF8String u8sEventCrossRefID_, 
            Asn1UTF8String u8sConversationID_, 
            Asn1Integer iConvSequenceID_, 
            Asn1Integer iGlobTransactionID_, 
            Asn1Boolean bUpdate_, 
            Asn1UTF8String u8sSenderURI_, 
            AsnSystemTime asnCreateTime_, 
            AsnChatEventMessage asnChatMessage_, 
            AsnChatEventConversation asnChatConversation_, 
            Asn1Integer iError_, 
            AsnOptionalParameters optionalParams_)
        {
            this.u8sEventCrossRefID = u8sEventCrossRefID_;
            this.u8sConversationID = u8sConversationID_;
            this.iConvSequenceID = iConvSequenceID_;
            this.iGlobTransactionID = iGlobTransactionID_;
            this.bUpdate = bUpdate_;
            this.u8sSenderURI = u8sSenderURI_;
            this.asnCreateTime = asnCreateTime_;
            this.asnChatMessage = asnChatMessage_;
            this.asnChatConversation = asnChatConversation_;
            this.iError = iError_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Sets only the five required components, which is the least Encode accepts; all optional
        /// ones stay null and are omitted on encode.
        /// </summary>
        public AsnChatEvent(
            Asn1UTF8String u8sEventCrossRefID_, 
            Asn1UTF8String u8sConversationID_, 
            Asn1Integer iConvSequenceID_, 
            Asn1Integer iGlobTransactionID_, 
            Asn1Boolean bUpdate_)
        {
            this.u8sEventCrossRefID = u8sEventCrossRefID_;
            this.u8sConversationID = u8sConversationID_;
            this.iConvSequenceID = iConvSequenceID_;
            this.iGlobTransactionID = iGlobTransactionID_;
            this.bUpdate = bUpdate_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Wraps plain .NET values in the runtime's ASN.1 types, while the message, conversation
        /// and optional-parameter objects are stored as passed and may be null to leave those
        /// components out.
        /// </summary>
        public AsnChatEvent(
            string u8sEventCrossRefID_, 
            string u8sConversationID_, 
            long iConvSequenceID_, 
            long iGlobTransactionID_, 
            bool bUpdate_, 
            string u8sSenderURI_, 
            double asnCreateTime_, 
            AsnChatEventMessage asnChatMessage_, 
            AsnChatEventConversation asnChatConversation_, 
            long iError_, 
            AsnOptionalParameters optionalParams_)
        {
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.iConvSequenceID = new Asn1Integer(iConvSequenceID_);
            this.iGlobTransactionID = new Asn1Integer(iGlobTransactionID_);
            this.bUpdate = new Asn1Boolean(bUpdate_);
            this.u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);
            this.asnCreateTime = new AsnSystemTime(asnCreateTime_);
            this.asnChatMessage = asnChatMessage_;
            this.asnChatConversation = asnChatConversation_;
            this.iError = new Asn1Integer(iError_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Same required-only shape as the overload above, built from plain .NET values.
        /// </summary>
        public AsnChatEvent(
            string u8sEventCrossRefID_, 
            string u8sConversationID_, 
            long iConvSequenceID_, 
            long iGlobTransactionID_, 
            bool bUpdate_)
        {
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.iConvSequenceID = new Asn1Integer(iConvSequenceID_);
            this.iGlobTransactionID = new Asn1Integer(iGlobTransactionID_);
            this.bUpdate = new Asn1Boolean(bUpdate_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Clears every field, extension included; Decode calls it first so that an object reused
        /// for a second decode keeps no optional component from the earlier message.
        /// </summary>
        public void Init()
        {
            this.u8sEventCrossRefID = null;
            this.u8sConversationID = null;
            this.iConvSequenceID = null;
            this.iGlobTransactionID = null;
            this.bUpdate = null;
            this.u8sSenderURI = null;
            this.asnCreateTime = null;
            this.asnChatMessage = null;
            this.asnChatConversation = null;
            this.iError = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }
        
        /// <summary> public method Decode</summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is read here and its length returned;
            // otherwise the caller has already handled an implicit tag and passes its length, as
            // when this type is nested under a context tag in a parent.
            int totalLength = explicitTagging ? this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            // The context bounds reading to totalLength, which is what lets MatchElemTag report an
            // absent component and Expired tell when the sequence content is used up.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Universal-tagged components are decoded with explicitTagging true, so each reads its
            // own tag. Missing any of the five throws Asn1MissingRequiredException.
            bool stat = context.MatchElemTag(0, 0, 12, lenHolder, false);
            if (stat == true)
            {
                this.u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            stat = context.MatchElemTag(0, 0, 12, lenHolder, false);
            if (stat == true)
            {
                this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sConversationID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            stat = context.MatchElemTag(0, 0, 2, lenHolder, false);
            if (stat == true)
            {
                this.iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iConvSequenceID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            stat = context.MatchElemTag(0, 0, 2, lenHolder, false);
            if (stat == true)
            {
                this.iGlobTransactionID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iGlobTransactionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            stat = context.MatchElemTag(0, 0, 1, lenHolder, false);
            if (stat == true)
            {
                this.bUpdate = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bUpdate.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Context-tagged components are decoded with explicitTagging false and the length
            // found for the context tag, since the [n] tag stands in for the type's own tag. If a
            // tag is not there, the field stays null from Init and matching moves on to the next
            // optional component.
            stat = context.MatchElemTag(128, 0, 0, lenHolder, true);
            if (stat)
            {
                this.u8sSenderURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sSenderURI.Decode(buffer, false, lenHolder.mValue);
            }
            stat = context.MatchElemTag(128, 0, 1, lenHolder, true);
            if (stat)
            {
                this.asnCreateTime = new AsnSystemTime();
                this.asnCreateTime.Decode(buffer, false, lenHolder.mValue);
            }
            stat = context.MatchElemTag(128, 32, 2, lenHolder, true);
            if (stat)
            {
                this.asnChatMessage = new AsnChatEventMessage();
                this.asnChatMessage.Decode(buffer, false, lenHolder.mValue);
                // When the element's reported length is -9999, its content is closed by an
                // end-of-contents tag, which is consumed here before the next component is
                // matched; the same check follows each constructed component.
                if (lenHolder.mValue == -9999)
                {
                    this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }
            stat = context.MatchElemTag(128, 32, 3, lenHolder, true);
            if (stat)
            {
                this.asnChatConversation = new AsnChatEventConversation();
                this.asnChatConversation.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                {
                    this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }
            stat = context.MatchElemTag(128, 0, 4, lenHolder, true);
            if (stat)
            {
                this.iError = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iError.Decode(buffer, false, lenHolder.mValue);
            }
            stat = context.MatchElemTag(128, 32, 5, lenHolder, true);
            if (stat)
            {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                {
                    this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            // Content left after [5] is either extension data or a misplaced known component.
            // Example: a UTF8String sent after bUpdate where [0] was expected fails every optional
            // match, then its tag 12 is seen here and Asn1SeqOrderException is thrown instead of
            // it being kept as an extension.
            if (!context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag ptag = buffer.PeekTag();
                if (((ptag.Equals(0, 0, 12) || 
                  (ptag.Equals(0, 0, 2) || 
                  (ptag.Equals(0, 0, 1) || 
                  (ptag.Equals(128, 0, 0) || 
                  (ptag.Equals(128, 0, 1) || 
                  (ptag.Equals(128, 32, 2) || 
                  (ptag.Equals(128, 32, 3) || 
                  (ptag.Equals(128, 0, 4) || ptag.Equals(128, 32, 5))))))))) == true))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // Every remaining component, up to the end of the context, is appended to one
                // open-extension object.
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // An explicitly tagged sequence whose length came back as -9999 is closed by an
            // end-of-contents tag, consumed here after all components.
            if ((explicitTagging && (totalLength == -9999)))
            {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary> public method Encode</summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The encode buffer is filled from the end toward the start: each component is written
            // before its tag and length, and the last component is written first, so the bytes
            // come out in declared order. totalLength sums content plus every header. Example: an
            // iError of 5 yields one content byte, then the [4] tag and a length of 1, adding 3 in
            // all.
            int totalLength = 0;
            // Extension components are encoded as they are, with no added tag, so they land after
            // [5] in the output, where Decode collected them.
            if (this.extElem1 != null)
            {
                int stagcodec = this.extElem1.Encode(buffer, false);
                totalLength += stagcodec;
            }
            if (this.optionalParams != null)
            {
                // Encoding with explicitTagging false leaves out the type's own tag; the
                // constructed [5] tag written next takes its place, mirroring the implicit decode.
                int stagcodec = this.optionalParams.Encode(buffer, false);
                totalLength += stagcodec;
                totalLength += buffer.EncodeTagAndLength(128, 32, 5, stagcodec);
            }
            if (this.iError != null)
            {
                int stagcodec = this.iError.Encode(buffer, false);
                totalLength += stagcodec;
                totalLength += buffer.EncodeTagAndLength(128, 0, 4, stagcodec);
            }
            if (this.asnChatConversation != null)
            {
                int stagcodec = this.asnChatConversation.Encode(buffer, false);
                totalLength += stagcodec;
                totalLength += buffer.EncodeTagAndLength(128, 32, 3, stagcodec);
            }
            if (this.asnChatMessage != null)
            {
                int stagcodec = this.asnChatMessage.Encode(buffer, false);
                totalLength += stagcodec;
                totalLength += buffer.EncodeTagAndLength(128, 32, 2, stagcodec);
            }
            if (this.asnCreateTime != null)
            {
                int stagcodec = this.asnCreateTime.Encode(buffer, false);
                totalLength += stagcodec;
                totalLength += buffer.EncodeTagAndLength(128, 0, 1, stagcodec);
            }
            if (this.u8sSenderURI != null)
            {
                int stagcodec = this.u8sSenderURI.Encode(buffer, false);
                totalLength += stagcodec;
                totalLength += buffer.EncodeTagAndLength(128, 0, 0, stagcodec);
            }
            // These five are encoded with their own universal tags and without null checks; a null
            // one throws NullReferenceException, so an object built with the parameterless
            // constructor cannot be encoded as is.
            totalLength += this.bUpdate.Encode(buffer, true);
            totalLength += this.iGlobTransactionID.Encode(buffer, true);
            totalLength += this.iConvSequenceID.Encode(buffer, true);
            totalLength += this.u8sConversationID.Encode(buffer, true);
            totalLength += this.u8sEventCrossRefID.Encode(buffer, true);
            // The outer SEQUENCE header is written only when the caller asks for explicit tagging;
            // a parent that tags this type implicitly writes its own tag instead.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }
        
        /// <summary>
        /// Writes the fields in declaration order, one indent level deeper than the opening line,
        /// skipping null ones; extensions print last.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sEventCrossRefID != null)
            {
                this.u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
            }
            if (this.u8sConversationID != null)
            {
                this.u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            }
            if (this.iConvSequenceID != null)
            {
                this.iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
            }
            if (this.iGlobTransactionID != null)
            {
                this.iGlobTransactionID.Print(_out, "iGlobTransactionID", _level + 1);
            }
            if (this.bUpdate != null)
            {
                this.bUpdate.Print(_out, "bUpdate", _level + 1);
            }
            if (this.u8sSenderURI != null)
            {
                this.u8sSenderURI.Print(_out, "u8sSenderURI", _level + 1);
            }
            if (this.asnCreateTime != null)
            {
                this.asnCreateTime.Print(_out, "asnCreateTime", _level + 1);
            }
            if (this.asnChatMessage != null)
            {
                this.asnChatMessage.Print(_out, "asnChatMessage", _level + 1);
            }
            if (this.asnChatConversation != null)
            {
                this.asnChatConversation.Print(_out, "asnChatConversation", _level + 1);
            }
            if (this.iError != null)
            {
                this.iError.Print(_out, "iError", _level + 1);
            }
            if (this.optionalParams != null)
            {
                this.optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Holds the argument that carries a chat event list: a required list (universal SEQUENCE),
    /// then an optional UTF8String cross-reference, an optional BOOLEAN last-segment flag and
    /// optional parameters as another universal SEQUENCE, followed by any extension components. No
    /// component here is context-tagged.
    /// </summary>
    [ComVisible(false)]
    public class AsnChatEventArgument : Asn1Type
    {
        public AsnChatEventList asnChatEventList;
        public Asn1UTF8String u8sEventListCrossRefID;
        public Asn1Boolean bLastSegment;
        public AsnOptionalParameters optionalParams;
        public Asn1OpenExt extElem1;
        
        public AsnChatEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatEventArgument(
            AsnChatEventList asnChatEventList_, 
            Asn1UTF8String u8sEventListCrossRefID_, 
            Asn1Boolean bLastSegment_, 
            AsnOptionalParameters optionalParams_)
        {
            this.asnChatEventList = asnChatEventList_;
            this.u8sEventListCrossRefID = u8sEventListCrossRefID_;
            this.bLastSegment = bLastSegment_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Sets only the event list, the single component Encode requires.
        /// </summary>
        public AsnChatEventArgument(AsnChatEventList asnChatEventList_)
        {
            this.asnChatEventList = asnChatEventList_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        public AsnChatEventArgument(
            AsnChatEventList asnChatEventList_, 
            string u8sEventListCrossRefID_, 
            bool bLastSegment_, 
            AsnOptionalParameters optionalParams_)
        {
            this.asnChatEventList = asnChatEventList_;
            this.u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
            this.bLastSegment = new Asn1Boolean(bLastSegment_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        
        /// <summary>
        /// Resets every field to null; Decode depends on this so that absent optional components
        /// read as null.
        /// </summary>
        public void Init()
        {
            this.asnChatEventList = null;
            this.u8sEventListCrossRefID = null;
            this.bLastSegment = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }
        
        /// <summary> public method Decode</summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // The event list and optionalParams share the universal SEQUENCE tag, so they are told
            // apart only by position: the first SEQUENCE is always taken as the list, and its
            // absence throws.
            bool stat = context.MatchElemTag(0, 32, 16, lenHolder, false);
            if (stat == true)
            {
                this.asnChatEventList = new AsnChatEventList();
                this.asnChatEventList.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            stat = context.MatchElemTag(0, 0, 12, lenHolder, false);
            if (stat == true)
            {
                this.u8sEventListCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sEventListCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            stat = context.MatchElemTag(0, 0, 1, lenHolder, false);
            if (stat == true)
            {
                this.bLastSegment = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bLastSegment.Decode(buffer, true, lenHolder.mValue);
            }
            // Example: a list followed directly by a second SEQUENCE fails the cross-reference and
            // flag matches, and that SEQUENCE becomes optionalParams. A third SEQUENCE after it is
            // rejected by the check below.
            stat = context.MatchElemTag(0, 32, 16, lenHolder, false);
            if (stat == true)
            {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (!context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag ptag = buffer.PeekTag();
                // Example: a list, then a BOOLEAN, then a UTF8String skips the string match, takes
                // the flag, fails the SEQUENCE match, and the leftover tag 12 throws
                // Asn1SeqOrderException here.
                if (((ptag.Equals(0, 32, 16) || 
                  (ptag.Equals(0, 0, 12) || ptag.Equals(0, 0, 1))) == true))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // An explicitly tagged sequence with length -9999 is closed by an end-of-contents tag,
            // consumed after all components.
            if ((explicitTagging && (totalLength == -9999)))
            {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary> public method Encode</summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are written in reverse as in AsnChatEvent; the optional ones here keep
            // their own universal tags, so each is encoded with explicitTagging true and needs no
            // separate header.
            int totalLength = 0;
            if (this.extElem1 != null)
            {
                int stagcodec = this.extElem1.Encode(buffer, false);
                totalLength += stagcodec;
            }
            if (this.optionalParams != null)
            {
                totalLength += this.optionalParams.Encode(buffer, true);
            }
            if (this.bLastSegment != null)
            {
                totalLength += this.bLastSegment.Encode(buffer, true);
            }
            if (this.u8sEventListCrossRefID != null)
            {
                totalLength += this.u8sEventListCrossRefID.Encode(buffer, true);
            }
            // The list is encoded without a null check, so it must be set before Encode is called.
            totalLength += this.asnChatEventList.Encode(buffer, true);
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }
        
        /// <summary>
        /// Writes the fields in declaration order, one indent level deeper than the opening line,
        /// skipping null ones.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.asnChatEventList != null)
            {
                this.asnChatEventList.Print(_out, "asnChatEventList", _level + 1);
            }
            if (this.u8sEventListCrossRefID != null)
            {
                this.u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
            }
            if (this.bLastSegment != null)
            {
                this.bLastSegment.Print(_out, "bLastSegment", _level + 1);
            }
            if (this.optionalParams != null)
            {
                this.optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
