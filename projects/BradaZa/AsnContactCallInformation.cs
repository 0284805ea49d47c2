/*
 * Encodes and decodes one record of contact call data as a BER SEQUENCE. The record holds fourteen
 * required elements with universal tags, an optional UTF8String, two optional elements with
 * context tags [0] and [1], and trailing extension components. Decode clears every field through
 * Init and then reads the elements in declaration order, failing on a missing required element or
 * on a known tag that turns up in the extension area. Encode writes the elements from last to
 * first, adding each wrapping tag after its content, and returns the total byte count. Print dumps
 * the non-null fields as an indented tree.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnContactCallInformation : Asn1Type
    {

        /// <summary>
        /// The fourteen fields from here through u8sCurrentNumberSC are required. Decode throws
        /// Asn1MissingRequiredException when any of them is absent. Encode calls Encode on each one
        /// without a null check, so all of them must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sContactChangedId;

        public Asn1Integer iPresenceState;
        
        public Asn1UTF8String u8sConnectionID;

        public Asn1UTF8String u8sLinePhoneNumber;

        public Asn1UTF8String u8sCharging;

        public Asn1Integer iCallState;
        
        public Asn1Integer iDisconnectedReason;
        
        public Asn1Integer iFeatures;
        
        public Asn1Boolean bOutbound;
        
        public Asn1Boolean bInternal;
        
        public Asn1Boolean bPrivate;

        public Asn1Integer iCallRecordingState;

        public Asn1Boolean bConferenceCtlr;

        public Asn1UTF8String u8sCurrentNumberSC;
        
        /// <summary>
        /// Optional and tagged like the required strings with a universal UTF8String tag. Decode
        /// only fills it when a UTF8String comes right after u8sCurrentNumberSC, and Encode skips
        /// it when null.
        /// </summary>
        public Asn1UTF8String pu8sRedirectingNumber;
        
        /// <summary>
        /// Optional element under the context-specific constructed tag [0]. That tag replaces the
        /// element's own tag, so the inner value is encoded and decoded without its own outer tag.
        /// </summary>
        public AsnNetDatabaseContact pRemoteContact;
        
        /// <summary>
        /// Optional element under the context-specific constructed tag [1], handled the same way as
        /// pRemoteContact.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        
        /// <summary>
        /// Holds any unrecognised components that follow the known elements. Decode fills it and
        /// Encode writes it back first, which places it last in the output. It is null when the
        /// input has no such components.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every field null, ready for Decode to fill.
        /// </summary>
        public AsnContactCallInformation()
        {
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given objects by reference, including both optional context-tagged elements.
        /// extElem1 stays null.
        /// </summary>
        public AsnContactCallInformation(
            Asn1UTF8String u8sContactChangedId_,
            Asn1Integer iPresenceState_,
            Asn1UTF8String u8sConnectionID_,
            Asn1UTF8String u8sLinePhoneNumber_,
            Asn1UTF8String u8sCharging_,
            Asn1Integer iCallState_,
            Asn1Integer iDisconnectedReason_,
            Asn1Integer iFeatures_,
            Asn1Boolean bOutbound_,
            Asn1Boolean bInternal_,
            Asn1Boolean bPrivate_,
            Asn1Integer iCallRecordingState_,
            Asn1Boolean bConferenceCtlr_,
            Asn1UTF8String u8sCurrentNumberSC_,
            Asn1UTF8String pu8sRedirectingNumber_,
            AsnNetDatabaseContact pRemoteContact_,
            AsnOptionalParameters optionalParams_)
        {
            this.u8sContactChangedId = u8sContactChangedId_;
            this.iPresenceState = iPresenceState_;
            this.u8sConnectionID = u8sConnectionID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.u8sCharging = u8sCharging_;
            this.iCallState = iCallState_;
            this.iDisconnectedReason = iDisconnectedReason_;
            this.iFeatures = iFeatures_;
            this.bOutbound = bOutbound_;
            this.bInternal = bInternal_;
            this.bPrivate = bPrivate_;
            this.iCallRecordingState = iCallRecordingState_;
            this.bConferenceCtlr = bConferenceCtlr_;
            this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
            this.pu8sRedirectingNumber = pu8sRedirectingNumber_;
            this.pRemoteContact = pRemoteContact_;
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        /// <summary>
        /// Sets only the required elements. pu8sRedirectingNumber, pRemoteContact, optionalParams
        /// and extElem1 stay null, so Encode omits all four.
        /// </summary>
        public AsnContactCallInformation(
            Asn1UTF8String u8sContactChangedId_,
            Asn1Integer iPresenceState_,
            Asn1UTF8String u8sConnectionID_,
            Asn1UTF8String u8sLinePhoneNumber_,
            Asn1UTF8String u8sCharging_,
            Asn1Integer iCallState_,
            Asn1Integer iDisconnectedReason_,
            Asn1Integer iFeatures_,
            Asn1Boolean bOutbound_,
            Asn1Boolean bInternal_,
            Asn1Boolean bPrivate_,
            Asn1Integer iCallRecordingState_,
            Asn1Boolean bConferenceCtlr_,
            Asn1UTF8String u8sCurrentNumberSC_)
        {
            this.u8sContactChangedId = u8sContactChangedId_;
            this.iPresenceState = iPresenceState_;
            this.u8sConnectionID = u8sConnectionID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.u8sCharging = u8sCharging_;
            this.iCallState = iCallState_;
            this.iDisconnectedReason = iDisconnectedReason_;
            this.iFeatures = iFeatures_;
            this.bOutbound = bOutbound_;
            this.bInternal = bInternal_;
            this.bPrivate = bPrivate_;
            this.iCallRecordingState = iCallRecordingState_;
            this.bConferenceCtlr = bConferenceCtlr_;
            this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        /// <summary>
        /// Wraps each plain .NET value in a new runtime object. pu8sRedirectingNumber is wrapped
        /// unconditionally here, so this overload produces a non-null redirecting number. Use the
        /// overload without it to leave it out.
        /// </summary>
        public AsnContactCallInformation(
            global::System.String u8sContactChangedId_,
            long iPresenceState_,
            global::System.String u8sConnectionID_,
            global::System.String u8sLinePhoneNumber_,
            global::System.String u8sCharging_,
            long iCallState_,
            long iDisconnectedReason_,
            long iFeatures_,
            bool bOutbound_,
            bool bInternal_,
            bool bPrivate_,
            long iCallRecordingState_,
            bool bConferenceCtlr_,
            global::System.String u8sCurrentNumberSC_,
            global::System.String pu8sRedirectingNumber_,
            AsnNetDatabaseContact pRemoteContact_,
            AsnOptionalParameters optionalParams_)
        {
            this.u8sContactChangedId = new Asn1UTF8String(u8sContactChangedId_);
            this.iPresenceState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPresenceState_);
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.u8sCharging = new Asn1UTF8String(u8sCharging_);
            this.iCallState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCallState_);
            this.iDisconnectedReason = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDisconnectedReason_);
            this.iFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iFeatures_);
            this.bOutbound = new Asn1Boolean(bOutbound_);
            this.bInternal = new Asn1Boolean(bInternal_);
            this.bPrivate = new Asn1Boolean(bPrivate_);
            this.iCallRecordingState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCallRecordingState_);
            this.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
            this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
            this.pu8sRedirectingNumber = new Asn1UTF8String(pu8sRedirectingNumber_);
            this.pRemoteContact = pRemoteContact_;
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        /// <summary>
        /// Same wrapping as the longer overload but for the required elements only. The optional
        /// fields and extElem1 stay null.
        /// </summary>
        public AsnContactCallInformation(
            global::System.String u8sContactChangedId_,
            long iPresenceState_,
            global::System.String u8sConnectionID_,
            global::System.String u8sLinePhoneNumber_,
            global::System.String u8sCharging_,
            long iCallState_,
            long iDisconnectedReason_,
            long iFeatures_,
            bool bOutbound_,
            bool bInternal_,
            bool bPrivate_,
            long iCallRecordingState_,
            bool bConferenceCtlr_,
            global::System.String u8sCurrentNumberSC_)
        {
            this.u8sContactChangedId = new Asn1UTF8String(u8sContactChangedId_);
            this.iPresenceState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPresenceState_);
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.u8sCharging = new Asn1UTF8String(u8sCharging_);
            this.iCallState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCallState_);
            this.iDisconnectedReason = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDisconnectedReason_);
            this.iFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iFeatures_);
            this.bOutbound = new Asn1Boolean(bOutbound_);
            this.bInternal = new Asn1Boolean(bInternal_);
            this.bPrivate = new Asn1Boolean(bPrivate_);
            this.iCallRecordingState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCallRecordingState_);
            this.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
            this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        /// <summary>
        /// Decode calls this first. Without it, optional fields or extensions left over from an
        /// earlier decode of the same object would survive when the new input lacks them.
        /// </summary>
        public void Init()
        {
            u8sContactChangedId = null;
            iPresenceState = null;
            u8sConnectionID = null;
            u8sLinePhoneNumber = null;
            u8sCharging = null;
            iCallState = null;
            iDisconnectedReason = null;
            iFeatures = null;
            bOutbound = null;
            bInternal = null;
            bPrivate = null;
            iCallRecordingState = null;
            bConferenceCtlr = null;
            u8sCurrentNumberSC = null;
            pu8sRedirectingNumber = null;
            pRemoteContact = null;
            optionalParams = null;
            extElem1 = null;
        }
        
        /// <summary>
        /// Reads the elements strictly in declaration order, each one guarded by a tag match. With
        /// explicitTagging the outer SEQUENCE tag is read here. Otherwise the caller has already
        /// consumed it and supplies its content length in implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // mainLength becomes the content length, or -9999 when the SEQUENCE uses indefinite
            // length.
            int mainLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();
            // Bounds the reads to the SEQUENCE content, so Expired reports when every byte of this
            // record has been consumed.
            Asn1BerDecodeContext m_aCtx = new Asn1BerDecodeContext(buffer, mainLength);
            IntHolder m_len = new IntHolder();
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                // Each required element follows this pattern. A match on the universal tag (class
                // 0, primitive, tag number) leads to a Decode with explicit tagging, so the
                // element reads its own tag. A mismatch throws at once, and no later element is
                // tried.
                u8sContactChangedId = new Asn1UTF8String();
                u8sContactChangedId.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 2 = Asn1Tag.INTEGER
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 2), m_len, false))
            {
                iPresenceState = new Asn1Integer();
                iPresenceState.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                u8sCharging = new Asn1UTF8String();
                u8sCharging.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 2 = Asn1Tag.INTEGER
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 2), m_len, false))
            {
                iCallState = new Asn1Integer();
                iCallState.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 2 = Asn1Tag.INTEGER
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 2), m_len, false))
            {
                iDisconnectedReason = new Asn1Integer();
                iDisconnectedReason.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 2 = Asn1Tag.INTEGER
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 2), m_len, false))
            {
                iFeatures = new Asn1Integer();
                iFeatures.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 1 = Asn1Tag.BOOLEAN
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 1), m_len, false))
            {
                bOutbound = new Asn1Boolean();
                bOutbound.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 1 = Asn1Tag.BOOLEAN
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 1), m_len, false))
            {
                bInternal = new Asn1Boolean();
                bInternal.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 1 = Asn1Tag.BOOLEAN
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 1), m_len, false))
            {
                bPrivate = new Asn1Boolean();
                bPrivate.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 2 = Asn1Tag.INTEGER
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 2), m_len, false))
            {
                iCallRecordingState = new Asn1Integer();
                iCallRecordingState.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 1 = Asn1Tag.BOOLEAN
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 1), m_len, false))
            {
                bConferenceCtlr = new Asn1Boolean();
                bConferenceCtlr.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                u8sCurrentNumberSC = new Asn1UTF8String();
                u8sCurrentNumberSC.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                // No else branch. If the next tag is not UTF8String, the field stays null and
                // decoding moves on to the context-tagged elements.
                pu8sRedirectingNumber = new Asn1UTF8String();
                pu8sRedirectingNumber.Decode(buffer, true, m_len.mValue);
            }
            // Matches context-specific class 128 with the constructed bit 32 and tag number 0. The
            // element is then decoded with explicitTagging false and the length that was found,
            // because [0] stands in for its own tag.
            if (m_aCtx.MatchElemTag((short)128, (short)32, (int)(0x00000000 | 0), m_len, true))
            {
                pRemoteContact = new AsnNetDatabaseContact();
                pRemoteContact.Decode(buffer, false, m_len.mValue);
                // An indefinite-length [0] ends with an end-of-contents marker that the inner
                // decode leaves unread, so it is consumed here before the next element.
                if (m_len.mValue == -9999 /* IndefiniteLength */)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            if (m_aCtx.MatchElemTag((short)128, (short)32, (int)(0x00000000 | 1), m_len, true))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, m_len.mValue);
                if (m_len.mValue == -9999 /* IndefiniteLength */)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Content left over after the known elements counts as extension data. When nothing is
            // left, extElem1 is set to null.
            if (!m_aCtx.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A leftover component carrying any tag used by the known elements means an
                // element is duplicated or out of order. For example, a UTF8String after
                // optionalParams throws Asn1SeqOrderException instead of being kept as an
                // extension.
                if (((((tag.Equals((short)0, (short)0, (int)(0x00000000 | 12)) || 
                        tag.Equals((short)0, (short)0, (int)(0x00000000 | 2))) 
                            || tag.Equals((short)0, (short)0, (int)(0x00000000 | 1))) 
                            || tag.Equals((short)128, (short)32, (int)(0x00000000 | 0))) 
                            || tag.Equals((short)128, (short)32, (int)(0x00000000 | 1)))) 
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining component up to the end of the SEQUENCE content is collected
                // as-is into one open extension object.
                extElem1 = new Asn1OpenExt();
                while (!m_aCtx.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // With explicit tagging and an indefinite outer length, the closing end-of-contents
            // marker of this SEQUENCE is consumed last.
            if (((explicitTagging) && (mainLength == -9999)))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Returns the number of bytes written. Elements are encoded from last to first, and each
        /// tag and length is added after its content, once the content length is known.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int encLen;
            // The extension is written first so that it ends up after all known elements. It is
            // added raw, with no extra tag.
            if ((extElem1 != null))
            {
                encLen = extElem1.Encode(buffer, false);
                totLen += encLen;
            }
            if ((optionalParams != null))
            {
                encLen = optionalParams.Encode(buffer, false);
                // The [1] tag and length go in front of content of length encLen. Both the content
                // length and the header length are added to totLen.
                totLen += encLen + buffer.EncodeTagAndLength((short)128, (short)32 /* CONSTRUCTED */, (int)1, encLen);
            }
            if ((pRemoteContact != null))
            {
                encLen = pRemoteContact.Encode(buffer, false);
                totLen += encLen + buffer.EncodeTagAndLength((short)128, (short)32 /* CONSTRUCTED */, (int)0, encLen);
            }
            if ((pu8sRedirectingNumber != null))
            {
                encLen = pu8sRedirectingNumber.Encode(buffer, true);
                totLen += encLen;
            }
            // From here on each required element writes its own universal tag, in reverse
            // declaration order, ending with u8sContactChangedId so it comes first in the output.
            encLen = u8sCurrentNumberSC.Encode(buffer, true);
            totLen += encLen;
            encLen = bConferenceCtlr.Encode(buffer, true);
            totLen += encLen;
            encLen = iCallRecordingState.Encode(buffer, true);
            totLen += encLen;
            encLen = bPrivate.Encode(buffer, true);
            totLen += encLen;
            encLen = bInternal.Encode(buffer, true);
            totLen += encLen;
            encLen = bOutbound.Encode(buffer, true);
            totLen += encLen;
            encLen = iFeatures.Encode(buffer, true);
            totLen += encLen;
            encLen = iDisconnectedReason.Encode(buffer, true);
            totLen += encLen;
            encLen = iCallState.Encode(buffer, true);
            totLen += encLen;
            encLen = u8sCharging.Encode(buffer, true);
            totLen += encLen;
            encLen = u8sLinePhoneNumber.Encode(buffer, true);
            totLen += encLen;
            encLen = u8sConnectionID.Encode(buffer, true);
            totLen += encLen;
            encLen = iPresenceState.Encode(buffer, true);
            totLen += encLen;
            encLen = u8sContactChangedId.Encode(buffer, true);
            totLen += encLen;
            // Only with explicit tagging is the SEQUENCE tag and the total content length added.
            // Otherwise the caller supplies the outer tag, as with the [0] and [1] elements.
            if ((explicitTagging))
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }
        
        /// <summary>
        /// Writes the variable name with an opening brace at _level. Each non-null field follows at
        /// _level + 1 under its field name, then a closing brace at _level. For example, _varName
        /// "ci" at level 0 prints "ci {", the children indented one level, then "}".
        /// </summary>
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped rather than printed, so a partly set or freshly Init-ed
            // object can still be printed.
            if ((u8sContactChangedId != null))
            {
                u8sContactChangedId.Print(_out, "u8sContactChangedId", _level + 1);
            }
            if ((iPresenceState != null))
            {
                iPresenceState.Print(_out, "iPresenceState", _level + 1);
            }
            if ((u8sConnectionID != null))
            {
                u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
            }
            if ((u8sLinePhoneNumber != null))
            {
                u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            }
            if ((u8sCharging != null))
            {
                u8sCharging.Print(_out, "u8sCharging", _level + 1);
            }
            if ((iCallState != null))
            {
                iCallState.Print(_out, "iCallState", _level + 1);
            }
            if ((iDisconnectedReason != null))
            {
                iDisconnectedReason.Print(_out, "iDisconnectedReason", _level + 1);
            }
            if ((iFeatures != null))
            {
                iFeatures.Print(_out, "iFeatures", _level + 1);
            }
            if ((bOutbound != null))
            {
                bOutbound.Print(_out, "bOutbound", _level + 1);
            }
            if ((bInternal != null))
            {
                bInternal.Print(_out, "bInternal", _level + 1);
            }
            if ((bPrivate != null))
            {
                bPrivate.Print(_out, "bPrivate", _level + 1);
            }
            if ((iCallRecordingState != null))
            {
                iCallRecordingState.Print(_out, "iCallRecordingState", _level + 1);
            }
            if ((bConferenceCtlr != null))
            {
                bConferenceCtlr.Print(_out, "bConferenceCtlr", _level + 1);
            }
            if ((u8sCurrentNumberSC != null))
            {
                u8sCurrentNumberSC.Print(_out, "u8sCurrentNumberSC", _level + 1);
            }
            if ((pu8sRedirectingNumber != null))
            {
                pu8sRedirectingNumber.Print(_out, "pu8sRedirectingNumber", _level + 1);
            }
            if ((pRemoteContact != null))
            {
                pRemoteContact.Print(_out, "pRemoteContact", _level + 1);
            }
            if ((optionalParams != null))
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if ((extElem1 != null))
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
