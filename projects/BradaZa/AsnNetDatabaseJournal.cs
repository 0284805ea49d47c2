/*
 * Holds one record of thirty-three required ASN.1 values, one optional constructed value and any
 * trailing extension elements, and converts it to and from BER as a single SEQUENCE. Decode first
 * clears every field with Init, then reads the elements in field declaration order and throws as
 * soon as a required one is missing. Whatever follows the optional element is gathered into an
 * open extension holder. Encode walks the same list in reverse, writing extensions first and the
 * leading identifier last, then puts the SEQUENCE tag and length in front when asked. Print writes
 * the non-null fields as an indented tree, and every constructor ends by calling SetKey with the
 * same key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
	 /// <summary>
	 /// Represents a BER Sequence.
	 /// </summary>
	 [System.Runtime.InteropServices.ComVisible(false)]
	 public class AsnNetDatabaseJournal: Asn1Type
	 {
		/// <summary>
		/// Decoded first and encoded last. Like every field down to u8sAcceptorConnectionID it is
		/// required, so Decode throws Asn1MissingRequiredException when it is absent, and Encode
		/// calls it with no null check.
		/// </summary>
		public Asn1UTF8String				u8sConnectionID;

		/// <summary>
		/// The four AsnSystemTime fields are matched under universal tag 9, the same tag as
		/// rCharging. On the wire only their position tells these elements apart.
		/// </summary>
		public AsnSystemTime				stStartTime;
		public AsnSystemTime				stStopTime;
		/// <summary>
		/// The Asn1Integer fields all use universal tag 2. The primitive-argument constructors
		/// build each of them from a long.
		/// </summary>
		public Asn1Integer					iDurationTotal;
		public AsnSystemTime				stConnectTime;
		public AsnSystemTime				stDisconnectTime;
		public Asn1Integer					iDurationConnected;
		public Asn1Integer					iOrigin;
		public Asn1Integer					iInternal;
		/// <summary>
		/// The string fields are Asn1UTF8String values under universal tag 12. The
		/// primitive-argument constructors build each from a .NET string.
		/// </summary>
		public Asn1UTF8String				u8sLineNumber;
		public Asn1UTF8String				u8sLineName;
		public Asn1UTF8String				u8sLineUserName;
		public Asn1Integer					iLineUserOffline;
		public Asn1UTF8String				u8sLocalNumber;
		public Asn1UTF8String				u8sPhoneNumber;
		public Asn1UTF8String				u8sRedirectingNumber;
		public Asn1UTF8String				u8sContactName;
		public Asn1UTF8String				u8sContactCompany;
		public Asn1UTF8String				u8sContactEntryID;
		public Asn1UTF8String				u8sContactEntryStoreID;
		public Asn1UTF8String				u8sContactEntryDBID;
		public Asn1UTF8String				u8sCtiServerUserName;
		public Asn1UTF8String				u8sProviderNumber;
		/// <summary>
		/// Decoded as Asn1Real under tag 9. The primitive-argument constructors build it from a
		/// double.
		/// </summary>
		public Asn1Real						rCharging;
		public Asn1Integer					iSucessState;
		public Asn1UTF8String				u8sSubject;
		public Asn1UTF8String				u8sMemo;
		public Asn1Integer					iReadFlag;
		/// <summary>
		/// The only constructed element among the required ones: Decode matches it with form 32 and
		/// tag 16. Every constructor stores it exactly as passed, without wrapping.
		/// </summary>
		public AsnProjectPinRule			projectPinRule;
		public Asn1UTF8String				u8sTrackerID;
		/// <summary>
		/// The three acceptor fields are the last required elements, in this same order both on the
		/// wire and in every constructor's parameter list.
		/// </summary>
		public Asn1UTF8String				u8sAcceptorName;
		public Asn1UTF8String				u8sAcceptorCtiServerUserName;
		public Asn1UTF8String				u8sAcceptorConnectionID;
		/// <summary>
		/// The only optional element. It stays null when the input lacks it or when a constructor
		/// without an optionalParams argument is used. In both cases Encode writes nothing for it
		/// and Print skips it.
		/// </summary>
		public AsnOptionalParameters		optionalParams;
		/// <summary>
		/// Receives every component left in the SEQUENCE after optionalParams. Decode sets it to
		/// null when nothing remains, and no constructor assigns it, so it only gets a value
		/// through Decode or direct assignment.
		/// </summary>
		public Asn1OpenExt					extElem1;

		/// <summary>
		/// Leaves every field null, which is the state Decode needs. Calling Encode on such an
		/// object passes over extElem1 and optionalParams and then throws on
		/// u8sAcceptorConnectionID, the first required field it calls.
		/// </summary>
		public AsnNetDatabaseJournal()
		{
			// Every constructor ends with this same call and key, so an object carries the same
			// key however it was built.
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference with no null check. A null required argument only
		/// shows up later, as an exception in Encode, while Print simply skips it.
		/// </summary>
		public   AsnNetDatabaseJournal(Asn1UTF8String u8sConnectionID_, AsnSystemTime stStartTime_, AsnSystemTime stStopTime_, 
												Asn1Integer iDurationTotal_, AsnSystemTime stConnectTime_, AsnSystemTime stDisconnectTime_, 
												Asn1Integer iDurationConnected_, Asn1Integer iOrigin_, Asn1Integer iInternal_, 
												Asn1UTF8String u8sLineNumber_, Asn1UTF8String u8sLineName_, Asn1UTF8String u8sLineUserName_, 
												Asn1Integer iLineUserOffline_, Asn1UTF8String u8sLocalNumber_, Asn1UTF8String u8sPhoneNumber_, 
												Asn1UTF8String u8sRedirectingNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sContactCompany_, 
												Asn1UTF8String u8sContactEntryID_, Asn1UTF8String u8sContactEntryStoreID_, Asn1UTF8String u8sContactEntryDBID_, 
												Asn1UTF8String u8sCtiServerUserName_, Asn1UTF8String u8sProviderNumber_, Asn1Real rCharging_, 
												Asn1Integer iSucessState_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sMemo_, 
												Asn1Integer iReadFlag_, AsnProjectPinRule projectPinRule_, Asn1UTF8String u8sTrackerID_, 
												Asn1UTF8String u8sAcceptorName_, Asn1UTF8String u8sAcceptorCtiServerUserName_, Asn1UTF8String u8sAcceptorConnectionID_, 
												AsnOptionalParameters optionalParams_)
		{
			this.u8sConnectionID = u8sConnectionID_ ;
			this.stStartTime = stStartTime_ ;
			this.stStopTime = stStopTime_ ;
			this.iDurationTotal = iDurationTotal_ ;
			this.stConnectTime = stConnectTime_ ;
			this.stDisconnectTime = stDisconnectTime_ ;
			this.iDurationConnected = iDurationConnected_ ;
			this.iOrigin = iOrigin_ ;
			this.iInternal = iInternal_ ;
			this.u8sLineNumber = u8sLineNumber_ ;
			this.u8sLineName = u8sLineName_ ;
			this.u8sLineUserName = u8sLineUserName_ ;
			this.iLineUserOffline = iLineUserOffline_ ;
			this.u8sLocalNumber = u8sLocalNumber_ ;
			this.u8sPhoneNumber = u8sPhoneNumber_ ;
			this.u8sRedirectingNumber = u8sRedirectingNumber_ ;
			this.u8sContactName = u8sContactName_ ;
			this.u8sContactCompany = u8sContactCompany_ ;
			this.u8sContactEntryID = u8sContactEntryID_ ;
			this.u8sContactEntryStoreID = u8sContactEntryStoreID_ ;
			this.u8sContactEntryDBID = u8sContactEntryDBID_ ;
			this.u8sCtiServerUserName = u8sCtiServerUserName_ ;
			this.u8sProviderNumber = u8sProviderNumber_ ;
			this.rCharging = rCharging_ ;
			this.iSucessState = iSucessState_ ;
			this.u8sSubject = u8sSubject_ ;
			this.u8sMemo = u8sMemo_ ;
			this.iReadFlag = iReadFlag_ ;
			this.projectPinRule = projectPinRule_ ;
			this.u8sTrackerID = u8sTrackerID_ ;
			this.u8sAcceptorName = u8sAcceptorName_ ;
			this.u8sAcceptorCtiServerUserName = u8sAcceptorCtiServerUserName_ ;
			this.u8sAcceptorConnectionID = u8sAcceptorConnectionID_ ;
			this.optionalParams = optionalParams_ ;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Same as the previous constructor but without optionalParams. That field keeps its
		/// default null and is left out of the encoding.
		/// </summary>
		public	 AsnNetDatabaseJournal(
			Asn1UTF8String u8sConnectionID_,
			AsnSystemTime stStartTime_,
			AsnSystemTime stStopTime_,
			Asn1Integer iDurationTotal_,
			AsnSystemTime stConnectTime_,
			AsnSystemTime stDisconnectTime_,
			Asn1Integer iDurationConnected_,
			Asn1Integer iOrigin_,
			Asn1Integer iInternal_,
			Asn1UTF8String u8sLineNumber_,
			Asn1UTF8String u8sLineName_,
			Asn1UTF8String u8sLineUserName_,
			Asn1Integer iLineUserOffline_,
			Asn1UTF8String u8sLocalNumber_,
			Asn1UTF8String u8sPhoneNumber_,
			Asn1UTF8String u8sRedirectingNumber_,
			Asn1UTF8String u8sContactName_,
			Asn1UTF8String u8sContactCompany_,
			Asn1UTF8String u8sContactEntryID_,
			Asn1UTF8String u8sContactEntryStoreID_,
			Asn1UTF8String u8sContactEntryDBID_,
			Asn1UTF8String u8sCtiServerUserName_,
			Asn1UTF8String u8sProviderNumber_,
			Asn1Real rCharging_,
			Asn1Integer iSucessState_,
			Asn1UTF8String u8sSubject_,
			Asn1UTF8String u8sMemo_,
			Asn1Integer iReadFlag_,
			AsnProjectPinRule projectPinRule_,
			Asn1UTF8String u8sTrackerID_,
			Asn1UTF8String u8sAcceptorName_,
			Asn1UTF8String u8sAcceptorCtiServerUserName_,
			Asn1UTF8String u8sAcceptorConnectionID_)
		{
			this.u8sConnectionID = u8sConnectionID_ ;
			this.stStartTime = stStartTime_ ;
			this.stStopTime = stStopTime_ ;
			this.iDurationTotal = iDurationTotal_ ;
			this.stConnectTime = stConnectTime_ ;
			this.stDisconnectTime = stDisconnectTime_ ;
			this.iDurationConnected = iDurationConnected_ ;
			this.iOrigin = iOrigin_ ;
			this.iInternal = iInternal_ ;
			this.u8sLineNumber = u8sLineNumber_ ;
			this.u8sLineName = u8sLineName_ ;
			this.u8sLineUserName = u8sLineUserName_ ;
			this.iLineUserOffline = iLineUserOffline_ ;
			this.u8sLocalNumber = u8sLocalNumber_ ;
			this.u8sPhoneNumber = u8sPhoneNumber_ ;
			this.u8sRedirectingNumber = u8sRedirectingNumber_ ;
			this.u8sContactName = u8sContactName_ ;
			this.u8sContactCompany = u8sContactCompany_ ;
			this.u8sContactEntryID = u8sContactEntryID_ ;
			this.u8sContactEntryStoreID = u8sContactEntryStoreID_ ;
			this.u8sContactEntryDBID = u8sContactEntryDBID_ ;
			this.u8sCtiServerUserName = u8sCtiServerUserName_ ;
			this.u8sProviderNumber = u8sProviderNumber_ ;
			this.rCharging = rCharging_ ;
			this.iSucessState = iSucessState_ ;
			this.u8sSubject = u8sSubject_ ;
			this.u8sMemo = u8sMemo_ ;
			this.iReadFlag = iReadFlag_ ;
			this.projectPinRule = projectPinRule_ ;
			this.u8sTrackerID = u8sTrackerID_ ;
			this.u8sAcceptorName = u8sAcceptorName_ ;
			this.u8sAcceptorCtiServerUserName = u8sAcceptorCtiServerUserName_ ;
			this.u8sAcceptorConnectionID = u8sAcceptorConnectionID_ ;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Wraps each string, double and long in a new ASN.1 object. For example, 42 passed as
		/// iDurationTotal_ becomes new Asn1Integer(42), and each time double becomes a new
		/// AsnSystemTime built from that double.
		/// </summary>
		public AsnNetDatabaseJournal(string u8sConnectionID_, double stStartTime_, double stStopTime_, 
												long iDurationTotal_, double stConnectTime_, double stDisconnectTime_, 
												long iDurationConnected_, long iOrigin_, long iInternal_, 
												string u8sLineNumber_, string u8sLineName_, string u8sLineUserName_, 
												long iLineUserOffline_, string u8sLocalNumber_, string u8sPhoneNumber_, 
												string u8sRedirectingNumber_, string u8sContactName_, string u8sContactCompany_, 
												string u8sContactEntryID_, string u8sContactEntryStoreID_, string u8sContactEntryDBID_, 
												string u8sCtiServerUserName_, string u8sProviderNumber_, double rCharging_, 
												long iSucessState_, string u8sSubject_, string u8sMemo_, 
												long iReadFlag_, AsnProjectPinRule projectPinRule_, string u8sTrackerID_, 
												string u8sAcceptorName_, string u8sAcceptorCtiServerUserName_, string u8sAcceptorConnectionID_, 
												AsnOptionalParameters optionalParams_)
		{
			this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			// The scale of the time double is left entirely to the AsnSystemTime constructor;
			// nothing here converts it.
			this.stStartTime = new AsnSystemTime(stStartTime_);
			this.stStopTime = new AsnSystemTime(stStopTime_);
			this.iDurationTotal = new Asn1Integer(iDurationTotal_);
			this.stConnectTime = new AsnSystemTime(stConnectTime_);
			this.stDisconnectTime = new AsnSystemTime(stDisconnectTime_);
			this.iDurationConnected = new Asn1Integer(iDurationConnected_);
			this.iOrigin = new Asn1Integer(iOrigin_);
			this.iInternal = new Asn1Integer(iInternal_);
			this.u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
			this.u8sLineName = new Asn1UTF8String(u8sLineName_);
			this.u8sLineUserName = new Asn1UTF8String(u8sLineUserName_);
			this.iLineUserOffline = new Asn1Integer(iLineUserOffline_);
			this.u8sLocalNumber = new Asn1UTF8String(u8sLocalNumber_);
			this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			this.u8sRedirectingNumber = new Asn1UTF8String(u8sRedirectingNumber_);
			this.u8sContactName = new Asn1UTF8String(u8sContactName_);
			this.u8sContactCompany = new Asn1UTF8String(u8sContactCompany_);
			this.u8sContactEntryID = new Asn1UTF8String(u8sContactEntryID_);
			this.u8sContactEntryStoreID = new Asn1UTF8String(u8sContactEntryStoreID_);
			this.u8sContactEntryDBID = new Asn1UTF8String(u8sContactEntryDBID_);
			this.u8sCtiServerUserName = new Asn1UTF8String(u8sCtiServerUserName_);
			this.u8sProviderNumber = new Asn1UTF8String(u8sProviderNumber_);
			this.rCharging = new Asn1Real(rCharging_);
			this.iSucessState = new Asn1Integer(iSucessState_);
			this.u8sSubject = new Asn1UTF8String(u8sSubject_);
			this.u8sMemo = new Asn1UTF8String(u8sMemo_);
			this.iReadFlag = new Asn1Integer(iReadFlag_);
			// projectPinRule_ and optionalParams_ are already ASN.1 objects, so they are stored as
			// given rather than wrapped.
			this.projectPinRule = projectPinRule_ ;
			this.u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
			this.u8sAcceptorName = new Asn1UTF8String(u8sAcceptorName_);
			this.u8sAcceptorCtiServerUserName = new Asn1UTF8String(u8sAcceptorCtiServerUserName_);
			this.u8sAcceptorConnectionID = new Asn1UTF8String(u8sAcceptorConnectionID_);
			this.optionalParams = optionalParams_ ;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Primitive-argument form without optionalParams. The field stays null, so Encode emits no
		/// element for it, and decoding that output also leaves it null.
		/// </summary>
		public	 AsnNetDatabaseJournal(
			string u8sConnectionID_,
			double stStartTime_,
			double stStopTime_,
			long iDurationTotal_,
			double stConnectTime_,
			double stDisconnectTime_,
			long iDurationConnected_,
			long iOrigin_,
			long iInternal_,
			string u8sLineNumber_,
			string u8sLineName_,
			string u8sLineUserName_,
			long iLineUserOffline_,
			string u8sLocalNumber_,
			string u8sPhoneNumber_,
			string u8sRedirectingNumber_,
			string u8sContactName_,
			string u8sContactCompany_,
			string u8sContactEntryID_,
			string u8sContactEntryStoreID_,
			string u8sContactEntryDBID_,
			string u8sCtiServerUserName_,
			string u8sProviderNumber_,
			double rCharging_,
			long iSucessState_,
			string u8sSubject_,
			string u8sMemo_,
			long iReadFlag_,
			AsnProjectPinRule projectPinRule_,
			string u8sTrackerID_,
			string u8sAcceptorName_,
			string u8sAcceptorCtiServerUserName_,
			string u8sAcceptorConnectionID_)
		{
			this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			this.stStartTime = new AsnSystemTime(stStartTime_);
			this.stStopTime = new AsnSystemTime(stStopTime_);
			this.iDurationTotal = new Asn1Integer(iDurationTotal_);
			this.stConnectTime = new AsnSystemTime(stConnectTime_);
			this.stDisconnectTime = new AsnSystemTime(stDisconnectTime_);
			this.iDurationConnected = new Asn1Integer(iDurationConnected_);
			this.iOrigin = new Asn1Integer(iOrigin_);
			this.iInternal = new Asn1Integer(iInternal_);
			this.u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
			this.u8sLineName = new Asn1UTF8String(u8sLineName_);
			this.u8sLineUserName = new Asn1UTF8String(u8sLineUserName_);
			this.iLineUserOffline = new Asn1Integer(iLineUserOffline_);
			this.u8sLocalNumber = new Asn1UTF8String(u8sLocalNumber_);
			this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			this.u8sRedirectingNumber = new Asn1UTF8String(u8sRedirectingNumber_);
			this.u8sContactName = new Asn1UTF8String(u8sContactName_);
			this.u8sContactCompany = new Asn1UTF8String(u8sContactCompany_);
			this.u8sContactEntryID = new Asn1UTF8String(u8sContactEntryID_);
			this.u8sContactEntryStoreID = new Asn1UTF8String(u8sContactEntryStoreID_);
			this.u8sContactEntryDBID = new Asn1UTF8String(u8sContactEntryDBID_);
			this.u8sCtiServerUserName = new Asn1UTF8String(u8sCtiServerUserName_);
			this.u8sProviderNumber = new Asn1UTF8String(u8sProviderNumber_);
			this.rCharging = new Asn1Real(rCharging_);
			this.iSucessState = new Asn1Integer(iSucessState_);
			this.u8sSubject = new Asn1UTF8String(u8sSubject_);
			this.u8sMemo = new Asn1UTF8String(u8sMemo_);
			this.iReadFlag = new Asn1Integer(iReadFlag_);
			// As in the other primitive-argument constructor, the constructed element is taken as
			// given.
			this.projectPinRule = projectPinRule_ ;
			this.u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
			this.u8sAcceptorName = new Asn1UTF8String(u8sAcceptorName_);
			this.u8sAcceptorCtiServerUserName = new Asn1UTF8String(u8sAcceptorCtiServerUserName_);
			this.u8sAcceptorConnectionID = new Asn1UTF8String(u8sAcceptorConnectionID_);
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Resets every field to null, including optionalParams and extElem1. Decode calls it
		/// first, so no value from an earlier decode survives into the new one.
		/// </summary>
		public void Init()
		{
			u8sConnectionID                = null;
			stStartTime                    = null;
			stStopTime                     = null;
			iDurationTotal                 = null;
			stConnectTime                  = null;
			stDisconnectTime               = null;
			iDurationConnected             = null;
			iOrigin                        = null;
			iInternal                      = null;
			u8sLineNumber                  = null;
			u8sLineName                    = null;
			u8sLineUserName                = null;
			iLineUserOffline               = null;
			u8sLocalNumber                 = null;
			u8sPhoneNumber                 = null;
			u8sRedirectingNumber           = null;
			u8sContactName                 = null;
			u8sContactCompany              = null;
			u8sContactEntryID              = null;
			u8sContactEntryStoreID         = null;
			u8sContactEntryDBID            = null;
			u8sCtiServerUserName           = null;
			u8sProviderNumber              = null;
			rCharging                      = null;
			iSucessState                   = null;
			u8sSubject                     = null;
			u8sMemo                        = null;
			iReadFlag                      = null;
			projectPinRule                 = null;
			u8sTrackerID                   = null;
			u8sAcceptorName                = null;
			u8sAcceptorCtiServerUserName   = null;
			u8sAcceptorConnectionID        = null;
			optionalParams                 = null;
			extElem1                       = null;
		}

		/// <summary>
		/// Reads one SEQUENCE from buffer into this object. With explicitTagging the outer SEQUENCE
		/// tag is matched here; otherwise no tag is read and implicitLength is used. A missing
		/// required element or a misplaced trailing element throws, leaving the fields decoded so
		/// far set and the later ones null.
		/// </summary>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// In explicit mode the value MatchTag returns is used, otherwise implicitLength.
			// seqContext uses it to know where the SEQUENCE ends, and the same value is checked
			// against -9999 at the end.
			int bufferMark = ( explicitTagging )
							? this.MatchTag(buffer, Asn1Tag.SEQUENCE)
							: implicitLength;
			// Clearing first means optionalParams and extElem1 end up null when the input lacks
			// them, instead of keeping values from a previous decode.
			Init();
			// seqContext is bounded by bufferMark. MatchElemTag tests the next element's tag
			// within it, and Expired reports when nothing is left inside the SEQUENCE.
			Asn1BerDecodeContext seqContext = 
					new Asn1BerDecodeContext (buffer, bufferMark);
			// One holder serves every element. Each match fills mValue with that element's length,
			// which the following Decode call takes at once as its length.
			IntHolder lenHolder = new IntHolder();
			// b holds only the latest match result and is overwritten before every element, so it
			// carries nothing from one element to the next.
			bool b;

			// Decode child u8sConnectionID (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			// Each required element follows this pattern. If the next tag matches the expected
			// universal tag, the element is created and decoded with the length just matched;
			// otherwise decoding stops with Asn1MissingRequiredException. The order of these
			// blocks is the wire order and must stay the exact reverse of Encode.
			if (b) {
				u8sConnectionID = new Asn1UTF8String ();
				u8sConnectionID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child stStartTime (Universal class, tag number 9).
			b = seqContext.MatchElemTag ((short)0, 0, 9, lenHolder, false);
			if (b) {
				stStartTime = new AsnSystemTime ();
				stStartTime.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child stStopTime (Universal class, tag number 9).
			b = seqContext.MatchElemTag ((short)0, 0, 9, lenHolder, false);
			// stStartTime and stStopTime share tag 9, so input with the two swapped is not
			// detected here. Each is read purely by position.
			if (b) {
				stStopTime = new AsnSystemTime ();
				stStopTime.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iDurationTotal (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			// The integer match is on universal tag 2. A UTF8String or REAL in this position fails
			// the match and raises the missing-required exception, not a type error.
			if (b) {
				iDurationTotal = new Asn1Integer ();
				iDurationTotal.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child stConnectTime (Universal class, tag number 9).
			b = seqContext.MatchElemTag ((short)0, 0, 9, lenHolder, false);
			// The connect and disconnect times are the third and fourth tag-9 elements. An input
			// with one time missing would shift the later ones into the wrong fields or fail at a
			// later match.
			if (b) {
				stConnectTime = new AsnSystemTime ();
				stConnectTime.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child stDisconnectTime (Universal class, tag number 9).
			b = seqContext.MatchElemTag ((short)0, 0, 9, lenHolder, false);
			if (b) {
				stDisconnectTime = new AsnSystemTime ();
				stDisconnectTime.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iDurationConnected (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			if (b) {
				iDurationConnected = new Asn1Integer ();
				iDurationConnected.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iOrigin (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			if (b) {
				iOrigin = new Asn1Integer ();
				iOrigin.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iInternal (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			if (b) {
				iInternal = new Asn1Integer ();
				iInternal.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sLineNumber (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			// A run of three tag-12 strings starts here. Every one must be present as an element,
			// or this chain of checks throws.
			if (b) {
				u8sLineNumber = new Asn1UTF8String ();
				u8sLineNumber.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sLineName (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sLineName = new Asn1UTF8String ();
				u8sLineName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sLineUserName (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sLineUserName = new Asn1UTF8String ();
				u8sLineUserName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iLineUserOffline (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			if (b) {
				iLineUserOffline = new Asn1Integer ();
				iLineUserOffline.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sLocalNumber (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sLocalNumber = new Asn1UTF8String ();
				u8sLocalNumber.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sPhoneNumber (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sPhoneNumber = new Asn1UTF8String ();
				u8sPhoneNumber.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sRedirectingNumber (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sRedirectingNumber = new Asn1UTF8String ();
				u8sRedirectingNumber.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sContactName (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sContactName = new Asn1UTF8String ();
				u8sContactName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sContactCompany (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sContactCompany = new Asn1UTF8String ();
				u8sContactCompany.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sContactEntryID (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sContactEntryID = new Asn1UTF8String ();
				u8sContactEntryID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sContactEntryStoreID (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sContactEntryStoreID = new Asn1UTF8String ();
				u8sContactEntryStoreID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sContactEntryDBID (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sContactEntryDBID = new Asn1UTF8String ();
				u8sContactEntryDBID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sCtiServerUserName (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sCtiServerUserName = new Asn1UTF8String ();
				u8sCtiServerUserName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sProviderNumber (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sProviderNumber = new Asn1UTF8String ();
				u8sProviderNumber.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child rCharging (Universal class, tag number 9).
			b = seqContext.MatchElemTag ((short)0, 0, 9, lenHolder, false);
			// rCharging is matched by tag 9 like the time fields but decoded as Asn1Real. Its
			// correct assignment again rests only on its position after u8sProviderNumber.
			if (b) {
				rCharging = new Asn1Real ();
				rCharging.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iSucessState (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			if (b) {
				iSucessState = new Asn1Integer ();
				iSucessState.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sSubject (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sSubject = new Asn1UTF8String ();
				u8sSubject.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sMemo (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sMemo = new Asn1UTF8String ();
				u8sMemo.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child iReadFlag (Universal class, tag number 2).
			b = seqContext.MatchElemTag ((short)0, 0, 2, lenHolder, false);
			if (b) {
				iReadFlag = new Asn1Integer ();
				iReadFlag.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child projectPinRule (Universal class, constructed, tag number 16).
			b = seqContext.MatchElemTag ((short)0, 32, 16, lenHolder, false);
			// Form 32 in this match marks the element as constructed. AsnProjectPinRule.Decode
			// then reads its inner elements within the length just matched.
			if (b) {
				projectPinRule = new AsnProjectPinRule ();
				projectPinRule.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sTrackerID (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sTrackerID = new Asn1UTF8String ();
				u8sTrackerID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sAcceptorName (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sAcceptorName = new Asn1UTF8String ();
				u8sAcceptorName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sAcceptorCtiServerUserName (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			if (b) {
				u8sAcceptorCtiServerUserName = new Asn1UTF8String ();
				u8sAcceptorCtiServerUserName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child u8sAcceptorConnectionID (Universal class, tag number 12).
			b = seqContext.MatchElemTag ((short)0, 0, 12, lenHolder, false);
			// u8sAcceptorConnectionID is the last required element. After it the optional element,
			// extensions, or the end of the SEQUENCE may follow.
			if (b) {
				u8sAcceptorConnectionID = new Asn1UTF8String ();
				u8sAcceptorConnectionID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode child optionalParams (Universal class, constructed, tag number 16).
			b = seqContext.MatchElemTag ((short)0, 32, 16, lenHolder, false);
			// Unlike the blocks above, a failed match is not an error. optionalParams keeps the
			// null set by Init, and decoding moves on to the extension check.
			if (b) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, lenHolder.mValue);
			}

			// Decode extension and unknown elements (if any).
			if (!seqContext.Expired())
			{
				// The first leftover tag is checked against the four tags the root elements use:
				// UTF8String 12, REAL 9, INTEGER 2 and constructed SEQUENCE 16. A match is treated
				// as a root element out of order and throws Asn1SeqOrderException. For example, a
				// stray tag-2 INTEGER right after u8sAcceptorConnectionID fails the optionalParams
				// match and then ends up here.
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short)0, (short)0, 12) ||
	 				tag.Equals((short)0, (short)0, 9) ||
	 				tag.Equals((short)0, (short)0, 2) ||
	 				tag.Equals((short)0, (short)32, 16))
					throw new Asn1SeqOrderException();
				// Otherwise the remaining components are decoded one by one into extElem1 until
				// the context is exhausted. Only the first tag was checked above, so later
				// components are taken whatever their tags, and all of them go back out through
				// extElem1.Encode.
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// When explicit tagging was used and bufferMark equals -9999, an end-of-contents tag
			// is expected after the last element and is consumed here. For any other mark nothing
			// further is read.
			if(explicitTagging && bufferMark == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}	 
		 
		/// <summary>
		/// Writes this SEQUENCE into buffer and returns the number of bytes written, including the
		/// outer tag and length when explicitTagging is true. Elements go in reverse declaration
		/// order and the header comes last, because the buffer is filled from its end toward its
		/// start. The resulting bytes therefore read in declaration order, with the header in
		/// front.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// totalBytesEncoded sums every element's length, so the outer length is known without
			// a second pass. For example, if the elements come to 205 bytes, the usual minimal BER
			// header is tag 0x30 plus the long-form length 0x81 0xCD, and the method returns 208.
			int totalBytesEncoded = 0, encodedLength;

			// Encode extension and unknown elements (if any).
			if (extElem1 != null)
			{
				// Extensions are written first so that they land last on the wire, after
				// optionalParams, which is where Decode collects them.
				encodedLength = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedLength;
			}

			// Encode optionalParams (Universal class, constructed, tag number 16).
			if (optionalParams != null) {
				// Skipped when null. An object whose optionalParams was never set therefore
				// encodes to the same bytes as one decoded from input without it.
				encodedLength = optionalParams.Encode (buffer, true);
				totalBytesEncoded += encodedLength;
			}

			// Encode u8sAcceptorConnectionID (Universal class, tag number 12).
			encodedLength = u8sAcceptorConnectionID.Encode (buffer, true);
			// From here on there are no null checks. Each required field must be set, or its
			// Encode call just above throws a NullReferenceException and the method never returns
			// a count.
			totalBytesEncoded += encodedLength;

			// Encode u8sAcceptorCtiServerUserName (Universal class, tag number 12).
			encodedLength = u8sAcceptorCtiServerUserName.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sAcceptorName (Universal class, tag number 12).
			encodedLength = u8sAcceptorName.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sTrackerID (Universal class, tag number 12).
			encodedLength = u8sTrackerID.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode projectPinRule (Universal class, constructed, tag number 16).
			encodedLength = projectPinRule.Encode (buffer, true);
			// Passing true makes projectPinRule write its own tag and length, as this method does
			// in explicit mode, so encodedLength includes those header bytes.
			totalBytesEncoded += encodedLength;

			// Encode iReadFlag (Universal class, tag number 2).
			encodedLength = iReadFlag.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sMemo (Universal class, tag number 12).
			encodedLength = u8sMemo.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sSubject (Universal class, tag number 12).
			encodedLength = u8sSubject.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode iSucessState (Universal class, tag number 2).
			encodedLength = iSucessState.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode rCharging (Universal class, tag number 9).
			encodedLength = rCharging.Encode (buffer, true);
			// rCharging is written with tag 9 like the four time fields. The relative order of
			// these same-tag elements is all that lets Decode assign them to the right fields.
			totalBytesEncoded += encodedLength;

			// Encode u8sProviderNumber (Universal class, tag number 12).
			encodedLength = u8sProviderNumber.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sCtiServerUserName (Universal class, tag number 12).
			encodedLength = u8sCtiServerUserName.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sContactEntryDBID (Universal class, tag number 12).
			encodedLength = u8sContactEntryDBID.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sContactEntryStoreID (Universal class, tag number 12).
			encodedLength = u8sContactEntryStoreID.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sContactEntryID (Universal class, tag number 12).
			encodedLength = u8sContactEntryID.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sContactCompany (Universal class, tag number 12).
			encodedLength = u8sContactCompany.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sContactName (Universal class, tag number 12).
			encodedLength = u8sContactName.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sRedirectingNumber (Universal class, tag number 12).
			encodedLength = u8sRedirectingNumber.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sPhoneNumber (Universal class, tag number 12).
			encodedLength = u8sPhoneNumber.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sLocalNumber (Universal class, tag number 12).
			encodedLength = u8sLocalNumber.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode iLineUserOffline (Universal class, tag number 2).
			encodedLength = iLineUserOffline.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sLineUserName (Universal class, tag number 12).
			encodedLength = u8sLineUserName.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sLineName (Universal class, tag number 12).
			encodedLength = u8sLineName.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sLineNumber (Universal class, tag number 12).
			encodedLength = u8sLineNumber.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode iInternal (Universal class, tag number 2).
			encodedLength = iInternal.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode iOrigin (Universal class, tag number 2).
			encodedLength = iOrigin.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode iDurationConnected (Universal class, tag number 2).
			encodedLength = iDurationConnected.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode stDisconnectTime (Universal class, tag number 9).
			encodedLength = stDisconnectTime.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode stConnectTime (Universal class, tag number 9).
			encodedLength = stConnectTime.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode iDurationTotal (Universal class, tag number 2).
			encodedLength = iDurationTotal.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode stStopTime (Universal class, tag number 9).
			encodedLength = stStopTime.Encode (buffer, true);
			// Written before stStartTime so that, on the wire, stStartTime comes first and
			// stStopTime second, as Decode expects.
			totalBytesEncoded += encodedLength;

			// Encode stStartTime (Universal class, tag number 9).
			encodedLength = stStartTime.Encode (buffer, true);
			totalBytesEncoded += encodedLength;

			// Encode u8sConnectionID (Universal class, tag number 12).
			encodedLength = u8sConnectionID.Encode (buffer, true);
			// u8sConnectionID is written last and so ends up first in the output, matching the
			// first element Decode reads.
			totalBytesEncoded += encodedLength;

			// The SEQUENCE header goes in front only in explicit mode. In implicit mode the return
			// value counts the elements alone.
			if (explicitTagging) {
				totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
			}


			// The returned count covers the extensions, the optional and required elements and, in
			// explicit mode, the header bytes.
			return totalBytesEncoded;
		}	 

		 
		 /// <summary>
		 /// Writes a readable tree: _varName and an opening brace at _level, each non-null field
		 /// under its own name one level deeper, then a closing brace at _level. For example,
		 /// Print(w, "j", 0) on a decoded object writes "j {", then the elements at level 1, then
		 /// "}".
		 /// </summary>
		 public override void Print (System.IO.TextWriter _out, string _varName, int _level) 
		 {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			// Unlike Encode, every field here is checked for null, including the required ones.
			// Print therefore works on a freshly constructed or partly decoded object.
			if (u8sConnectionID != null) {
				u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
			}

			if (stStartTime != null) {
				stStartTime.Print (_out, "stStartTime", _level + 1);
			}

			if (stStopTime != null) {
				stStopTime.Print (_out, "stStopTime", _level + 1);
			}

			if (iDurationTotal != null) {
				iDurationTotal.Print (_out, "iDurationTotal", _level + 1);
			}

			if (stConnectTime != null) {
				stConnectTime.Print (_out, "stConnectTime", _level + 1);
			}

			if (stDisconnectTime != null) {
				stDisconnectTime.Print (_out, "stDisconnectTime", _level + 1);
			}

			if (iDurationConnected != null) {
				iDurationConnected.Print (_out, "iDurationConnected", _level + 1);
			}

			if (iOrigin != null) {
				iOrigin.Print (_out, "iOrigin", _level + 1);
			}

			if (iInternal != null) {
				iInternal.Print (_out, "iInternal", _level + 1);
			}

			if (u8sLineNumber != null) {
				u8sLineNumber.Print (_out, "u8sLineNumber", _level + 1);
			}

			if (u8sLineName != null) {
				u8sLineName.Print (_out, "u8sLineName", _level + 1);
			}

			if (u8sLineUserName != null) {
				u8sLineUserName.Print (_out, "u8sLineUserName", _level + 1);
			}

			if (iLineUserOffline != null) {
				iLineUserOffline.Print (_out, "iLineUserOffline", _level + 1);
			}

			if (u8sLocalNumber != null) {
				u8sLocalNumber.Print (_out, "u8sLocalNumber", _level + 1);
			}

			if (u8sPhoneNumber != null) {
				u8sPhoneNumber.Print (_out, "u8sPhoneNumber", _level + 1);
			}

			if (u8sRedirectingNumber != null) {
				u8sRedirectingNumber.Print (_out, "u8sRedirectingNumber", _level + 1);
			}

			if (u8sContactName != null) {
				u8sContactName.Print (_out, "u8sContactName", _level + 1);
			}

			if (u8sContactCompany != null) {
				u8sContactCompany.Print (_out, "u8sContactCompany", _level + 1);
			}

			if (u8sContactEntryID != null) {
				u8sContactEntryID.Print (_out, "u8sContactEntryID", _level + 1);
			}

			if (u8sContactEntryStoreID != null) {
				u8sContactEntryStoreID.Print (_out, "u8sContactEntryStoreID", _level + 1);
			}

			if (u8sContactEntryDBID != null) {
				u8sContactEntryDBID.Print (_out, "u8sContactEntryDBID", _level + 1);
			}

			if (u8sCtiServerUserName != null) {
				u8sCtiServerUserName.Print (_out, "u8sCtiServerUserName", _level + 1);
			}

			if (u8sProviderNumber != null) {
				u8sProviderNumber.Print (_out, "u8sProviderNumber", _level + 1);
			}

			if (rCharging != null) {
				rCharging.Print (_out, "rCharging", _level + 1);
			}

			if (iSucessState != null) {
				iSucessState.Print (_out, "iSucessState", _level + 1);
			}

			if (u8sSubject != null) {
				u8sSubject.Print (_out, "u8sSubject", _level + 1);
			}

			if (u8sMemo != null) {
				u8sMemo.Print (_out, "u8sMemo", _level + 1);
			}

			if (iReadFlag != null) {
				iReadFlag.Print (_out, "iReadFlag", _level + 1);
			}

			if (projectPinRule != null) {
				projectPinRule.Print (_out, "projectPinRule", _level + 1);
			}

			if (u8sTrackerID != null) {
				u8sTrackerID.Print (_out, "u8sTrackerID", _level + 1);
			}

			if (u8sAcceptorName != null) {
				u8sAcceptorName.Print (_out, "u8sAcceptorName", _level + 1);
			}

			if (u8sAcceptorCtiServerUserName != null) {
				u8sAcceptorCtiServerUserName.Print (_out, "u8sAcceptorCtiServerUserName", _level + 1);
			}

			if (u8sAcceptorConnectionID != null) {
				u8sAcceptorConnectionID.Print (_out, "u8sAcceptorConnectionID", _level + 1);
			}

			// optionalParams and extElem1 are printed after the required fields, in the same order
			// in which Decode reads them.
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}

			// The extension holder is printed under the fixed name "extElem1" and last of all,
			// after all the named fields.
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			// The closing brace is indented to the same level as the opening line.
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
