/*
 * Holds one call-information record as an ASN.1 SEQUENCE and converts it to and from BER. Decode
 * first clears every field through Init. It then reads 22 required elements in a fixed order by
 * universal tag, then up to eight optional context-tagged elements, and puts anything left into an
 * open extension. Encode walks the same fields in reverse, writing each piece in front of what the
 * buffer already holds, and adds up the byte counts to size the outer SEQUENCE header. Print
 * writes the non-null fields as an indented tree, and the constructors fill the fields from ASN.1
 * objects or from plain .NET values.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	/// <summary>
	/// Hides this type from COM interop, so only .NET callers see it.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiCallInformation : Asn1Type
	{
    	/// <summary>
    	/// The fields from here through bIsUnknownHoldContact are required. Decode throws if any of
    	/// them is missing, and Encode calls each one without a null check, so all 22 must be set
    	/// before encoding.
    	/// </summary>
    	public Asn1UTF8String u8sLinePhoneNumber = null;
    	public Asn1UTF8String u8sConnectionID = null;
    	public Asn1Integer iCallState = null;
    	public Asn1Integer iCallType = null;
    	public Asn1Integer iDisconnectedReason = null;
    	public Asn1Integer iFeatures = null;
    	public Asn1Boolean bOutbound = null;
    	public Asn1Boolean bInternal = null;
    	public Asn1Boolean bCallerIDBlocked = null;
    	public Asn1Integer iCallRecordingState = null;
    	public Asn1Boolean bConferenceCtlr = null;
    	public Asn1UTF8String u8sConferenceCtlrID = null;
    	public Asn1UTF8String u8sLocalNumberSC = null;
    	public Asn1UTF8String u8sRemoteNumberSC = null;
    	public Asn1Integer iRemoteContactSource = null;
    	/// <summary>
    	/// A nested SEQUENCE (universal tag 16, constructed), read and written as a whole by its
    	/// own Decode and Encode.
    	/// </summary>
    	public AsnProjectPinRule projectPinRule = null;
    	public Asn1UTF8String u8sNote = null;
    	public Asn1UTF8String u8sTrackerID = null;
    	/// <summary>
    	/// The three time fields travel under universal tag 9. The primitive-value constructors
    	/// build them from a Double.
    	/// </summary>
    	public AsnSystemTime utcCallCreated = null;
    	public AsnSystemTime utcCallConnected = null;
    	public AsnSystemTime utcCallDisconnected = null;
    	public Asn1Boolean bIsUnknownHoldContact = null;
    	/// <summary>
    	/// The fields from here through callDataList are optional. Each is written only when
    	/// non-null and carries a context-specific tag: 0 to 3, then 5 to 8, in declaration order.
    	/// </summary>
    	public AsnNetDatabaseContact pLocalContact = null;
    	public AsnNetDatabaseContact pRemoteContact = null;
    	public Asn1UTF8String pu8sHoldNumberSC = null;
    	public AsnNetDatabaseContact pHoldContact = null;
    	public Asn1UTF8String pu8sRedirectingNumber = null;
    	public AsnNetDatabaseContact pRedirectingContact = null;
    	public AsnOptionalParameters optionalParams = null;
    	public AsnCtiCallDataList callDataList = null;
    	/// <summary>
    	/// Collects elements that follow the known ones during Decode. No constructor sets it.
    	/// Encode writes it, when present, after all known fields.
    	/// </summary>
    	public Asn1OpenExt extElem1 = null;

        /// <summary>
        /// Leaves every field null. Before Encode, a caller must assign the 22 required fields, or
        /// the first unset one throws a NullReferenceException.
        /// </summary>
        public AsnCtiCallInformation () 
	    {
            // Every constructor ends with this same SetKey call, so a new constructor should keep
            // it.
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }

		/// <summary>
		/// Stores the passed objects themselves, not copies, so later changes to those objects show
		/// up in this record. Passing null for an optional argument leaves that element out of the
		/// encoding.
		/// </summary>
		public AsnCtiCallInformation
		 (Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sConnectionID_, Asn1Integer iCallState_, Asn1Integer iCallType_, Asn1Integer iDisconnectedReason_, Asn1Integer iFeatures_, Asn1Boolean bOutbound_, Asn1Boolean bInternal_, Asn1Boolean bCallerIDBlocked_, Asn1Integer iCallRecordingState_, Asn1Boolean bConferenceCtlr_, Asn1UTF8String u8sConferenceCtlrID_, Asn1UTF8String u8sLocalNumberSC_, Asn1UTF8String u8sRemoteNumberSC_, Asn1Integer iRemoteContactSource_, AsnProjectPinRule projectPinRule_, Asn1UTF8String u8sNote_, Asn1UTF8String u8sTrackerID_, AsnSystemTime utcCallCreated_, AsnSystemTime utcCallConnected_, AsnSystemTime utcCallDisconnected_, Asn1Boolean bIsUnknownHoldContact_, AsnNetDatabaseContact pLocalContact_, AsnNetDatabaseContact pRemoteContact_, Asn1UTF8String pu8sHoldNumberSC_, AsnNetDatabaseContact pHoldContact_, Asn1UTF8String pu8sRedirectingNumber_, AsnNetDatabaseContact pRedirectingContact_, AsnOptionalParameters optionalParams_, AsnCtiCallDataList callDataList_ )
		{
    		u8sLinePhoneNumber = u8sLinePhoneNumber_;
    		u8sConnectionID = u8sConnectionID_;
    		iCallState = iCallState_;
    		iCallType = iCallType_;
    		iDisconnectedReason = iDisconnectedReason_;
    		iFeatures = iFeatures_;
    		bOutbound = bOutbound_;
    		bInternal = bInternal_;
    		bCallerIDBlocked = bCallerIDBlocked_;
    		iCallRecordingState = iCallRecordingState_;
    		bConferenceCtlr = bConferenceCtlr_;
    		u8sConferenceCtlrID = u8sConferenceCtlrID_;
    		u8sLocalNumberSC = u8sLocalNumberSC_;
    		u8sRemoteNumberSC = u8sRemoteNumberSC_;
    		iRemoteContactSource = iRemoteContactSource_;
    		projectPinRule = projectPinRule_;
    		u8sNote = u8sNote_;
    		u8sTrackerID = u8sTrackerID_;
    		utcCallCreated = utcCallCreated_;
    		utcCallConnected = utcCallConnected_;
    		utcCallDisconnected = utcCallDisconnected_;
    		bIsUnknownHoldContact = bIsUnknownHoldContact_;
    		pLocalContact = pLocalContact_;
    		pRemoteContact = pRemoteContact_;
    		pu8sHoldNumberSC = pu8sHoldNumberSC_;
    		pHoldContact = pHoldContact_;
    		pu8sRedirectingNumber = pu8sRedirectingNumber_;
    		pRedirectingContact = pRedirectingContact_;
    		optionalParams = optionalParams_;
    		callDataList = callDataList_;
            // Key setup comes after the assignments here but does not depend on any field.
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Same as the full ASN.1-typed constructor, but the eight optional fields and extElem1
		/// stay null, so Encode emits only the required part.
		/// </summary>
		public AsnCtiCallInformation
		 (Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sConnectionID_, Asn1Integer iCallState_, Asn1Integer iCallType_, Asn1Integer iDisconnectedReason_, Asn1Integer iFeatures_, Asn1Boolean bOutbound_, Asn1Boolean bInternal_, Asn1Boolean bCallerIDBlocked_, Asn1Integer iCallRecordingState_, Asn1Boolean bConferenceCtlr_, Asn1UTF8String u8sConferenceCtlrID_, Asn1UTF8String u8sLocalNumberSC_, Asn1UTF8String u8sRemoteNumberSC_, Asn1Integer iRemoteContactSource_, AsnProjectPinRule projectPinRule_, Asn1UTF8String u8sNote_, Asn1UTF8String u8sTrackerID_, AsnSystemTime utcCallCreated_, AsnSystemTime utcCallConnected_, AsnSystemTime utcCallDisconnected_, Asn1Boolean bIsUnknownHoldContact_ )
		{
    		u8sLinePhoneNumber = u8sLinePhoneNumber_;
    		u8sConnectionID = u8sConnectionID_;
    		iCallState = iCallState_;
    		iCallType = iCallType_;
    		iDisconnectedReason = iDisconnectedReason_;
    		iFeatures = iFeatures_;
    		bOutbound = bOutbound_;
    		bInternal = bInternal_;
    		bCallerIDBlocked = bCallerIDBlocked_;
    		iCallRecordingState = iCallRecordingState_;
    		bConferenceCtlr = bConferenceCtlr_;
    		u8sConferenceCtlrID = u8sConferenceCtlrID_;
    		u8sLocalNumberSC = u8sLocalNumberSC_;
    		u8sRemoteNumberSC = u8sRemoteNumberSC_;
    		iRemoteContactSource = iRemoteContactSource_;
    		projectPinRule = projectPinRule_;
    		u8sNote = u8sNote_;
    		u8sTrackerID = u8sTrackerID_;
    		utcCallCreated = utcCallCreated_;
    		utcCallConnected = utcCallConnected_;
    		utcCallDisconnected = utcCallDisconnected_;
    		bIsUnknownHoldContact = bIsUnknownHoldContact_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain string, Int64, Boolean and Double in its ASN.1 type. The contacts, pin
		/// rule, optional parameters and call data list are taken as given. Because
		/// pu8sHoldNumberSC and pu8sRedirectingNumber are always wrapped here, both are non-null
		/// afterwards, so an object built this way always emits tags [2] and [5] on Encode.
		/// </summary>
		public AsnCtiCallInformation
		 (System.String u8sLinePhoneNumber_, System.String u8sConnectionID_, System.Int64 iCallState_, System.Int64 iCallType_, System.Int64 iDisconnectedReason_, System.Int64 iFeatures_, System.Boolean bOutbound_, System.Boolean bInternal_, System.Boolean bCallerIDBlocked_, System.Int64 iCallRecordingState_, System.Boolean bConferenceCtlr_, System.String u8sConferenceCtlrID_, System.String u8sLocalNumberSC_, System.String u8sRemoteNumberSC_, System.Int64 iRemoteContactSource_, AsnProjectPinRule projectPinRule_, System.String u8sNote_, System.String u8sTrackerID_, System.Double utcCallCreated_, System.Double utcCallConnected_, System.Double utcCallDisconnected_, System.Boolean bIsUnknownHoldContact_, AsnNetDatabaseContact pLocalContact_, AsnNetDatabaseContact pRemoteContact_, System.String pu8sHoldNumberSC_, AsnNetDatabaseContact pHoldContact_, System.String pu8sRedirectingNumber_, AsnNetDatabaseContact pRedirectingContact_, AsnOptionalParameters optionalParams_, AsnCtiCallDataList callDataList_ )
		{
    		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
    		u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
    		iCallState = new Asn1Integer(iCallState_);
    		iCallType = new Asn1Integer(iCallType_);
    		iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
    		iFeatures = new Asn1Integer(iFeatures_);
    		bOutbound = new Asn1Boolean(bOutbound_);
    		bInternal = new Asn1Boolean(bInternal_);
    		bCallerIDBlocked = new Asn1Boolean(bCallerIDBlocked_);
    		iCallRecordingState = new Asn1Integer(iCallRecordingState_);
    		bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
    		u8sConferenceCtlrID = new Asn1UTF8String(u8sConferenceCtlrID_);
    		u8sLocalNumberSC = new Asn1UTF8String(u8sLocalNumberSC_);
    		u8sRemoteNumberSC = new Asn1UTF8String(u8sRemoteNumberSC_);
    		iRemoteContactSource = new Asn1Integer(iRemoteContactSource_);
    		projectPinRule = projectPinRule_;
    		u8sNote = new Asn1UTF8String(u8sNote_);
    		u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
    		// Each Double becomes an AsnSystemTime directly, so the caller's number is the value
    		// written under tag 9.
    		utcCallCreated = new AsnSystemTime(utcCallCreated_);
    		utcCallConnected = new AsnSystemTime(utcCallConnected_);
    		utcCallDisconnected = new AsnSystemTime(utcCallDisconnected_);
    		bIsUnknownHoldContact = new Asn1Boolean(bIsUnknownHoldContact_);
    		pLocalContact = pLocalContact_;
    		pRemoteContact = pRemoteContact_;
    		// Wrapped unconditionally, unlike the contact objects next to it, which stay null when
    		// null is passed.
    		pu8sHoldNumberSC = new Asn1UTF8String(pu8sHoldNumberSC_);
    		pHoldContact = pHoldContact_;
    		pu8sRedirectingNumber = new Asn1UTF8String(pu8sRedirectingNumber_);
    		pRedirectingContact = pRedirectingContact_;
    		optionalParams = optionalParams_;
    		callDataList = callDataList_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Primitive-value form of the short constructor. Only the 22 required fields are built,
		/// and the optional ones stay null.
		/// </summary>
		public AsnCtiCallInformation
		 (System.String u8sLinePhoneNumber_, System.String u8sConnectionID_, System.Int64 iCallState_, System.Int64 iCallType_, System.Int64 iDisconnectedReason_, System.Int64 iFeatures_, System.Boolean bOutbound_, System.Boolean bInternal_, System.Boolean bCallerIDBlocked_, System.Int64 iCallRecordingState_, System.Boolean bConferenceCtlr_, System.String u8sConferenceCtlrID_, System.String u8sLocalNumberSC_, System.String u8sRemoteNumberSC_, System.Int64 iRemoteContactSource_, AsnProjectPinRule projectPinRule_, System.String u8sNote_, System.String u8sTrackerID_, System.Double utcCallCreated_, System.Double utcCallConnected_, System.Double utcCallDisconnected_, System.Boolean bIsUnknownHoldContact_ )
		{
    		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
    		u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
    		iCallState = new Asn1Integer(iCallState_);
    		iCallType = new Asn1Integer(iCallType_);
    		iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
    		iFeatures = new Asn1Integer(iFeatures_);
    		bOutbound = new Asn1Boolean(bOutbound_);
    		bInternal = new Asn1Boolean(bInternal_);
    		bCallerIDBlocked = new Asn1Boolean(bCallerIDBlocked_);
    		iCallRecordingState = new Asn1Integer(iCallRecordingState_);
    		bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
    		u8sConferenceCtlrID = new Asn1UTF8String(u8sConferenceCtlrID_);
    		u8sLocalNumberSC = new Asn1UTF8String(u8sLocalNumberSC_);
    		u8sRemoteNumberSC = new Asn1UTF8String(u8sRemoteNumberSC_);
    		iRemoteContactSource = new Asn1Integer(iRemoteContactSource_);
    		projectPinRule = projectPinRule_;
    		u8sNote = new Asn1UTF8String(u8sNote_);
    		u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
    		utcCallCreated = new AsnSystemTime(utcCallCreated_);
    		utcCallConnected = new AsnSystemTime(utcCallConnected_);
    		utcCallDisconnected = new AsnSystemTime(utcCallDisconnected_);
    		bIsUnknownHoldContact = new Asn1Boolean(bIsUnknownHoldContact_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		///  Initialize data members to default state.
		/// </summary>
		public void Init()
		{
    		// Decode calls Init before reading anything, so a reused object never keeps an
    		// optional field or extension from an earlier message that the new one leaves out.
    		// That is why extElem1 is reset as well.
    		u8sLinePhoneNumber = null;
    		u8sConnectionID = null;
    		iCallState = null;
    		iCallType = null;
    		iDisconnectedReason = null;
    		iFeatures = null;
    		bOutbound = null;
    		bInternal = null;
    		bCallerIDBlocked = null;
    		iCallRecordingState = null;
    		bConferenceCtlr = null;
    		u8sConferenceCtlrID = null;
    		u8sLocalNumberSC = null;
    		u8sRemoteNumberSC = null;
    		iRemoteContactSource = null;
    		projectPinRule = null;
    		u8sNote = null;
    		u8sTrackerID = null;
    		utcCallCreated = null;
    		utcCallConnected = null;
    		utcCallDisconnected = null;
    		bIsUnknownHoldContact = null;
    		pLocalContact = null;
    		pRemoteContact = null;
    		pu8sHoldNumberSC = null;
    		pHoldContact = null;
    		pu8sRedirectingNumber = null;
    		pRedirectingContact = null;
    		optionalParams = null;
    		callDataList = null;
    		extElem1 = null;
		}

		/// <summary>
		/// Decode from a BER encoding data buffer
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
    		// seqLen is the length of the SEQUENCE contents. When tagging is implicit the caller
    		// supplies it; otherwise it is read from the header below. Either way it may be
    		// INDEFINITE_LENGTH.
    		int seqLen = implicitLength;
    		// Consumes the outer SEQUENCE tag and length. A different tag makes MatchTag fail
    		// before any field is touched.
    		if (explicitTagging == true) seqLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
    		Init();
    		// The context limits reading to seqLen bytes, which lets Expired tell when the
    		// contents are used up and lets the optional matches stop at the end of the sequence.
    		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
    		// Reused for every element: each successful match leaves that element's length here,
    		// and the following Decode call receives it.
    		IntHolder interimValue = new IntHolder();

    			 // Required elements are matched strictly in declaration order. Class 0x00 is
    			 // universal and form 0x00 is primitive; tag number 12 is UTF8String. On a match,
    			 // the child decodes with explicitTagging true and reads its own universal tag.
    			 bool flag0 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag0 == true)
    		{
    			  u8sLinePhoneNumber = new Asn1UTF8String();
    			  u8sLinePhoneNumber.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                // A required element that is absent or out of place aborts the whole decode. For
                // example, if an INTEGER (tag 2) arrives first instead of the phone number's
                // UTF8String, the exception is thrown here and nothing after it is read.
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag1 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag1 == true)
    		{
    			  u8sConnectionID = new Asn1UTF8String();
    			  u8sConnectionID.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 // Universal tag 2 is INTEGER. The next four elements all use it and can only be
    			 // told apart by their position.
    			 bool flag2 = context.MatchElemTag((short)(0x00), (short)(0x00), 2, interimValue, false);
    		if (flag2 == true)
    		{
    			  iCallState = new Asn1Integer();
    			  iCallState.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag3 = context.MatchElemTag((short)(0x00), (short)(0x00), 2, interimValue, false);
    		if (flag3 == true)
    		{
    			  iCallType = new Asn1Integer();
    			  iCallType.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag4 = context.MatchElemTag((short)(0x00), (short)(0x00), 2, interimValue, false);
    		if (flag4 == true)
    		{
    			  iDisconnectedReason = new Asn1Integer();
    			  iDisconnectedReason.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag5 = context.MatchElemTag((short)(0x00), (short)(0x00), 2, interimValue, false);
    		if (flag5 == true)
    		{
    			  iFeatures = new Asn1Integer();
    			  iFeatures.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 // Universal tag 1 is BOOLEAN. Three booleans in a row follow, again identified
    			 // only by order.
    			 bool flag6 = context.MatchElemTag((short)(0x00), (short)(0x00), 1, interimValue, false);
    		if (flag6 == true)
    		{
    			  bOutbound = new Asn1Boolean();
    			  bOutbound.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag7 = context.MatchElemTag((short)(0x00), (short)(0x00), 1, interimValue, false);
    		if (flag7 == true)
    		{
    			  bInternal = new Asn1Boolean();
    			  bInternal.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag8 = context.MatchElemTag((short)(0x00), (short)(0x00), 1, interimValue, false);
    		if (flag8 == true)
    		{
    			  bCallerIDBlocked = new Asn1Boolean();
    			  bCallerIDBlocked.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag9 = context.MatchElemTag((short)(0x00), (short)(0x00), 2, interimValue, false);
    		if (flag9 == true)
    		{
    			  iCallRecordingState = new Asn1Integer();
    			  iCallRecordingState.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag10 = context.MatchElemTag((short)(0x00), (short)(0x00), 1, interimValue, false);
    		if (flag10 == true)
    		{
    			  bConferenceCtlr = new Asn1Boolean();
    			  bConferenceCtlr.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag11 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag11 == true)
    		{
    			  u8sConferenceCtlrID = new Asn1UTF8String();
    			  u8sConferenceCtlrID.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag12 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag12 == true)
    		{
    			  u8sLocalNumberSC = new Asn1UTF8String();
    			  u8sLocalNumberSC.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag13 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag13 == true)
    		{
    			  u8sRemoteNumberSC = new Asn1UTF8String();
    			  u8sRemoteNumberSC.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag14 = context.MatchElemTag((short)(0x00), (short)(0x00), 2, interimValue, false);
    		if (flag14 == true)
    		{
    			  iRemoteContactSource = new Asn1Integer();
    			  iRemoteContactSource.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 // Form 0x20 marks a constructed encoding, and tag 16 is SEQUENCE, which fits a
    			 // nested structured type.
    			 bool flag15 = context.MatchElemTag((short)(0x00), (short)(0x20), 16, interimValue, false);
    		if (flag15 == true)
    		{
    			  projectPinRule = new AsnProjectPinRule();
    			  projectPinRule.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag16 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag16 == true)
    		{
    			  u8sNote = new Asn1UTF8String();
    			  u8sNote.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag17 = context.MatchElemTag((short)(0x00), (short)(0x00), 12, interimValue, false);
    		if (flag17 == true)
    		{
    			  u8sTrackerID = new Asn1UTF8String();
    			  u8sTrackerID.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 // The three time values share tag 9 and must arrive in order: created, connected,
    			 // disconnected.
    			 bool flag18 = context.MatchElemTag((short)(0x00), (short)(0x00), 9, interimValue, false);
    		if (flag18 == true)
    		{
    			  utcCallCreated = new AsnSystemTime();
    			  utcCallCreated.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag19 = context.MatchElemTag((short)(0x00), (short)(0x00), 9, interimValue, false);
    		if (flag19 == true)
    		{
    			  utcCallConnected = new AsnSystemTime();
    			  utcCallConnected.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag20 = context.MatchElemTag((short)(0x00), (short)(0x00), 9, interimValue, false);
    		if (flag20 == true)
    		{
    			  utcCallDisconnected = new AsnSystemTime();
    			  utcCallDisconnected.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 bool flag21 = context.MatchElemTag((short)(0x00), (short)(0x00), 1, interimValue, false);
    		if (flag21 == true)
    		{
    			  bIsUnknownHoldContact = new Asn1Boolean();
    			  bIsUnknownHoldContact.Decode(buffer, true, (int)interimValue.mValue);
    		}
    		else
    		{
                throw new Asn1MissingRequiredException(buffer);
    		}

    			 // Optional elements start here. Class 0x80 is context-specific, and each has no
    			 // else branch, so a missing element just leaves its field null. The child decodes
    			 // with explicitTagging false and reads only its contents, using the length in
    			 // interimValue.
    			 bool flag22 = context.MatchElemTag((short)(0x80), (short)(0x20), 0, interimValue, true);
    		if (flag22 == true)
    		{
    			  pLocalContact = new AsnNetDatabaseContact();
    			  pLocalContact.Decode(buffer, false, (int)interimValue.mValue);
    			  // Because the child was decoded without its own tag, the end-of-contents marker
    			  // that closes an indefinite-length [0] is left for this code to consume.
    			  if (interimValue.mValue == Asn1Type.INDEFINITE_LENGTH)
    				 MatchTag(buffer, Asn1Tag.EOC);
    		}

    			 bool flag23 = context.MatchElemTag((short)(0x80), (short)(0x20), 1, interimValue, true);
    		if (flag23 == true)
    		{
    			  pRemoteContact = new AsnNetDatabaseContact();
    			  pRemoteContact.Decode(buffer, false, (int)interimValue.mValue);
    			  if (interimValue.mValue == Asn1Type.INDEFINITE_LENGTH)
    				 MatchTag(buffer, Asn1Tag.EOC);
    		}

    		// Tag [2] is primitive (form 0x00). BER requires a definite length for primitive
    		// encodings, so no end-of-contents marker needs to be matched.
    		bool flag24 = context.MatchElemTag((short)(0x80), (short)(0x00), 2, interimValue, true);
    		if (flag24 == true)
    		{
    			pu8sHoldNumberSC = new Asn1UTF8String();
    			pu8sHoldNumberSC.Decode(buffer, false, interimValue.mValue);
    		}

    		// Tag [3] is constructed like [0] and [1], so it gets the same end-of-contents
    		// handling for indefinite length.
    		bool flag25 = context.MatchElemTag((short)(0x80), (short)(0x20), 3, interimValue, true);
    		if (flag25 == true)
    		{
    			pHoldContact = new AsnNetDatabaseContact();
    			pHoldContact.Decode(buffer, false, interimValue.mValue);
    			if (interimValue.mValue == Asn1Type.INDEFINITE_LENGTH)
    				MatchTag(buffer, Asn1Tag.EOC);
    		}

    		// Tag [5] is primitive like [2]. After a match, the UTF8String contents are read
    		// directly with the given length.
    		bool flag26 = context.MatchElemTag((short)(0x80), (short)(0x00), 5, interimValue, true);
    		if (flag26 == true)
    		{
    			pu8sRedirectingNumber = new Asn1UTF8String();
    			pu8sRedirectingNumber.Decode(buffer, false, interimValue.mValue);
    		}

    		// Tags [6], [7] and [8] follow the same constructed pattern. The match only looks at
    		// the current position, so an element placed before an earlier optional one is not
    		// matched here.
    		bool flag27 = context.MatchElemTag((short)(0x80), (short)(0x20), 6, interimValue, true);
    		if (flag27 == true)
    		{
    			pRedirectingContact = new AsnNetDatabaseContact();
    			pRedirectingContact.Decode(buffer, false, interimValue.mValue);
    			if (interimValue.mValue == Asn1Type.INDEFINITE_LENGTH)
    				MatchTag(buffer, Asn1Tag.EOC);
    		}

    		bool flag28 = context.MatchElemTag((short)(0x80), (short)(0x20), 7, interimValue, true);
    		if (flag28 == true)
    		{
    			optionalParams = new AsnOptionalParameters();
    			optionalParams.Decode(buffer, false, interimValue.mValue);
    			if (interimValue.mValue == Asn1Type.INDEFINITE_LENGTH)
    				MatchTag(buffer, Asn1Tag.EOC);
    		}

    		bool flag29 = context.MatchElemTag((short)(0x80), (short)(0x20), 8, interimValue, true);
    		if (flag29 == true)
    		{
    			callDataList = new AsnCtiCallDataList();
    			callDataList.Decode(buffer, false, interimValue.mValue);
    			if (interimValue.mValue == Asn1Type.INDEFINITE_LENGTH)
    				MatchTag(buffer, Asn1Tag.EOC);
    		}

    		// Bytes left after the last known element are either extension elements or known
    		// elements in the wrong order.
    		if (!context.Expired())
    		{
        		Asn1Tag nextTag = buffer.PeekTag();
        		// If the next element's tag belongs to any root element, it is rejected as
        		// misordered rather than treated as an extension. For example, a second UTF8String
        		// (universal 12) after callDataList throws Asn1SeqOrderException.
        		if (
        		    nextTag.Equals((short)(0x00), (short)(0x00), 12) ||
        		    nextTag.Equals((short)(0x00), (short)(0x00), 2) ||
        		    nextTag.Equals((short)(0x00), (short)(0x00), 1) ||
        		    nextTag.Equals((short)(0x00), (short)(0x20), 16) ||
        		    nextTag.Equals((short)(0x00), (short)(0x00), 9) ||
        		    nextTag.Equals((short)(0x80), (short)(0x20), 0) ||
        		    nextTag.Equals((short)(0x80), (short)(0x20), 1) ||
        		    nextTag.Equals((short)(0x80), (short)(0x00), 2) ||
        		    nextTag.Equals((short)(0x80), (short)(0x20), 3) ||
        		    nextTag.Equals((short)(0x80), (short)(0x00), 5) ||
        		    nextTag.Equals((short)(0x80), (short)(0x20), 6) ||
        		    nextTag.Equals((short)(0x80), (short)(0x20), 7) ||
        		    nextTag.Equals((short)(0x80), (short)(0x20), 8))
    				throw new Asn1SeqOrderException();
        		// Each remaining element, whatever its tag, is added to the open extension until
        		// the sequence contents are used up.
        		extElem1 = new Asn1OpenExt();
    			while (!context.Expired())
    				extElem1.DecodeComponent(buffer);
    		}
    		else extElem1 = null;
    		// With an explicit, indefinite-length header, the outer end-of-contents marker belongs
    		// to this type, so it is consumed here. Under implicit tagging, the caller consumes
    		// it.
    		if (explicitTagging && seqLen == INDEFINITE_LENGTH) MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Encode to a BER encoding data buffer
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
    		// The buffer grows toward its front, so fields are written last-to-first and each tag
    		// goes in after its contents. The return value is the number of bytes this call added.
    		int totalEncodedLen = 0;
    		int encodedLen;

    		// The extension is written first so that it lands after every known field in the
    		// output, matching where Decode found it.
    		if (extElem1 != null) 
    		{
    		   encodedLen = extElem1.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		}

    		// Each optional field writes its contents, then the context tag and length in front of
    		// them. Example: 10 content bytes under [8] constructed get tag byte 0xA8
    		// (0x80|0x20|8) and length byte 0x0A, adding 12 bytes in total.
    		if (callDataList != null)
    		{
    		   encodedLen = callDataList.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x20), 8, encodedLen);
    		}

    		if (optionalParams != null)
    		{
    		   encodedLen = optionalParams.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x20), 7, encodedLen);
    		}

    		// [6] uses the same constructed header as [8], giving tag byte 0xA6.
    		if (pRedirectingContact != null)
    		{
    		   encodedLen = pRedirectingContact.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x20), 6, encodedLen);
    		}

    		// Primitive form: [5] gives tag byte 0x85, and the string's own UTF8String tag is not
    		// written because Encode was called with false.
    		if (pu8sRedirectingNumber != null)
    		{
    		   encodedLen = pu8sRedirectingNumber.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x00), 5, encodedLen);
    		}

    		if (pHoldContact != null)
    		{
    		   encodedLen = pHoldContact.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x20), 3, encodedLen);
    		}

    		// [2] primitive gives tag byte 0x82. Decode reads it back the same way, without an
    		// inner tag.
    		if (pu8sHoldNumberSC != null)
    		{
    		   encodedLen = pu8sHoldNumberSC.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x00), 2, encodedLen);
    		}

    		if (pRemoteContact != null)
    		{
    		   encodedLen = pRemoteContact.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x20), 1, encodedLen);
    		}

    		// [0] is written last among the optional fields, so it comes first in the output,
    		// right after the required ones.
    		if (pLocalContact != null)
    		{
    		   encodedLen = pLocalContact.Encode(buffer, false);
    		   totalEncodedLen += encodedLen;
    		   totalEncodedLen += buffer.EncodeTagAndLength((short)(0x80), (short)(0x20), 0, encodedLen);
    		}

    		// Required fields are encoded with explicitTagging true, so each writes its own
    		// universal tag and length. A null field here throws, so all required fields must be
    		// set.
    		encodedLen = bIsUnknownHoldContact.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = utcCallDisconnected.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = utcCallConnected.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = utcCallCreated.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = u8sTrackerID.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = u8sNote.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		// The nested SEQUENCE writes its own 0x30 header, which Decode matches as universal 16
    		// constructed.
    		encodedLen = projectPinRule.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = iRemoteContactSource.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = u8sRemoteNumberSC.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = u8sLocalNumberSC.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = u8sConferenceCtlrID.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = bConferenceCtlr.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = iCallRecordingState.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = bCallerIDBlocked.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = bInternal.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = bOutbound.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = iFeatures.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = iDisconnectedReason.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = iCallType.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = iCallState.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		encodedLen = u8sConnectionID.Encode(buffer, true);
    		totalEncodedLen += encodedLen;

    		// Written last, so it appears first in the output, the position Decode expects for the
    		// first element.
    		encodedLen = u8sLinePhoneNumber.Encode(buffer, true);
    		totalEncodedLen += encodedLen;
    		// Only with explicit tagging is the SEQUENCE header written. Example: 200 content
    		// bytes get 0x30 0x81 0xC8, because a length over 127 needs the long form, so the
    		// total becomes 203.
    		if (explicitTagging)
    			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
    		// The total covers the header only when it was written. Under implicit tagging, the
    		// caller adds its own tag and length around these bytes.
    		return totalEncodedLen;
		}

		/// <summary>
		/// Print to a print stream
		/// </summary>
		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			// Writes the given name and an opening brace at the current depth, and each present
			// field is printed one level deeper.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

    		// Null fields are skipped, so a partly filled object, such as one made with the
    		// default constructor, prints without failing.
    		if (u8sLinePhoneNumber != null)
				u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);

    		if (u8sConnectionID != null)
				u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);

    		if (iCallState != null)
				iCallState.Print(_out, "iCallState", _level + 1);

    		if (iCallType != null)
				iCallType.Print(_out, "iCallType", _level + 1);

    		if (iDisconnectedReason != null)
				iDisconnectedReason.Print(_out, "iDisconnectedReason", _level + 1);

    		if (iFeatures != null)
				iFeatures.Print(_out, "iFeatures", _level + 1);

    		if (bOutbound != null)
				bOutbound.Print(_out, "bOutbound", _level + 1);

    		if (bInternal != null)
				bInternal.Print(_out, "bInternal", _level + 1);

    		if (bCallerIDBlocked != null)
				bCallerIDBlocked.Print(_out, "bCallerIDBlocked", _level + 1);

    		if (iCallRecordingState != null)
				iCallRecordingState.Print(_out, "iCallRecordingState", _level + 1);

    		if (bConferenceCtlr != null)
				bConferenceCtlr.Print(_out, "bConferenceCtlr", _level + 1);

    		if (u8sConferenceCtlrID != null)
				u8sConferenceCtlrID.Print(_out, "u8sConferenceCtlrID", _level + 1);

    		if (u8sLocalNumberSC != null)
				u8sLocalNumberSC.Print(_out, "u8sLocalNumberSC", _level + 1);

    		if (u8sRemoteNumberSC != null)
				u8sRemoteNumberSC.Print(_out, "u8sRemoteNumberSC", _level + 1);

    		if (iRemoteContactSource != null)
				iRemoteContactSource.Print(_out, "iRemoteContactSource", _level + 1);

    		if (projectPinRule != null)
    	        projectPinRule.Print(_out, "projectPinRule", _level + 1);

    		if (u8sNote != null)
				u8sNote.Print(_out, "u8sNote", _level + 1);

    		if (u8sTrackerID != null)
				u8sTrackerID.Print(_out, "u8sTrackerID", _level + 1);

    		if (utcCallCreated != null)
				utcCallCreated.Print(_out, "utcCallCreated", _level + 1);

    		if (utcCallConnected != null)
				utcCallConnected.Print(_out, "utcCallConnected", _level + 1);

    		if (utcCallDisconnected != null)
				utcCallDisconnected.Print(_out, "utcCallDisconnected", _level + 1);

    		if (bIsUnknownHoldContact != null)
				bIsUnknownHoldContact.Print(_out, "bIsUnknownHoldContact", _level + 1);

    		if (pLocalContact != null)
    	        pLocalContact.Print(_out, "pLocalContact", _level + 1);

    		if (pRemoteContact != null)
    	        pRemoteContact.Print(_out, "pRemoteContact", _level + 1);

    		if (pu8sHoldNumberSC != null)
    			pu8sHoldNumberSC.Print(_out, "pu8sHoldNumberSC", _level + 1);

    		if (pHoldContact != null)
    			pHoldContact.Print(_out, "pHoldContact", _level + 1);

    		if (pu8sRedirectingNumber != null)
    			pu8sRedirectingNumber.Print(_out, "pu8sRedirectingNumber", _level + 1);

    		if (pRedirectingContact != null)
    			pRedirectingContact.Print(_out, "pRedirectingContact", _level + 1);

    		if (optionalParams != null)
    			optionalParams.Print(_out, "optionalParams", _level + 1);

    		if (callDataList != null)
    			callDataList.Print(_out, "callDataList", _level + 1);

    		// The extension prints last, after all known fields, in the same position it takes in
    		// the encoding.
    		if (extElem1 != null) 
    			extElem1.Print(_out, "extElem1", _level + 1);

			// The closing brace goes at the same depth as the opening line, so nested types line
			// up under their parent.
			Indent(_out, _level);
			_out.WriteLine("}");
		}
    }
}
