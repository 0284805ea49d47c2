/*
 * Holds one contact's presence data, decoded from ASN.1 messages into plain objects: presence and
 * feature bit sets, rights, absent state, custom note, appointments, a property bag and phone
 * lines with their calls and forwards. Contact keeps its state behind a single SyncRoot lock. Its
 * update methods build a new phone-line list, clone the one line they change, edit the clone and
 * assign the list back through the setter, so a line object already handed out is not modified in
 * place. ContactPhoneLine, ContactCallInformation and LineForward each convert their ASN.1
 * counterpart and provide Clone, which Contact's copy constructor uses for deep copies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System;
using RennoTro.EventingArgs;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace RennoTro.Model
{
	/// <summary>
	/// Thread-safe snapshot of a contact. Every property reads and writes its field under SyncRoot,
	/// and Clone returns a deep copy built by the copy constructor.
	/// </summary>
	public class Contact : ICloneable
	{
		#region data

		/// <summary>
		/// Lock taken by every property and update method. C# locks are reentrant on the same
		/// thread, so update methods can call the locking property setters while they already hold
		/// it. It is public, so a caller can hold it across several reads.
		/// </summary>
		public object SyncRoot = new object();
		private AbsentState m_absentState = new AbsentState();
		private CustomNote m_customNote = new CustomNote();
		/// <summary>
		/// Raw feature bit set; eContactFeatures casts it to E_CONTACT_FEATURES.
		/// </summary>
		public long m_lContactFeatureSet = 0;
		/// <summary>
		/// Raw presence value; eContactStatePrimary and eContactStatesAdditional derive their
		/// results from it through Common.
		/// </summary>
		private long m_lPresenceState = 0;
		private long m_lMonitorAccessRights = 0;
		private long m_lStaticRights = 0;
		private NetDatabaseContact m_remoteContact = new NetDatabaseContact();
		private UserPropertyBag m_userPropertyBag = new UserPropertyBag();
		private OptionalParameters m_optionalParams = new OptionalParameters();
		private string m_sContactId = string.Empty;
		private string m_sPresenceId = string.Empty;

		/// <summary>
		/// The list of actual actual appointments for contact.
		/// </summary>
		private List<AppointmentEntry> m_actualAppointments = new List<AppointmentEntry>();
		/// <summary>
		/// Filled from the ASN.1 next-appointment field plus any list carried in the optional
		/// parameters; see the ASN.1 constructor.
		/// </summary>
		private List<AppointmentEntry> m_nextAppointments = new List<AppointmentEntry>();

		/// <summary>
		/// One entry per phone line. Update methods replace this list as a whole rather than
		/// editing lines in place.
		/// </summary>
		private List<ContactPhoneLine> m_seqPhoneLines = new List<ContactPhoneLine>();
		#endregion data

		#region public

		#region properties
		public AbsentState absentState
		{
			get
			{
				lock (SyncRoot)
				{
					return m_absentState;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_absentState = value;
				}
			}
		}
		public CustomNote customNote
		{
			get
			{
				lock (SyncRoot)
				{
					return m_customNote;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_customNote = value;
				}
			}
		}
		public NetDatabaseContact remoteContact
		{
			get
			{
				lock (SyncRoot)
				{
					return m_remoteContact;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_remoteContact = value;
				}
			}
		}
		public UserPropertyBag userPropertyBag
		{
			get
			{
				lock (SyncRoot)
				{
					return m_userPropertyBag;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_userPropertyBag = value;
				}
			}
		}
		public long lContactFeatureSet
		{
			get
			{
				lock (SyncRoot)
				{
					return m_lContactFeatureSet;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_lContactFeatureSet = value;
				}
			}
		}
		public E_CONTACT_FEATURES eContactFeatures
		{
			get { return (E_CONTACT_FEATURES)lContactFeatureSet; }
		}
		public long lPresenceState
		{
			get
			{
				lock (SyncRoot)
				{
					return m_lPresenceState;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_lPresenceState = value;
				}
			}
		}
		public E_CONTACT_STATE_PRIMARY eContactStatePrimary
		{
			get
			{
				lock (SyncRoot)
				{
					return Common.GetContactPresenceState(this.m_lPresenceState);
				}
			}
		}
		public E_CONTACT_STATES_ADDITIONAL eContactStatesAdditional
		{
			get
			{
				lock (SyncRoot)
				{
					return Common.GetContactPresenceStatesAdditional(this.m_lPresenceState);
				}
			}
		}
		public long lMonitorAccessRights
		{
			get
			{
				lock (SyncRoot)
				{
					return m_lMonitorAccessRights;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_lMonitorAccessRights = value;
				}
			}
		}
		public E_LINEACCESS_USER_RIGHTS eMonitorAccessRights { get { return (E_LINEACCESS_USER_RIGHTS)lMonitorAccessRights; } }
		public long lStaticRights
		{
			get
			{
				lock (SyncRoot)
				{
					return m_lStaticRights;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_lStaticRights = value;
				}
			}
		}
		public E_GLOBAL_USERRIGHTS eStaticRights { get { return (E_GLOBAL_USERRIGHTS)lStaticRights; } }
		internal OptionalParameters optionalParams
		{
			get
			{
				lock (SyncRoot)
				{
					return m_optionalParams;
				}
			}
		}
		public string sContactId
		{
			get
			{
				lock (SyncRoot)
				{
					return m_sContactId;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_sContactId = value;
				}
			}
		}
		public string sPresenceId
		{
			get
			{
				lock (SyncRoot)
				{
					return m_sPresenceId;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_sPresenceId = value;
				}
			}
		}
		/// <summary>
		/// The getter returns the live list, not a copy. The setter stores a shallow copy of the
		/// given list, so later changes to the caller's list do not show here.
		/// </summary>
		public List<AppointmentEntry> actualAppointments
		{
			get
			{
				lock (SyncRoot)
				{
					return m_actualAppointments;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_actualAppointments = new List<AppointmentEntry>(value);
				}
			}
		}
		/// <summary>
		/// Same rule as actualAppointments: live list out, shallow copy in.
		/// </summary>
		public List<AppointmentEntry> nextAppointments
		{
			get
			{
				lock (SyncRoot)
				{
					return m_nextAppointments;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_nextAppointments = new List<AppointmentEntry>(value);
				}
			}

		}
		/// <summary>
		/// The getter returns the live list. The setter copies the list but shares its
		/// ContactPhoneLine objects, which is why the update methods clone a line before changing
		/// it.
		/// </summary>
		public List<ContactPhoneLine> seqPhoneLines
		{
			get
			{
				lock (SyncRoot)
				{
					return m_seqPhoneLines;
				}
			}
			set
			{
				lock (SyncRoot)
				{
					m_seqPhoneLines = new List<ContactPhoneLine>(value);
				}
			}
		}
		#endregion

		#endregion public

		#region internal

		/// <summary>
		/// Empty contact with default, non-null members; internal, so only this assembly creates
		/// contacts.
		/// </summary>
		internal Contact()
		{
		}
		/// <summary>
		/// Deep copy used by Clone. Reference members are cloned and strings are copied, so the new
		/// contact shares no mutable object with con. Each read of con takes con's lock on its own,
		/// so the copy is assembled from several separate reads.
		/// </summary>
		internal Contact(Contact con)
		{
			m_absentState = (AbsentState)con.absentState.Clone();
			m_customNote = (CustomNote)con.customNote.Clone();
			m_lContactFeatureSet = con.lContactFeatureSet;
			m_lPresenceState = con.lPresenceState;
			m_lMonitorAccessRights = con.lMonitorAccessRights;
			m_lStaticRights = con.lStaticRights;
			// A null id in the source becomes string.Empty, so the copy never holds a null id.
			if (con.sContactId != null)
				m_sContactId = string.Copy(con.sContactId);
			else
				m_sContactId = string.Empty;
			if (con.sPresenceId != null)
				m_sPresenceId = string.Copy(con.sPresenceId);
			else
				m_sPresenceId = string.Empty;
			if (con.optionalParams != null)
				m_optionalParams = (OptionalParameters)con.optionalParams.Clone();
			if (con.remoteContact != null)
				m_remoteContact = (NetDatabaseContact)con.remoteContact.Clone();

			if (con.userPropertyBag != null)
				this.userPropertyBag = (UserPropertyBag)con.userPropertyBag.Clone();

			// The appointment lists and phone lines are rebuilt from clones of each element. A
			// null source list gives an empty list in the copy.
			List<AppointmentEntry> appointmentList = new List<AppointmentEntry>();
			if (con.nextAppointments != null)
			{
				foreach (AppointmentEntry apmntEntry in con.nextAppointments)
					appointmentList.Add((AppointmentEntry)apmntEntry.Clone());

			}
			nextAppointments = appointmentList;

			List<AppointmentEntry> actualAppoinmentList = new List<AppointmentEntry>();
			if (con.actualAppointments != null)
			{
				foreach (AppointmentEntry apmntEntry in con.actualAppointments)
					actualAppoinmentList.Add((AppointmentEntry)apmntEntry.Clone());

			}
			actualAppointments = actualAppoinmentList;

			List<ContactPhoneLine> phoneLineList = new List<ContactPhoneLine>();
			if (con.seqPhoneLines != null)
			{
				foreach (ContactPhoneLine cpl in con.seqPhoneLines)
					phoneLineList.Add((ContactPhoneLine)cpl.Clone());

			}
			seqPhoneLines = phoneLineList;
		}

		/// <summary>
		/// Constructor fills this object with information from asnContact 
		/// </summary>
		/// <param name="asnContact"></param>
		internal Contact(AsnContact asnContact)
		{
			// Decodes a wire contact. Scalar fields come straight from the ASN.1 integers via
			// mValue, and strings go through Asn1ToString.
			this.m_sContactId = IxmeRen.Common.Asn1ToString(asnContact.u8sContactId);
			this.m_lContactFeatureSet = asnContact.iContactFeatureSet.mValue;
			this.m_lPresenceState = asnContact.iPresenceState.mValue;
			this.m_lMonitorAccessRights = asnContact.iMonitorAccessRights.mValue;
			this.m_lStaticRights = asnContact.iStaticRights.mValue;
			this.m_absentState = new AbsentState(asnContact.asnAbsentState);
			this.m_customNote = new CustomNote(asnContact.asnCustomNote);
			// The absent-state message is overwritten with the custom note text, so the note
			// decoded here wins over any message carried inside the absent state.
			this.m_absentState.sMessage = customNote.sNote;

			// The presence id is copied from the remote contact's sPresenceID. The remote contact
			// is built with this contact's id, which must already be set, so this step must stay
			// after m_sContactId is assigned.
			this.m_remoteContact = new NetDatabaseContact(this.sContactId, asnContact.asnRemoteContact);

			if (this.m_remoteContact != null)
				this.m_sPresenceId = this.m_remoteContact.sPresenceID;

			this.m_optionalParams = new OptionalParameters(asnContact.optionalParams);

			// there is an appointment entry in nextAppointment field 
			List<AppointmentEntry> appointmentList = new List<AppointmentEntry>();
			// The direct appointment is used only if it exists and has a non-empty entry id. An
			// empty placeholder entry adds nothing.
			if (asnContact.asnNextAppointment != null && asnContact.asnNextAppointment.u8sEntryID != null && asnContact.asnNextAppointment.u8sEntryID.Length > 0)
			{
				appointmentList.Add(new AppointmentEntry(asnContact.asnNextAppointment));
			}

			// there is an appointment list entry in serialized optionalParams
			if (m_optionalParams.Contains("NextAppointments"))
			{
				OptionalParamValue optParam = optionalParams["NextAppointments"].value;
				SEQAppointmentList seqAppointmentList = new SEQAppointmentList();
				Asn1Type type = seqAppointmentList;
				ErrorInfo errInfo;
				if (optParam.GetElementAsAsnObject(ref type, out errInfo))
				{
					foreach (AsnAppointmentEntry appointmentEntry in seqAppointmentList.elements)
					{
						appointmentList.Add(new AppointmentEntry(appointmentEntry));
					}
				}
			}
			this.m_nextAppointments = appointmentList;

			this.m_userPropertyBag = new UserPropertyBag();
			// Copies each key/value pair from the wire property bag into a new StringPair.
			foreach (AsnStringPair iter in asnContact.asnUserPropertyBag.asnProperties.elements)
			{
				this.m_userPropertyBag.Properties.elements.Add(new StringPair(iter.key.mValue, iter.value_.mValue));
			}

			// A missing sequence or missing elements array yields an empty list rather than null.
			List<AppointmentEntry> actualAppointmentList = new List<AppointmentEntry>();
			if (asnContact.seqActualAppointments != null && asnContact.seqActualAppointments.elements != null)
			{
				for (int i = 0; i < asnContact.seqActualAppointments.elements.Length; i++)
					actualAppointmentList.Add(new AppointmentEntry(asnContact.seqActualAppointments.elements[i]));
			}
			this.m_actualAppointments = actualAppointmentList;

			List<ContactPhoneLine> phoneLineList = new List<ContactPhoneLine>();
			if (asnContact.seqPhoneLines != null && asnContact.seqPhoneLines.elements != null)
			{
				for (int i = 0; i < asnContact.seqPhoneLines.elements.Length; i++)
					phoneLineList.Add(new ContactPhoneLine(asnContact.seqPhoneLines.elements[i]));
			}
			this.m_seqPhoneLines = phoneLineList;
		}
		/// <summary>
		/// Sets call information in seqPhoneLiens array for certain call.
		/// </summary>
		/// <param name="sLinePhoneNumber">Phone number of line there this call exisits.</param>
		/// <param name="sConnectionID">Connection ID of the call.</param>
		/// <param name="newCallInfo">Call information holding all data.</param>
		/// <param name="bRemoveIfDestroyed">States, if true, that the call is removed if the call status is destroyed.</param>
		/// <returns></returns>
		internal bool UpdateCallInformation(string sLinePhoneNumber, string sConnectionID, ContactCallInformation newCallInfo, bool bRemoveIfDestroyed)
		{
			lock (SyncRoot)
			{
				List<ContactPhoneLine> newPhoneLineSequence = new List<ContactPhoneLine>(this.seqPhoneLines);
				// Only the first line with this number is used, and it is compared by
				// sLinePhoneNumber, the internal number, not the visible sNumber.
				ContactPhoneLine phoneLine = newPhoneLineSequence.FirstOrDefault(c => c.sLinePhoneNumber == sLinePhoneNumber);
				if (phoneLine != null)
				{
					newPhoneLineSequence.Remove(phoneLine);
					// The line is cloned so a reader still holding the old line object sees it
					// unchanged.
					ContactPhoneLine newPhoneLine = (ContactPhoneLine)phoneLine.Clone();
					ContactCallInformation oldCall = newPhoneLine.seqCalls.FirstOrDefault(c => c.sConnectionID == sConnectionID);
					if (oldCall == null)
					{
						// A destroyed call that is not known yet is not added when removal is
						// requested. The line is still replaced below, so the method returns true.
						if (bRemoveIfDestroyed && newCallInfo.eCallState == E_CTI_CALLSTATE.callStateDestroyed)
						{ } // nothing to do
						else
							newPhoneLine.seqCalls.Add(newCallInfo);
					}
					else
					{
						if (bRemoveIfDestroyed && newCallInfo.eCallState == E_CTI_CALLSTATE.callStateDestroyed)
							newPhoneLine.seqCalls.Remove(oldCall);
						else
						{
							// An existing call keeps its position in seqCalls and is overwritten
							// by the new information.
							int index = newPhoneLine.seqCalls.IndexOf(oldCall);
							newPhoneLine.seqCalls[index] = newCallInfo;
						}
					}
					// The updated line is appended, so line order changes: with lines [A, B, C],
					// updating B gives [A, C, B'].
					newPhoneLineSequence.Add(newPhoneLine);
					seqPhoneLines = newPhoneLineSequence;
					return true;
				}
				else
				{
					return false;
				}
			} // lock
		}

		/// <summary>
		/// Sets line forwardState in seqPhoneLines for certain line.
		/// </summary>
		/// <param name="forwardStateArg"></param>
		/// <returns></returns>
		internal bool UpdatePhoneForwardState(NotifyLineForwardStateArgument forwardStateArg)
		{
			lock (SyncRoot)
			{
				bool bUpdated = false;
				// Iterating over a separate copy lets the loop remove and add entries in
				// newPhoneLine without changing the collection being enumerated.
				List<ContactPhoneLine> oldPhoneLine = new List<ContactPhoneLine>(this.seqPhoneLines);
				List<ContactPhoneLine> newPhoneLine = new List<ContactPhoneLine>(this.seqPhoneLines);
				foreach (ContactPhoneLine phoneline in oldPhoneLine)
				{
					if (phoneline.sLinePhoneNumber == forwardStateArg.sLinenumber)
					{
						newPhoneLine.Remove(phoneline);
						ContactPhoneLine newline = (ContactPhoneLine)phoneline.Clone();
						// The argument's forward list is stored by reference, not copied.
						newline.seqLineForwards = forwardStateArg.lineForwards;
						newPhoneLine.Add(newline);
						bUpdated = true;
					}
				}
				seqPhoneLines = newPhoneLine;
				return bUpdated;
			}
		}

		/// <summary>
		/// Updates phone forward state of my own contact.
		/// </summary>
		/// <param name="sLinePhoneNumber"></param>
		/// <param name="newForward"></param>
		/// <param name="contactChangeArgsList"></param>
		/// <returns></returns>
		internal bool UpdateMyPhoneForwardState(string sLinePhoneNumber, List<LineForward> newForward, List<MyContactChangeArgs> contactChangeArgsList)
		{
			lock (SyncRoot)
			{
				bool bUpdated = false;
				List<ContactPhoneLine> oldPhoneLine = new List<ContactPhoneLine>(this.seqPhoneLines);
				List<ContactPhoneLine> newPhoneLine = new List<ContactPhoneLine>(this.seqPhoneLines);
				foreach (ContactPhoneLine phoneline in oldPhoneLine)
				{
					if (phoneline.sNumber == sLinePhoneNumber)
					{
						newPhoneLine.Remove(phoneline);
						ContactPhoneLine newline = (ContactPhoneLine)phoneline.Clone();
						newline.seqLineForwards = newForward;
						newPhoneLine.Add(newline);

						// Send MyContact changed arg event for updated line.
						MyContactChangeArgs myContactArgs = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_PHONE_FORWARD_STATE, phoneline, newline);
						contactChangeArgsList.Add(myContactArgs);

						bUpdated = true;
					}
				}
				seqPhoneLines = newPhoneLine;
				return bUpdated;
			}
		}

		/// <summary>
		/// Updates absent state of my own contact.
		/// </summary>
		/// <param name="newAbsentState"></param>
		/// <returns></returns>
		internal bool UpdateMyAbsentState(AbsentState newAbsentState)
		{
			bool bUpdated = false;
			lock (SyncRoot)
			{
				this.absentState = newAbsentState.Clone() as AbsentState;
				this.lPresenceState = newAbsentState.lPresenceState;
				bUpdated = true;
			} // lock(SyncRoot)
			return bUpdated;
		}

		/// <summary>
		/// Builds the absent state from the contact-level notification and copies its presence
		/// value. Returns true.
		/// </summary>
		internal bool UpdateContactAbsentState(ContactAbsentState newState)
		{
			bool bUpdated = false;
			lock (SyncRoot)
			{
				this.absentState = new AbsentState(newState);
				this.lPresenceState = newState.lPresenceState;
				bUpdated = true;
			} // lock(SyncRoot)
			return bUpdated;
		}
		/// <summary>
		/// Sets only the raw presence value and leaves features and appointments untouched. Returns
		/// true.
		/// </summary>
		internal bool UpdateContactPresenceState(Asn1Integer iPresenceState)
		{
			bool bUpdated = false;
			lock (SyncRoot)
			{
				this.lPresenceState = iPresenceState.mValue;
				bUpdated = true;
			} // lock(SyncRoot)
			return bUpdated;
		}
		/// <summary>
		/// Applies a full presence notification. Presence, features and the remote contact are
		/// always replaced. Appointments and the note change only when the notification carries
		/// them. The phone lines are always replaced with clones, so a notification without phone
		/// lines leaves the contact with an empty line list.
		/// </summary>
		internal bool UpdateContactPresenceState(PresenceState newState)
		{
			bool bUpdated = false;
			lock (SyncRoot)
			{
				this.lPresenceState = newState.lPresenceState;
				this.lContactFeatureSet = newState.lContactFeatureSet;
				this.remoteContact = newState.remoteContact;
				if (newState.nextAppointments != null)
					this.nextAppointments = newState.nextAppointments;
				if (newState.seqActualAppointments != null)
					this.actualAppointments = newState.seqActualAppointments;
				if (newState.sNote != null)
					this.UpdateCustomNote(newState.sNote);
				List<ContactPhoneLine> phoneLineList = new List<ContactPhoneLine>();
				if (newState.seqPhoneLines != null)
				{
					foreach (ContactPhoneLine cpl in newState.seqPhoneLines)
						phoneLineList.Add((ContactPhoneLine)cpl.Clone());

				}
				seqPhoneLines = phoneLineList;
				bUpdated = true;
			} // lock(SyncRoot)
			return bUpdated;
		}
		/// <summary>
		/// Stores the given note object itself; later changes the caller makes to it show in this
		/// contact.
		/// </summary>
		internal bool UpdateCustomNote(CustomNote newCustomNote)
		{
			bool bUpdated = false;
			lock (SyncRoot)
			{
				this.customNote = newCustomNote;
				bUpdated = true;
			} // lock(SyncRoot)
			return bUpdated;
		}
		internal bool UpdateCustomNote(string newCustomNote)
		{
			bool bUpdated = false;
			lock (SyncRoot)
			{
				this.customNote.sNote = newCustomNote;
				bUpdated = true;
			} // lock(SyncRoot)
			return bUpdated;
		}

		#endregion internal

		/// <summary>
		/// Searches the lines in list order and returns the first call whose connection id equals
		/// connectionID, or null. The returned object is the live call entry, not a clone.
		/// </summary>
		public ContactCallInformation GetContactCallInformation(string connectionID)
		{
			lock (SyncRoot)
			{
				foreach (ContactPhoneLine pl in this.m_seqPhoneLines)
				{
					var callInfo = pl.seqCalls.FirstOrDefault(ci => ci.sConnectionID.Equals(connectionID));
					if (callInfo != null)
						return callInfo;
				}
			} // lock

			return null;
		}

		/// <summary>
		/// Gets the contact's image.
		/// </summary>
		/// <returns></returns>
		public Image GetPhoto()
		{
			if (optionalParams == null)
				return null;

			Image image = null;
			byte[] jpgPhoto = optionalParams.GetByteArrayParam("jpegPhoto");
			if (jpgPhoto != null && jpgPhoto.Length > 0)
			{
				image = Image.FromStream(new MemoryStream(jpgPhoto));
			}


			return image;
		}

		#region Clone
		/// <summary>
		/// Returns a deep copy through the copy constructor, so the caller can change the result
		/// without affecting this contact.
		/// </summary>
		public object Clone()
		{
			return new Contact(this);
		}
		#endregion

		/// <summary>
		/// True if at least one next appointment has a non-empty entry id and is marked valid. An
		/// empty list returns false.
		/// </summary>
		public bool HasValidNextAppoinment()
		{
			bool valid = false;
			lock (SyncRoot)
			{
				if (m_nextAppointments == null)
				{
					return valid;
				}
				foreach (AppointmentEntry app in m_nextAppointments)
				{
					if (!string.IsNullOrEmpty(app.sEntryID) && app.bIsValid)
					{
						valid = true;
						break;
					}
				}
			}
			return valid;
		}

		#region User rights
		/// <summary>
		/// Returns true if user has given right.
		/// </summary>
		/// <param name="userRight"></param>
		/// <returns></returns>
		public bool HasStaticRight(E_GLOBAL_USERRIGHTS userRight)
		{
			return eStaticRights.HasFlag(userRight);
		}
		#endregion
	}

	//==> Start Add contact state event
	public class ContactCallInformation : CtiCallInformation
	{
		/// <summary>
		/// True for a call whose details are marked private in the wire data.
		/// </summary>
		public bool bPrivate = false;
		public string sCharging;
		public string sContactChangedId;
		public string sCurrentNumberSC;

		/// <summary>
		/// Presence value carried with the call, separate from the contact's own lPresenceState.
		/// </summary>
		public long lPresenceState = 0;

		public ContactCallInformation() { }

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="callInformation"></param>
		internal ContactCallInformation(ContactCallInformation callInformation)
			: base((CtiCallInformation)callInformation)
		{
			this.bPrivate = callInformation.bPrivate;
			this.lPresenceState = callInformation.lPresenceState;
			this.sCharging = callInformation.sCharging;
			this.sContactChangedId = callInformation.sContactChangedId;
			this.sCurrentNumberSC = callInformation.sCurrentNumberSC;
		}

		/// <summary>
		/// Converts a plain CTI call. The remote number becomes sCurrentNumberSC; sCharging and
		/// sContactChangedId stay null.
		/// </summary>
		public ContactCallInformation(CtiCallInformation callInformation)
			: base(callInformation)
		{
			this.sCurrentNumberSC = callInformation.sRemoteNumberSC;
		}
		/// <summary>
		/// Decodes a wire call entry. Optional strings pass through Asn1ToString.
		/// </summary>
		internal ContactCallInformation(AsnContactCallInformation CallInformation)
		{
			this.bConferenceCtlr = CallInformation.bConferenceCtlr.mValue;
			this.bInternal = CallInformation.bInternal.mValue;
			this.bOutbound = CallInformation.bOutbound.mValue;
			this.bPrivate = CallInformation.bPrivate.mValue;
			this.lCallRecordingState = CallInformation.iCallRecordingState.mValue;
			this.lCallState = CallInformation.iCallState.mValue;
			this.lPresenceState = CallInformation.iPresenceState.mValue;
			this.lDisconnectedReason = CallInformation.iDisconnectedReason.mValue;
			this.lFeatures = CallInformation.iFeatures.mValue;
			if (CallInformation.pRemoteContact != null)
				this.pRemoteContact = new NetDatabaseContact(null, CallInformation.pRemoteContact);
			this.sRedirectingNumber = IxmeRen.Common.Asn1ToString(CallInformation.pu8sRedirectingNumber);
			this.sCharging = IxmeRen.Common.Asn1ToString(CallInformation.u8sCharging);
			this.sConnectionID = IxmeRen.Common.Asn1ToString(CallInformation.u8sConnectionID);
			this.sContactChangedId = IxmeRen.Common.Asn1ToString(CallInformation.u8sContactChangedId);
			this.sCurrentNumberSC = IxmeRen.Common.Asn1ToString(CallInformation.u8sCurrentNumberSC);
			this.sLinePhoneNumber = IxmeRen.Common.Asn1ToString(CallInformation.u8sLinePhoneNumber);
			// The remote number mirrors the current number, the reverse of the CtiCallInformation
			// constructor above.
			this.sRemoteNumberSC = this.sCurrentNumberSC;
		}
		#region Clone
		/// <summary>
		/// Returns an independent copy through the copy constructor; ContactPhoneLine.Clone relies
		/// on this to deep-copy its calls.
		/// </summary>
		public override object Clone()
		{
			return new ContactCallInformation(this);
		}
		#endregion
	}
	//<== End Add  contact state event

	public class ContactPhoneLine : ICloneable
	{
		#region public
		/// <summary>
		/// Do-not-disturb flag of the line.
		/// </summary>
		public bool bDoNotDisturb = false;
		/// <summary>
		/// Raw line state; eState casts it to E_PHONELINE_STATE.
		/// </summary>
		public long lState = 0;
		/// <summary>
		/// Raw line type; eType casts it to E_PHONELINE_TYPE.
		/// </summary>
		public long lType = 0;

		/// <summary>
		/// sequence of calls on that line
		/// </summary>
		public List<ContactCallInformation> seqCalls;

		/// <summary>
		/// sequence of line forwards on that line
		/// </summary>
		public List<LineForward> seqLineForwards;

		/// <summary>
		/// a human readable string that describes the line
		/// if empty use number instead
		/// </summary>
		public string sDescriptor;

		/// <summary>
		/// sLinePhonenumber is the internal version of the from gateway passed number 
		/// and used within events and public API calls
		/// </summary>
		public string sLinePhoneNumber;

		/// <summary>
		/// the visible number of the line
		/// </summary>
		public string sNumber;

		/// <summary>
		/// The type of this line
		/// </summary>
		public E_PHONELINE_TYPE eType
		{
			get
			{
				// The cast does not check the value, so an unknown wire value comes out as an
				// unnamed enum value.
				return (E_PHONELINE_TYPE)lType;
			}
			private set
			{
				lType = (long)value;
			}
		}
		/// <summary>
		/// The state of this line - registered or not.
		/// </summary>
		public E_PHONELINE_STATE eState
		{
			get
			{
				return (E_PHONELINE_STATE)lState;
			}
			private set
			{
				lState = (long)value;
			}
		}

		#endregion public

		#region internal
		/// <summary>
		/// Used only by Clone. It leaves seqCalls and seqLineForwards null until Clone assigns
		/// them.
		/// </summary>
		private ContactPhoneLine()
		{ }
		/// <summary>
		/// Decodes a wire phone line. Absent call or forward sequences become empty lists, so
		/// seqCalls and seqLineForwards are never null on a line built here.
		/// </summary>
		internal ContactPhoneLine(AsnContactPhoneLine contactPhoneLine)
		{
			this.bDoNotDisturb = contactPhoneLine.bDoNotDisturb.mValue;
			this.lState = contactPhoneLine.iState.mValue;
			this.lType = contactPhoneLine.iType.mValue;
			this.seqCalls = new List<ContactCallInformation>();
			if (contactPhoneLine.seqCalls != null)
			{
				foreach (AsnContactCallInformation contactCallInfo in contactPhoneLine.seqCalls.elements)
				{
					this.seqCalls.Add(new ContactCallInformation(contactCallInfo));
				}
			}
			this.seqLineForwards = new List<LineForward>();
			if (contactPhoneLine.seqLineForwards != null)
			{
				foreach (AsnLineForward lineForward in contactPhoneLine.seqLineForwards.elements)
				{
					this.seqLineForwards.Add(new LineForward(lineForward));
				}
			}
			this.sDescriptor = IxmeRen.Common.Asn1ToString(contactPhoneLine.u8sDescriptor);
			this.sLinePhoneNumber = IxmeRen.Common.Asn1ToString(contactPhoneLine.u8sLinePhoneNumber);
			this.sNumber = IxmeRen.Common.Asn1ToString(contactPhoneLine.u8sNumber);
		}
		#endregion internal
		#region Clone
		/// <summary>
		/// Deep copy: scalar fields and strings are assigned, and each call and forward is cloned
		/// into new lists. Both lists must be non-null, which holds for lines built by the ASN.1
		/// constructor or by Clone.
		/// </summary>
		public object Clone()
		{
			ContactPhoneLine clone = new ContactPhoneLine();
			clone.bDoNotDisturb = this.bDoNotDisturb;
			clone.lState = this.lState;
			clone.lType = this.lType;
			clone.sDescriptor = this.sDescriptor;
			clone.sLinePhoneNumber = this.sLinePhoneNumber;
			clone.sNumber = this.sNumber;

			List<LineForward> newLineForwards = new List<LineForward>();
			for (int count = 0; count < this.seqLineForwards.Count; count++)
			{
				LineForward lf = this.seqLineForwards[count];
				newLineForwards.Add((LineForward)lf.Clone());
			}
			clone.seqLineForwards = newLineForwards;

			List<ContactCallInformation> newCalls = new List<ContactCallInformation>();
			for (int count = 0; count < seqCalls.Count; count++)
			{
				ContactCallInformation cci = seqCalls[count];
				newCalls.Add((ContactCallInformation)cci.Clone());
			}
			clone.seqCalls = newCalls;

			return clone;
		}
		#endregion Clone
	}
	/// <summary>
	/// One forwarding rule of a line: mode, destination, no-answer time and the caller ids it
	/// applies to.
	/// </summary>
	public class LineForward
	{
		#region public
		/// <summary>
		/// Raw values from the wire. eForwardMode gives a typed view of lForwardMode.
		/// </summary>
		public long lBackEndSpecific = 0;
		public long lForwardController = 0;
		public long lForwardMode = 0;
		public long lInternalID = 0;
		public long lNoAnswerTime = 0;
		/// <summary>
		/// Caller ids the forward applies to, converted from the wire list in the ASN.1
		/// constructor.
		/// </summary>
		public string[] sCallerIDList = null;
		public string sDestination;
		public E_LINE_FORWARD_MODE eForwardMode
		{
			get { return (E_LINE_FORWARD_MODE)lForwardMode; }
			set { lForwardMode = (long)value; }
		}
		#endregion public

		#region internal
		public LineForward() { }
		/// <summary>
		/// Decodes a wire forward. The caller id array has exactly as many entries as the wire
		/// list, each converted with Asn1ToString.
		/// </summary>
		public LineForward(AsnLineForward LineForward)
		{
			this.lBackEndSpecific = LineForward.iBackEndSpecific.mValue;
			this.lForwardController = LineForward.iForwardController.mValue;
			this.lForwardMode = LineForward.iForwardMode.mValue;
			this.lInternalID = LineForward.iInternalID.mValue;
			this.lNoAnswerTime = LineForward.iNoAnswerTime.mValue;
			this.sCallerIDList = new string[LineForward.u8sCallerIDList.elements.Length];
			for (int i = 0; i < LineForward.u8sCallerIDList.elements.Length; i++)
			{
				this.sCallerIDList[i] = IxmeRen.Common.Asn1ToString(LineForward.u8sCallerIDList.elements[i]);
			}
			this.sDestination = IxmeRen.Common.Asn1ToString(LineForward.u8sDestination);
		}

		/// <summary>
		/// Copies each field into a new LineForward. The sCallerIDList array reference is shared
		/// with the source, so changing one of its elements is seen through both objects.
		/// </summary>
		public object Clone()
		{
			return new LineForward
			{
				lBackEndSpecific = this.lBackEndSpecific,
				lForwardController = this.lForwardController,
				lForwardMode = this.lForwardMode,
				lInternalID = this.lInternalID,
				lNoAnswerTime = this.lNoAnswerTime,
				sCallerIDList = this.sCallerIDList,
				sDestination = this.sDestination
			};
		}




		#endregion internal
	}
}
