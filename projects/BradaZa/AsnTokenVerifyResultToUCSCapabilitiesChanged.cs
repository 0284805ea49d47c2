/*
 * Defines three BER-encoded ASN.1 SEQUENCE types, each converted between an object of typed fields
 * and bytes through Decode and Encode, with Print for a readable dump. Decode reads the components
 * in declared order through an Asn1BerDecodeContext that is bounded by the sequence length. It
 * throws Asn1MissingRequiredException when a required tag is absent and Asn1SeqOrderException when
 * a root tag appears where extensions are expected; any other trailing elements are kept in
 * extElem1. Encode walks the same components from last to first, adds up the byte counts and, with
 * explicit tagging, puts a SEQUENCE header in front. Decode calls Init first, so a reused instance
 * starts with all fields null.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System;
    
    
    #region import group1: ENetASNLib
    /// <summary>
    /// SEQUENCE of fourteen required root components followed by an optional extension area. The
    /// field order below is the order Decode expects in the input and the reverse of the order in
    /// which Encode writes them. ComVisible(false) keeps the type from being exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnTokenVerifyResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
        /// <summary>
        /// Matched under universal tag 9 (REAL) in primitive form; the double-based constructor
        /// builds it from a System.Double.
        /// </summary>
        public AsnSystemTime stValidTo;
        /// <summary>
        /// Decoded from a universal INTEGER (tag 2). iUserStaticRights uses the same tag, so the
        /// two are told apart only by their position in the sequence.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iType;
        /// <summary>
        /// All nine UTF8String fields share universal tag 12, so Decode assigns each match to the
        /// next string field in order. Strings that are swapped in the input land in each other's
        /// fields without any error.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDNPath;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSIPURI;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sobjectGUID;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNumber;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneSecondary;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallRecordingNumber;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMailboxNumber;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHomeServer;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUserStaticRights;
        /// <summary>
        /// Both this field and asnUserPropertyBag are matched on tag 16 with the constructed bit
        /// (32), i.e. a nested SEQUENCE, and again they are distinguished only by position.
        /// </summary>
        public AsnNetDatabaseContact asnUserContact;
        public AsnUserPropertyBag asnUserPropertyBag;
        /// <summary>
        /// Collects every element that follows the fourteen root components and is null when the
        /// sequence ends right after asnUserPropertyBag. No constructor sets it, so only Decode or
        /// direct assignment fills it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every component null. All fourteen root fields must be assigned before Encode,
        /// which dereferences them without null checks.
        /// </summary>
        public AsnTokenVerifyResult() {
            this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrapper objects by reference without checking any of them for null;
        /// extElem1 stays null.
        /// </summary>
        public AsnTokenVerifyResult(AsnSystemTime stValidTo_, Com.Garlabex.Asn1.Runtime.Asn1Integer iType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDNPath_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSIPURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sobjectGUID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNumber_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneSecondary_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallRecordingNumber_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMailboxNumber_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHomeServer_, Com.Garlabex.Asn1.Runtime.Asn1Integer iUserStaticRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_) {
            this.stValidTo = stValidTo_;
            this.iType = iType_;
            this.u8sDNPath = u8sDNPath_;
            this.u8sUserName = u8sUserName_;
            this.u8sSIPURI = u8sSIPURI_;
            this.u8sobjectGUID = u8sobjectGUID_;
            this.u8sPhoneNumber = u8sPhoneNumber_;
            this.u8sPhoneSecondary = u8sPhoneSecondary_;
            this.u8sCallRecordingNumber = u8sCallRecordingNumber_;
            this.u8sMailboxNumber = u8sMailboxNumber_;
            this.u8sHomeServer = u8sHomeServer_;
            this.iUserStaticRights = iUserStaticRights_;
            this.asnUserContact = asnUserContact_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            // Every constructor in this file ends with this same SetKey call on the shared _rtkey
            // value, so an object gets it however it is built.
            this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in their ASN.1 types: the double becomes an AsnSystemTime, the two
        /// longs become Asn1Integer and the nine strings become Asn1UTF8String. The contact and
        /// property bag are stored as passed. For example, iType_ = 3 gives an Asn1Integer holding
        /// 3, which Encode later writes under tag 2.
        /// </summary>
        public AsnTokenVerifyResult(System.Double stValidTo_, System.Int64 iType_, System.String u8sDNPath_, System.String u8sUserName_, System.String u8sSIPURI_, System.String u8sobjectGUID_, System.String u8sPhoneNumber_, System.String u8sPhoneSecondary_, System.String u8sCallRecordingNumber_, System.String u8sMailboxNumber_, System.String u8sHomeServer_, System.Int64 iUserStaticRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_) {
            this.stValidTo = new AsnSystemTime(stValidTo_);
            this.iType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iType_);
            this.u8sDNPath = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDNPath_);
            this.u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUserName_);
            this.u8sSIPURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSIPURI_);
            this.u8sobjectGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sobjectGUID_);
            this.u8sPhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPhoneNumber_);
            this.u8sPhoneSecondary = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPhoneSecondary_);
            this.u8sCallRecordingNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCallRecordingNumber_);
            this.u8sMailboxNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMailboxNumber_);
            this.u8sHomeServer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sHomeServer_);
            this.iUserStaticRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUserStaticRights_);
            this.asnUserContact = asnUserContact_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Resets all fifteen fields to null, including extElem1, so decoding into a reused
        /// instance cannot keep values or extensions from an earlier message.
        /// </summary>
        public void Init() {
            this.stValidTo = null;
            this.iType = null;
            this.u8sDNPath = null;
            this.u8sUserName = null;
            this.u8sSIPURI = null;
            this.u8sobjectGUID = null;
            this.u8sPhoneNumber = null;
            this.u8sPhoneSecondary = null;
            this.u8sCallRecordingNumber = null;
            this.u8sMailboxNumber = null;
            this.u8sHomeServer = null;
            this.iUserStaticRights = null;
            this.asnUserContact = null;
            this.asnUserPropertyBag = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// When explicitTagging is true, this method reads the SEQUENCE header itself and uses the
        /// length found there. Otherwise the caller has already consumed the tag and supplies the
        /// content length through implicitLength.
        /// </summary>
        public override  void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength) {
            int totalLength = ((System.Int32)(explicitTagging ? this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength));
            this.Init();
            // The context tracks how much of totalLength has been consumed, which is what lets
            // MatchElemTag and Expired stop at the end of this sequence instead of reading into
            // the data that follows.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            // elemLen is shared by every component; each successful MatchElemTag refreshes its
            // mValue before that value is handed to the component's Decode.
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // The three numbers are tag class, form and tag number: here universal, primitive, 9.
            // A mismatch means the first required component is missing, so decoding stops with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(9)), elemLen, false)) {
                this.stValidTo = new AsnSystemTime();
                this.stValidTo.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(2)), elemLen, false)) {
                this.iType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iType.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sDNPath = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sDNPath.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sUserName.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sSIPURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sSIPURI.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sobjectGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sobjectGUID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sPhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sPhoneNumber.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sPhoneSecondary = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sPhoneSecondary.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sCallRecordingNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sCallRecordingNumber.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sMailboxNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sMailboxNumber.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Example: if the input holds only eight strings before the rights INTEGER, this ninth
            // string check sees tag 2, fails, and throws Asn1MissingRequiredException instead of
            // shifting the fields.
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12)), elemLen, false)) {
                this.u8sHomeServer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sHomeServer.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Reuses tag 2 like iType; iType has already been consumed by this point, so only
            // position selects this field.
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(2)), elemLen, false)) {
                this.iUserStaticRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iUserStaticRights.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Form 32 is the constructed bit and tag 16 is SEQUENCE, so the contact and then the
            // property bag must both arrive as nested sequences.
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(32)), ((System.Int16)(16)), elemLen, false)) {
                this.asnUserContact = new AsnNetDatabaseContact();
                this.asnUserContact.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(32)), ((System.Int16)(16)), elemLen, false)) {
                this.asnUserPropertyBag = new AsnUserPropertyBag();
                this.asnUserPropertyBag.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Content left after the fourteen root components is treated as extension data. The
            // exception is content starting with a root tag (REAL, INTEGER, UTF8String or
            // constructed SEQUENCE), which means a root element appeared out of place.
            if (!context.Expired()) {
                Asn1Tag peekTag = buffer.PeekTag();
                if (peekTag.Equals(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(9))) || peekTag.Equals(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(2))) || peekTag.Equals(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(12))) || peekTag.Equals(((System.Int16)(0)), ((System.Int16)(32)), ((System.Int16)(16)))) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                else {
                    this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                    // Each DecodeComponent call takes one element into extElem1. The loop runs
                    // until the context reports that the sequence length is used up.
                    while (!context.Expired())
                    {
                        this.extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else {
                this.extElem1 = null;
            }
            // An EOC tag is expected after the contents only when the explicit header produced the
            // length -9999. Matching it here leaves the buffer positioned after this sequence.
            if (explicitTagging && (totalLength == -9999)) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Components are encoded from last to first and the
        /// SEQUENCE header after its contents, so the buffer fills from the end toward the front
        /// and the output still reads in declaration order.
        /// </summary>
        public override  System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging) {
            int totalLength = ((System.Int32)(0));
            int len = ((System.Int32)(0));
            // Extensions follow all root components in the output, so they are written first, with
            // explicitTagging false; their byte count still adds into totalLength.
            if ((this.extElem1 != null)) {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }
            // There are no null checks on root components: a null field throws
            // NullReferenceException here, so every one of the fourteen must be set first.
            len = this.asnUserPropertyBag.Encode(buffer, true);
            totalLength += len;
            len = this.asnUserContact.Encode(buffer, true);
            totalLength += len;
            len = this.iUserStaticRights.Encode(buffer, true);
            totalLength += len;
            len = this.u8sHomeServer.Encode(buffer, true);
            totalLength += len;
            len = this.u8sMailboxNumber.Encode(buffer, true);
            totalLength += len;
            len = this.u8sCallRecordingNumber.Encode(buffer, true);
            totalLength += len;
            len = this.u8sPhoneSecondary.Encode(buffer, true);
            totalLength += len;
            len = this.u8sPhoneNumber.Encode(buffer, true);
            totalLength += len;
            len = this.u8sobjectGUID.Encode(buffer, true);
            totalLength += len;
            len = this.u8sSIPURI.Encode(buffer, true);
            totalLength += len;
            len = this.u8sUserName.Encode(buffer, true);
            totalLength += len;
            len = this.u8sDNPath.Encode(buffer, true);
            totalLength += len;
            len = this.iType.Encode(buffer, true);
            totalLength += len;
            len = this.stValidTo.Encode(buffer, true);
            totalLength += len;
            // Example: if the component bytes sum to 200, the SEQUENCE header adds tag 0x30 plus
            // the long-form length 0x81 0xC8, 3 bytes in all, and 203 is returned. With
            // explicitTagging false the caller gets 200 and supplies its own tag.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return (totalLength);
        }

        /// <summary>
        /// Writes a brace-delimited block at _level with one nested Print per non-null field at
        /// _level + 1, so objects that are only partly filled still print.
        /// </summary>
        public override  void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((this.stValidTo != null)) {
                this.stValidTo.Print(_out, "stValidTo", _level + 1);
            }
            if ((this.iType != null)) {
                this.iType.Print(_out, "iType", _level + 1);
            }
            if ((this.u8sDNPath != null)) {
                this.u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
            }
            if ((this.u8sUserName != null)) {
                this.u8sUserName.Print(_out, "u8sUserName", _level + 1);
            }
            if ((this.u8sSIPURI != null)) {
                this.u8sSIPURI.Print(_out, "u8sSIPURI", _level + 1);
            }
            if ((this.u8sobjectGUID != null)) {
                this.u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
            }
            if ((this.u8sPhoneNumber != null)) {
                this.u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
            }
            if ((this.u8sPhoneSecondary != null)) {
                this.u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
            }
            if ((this.u8sCallRecordingNumber != null)) {
                this.u8sCallRecordingNumber.Print(_out, "u8sCallRecordingNumber", _level + 1);
            }
            if ((this.u8sMailboxNumber != null)) {
                this.u8sMailboxNumber.Print(_out, "u8sMailboxNumber", _level + 1);
            }
            if ((this.u8sHomeServer != null)) {
                this.u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
            }
            if ((this.iUserStaticRights != null)) {
                this.iUserStaticRights.Print(_out, "iUserStaticRights", _level + 1);
            }
            if ((this.asnUserContact != null)) {
                this.asnUserContact.Print(_out, "asnUserContact", _level + 1);
            }
            if ((this.asnUserPropertyBag != null)) {
                this.asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
            }
            // extElem1 prints last, matching its place after the root components.
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// SEQUENCE carrying one required NULL component and an optional extension area. The NULL has
    /// no content, so the message consists of its tags alone.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnTransportKeepAliveArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
        /// <summary>
        /// No constructor sets this field, so callers must assign an Asn1Null before Encode, which
        /// dereferences it unguarded.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Null dummy;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnTransportKeepAliveArgument() {
            this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init() {
            this.dummy = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Follows the same header, context, extension and EOC steps as the decoder above, with a
        /// single required component.
        /// </summary>
        public override  void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength) {
            int totalLength = ((System.Int32)(explicitTagging ? this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength));
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Universal tag 5 is NULL; without it the argument is rejected with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(5)), elemLen, false)) {
                this.dummy = new Com.Garlabex.Asn1.Runtime.Asn1Null();
                this.dummy.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (!context.Expired()) {
                Asn1Tag peekTag = buffer.PeekTag();
                // A second NULL after the first counts as an order error rather than an extension.
                if (peekTag.Equals(((System.Int16)(0)), ((System.Int16)(0)), ((System.Int16)(5)))) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                else {
                    this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                    while (!context.Expired())
                    {
                        this.extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else {
                this.extElem1 = null;
            }
            if (explicitTagging && (totalLength == -9999)) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Example: with no extension the NULL encodes as 05 00 (2 bytes), and explicit tagging
        /// adds the header 30 02, so 4 is returned.
        /// </summary>
        public override  System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging) {
            int totalLength = ((System.Int32)(0));
            int len = ((System.Int32)(0));
            if ((this.extElem1 != null)) {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }
            len = this.dummy.Encode(buffer, true);
            totalLength += len;
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return (totalLength);
        }

        public override  void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((this.dummy != null)) {
                this.dummy.Print(_out, "dummy", _level + 1);
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// SEQUENCE whose only root component, capabilities, is optional. Decode accepts its absence
    /// and Encode skips it when it is null, so an empty sequence is valid both ways.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnUCSCapabilitiesChangedArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
        public AsnWebServiceCapabilitiesList capabilities;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnUCSCapabilitiesChangedArgument() {
            this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Keeps the given list by reference; a null argument is allowed and simply leaves
        /// capabilities absent when encoding.
        /// </summary>
        public AsnUCSCapabilitiesChangedArgument(AsnWebServiceCapabilitiesList capabilities_) {
            this.capabilities = capabilities_;
            this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init() {
            this.capabilities = null;
            this.extElem1 = null;
        }

        public override  void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength) {
            int totalLength = ((System.Int32)(explicitTagging ? this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength));
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // There is no else branch: when the first element is not a constructed SEQUENCE,
            // capabilities stays null and decoding goes straight to the extension check.
            if (context.MatchElemTag(((System.Int16)(0)), ((System.Int16)(32)), ((System.Int16)(16)), elemLen, false)) {
                this.capabilities = new AsnWebServiceCapabilitiesList();
                this.capabilities.Decode(buffer, true, elemLen.mValue);
            }
            if (!context.Expired()) {
                Asn1Tag peekTag = buffer.PeekTag();
                // A constructed SEQUENCE still ahead at this point can only follow an already
                // decoded capabilities list. It is therefore treated as an order error rather than
                // an extension.
                if (peekTag.Equals(((System.Int16)(0)), ((System.Int16)(32)), ((System.Int16)(16)))) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                else {
                    this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                    while (!context.Expired())
                    {
                        this.extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else {
                this.extElem1 = null;
            }
            if (explicitTagging && (totalLength == -9999)) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override  System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging) {
            int totalLength = ((System.Int32)(0));
            int len = ((System.Int32)(0));
            if ((this.extElem1 != null)) {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }
            // Example: an object from the default constructor has both fields null, so with
            // explicit tagging only the header 30 00 is written and 2 is returned.
            if ((this.capabilities != null)) {
                len = this.capabilities.Encode(buffer, true);
                totalLength += len;
            }
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return (totalLength);
        }

        /// <summary>
        /// Uses the same layout as the other Print methods; when capabilities is absent and there
        /// are no extensions, only the empty brace block is printed.
        /// </summary>
        public override  void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((this.capabilities != null)) {
                this.capabilities.Print(_out, "capabilities", _level + 1);
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    #endregion
}
