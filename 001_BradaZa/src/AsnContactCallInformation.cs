/*
 * Maps a call-information ASN.1 SEQUENCE of fourteen required and three optional components onto
 * public fields, and converts it to and from BER through Asn1Type. Constructors take either ready
 * ASN.1 objects or plain .NET values, and the shorter overloads leave the optional fields null.
 * Decode clears everything with Init, then matches components strictly in declaration order.
 * Several components share the same universal tag, so position alone identifies them. Unknown
 * trailing components go into extElem1. Encode emits the components in reverse order, wrapping the
 * two optional structured ones in context tags [0] and [1]. Print writes the non-null fields for
 * debugging.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;



namespace BradaZa
{
    /// <summary>
    /// Asn Sequence für die Übergabe von Contact-Informationen, die vom Server geliefert werden.
    /// </summary>
    public class AsnContactCallInformation : Asn1Type 
    {
        /* Valid ContactID. */
        public Asn1UTF8String u8sContactChangedId;

        /** Current state of contact. */
        public Asn1Integer iPresenceState;

        /** Connection ID of the call. */
        public Asn1UTF8String u8sConnectionID;

        /** Line the call is on. */
        public Asn1UTF8String u8sLinePhoneNumber;

        /** Charging for the call. */
        public Asn1UTF8String u8sCharging;

        /** CallState. */
        public Asn1Integer iCallState;

        /** Lastly set disconnected reason for the call. */
        public Asn1Integer iDisconnectedReason;

        /** Currently enabled features of the call. */
        public Asn1Integer iFeatures;

        /** True if the call is outbound, false if inbound. */
        public Asn1Boolean bOutbound;

        /** True if the call is an internal call, false if it is not.  Note: a call can be both "internal" and "inbound". */
        public Asn1Boolean bInternal;

        /** True if the call ID is NOT stored, false if it is stored in the database. */
        public Asn1Boolean bPrivate;

        /** Type of Call recording of the call. */
        public Asn1Integer iCallRecordingState;

        /** True if the call is conference controller. False if it is has no conference participants. */

        public Asn1Boolean bConferenceCtlr;

        /** Current number the line ist connected to, or dialed number at local site if this call is Simchat */
        public Asn1UTF8String u8sCurrentNumberSC;

        /** Redirecting number of the call. */
        public Asn1UTF8String pu8sRedirectingNumber;

        /** Contact-Information */
        public AsnNetDatabaseContact pRemoteContact;

        /** Optional parameters in order to find a specific call. */
        public AsnOptionalParameters optionalParams;

        /* Extension for future enhancements. */
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public AsnContactCallInformation ()
        {
            // Every constructor ends with this SetKey call using the AsnContactCommonValues
            // runtime key, so a new overload should call it as well.
            base.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

		/// <summary>
		/// Konstruktor mit ASN-Werten
		/// </summary>
		/// <param name="u8sContactChangedId_"></param>
		/// <param name="iPresenceState_"></param>
		/// <param name="u8sConnectionID_"></param>
		/// <param name="u8sLinePhoneNumber_"></param>
		/// <param name="u8sCharging_"></param>
		/// <param name="iCallState_"></param>
		/// <param name="iDisconnectedReason_"></param>
		/// <param name="iFeatures_"></param>
		/// <param name="bOutbound_"></param>
		/// <param name="bInternal_"></param>
		/// <param name="bPrivate_"></param>
		/// <param name="iCallRecordingState_"></param>
		/// <param name="bConferenceCtlr_"></param>
		/// <param name="u8sCurrentNumberSC_"></param>
		/// <param name="pu8sRedirectingNumber_"></param>
		/// <param name="pRemoteContact_"></param>
		/// <param name="optionalParams_"></param>
		public AsnContactCallInformation (Asn1UTF8String u8sContactChangedId_, Asn1Integer iPresenceState_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sCharging_, Asn1Integer iCallState_, Asn1Integer iDisconnectedReason_, Asn1Integer iFeatures_, Asn1Boolean bOutbound_, Asn1Boolean bInternal_, Asn1Boolean bPrivate_, Asn1Integer iCallRecordingState_, Asn1Boolean bConferenceCtlr_, Asn1UTF8String u8sCurrentNumberSC_, Asn1UTF8String pu8sRedirectingNumber_, AsnNetDatabaseContact pRemoteContact_, AsnOptionalParameters optionalParams_)
		{
			// Each argument is stored by reference, not copied, so later changes the caller makes
			// to those objects show up in this instance.
			u8sContactChangedId = u8sContactChangedId_;
			iPresenceState = iPresenceState_;
			u8sConnectionID = u8sConnectionID_;
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sCharging = u8sCharging_;
			iCallState = iCallState_;
			iDisconnectedReason = iDisconnectedReason_;
			iFeatures = iFeatures_;
			bOutbound = bOutbound_;
			bInternal = bInternal_;
			bPrivate = bPrivate_;
			iCallRecordingState = iCallRecordingState_;
			bConferenceCtlr = bConferenceCtlr_;
			u8sCurrentNumberSC = u8sCurrentNumberSC_;
			pu8sRedirectingNumber = pu8sRedirectingNumber_;
			// pRemoteContact and optionalParams may be passed as null; Encode then leaves out
			// their [0] and [1] elements and Print skips them.
			pRemoteContact = pRemoteContact_;
			optionalParams = optionalParams_;
			base.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Konstruktor mit ASN-Werten
		/// </summary>
		/// <param name="u8sContactChangedId_"></param>
		/// <param name="iPresenceState_"></param>
		/// <param name="u8sConnectionID_"></param>
		/// <param name="u8sLinePhoneNumber_"></param>
		/// <param name="u8sCharging_"></param>
		/// <param name="iCallState_"></param>
		/// <param name="iDisconnectedReason_"></param>
		/// <param name="iFeatures_"></param>
		/// <param name="bOutbound_"></param>
		/// <param name="bInternal_"></param>
		/// <param name="bPrivate_"></param>
		/// <param name="iCallRecordingState_"></param>
		/// <param name="bConferenceCtlr_"></param>
		/// <param name="u8sCurrentNumberSC_"></param>
		public AsnContactCallInformation (Asn1UTF8String u8sContactChangedId_, Asn1Integer iPresenceState_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sCharging_, Asn1Integer iCallState_, Asn1Integer iDisconnectedReason_, Asn1Integer iFeatures_, Asn1Boolean bOutbound_, Asn1Boolean bInternal_, Asn1Boolean bPrivate_, Asn1Integer iCallRecordingState_, Asn1Boolean bConferenceCtlr_, Asn1UTF8String u8sCurrentNumberSC_)
		{
			// This shorter overload leaves pu8sRedirectingNumber, pRemoteContact and
			// optionalParams null, so an encoded message carries only the fourteen required
			// components.
			u8sContactChangedId = u8sContactChangedId_;
			iPresenceState = iPresenceState_;
			u8sConnectionID = u8sConnectionID_;
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sCharging = u8sCharging_;
			iCallState = iCallState_;
			iDisconnectedReason = iDisconnectedReason_;
			iFeatures = iFeatures_;
			bOutbound = bOutbound_;
			bInternal = bInternal_;
			bPrivate = bPrivate_;
			iCallRecordingState = iCallRecordingState_;
			bConferenceCtlr = bConferenceCtlr_;
			u8sCurrentNumberSC = u8sCurrentNumberSC_;
			base.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Konstruktor mit ASN-Werten in Basis-Datentypen
		/// </summary>
		/// <param name="u8sContactChangedId_"></param>
		/// <param name="iPresenceState_"></param>
		/// <param name="u8sConnectionID_"></param>
		/// <param name="u8sLinePhoneNumber_"></param>
		/// <param name="u8sCharging_"></param>
		/// <param name="iCallState_"></param>
		/// <param name="iDisconnectedReason_"></param>
		/// <param name="iFeatures_"></param>
		/// <param name="bOutbound_"></param>
		/// <param name="bInternal_"></param>
		/// <param name="bPrivate_"></param>
		/// <param name="iCallRecordingState_"></param>
		/// <param name="bConferenceCtlr_"></param>
		/// <param name="u8sCurrentNumberSC_"></param>
		/// <param name="pu8sRedirectingNumber_"></param>
		/// <param name="pRemoteContact_"></param>
		/// <param name="optionalParams_"></param>
		public AsnContactCallInformation (String u8sContactChangedId_, long iPresenceState_, String u8sConnectionID_, String u8sLinePhoneNumber_, String u8sCharging_, long iCallState_, long iDisconnectedReason_, long iFeatures_, Boolean bOutbound_, Boolean bInternal_, Boolean bPrivate_, long iCallRecordingState_, Boolean bConferenceCtlr_, String u8sCurrentNumberSC_, String pu8sRedirectingNumber_, AsnNetDatabaseContact pRemoteContact_, AsnOptionalParameters optionalParams_) 
		{
			// Each plain value is wrapped in a new ASN.1 object, so the fields are independent of
			// later changes to the caller's variables.
			u8sContactChangedId = new Asn1UTF8String(u8sContactChangedId_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sCharging = new Asn1UTF8String(u8sCharging_);
			iCallState = new Asn1Integer(iCallState_);
			iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
			iFeatures = new Asn1Integer(iFeatures_);
			bOutbound = new Asn1Boolean(bOutbound_);
			bInternal = new Asn1Boolean(bInternal_);
			bPrivate = new Asn1Boolean(bPrivate_);
			iCallRecordingState = new Asn1Integer(iCallRecordingState_);
			bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
			u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
			// pu8sRedirectingNumber is wrapped unconditionally. After this constructor the field
			// is therefore never null, and Encode always writes that optional component. Use the
			// shorter overload to leave it out.
			pu8sRedirectingNumber = new Asn1UTF8String(pu8sRedirectingNumber_);
			// The two structured arguments are stored as given and may be null; only these two
			// optional components can be left out through this overload.
			pRemoteContact = pRemoteContact_;
			optionalParams = optionalParams_;
			base.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Konstruktor mit ASN-Werten in Basis-Datentypen
		/// </summary>
		/// <param name="u8sContactChangedId_"></param>
		/// <param name="iPresenceState_"></param>
		/// <param name="u8sConnectionID_"></param>
		/// <param name="u8sLinePhoneNumber_"></param>
		/// <param name="u8sCharging_"></param>
		/// <param name="iCallState_"></param>
		/// <param name="iDisconnectedReason_"></param>
		/// <param name="iFeatures_"></param>
		/// <param name="bOutbound_"></param>
		/// <param name="bInternal_"></param>
		/// <param name="bPrivate_"></param>
		/// <param name="iCallRecordingState_"></param>
		/// <param name="bConferenceCtlr_"></param>
		/// <param name="u8sCurrentNumberSC_"></param>
		public AsnContactCallInformation (String u8sContactChangedId_, long iPresenceState_, String u8sConnectionID_, String u8sLinePhoneNumber_, String u8sCharging_, long iCallState_, long iDisconnectedReason_, long iFeatures_, Boolean bOutbound_, Boolean bInternal_, Boolean bPrivate_, long iCallRecordingState_, Boolean bConferenceCtlr_, String u8sCurrentNumberSC_) 
		{
			// Like the shorter ASN-object overload, this one leaves the three optional fields
			// null.
			u8sContactChangedId = new Asn1UTF8String(u8sContactChangedId_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sCharging = new Asn1UTF8String(u8sCharging_);
			iCallState = new Asn1Integer(iCallState_);
			iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
			iFeatures = new Asn1Integer(iFeatures_);
			bOutbound = new Asn1Boolean(bOutbound_);
			bInternal = new Asn1Boolean(bInternal_);
			bPrivate = new Asn1Boolean(bPrivate_);
			iCallRecordingState = new Asn1Integer(iCallRecordingState_);
			bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
			u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
			base.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

        /// <summary>
        /// Initialisierung aller ASN-Variabeln
        /// </summary>
        public new void Init ()
        {
            // Clearing every field, including the optional ones and extElem1, keeps Decode from
            // leaving values of an earlier decode in place when the new input omits an optional
            // component.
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
        /// Decode der ASN-Sequenz mittels ASN-Runtime
        /// </summary>
        /// <param name="buffer">Decode-Buffer von ASN-Runtime</param>
        /// <param name="explicitTagging">Meldung ist Teil einer eingebetteten Nachricht</param>
        /// <param name="implicitLength">Länge der Meldung</param>
        public override void Decode
            (Asn1BerDecodeBuffer buffer,
             Boolean explicitTagging,
             int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used. Otherwise the caller has already consumed the tag and passes the length in.
            int sequenceLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder ();
  
            // Required components are matched one by one in fixed order. A missing or out-of-place
            // one throws Asn1MissingRequiredException, and decoding stops with only the earlier
            // fields filled.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sContactChangedId = new Asn1UTF8String();
                u8sContactChangedId.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // Universal tag 2 is INTEGER; iPresenceState must directly follow the contact id
            // string.
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iPresenceState = new Asn1Integer();
                iPresenceState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // Position alone identifies the three tag-12 fields here. Example: if u8sConnectionID
            // is left out, the line number is read into u8sConnectionID and the charging string
            // into u8sLinePhoneNumber. The u8sCharging match then meets the INTEGER tag of
            // iCallState and throws.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sCharging = new Asn1UTF8String();
                u8sCharging.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // iCallState, iDisconnectedReason and iFeatures are consecutive INTEGERs, so their
            // order on the wire must match this sequence exactly.
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iCallState = new Asn1Integer();
                iCallState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iDisconnectedReason = new Asn1Integer();
                iDisconnectedReason.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iFeatures = new Asn1Integer();
                iFeatures.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // Universal tag 1 is BOOLEAN. bOutbound, bInternal and bPrivate follow one another and
            // are told apart only by position.
            if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
            {
                bOutbound = new Asn1Boolean();
                bOutbound.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
            {
                bInternal = new Asn1Boolean();
                bInternal.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
            {
                bPrivate = new Asn1Boolean();
                bPrivate.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // iCallRecordingState sits between the BOOLEANs bPrivate and bConferenceCtlr, so a
            // swapped order makes one of these two matches fail and throw.
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iCallRecordingState = new Asn1Integer();
                iCallRecordingState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
            {
                bConferenceCtlr = new Asn1Boolean();
                bConferenceCtlr.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // u8sCurrentNumberSC is the last required component; everything after it is optional
            // or an extension.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sCurrentNumberSC = new Asn1UTF8String();
                u8sCurrentNumberSC.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // pu8sRedirectingNumber is optional: with no else branch, it stays null from Init when
            // the next tag is not 12. Because u8sCurrentNumberSC also uses tag 12, any UTF8String
            // directly after it is taken as the redirecting number.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                pu8sRedirectingNumber = new Asn1UTF8String();
                pu8sRedirectingNumber.Decode(buffer, true, lenHolder.mValue);
            }
    
            // Context-specific constructed tag [0] (class 128 plus constructed bit 32). The
            // content is decoded with explicitTagging false and the length from lenHolder, because
            // the [0] tag stands in place of the inner type's own tag. Encode writes it the same
            // way.
            if (context.MatchElemTag((short)128, (short)32, 0, lenHolder, true))
            {
                pRemoteContact = new AsnNetDatabaseContact();
                pRemoteContact.Decode(buffer, false, lenHolder.mValue);
                // When this element's length came back as -9999, it is closed by an EOC tag, which
                // must be consumed here before [1] is tried.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
    
            // This check is independent of [0], so optionalParams can be present while
            // pRemoteContact is absent.
            if (context.MatchElemTag((short)128, (short)32, 1, lenHolder, true))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
    
            // Leftover bytes are accepted as extensions only if they do not begin with a root component
            // tag. A root component tag here throws a sequence order exception instead of being skipped.
            if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // Example: a second UTF8String left after optionalParams matches tag 12 and throws
                // here. A component whose tag is not in this list, such as a context tag [2], is
                // kept in extElem1.
                if (peekedTag.Equals ((short)0, (short)0, 12) || peekedTag.Equals ((short)0, (short)0, 2) || peekedTag.Equals ((short)0, (short)0, 1) || peekedTag.Equals ((short)128, (short)32, 0) || peekedTag.Equals ((short)128, (short)32, 1) )
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining component up to the end of the sequence length goes into the
                // single extElem1 object.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            
            // When the outer length came back as -9999, the closing EOC is consumed last, after
            // the extensions.
            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encode der ASN-Sequenz mittels ASN-Runtime
        /// </summary>
        /// <param name="buffer">Encode-Buffer von ASN-Runtime</param>
        /// <param name="explicitTagging">Meldung ist Teil einer eingebetteten Nachricht</param>
        /// <returns>Länge der Meldung</returns>
        public override int Encode
            (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            // Returns the total bytes written, counting the outer SEQUENCE header only under
            // explicit tagging. Components are added in reverse of the Decode order, which matches
            // a buffer filled from the end.
            int totalLength = 0;
            int seqLen;
  
            if (extElem1 != null)
            {
                // extElem1 is encoded without a tag of its own, so with the buffer filled from the
                // end, the extensions land after all root components.
                seqLen = extElem1.Encode(buffer, false);
                totalLength += seqLen;
            }

            if (optionalParams != null)
            {
                seqLen = optionalParams.Encode(buffer, false);
                totalLength += seqLen;
                // The content length in seqLen sizes the [1] header, and the header bytes are
                // added to totalLength separately. Example: 10 content bytes get tag byte 0xA1 and
                // length byte 0x0A, so totalLength grows by 12.
                totalLength += buffer.EncodeTagAndLength ((short)128, (short)32, 1, seqLen);	
            }

            if (pRemoteContact != null)
            {
                seqLen = pRemoteContact.Encode(buffer, false);
                totalLength += seqLen;
                // Same wrapping as [1], with tag [0]; it must follow optionalParams here so that
                // [0] precedes [1] in the output, as Decode expects.
                totalLength += buffer.EncodeTagAndLength ((short)128, (short)32, 0, seqLen);	
            }

            if (pu8sRedirectingNumber != null) 
            {
                // Encoded with its own UTF8String tag, so Decode recognises it by tag 12 directly
                // after u8sCurrentNumberSC.
                seqLen = pu8sRedirectingNumber.Encode(buffer, true);
                totalLength += seqLen;
            }

            // From here on, the fourteen required fields are used without null checks. Each must
            // be set, by a full constructor or by Decode, or NullReferenceException is thrown.
            seqLen = u8sCurrentNumberSC.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = bConferenceCtlr.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = iCallRecordingState.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = bPrivate.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = bInternal.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = bOutbound.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = iFeatures.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = iDisconnectedReason.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = iCallState.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = u8sCharging.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = u8sLinePhoneNumber.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = u8sConnectionID.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = iPresenceState.Encode(buffer, true);
            totalLength += seqLen;
            
            // u8sContactChangedId is written last so that it ends up first, as Decode requires.
            seqLen = u8sContactChangedId.Encode(buffer, true);
            totalLength += seqLen;
            
            if (explicitTagging)
            {
                // Example: components totalling 60 bytes get tag 0x30 and one short-form length
                // byte, so 62 is returned.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print aller Variablen zwecks Debugging
        /// </summary>
        /// <param name="_out">Ausgabe-Format</param>
        /// <param name="_varName">Name der SEQUENCE</param>
        /// <param name="_level">Einrückungstiefe</param>
        public override void Print
            (TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine (_varName + " {");
            // Fields print in Decode order and null ones are skipped, so missing optional
            // components simply do not appear, each present member one indent level deeper.
            if (u8sContactChangedId != null)
                u8sContactChangedId.Print (_out, "u8sContactChangedId", _level + 1);
            if (iPresenceState != null)
                iPresenceState.Print (_out, "iPresenceState", _level + 1);
            if (u8sConnectionID != null)
                u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
            if (u8sLinePhoneNumber != null)
                u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);
            if (u8sCharging != null)
                u8sCharging.Print (_out, "u8sCharging", _level + 1);
            if (iCallState != null)
                iCallState.Print (_out, "iCallState", _level + 1);
            if (iDisconnectedReason != null)
                iDisconnectedReason.Print (_out, "iDisconnectedReason", _level + 1);
            if (iFeatures != null)
                iFeatures.Print (_out, "iFeatures", _level + 1);
            if (bOutbound != null)
                bOutbound.Print (_out, "bOutbound", _level + 1);
            if (bInternal != null)
                bInternal.Print (_out, "bInternal", _level + 1);
            if (bPrivate != null)
                bPrivate.Print (_out, "bPrivate", _level + 1);
            if (iCallRecordingState != null)
                iCallRecordingState.Print (_out, "iCallRecordingState", _level + 1);
            if (bConferenceCtlr != null)
                bConferenceCtlr.Print (_out, "bConferenceCtlr", _level + 1);
            if (u8sCurrentNumberSC != null)
                u8sCurrentNumberSC.Print (_out, "u8sCurrentNumberSC", _level + 1);
            if (pu8sRedirectingNumber != null)
                pu8sRedirectingNumber.Print (_out, "pu8sRedirectingNumber", _level + 1);
            if (pRemoteContact != null)
                pRemoteContact.Print (_out, "pRemoteContact", _level + 1);
            if (optionalParams != null)
                optionalParams.Print (_out, "optionalParams", _level + 1);
            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine ("}");
        }
	}
}
