/*
 * Builds a call journal entry either from just a connection ID or from an ASN.1 journal record
 * received from the server, converting numbers, OLE Automation date values and UTF-8 strings field
 * by field. The call type has no field of its own; it is read on demand from the optional
 * parameters under the key "CallType". GetContactUniqueKey builds a temporary NetDatabaseContact
 * from the journal's contact identifiers and lets that contact produce the key. Clone copies every
 * field shallowly, except the project pin rule, which gets its own copy.
 */
using System;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
	// *********** 
	// ** Journal
	// ***********

	public class NetDatabaseJournal : ICloneable
	{
		public DateTime dateConnectTime;

		public DateTime dateDisconnectTime;

		public DateTime dateStartTime;

		public DateTime dateStopTime;

		public string sAcceptorConnectionID;

		public string sAcceptorCtiServerUserName;

		public string sAcceptorName;

		/// <summary>
		/// The ID of the connection
		/// </summary>
		public string sConnectionID;

		public string sContactCompany;

		public string sContactEntryDBID;

		/// <summary>
		/// See DatabaseContact
		/// </summary>
		public string sContactEntryID;

		public string sContactEntryStoreID;

		public string sContactName;

		public string sCtiServerUserName;

		public string sLineName;

		public string sLineNumber;

		/// <summary>
		/// User name of the related line
		/// </summary>
		public string sLineUserName;

		public string sLocalNumber;

		public string sMemo;

		/// <summary>
		/// Remote phone number connected
		/// </summary>
		public string sPhoneNumber;

		public string sProviderNumber;

		public string sRedirectingNumber;

		public string sSubject;

		public string sTrackerID;

		public Int64 lDurationConnected;

		public Int64 lDurationTotal;

		/// <summary>
		/// See E_JOURNAL_INTERNAL_FLAGS
		/// </summary>
		public Int64 lInternal;

		public Int64 lLineUserOffline;

		public Int64 lOrigin;

		public Int64 lReadFlag;

		public Int64 lSucessState;

		public double rCharging;

		/// <summary>
		/// Null unless the ASN record carried a pin rule; the connection-ID constructor leaves it
		/// null, and Clone keeps it null.
		/// </summary>
		public ProjectPinRule projectPinRule;

		/// <summary>
		/// Extensions and parameters. If a parameter has no element its default value may apply.
		/// </summary>
		internal OptionalParameters optionalParams;

		/// <summary>
		/// Get the call type 
		/// </summary>
		public E_JOURNAL_CALLTYPE eJournalCalltype
		{
			// Falls back to callTypePBX in three cases: optionalParams is null (as after the
			// connection-ID constructor), "CallType" is absent, or its value matches none of the
			// five cases. For example, a stored value of 999 yields callTypePBX.
			get
			{
				E_JOURNAL_CALLTYPE journalCallType = E_JOURNAL_CALLTYPE.callTypePBX;

				OptionalParamValue ospV = null;
				if (optionalParams!=null)
				{
					ospV = optionalParams.GetParamValue("CallType");
				}
				if (ospV != null)
				{
					// The element is unboxed as Int64, and each case label is an enum member cast
					// to int, which widens to Int64 for the comparison.
					Int64 intCallType = (Int64)ospV.GetElement();
					switch(intCallType)
					{
						case (int)E_JOURNAL_CALLTYPE.callTypePBX:
							journalCallType = E_JOURNAL_CALLTYPE.callTypePBX;
							break;
						case (int)E_JOURNAL_CALLTYPE.callTypeAudioChat:
							journalCallType = E_JOURNAL_CALLTYPE.callTypeAudioChat;
							break;
						case (int)E_JOURNAL_CALLTYPE.callTypeAudioVideoChat:
							journalCallType = E_JOURNAL_CALLTYPE.callTypeAudioVideoChat;
							break;
						case (int)E_JOURNAL_CALLTYPE.callTypeIMChat:
							journalCallType = E_JOURNAL_CALLTYPE.callTypeIMChat;
							break;
						case (int)E_JOURNAL_CALLTYPE.callTypeVideoChat:
							journalCallType = E_JOURNAL_CALLTYPE.callTypeVideoChat;
							break;
					}
				}
				return journalCallType;
			}
		}

		/// <summary>
		/// Only the connection ID is set. Strings stay null, numbers stay zero, dates stay
		/// DateTime.MinValue, and optionalParams and projectPinRule stay null.
		/// </summary>
		public NetDatabaseJournal(string connectionID)
		{
			sConnectionID = connectionID;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NetDatabaseJournal"/> class.
		/// </summary>
		/// <param name="asnNetDatabaseJournal">The ASN net database journal.</param>
		internal NetDatabaseJournal(AsnNetDatabaseJournal asnNetDatabaseJournal)
		{
			lDurationConnected = asnNetDatabaseJournal.iDurationConnected.mValue;
			lDurationTotal = asnNetDatabaseJournal.iDurationTotal.mValue;
			lInternal = asnNetDatabaseJournal.iInternal.mValue;
			lLineUserOffline = asnNetDatabaseJournal.iLineUserOffline.mValue;
			lOrigin = asnNetDatabaseJournal.iOrigin.mValue;
			lReadFlag = asnNetDatabaseJournal.iReadFlag.mValue;
			lSucessState = asnNetDatabaseJournal.iSucessState.mValue;
			// Keeping the record's optional parameters is what lets eJournalCalltype find
			// "CallType" for entries received from the server.
			optionalParams = new OptionalParameters(asnNetDatabaseJournal.optionalParams);
			rCharging = asnNetDatabaseJournal.rCharging.mValue;
			// The four times arrive as OLE Automation date values and go through
			// Common.FromOADate.
			dateConnectTime = Common.FromOADate(asnNetDatabaseJournal.stConnectTime.mValue);
			dateDisconnectTime = Common.FromOADate(asnNetDatabaseJournal.stDisconnectTime.mValue);
			dateStartTime = Common.FromOADate(asnNetDatabaseJournal.stStartTime.mValue);
			dateStopTime = Common.FromOADate(asnNetDatabaseJournal.stStopTime.mValue);
			sAcceptorConnectionID = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sAcceptorConnectionID);
			sAcceptorCtiServerUserName = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sAcceptorCtiServerUserName);
			sAcceptorName = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sAcceptorName);
			sConnectionID = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sConnectionID);
			sContactCompany = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sContactCompany);
			sContactEntryDBID = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sContactEntryDBID);
			sContactEntryID = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sContactEntryID);
			sContactEntryStoreID = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sContactEntryStoreID);
			sContactName = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sContactName);
			sCtiServerUserName = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sCtiServerUserName);
			sLineName = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sLineName);
			sLineNumber = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sLineNumber);
			sLineUserName = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sLineUserName);
			sLocalNumber = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sLocalNumber);
			sMemo = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sMemo);
			sPhoneNumber = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sPhoneNumber);
			sProviderNumber = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sProviderNumber);
			sRedirectingNumber = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sRedirectingNumber);
			sSubject = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sSubject);
			sTrackerID = IxmeRen.Common.Asn1ToString(asnNetDatabaseJournal.u8sTrackerID);

			// A record without a pin rule leaves projectPinRule null, whereas NetDatabaseTask
			// keeps a default empty rule in that case.
			if (asnNetDatabaseJournal.projectPinRule != null)
			{
				projectPinRule = new ProjectPinRule(asnNetDatabaseJournal.projectPinRule);
			}
		}

		/// <summary>
		/// Generate the unique key.
		/// </summary>
		/// <returns></returns>
		public string GetContactUniqueKey()
		{
			// Only four contact fields are filled: entry ID, DB ID, store ID, and the CTI server
			// user name as the SIP address. The key can therefore depend only on these values, and
			// every other contact field stays at its default.
			NetDatabaseContact ndbContact = new NetDatabaseContact();
			ndbContact.sEntryID = this.sContactEntryID;
			ndbContact.sEntryIDDB = this.sContactEntryDBID;
			ndbContact.sEntryIDStore = this.sContactEntryStoreID;
			ndbContact.sSIPAddress = this.sCtiServerUserName;

			return ndbContact.GetUniqueKey();
		}

		/// <summary>
		/// Deep clone of the object
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Strings, value fields and the optionalParams reference are shared with the original;
			// only the pin rule is duplicated below.
			NetDatabaseJournal obj = (NetDatabaseJournal)MemberwiseClone();

			obj.projectPinRule = projectPinRule != null ? (ProjectPinRule)projectPinRule.Clone() : null;

			return obj;
		}
	}
}
