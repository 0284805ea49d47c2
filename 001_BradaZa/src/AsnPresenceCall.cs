/*
 * Maps one BER-encoded SEQUENCE record to an object and back. The record has ten required integer
 * and UTF-8 string fields, two optional context-tagged components, and any trailing extension
 * components. Decode reads the fields strictly in declaration order, throws when a required one is
 * missing, and gathers leftover components into extElem1. Encode writes the same fields in reverse
 * because the encode buffer fills from back to front, so the bytes come out in the order Decode
 * reads them. Print writes an indented, nested dump of whichever fields are set, and every
 * constructor tags the instance with the same runtime key through SetKey.
 */
namespace BradaZa {
    
    
    using Com.Garlabex.Asn1.Runtime;
    
    
    public class AsnPresenceCall : Asn1Type {
        
        public Asn1Integer iAction;
        
        public Asn1UTF8String u8sConnectionID;
        
        public Asn1UTF8String u8sLinePhoneNumber;
        
        public Asn1UTF8String u8sLineNumber;
        
        public Asn1UTF8String u8sCurrentNumberSC;
        
        public Asn1Integer iCallState;
        
        public Asn1Integer iFeatures;
        
        public Asn1Integer iOutbound;
        
        public Asn1Integer iInternal;
        
        public Asn1Integer iCallType;
        
        /// <summary>
        /// Optional component carried under context tag [0] in constructed form; it stays null when
        /// that tag is absent from the input.
        /// </summary>
        public AsnNetDatabaseContact remoteContact;
        
        /// <summary>
        /// Optional component carried under context tag [1], coded implicitly so this tag stands in
        /// place of the component's own.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        
        /// <summary>
        /// Holds components found after all known fields; Decode fills it, and Encode writes it
        /// first so it lands at the end of the sequence.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every field null, which is the form Decode starts from; Encode needs the ten
        /// required fields set before it runs.
        /// </summary>
        public AsnPresenceCall() {
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Stores the given ASN.1 object references as they are, without wrapping or copying them.
        /// </summary>
        public AsnPresenceCall(
                    Asn1Integer iAction_, 
                    Asn1UTF8String u8sConnectionID_, 
                    Asn1UTF8String u8sLinePhoneNumber_, 
                    Asn1UTF8String u8sLineNumber_, 
                    Asn1UTF8String u8sCurrentNumberSC_, 
                    Asn1Integer iCallState_, 
                    Asn1Integer iFeatures_, 
                    Asn1Integer iOutbound_, 
                    Asn1Integer iInternal_, 
                    Asn1Integer iCallType_, 
                    AsnNetDatabaseContact remoteContact_, 
                    AsnOptionalParameters optionalParams_) {
            this.iAction = iAction_;
            this.u8sConnectionID = u8sConnectionID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.u8sLineNumber = u8sLineNumber_;
            this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
            this.iCallState = iCallState_;
            this.iFeatures = iFeatures_;
            this.iOutbound = iOutbound_;
            this.iInternal = iInternal_;
            this.iCallType = iCallType_;
            this.remoteContact = remoteContact_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Leaves remoteContact, optionalParams and extElem1 null, so Encode omits both optional
        /// components and writes no extension.
        /// </summary>
        public AsnPresenceCall(
                    Asn1Integer iAction_, 
                    Asn1UTF8String u8sConnectionID_, 
                    Asn1UTF8String u8sLinePhoneNumber_, 
                    Asn1UTF8String u8sLineNumber_, 
                    Asn1UTF8String u8sCurrentNumberSC_, 
                    Asn1Integer iCallState_, 
                    Asn1Integer iFeatures_, 
                    Asn1Integer iOutbound_, 
                    Asn1Integer iInternal_, 
                    Asn1Integer iCallType_) {
            this.iAction = iAction_;
            this.u8sConnectionID = u8sConnectionID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.u8sLineNumber = u8sLineNumber_;
            this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
            this.iCallState = iCallState_;
            this.iFeatures = iFeatures_;
            this.iOutbound = iOutbound_;
            this.iInternal = iInternal_;
            this.iCallType = iCallType_;
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Wraps each plain number and string in a new ASN.1 object; the two optional components
        /// are taken as given and may be null.
        /// </summary>
        public AsnPresenceCall(
                    long iAction_, 
                    string u8sConnectionID_, 
                    string u8sLinePhoneNumber_, 
                    string u8sLineNumber_, 
                    string u8sCurrentNumberSC_, 
                    long iCallState_, 
                    long iFeatures_, 
                    long iOutbound_, 
                    long iInternal_, 
                    long iCallType_, 
                    AsnNetDatabaseContact remoteContact_, 
                    AsnOptionalParameters optionalParams_) {
            this.iAction = new Asn1Integer(iAction_);
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
            this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
            this.iCallState = new Asn1Integer(iCallState_);
            this.iFeatures = new Asn1Integer(iFeatures_);
            this.iOutbound = new Asn1Integer(iOutbound_);
            this.iInternal = new Asn1Integer(iInternal_);
            this.iCallType = new Asn1Integer(iCallType_);
            this.remoteContact = remoteContact_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Same wrapping as the overload above, with both optional components and the extension
        /// left null.
        /// </summary>
        public AsnPresenceCall(
                    long iAction_, 
                    string u8sConnectionID_, 
                    string u8sLinePhoneNumber_, 
                    string u8sLineNumber_, 
                    string u8sCurrentNumberSC_, 
                    long iCallState_, 
                    long iFeatures_, 
                    long iOutbound_, 
                    long iInternal_, 
                    long iCallType_) {
            this.iAction = new Asn1Integer(iAction_);
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
            this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
            this.iCallState = new Asn1Integer(iCallState_);
            this.iFeatures = new Asn1Integer(iFeatures_);
            this.iOutbound = new Asn1Integer(iOutbound_);
            this.iInternal = new Asn1Integer(iInternal_);
            this.iCallType = new Asn1Integer(iCallType_);
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Clears every field, including the optional and extension ones, so a reused instance
        /// cannot carry values from an earlier decode into the next.
        /// </summary>
        public void Init() {
            this.iAction = null;
            this.u8sConnectionID = null;
            this.u8sLinePhoneNumber = null;
            this.u8sLineNumber = null;
            this.u8sCurrentNumberSC = null;
            this.iCallState = null;
            this.iFeatures = null;
            this.iOutbound = null;
            this.iInternal = null;
            this.iCallType = null;
            this.remoteContact = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the SEQUENCE header is read here and its content length is
            // used; otherwise the caller has already consumed the tag and passes the length in.
            int len = (explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            // Runs before any reading, so optional components that are absent from this input end
            // up null rather than keeping old values.
            this.Init();
            // The context tracks how much of len has been consumed, which is what Expired checks
            // further down.
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // Tag (0, 0, 2) is the universal primitive INTEGER; fields are matched strictly in
            // order, so the first INTEGER is always taken as iAction.
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                this.iAction = new Asn1Integer();
                ((Asn1Type)(this.iAction)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Tag 12 is the universal UTF8String, and the next four string fields all share it, so
            // only their position tells them apart; two strings swapped on the wire would swap
            // these fields without any error.
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                this.u8sConnectionID = new Asn1UTF8String();
                ((Asn1Type)(this.u8sConnectionID)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                this.u8sLinePhoneNumber = new Asn1UTF8String();
                ((Asn1Type)(this.u8sLinePhoneNumber)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                this.u8sLineNumber = new Asn1UTF8String();
                ((Asn1Type)(this.u8sLineNumber)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                this.u8sCurrentNumberSC = new Asn1UTF8String();
                ((Asn1Type)(this.u8sCurrentNumberSC)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Five INTEGER fields follow in a fixed order, and each one is required.
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                this.iCallState = new Asn1Integer();
                ((Asn1Type)(this.iCallState)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                this.iFeatures = new Asn1Integer();
                ((Asn1Type)(this.iFeatures)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                this.iOutbound = new Asn1Integer();
                ((Asn1Type)(this.iOutbound)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                this.iInternal = new Asn1Integer();
                ((Asn1Type)(this.iInternal)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                this.iCallType = new Asn1Integer();
                ((Asn1Type)(this.iCallType)).Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Class 128 with form 32 is a context-specific constructed tag, here [0]; unlike the
            // fields above, its absence is allowed and leaves remoteContact null.
            if (_context.MatchElemTag(128, 32, 0, lenHolder, true)) {
                this.remoteContact = new AsnNetDatabaseContact();
                // Decoded with explicitTagging false, because the [0] header already read stands
                // in for the component's own tag.
                this.remoteContact.Decode(buffer, false, lenHolder.mValue);
                // A length of -9999 comes with content closed by an end-of-contents marker, which
                // must be read off here so the next match starts at the right byte.
                if ((lenHolder.mValue == -9999)) {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Same pattern with context tag [1]; each optional component may appear or not on its
            // own, but [1] is only looked for after [0].
            if (_context.MatchElemTag(128, 32, 1, lenHolder, true)) {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, lenHolder.mValue);
                if ((lenHolder.mValue == -9999)) {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Any bytes left in the sequence after the known fields are treated as extension
            // components.
            if (!(_context.Expired())) {
                Asn1Tag tag = buffer.PeekTag();
                // A leftover tag that matches a known field means the known fields arrived out of
                // order or repeated, so decoding stops with an ordering error instead of absorbing
                // it as an extension.
                if ((tag.Equals(0, 0, 2) 
                            || tag.Equals(0, 0, 12) 
                            || tag.Equals(128, 32, 0) 
                            || tag.Equals(128, 32, 1))) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                // Each remaining component is added to extElem1 until the sequence's length is
                // used up.
                while (!(_context.Expired())) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            // Closes an outer indefinite-length SEQUENCE; with implicit tagging, the caller owns
            // that header and its terminator.
            if ((explicitTagging && len == -9999)) {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Returns the total number of bytes written. The buffer grows from the end toward the
        /// start, so components go in last to first, and each tag and length is written after its
        /// content, once that content's size is known.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int totalLength;
            // Written first so it ends up after every known field, which is where Decode found it.
            if ((this.extElem1 != null)) {
                totalLength = this.extElem1.Encode(buffer, false);
                encodedLength = (encodedLength + totalLength);
            }
            if ((this.optionalParams != null)) {
                totalLength = this.optionalParams.Encode(buffer, false);
                encodedLength = (encodedLength + totalLength);
                // The [1] header wraps the bytes just written; for example, 10 content bytes get a
                // two-byte header (one tag byte and one short length byte), which adds 12 to
                // encodedLength.
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(128, 32, 1, totalLength));
            }
            if ((this.remoteContact != null)) {
                totalLength = this.remoteContact.Encode(buffer, false);
                encodedLength = (encodedLength + totalLength);
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(128, 32, 0, totalLength));
            }
            // Required fields are encoded without a null check, so each must be set before Encode
            // runs; explicit tagging gives each field its own universal tag.
            totalLength = this.iCallType.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.iInternal.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.iOutbound.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.iFeatures.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.iCallState.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.u8sCurrentNumberSC.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.u8sLineNumber.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.u8sLinePhoneNumber.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            totalLength = this.u8sConnectionID.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            // iAction goes in last so that it comes first in the output, which is the order Decode
            // expects.
            totalLength = this.iAction.Encode(buffer, true);
            encodedLength = (encodedLength + totalLength);
            if (explicitTagging) {
                // For example, if the fields total 40 bytes, the SEQUENCE header adds 2 (tag plus
                // short length) and 42 is returned; without explicit tagging the caller supplies
                // the header and gets 40 back.
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength));
            }
            return encodedLength;
        }
        
        /// <summary>
        /// Writes the name and opening brace at _level, each set field one level deeper, then the
        /// closing brace; null fields are skipped rather than printed.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            this.Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.iAction != null)) {
                ((Asn1Type)(this.iAction)).Print(_out, "iAction", (_level + 1));
            }
            if ((this.u8sConnectionID != null)) {
                ((Asn1Type)(this.u8sConnectionID)).Print(_out, "u8sConnectionID", (_level + 1));
            }
            if ((this.u8sLinePhoneNumber != null)) {
                ((Asn1Type)(this.u8sLinePhoneNumber)).Print(_out, "u8sLinePhoneNumber", (_level + 1));
            }
            if ((this.u8sLineNumber != null)) {
                ((Asn1Type)(this.u8sLineNumber)).Print(_out, "u8sLineNumber", (_level + 1));
            }
            if ((this.u8sCurrentNumberSC != null)) {
                ((Asn1Type)(this.u8sCurrentNumberSC)).Print(_out, "u8sCurrentNumberSC", (_level + 1));
            }
            if ((this.iCallState != null)) {
                ((Asn1Type)(this.iCallState)).Print(_out, "iCallState", (_level + 1));
            }
            if ((this.iFeatures != null)) {
                ((Asn1Type)(this.iFeatures)).Print(_out, "iFeatures", (_level + 1));
            }
            if ((this.iOutbound != null)) {
                ((Asn1Type)(this.iOutbound)).Print(_out, "iOutbound", (_level + 1));
            }
            if ((this.iInternal != null)) {
                ((Asn1Type)(this.iInternal)).Print(_out, "iInternal", (_level + 1));
            }
            if ((this.iCallType != null)) {
                ((Asn1Type)(this.iCallType)).Print(_out, "iCallType", (_level + 1));
            }
            if ((this.remoteContact != null)) {
                this.remoteContact.Print(_out, "remoteContact", (_level + 1));
            }
            if ((this.optionalParams != null)) {
                this.optionalParams.Print(_out, "optionalParams", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                ((Asn1Type)(this.extElem1)).Print(_out, "extElem1", (_level + 1));
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
