/*
 * Keeps the client's set of opened contacts in sync with presence, absence, call, note, forwarding
 * and appointment notifications from the ASN.1/ROSE protocol, and wraps the contact search, open
 * and close requests. OpenContact sends the open request, stores each returned Contact in
 * m_openedContacts keyed by its server-side ID, and may wait on an AutoResetEvent in
 * m_mapOpenCompletions until protocol_OperationComplete signals the matching completion ID. The
 * protocol_* handlers drop notifications for contacts not in that dictionary; for opened ones they
 * snapshot the contact, change it in place, may queue a before/after pair through
 * m_Client.AddEvent, and raise ContactChangesEvent. FindContacts, UpdateContactCacheDatas and
 * GetContact read and write search results in m_cacheManager under its SyncRoot, keyed by user
 * Guid and ETag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;

namespace RennoTro.Controller
{
    using NLog;

    using BradaZa;

    using RennoTro.Caching;
    using RennoTro.EventingArgs;
    using RennoTro.Model;

    using OSThreading = System.Threading;

    using AsnInt = Com.Garlabex.Asn1.Runtime.Asn1Integer;
    using AsnBool = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
    
    /// <summary>
    /// Container-Klasse für die Kontakte
    /// Speichern und Verwalten von OpenedContacts.
    /// </summary>
    internal class ContactController : ContactControllerBase
    {
        /// <summary>
        /// Logger des ContactControllers
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Cache der Contact
        /// </summary>
        private volatile Dictionary<string, Contact> m_openedContacts;

        /// <summary>
        /// Komplettierungsmanager für geöffnete Kontakte
        /// </summary>
        private volatile Dictionary<string, OSThreading.AutoResetEvent> m_mapOpenCompletions;

        /// <summary>
        /// Raised after an opened contact has been updated from a protocol notification;
        /// subscribers run synchronously on the thread that executed the protocol handler.
        /// </summary>
        public event ContactControllerEvent ContactChangesEvent;

        /// <summary>
        /// The base constructor must already have set m_Connection, because GetEvents dereferences
        /// m_Connection.protocol right away.
        /// </summary>
        internal ContactController(Client client)
            : base(client)
        {
            m_openedContacts = new Dictionary<string, Contact>();
            m_mapOpenCompletions = new Dictionary<string, OSThreading.AutoResetEvent>();
            // Notifications can arrive as soon as the constructor returns; until OpenContact fills
            // m_openedContacts, the handlers' GetOpenedContact check discards them all.
            GetEvents();
        }

        /// <summary>
        /// Number of contacts currently held as opened, read under the dictionary's SyncRoot like
        /// every other access to it.
        /// </summary>
        internal int iOpendContactsCount
        {
            get
            {
                lock (((ICollection)m_openedContacts).SyncRoot)
                    return this.m_openedContacts.Count;
            }
        }

        #region Protokoll-Ereignisse
        /// <summary>
        /// Registriert für die einzelnen Protokollevents die Eventhandler
        /// </summary>
        internal void GetEvents()
        {
            // Seven handlers are attached, including OperationComplete, which OpenContact needs to
            // end its wait; calling this method twice would attach each handler twice.
            lock (this._syncroot)
            {
                this.m_Connection.protocol.ContactAbsentStateChanged += new ENetROSEInterfaceROSE.asnContactAbsentStateChanged(this.protocol_ContactAbsentStateChanged);
                this.m_Connection.protocol.PresenceStateChanged += new ENetROSEInterfaceROSE.asnPresenceStateChanged(this.protocol_PresenceStateChanged);
                this.m_Connection.protocol.ContactCallInformationChanged += new ENetROSEInterfaceROSE.asnContactCallInformationChanged(this.protocol_ContactCallInformationChanged);
                this.m_Connection.protocol.ContactCustomNoteChanged += new ENetROSEInterfaceROSE.asnContactCustomNoteChanged(this.protocol_ContactCustomNoteChanged);
                this.m_Connection.protocol.ContactPhoneForwardStateChanged += new ENetROSEInterfaceROSE.asnContactPhoneForwardStateChanged(this.protocol_ContactPhoneForwardStateChanged);
                this.m_Connection.protocol.ContactAppointmentStateChanged += new ENetROSEInterfaceROSE.asnContactAppointmentStateChanged(this.protocol_ContactAppointmentStateChanged);
                this.m_Connection.protocol.OperationComplete += new ENetROSEInterfaceROSE.asnOperationComplete(this.protocol_OperationComplete);
            }
        }

        /// <summary>
        /// Meldet die Protokoll-Events ab und leert die geöffneten Kontakte
        /// </summary>
        protected internal override void CleanUp()
        {
            // Removing with a freshly created delegate works because delegate equality compares
            // target and method, not the delegate instance.
            this.m_Connection.protocol.ContactAbsentStateChanged -= new ENetROSEInterfaceROSE.asnContactAbsentStateChanged(this.protocol_ContactAbsentStateChanged);
            this.m_Connection.protocol.ContactCallInformationChanged -= new ENetROSEInterfaceROSE.asnContactCallInformationChanged(this.protocol_ContactCallInformationChanged);
            this.m_Connection.protocol.ContactCustomNoteChanged -= new ENetROSEInterfaceROSE.asnContactCustomNoteChanged(this.protocol_ContactCustomNoteChanged);
            this.m_Connection.protocol.ContactPhoneForwardStateChanged -= new ENetROSEInterfaceROSE.asnContactPhoneForwardStateChanged(this.protocol_ContactPhoneForwardStateChanged);
            this.m_Connection.protocol.PresenceStateChanged -= new ENetROSEInterfaceROSE.asnPresenceStateChanged(this.protocol_PresenceStateChanged);
            this.m_Connection.protocol.ContactAppointmentStateChanged -= new ENetROSEInterfaceROSE.asnContactAppointmentStateChanged(this.protocol_ContactAppointmentStateChanged);
            // Entries are dropped only from the local cache; no close request is sent to the
            // server here.
            lock (((ICollection)this.m_openedContacts).SyncRoot)
                this.m_openedContacts.Clear();
            base.CleanUp();
        }

        /// <summary>
        /// Bereinigt die geöffnete Kontakte
        /// </summary>
        internal void CleanUp(List<string> opendContacts)
        {
            try
            {
                // A null or empty list leaves the cache untouched; otherwise the whole dictionary
                // is emptied.
                if (opendContacts != null && opendContacts.Count > 0)
                {
                    lock (((ICollection)m_openedContacts).SyncRoot)
                        this.m_openedContacts.Clear();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the client's log string and swallowed, so the caller
                // gets no signal of failure.
                m_Log.Error("Fehler in CleanUpOpenContacts " + m_Client.ToLogString(),ex);
            }
        }

        #region Delegates
        /// <summary>
        /// Replaces the contact's appointment list and presence state from the notification and
        /// always raises UPDATE_APPOINTMENT; a before/after snapshot is stored only when event
        /// storing is on and notify was set.
        /// </summary>
        private void protocol_ContactAppointmentStateChanged(object sender, AsnContactAppointmentState argument)
        {
            ContactAppointmentState argAppointmentState = new ContactAppointmentState(argument);
            string contactid = argAppointmentState.sContactID;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call protocol_ContactAppointmentStateChanged {0} [ContactID={1}]", m_Client.ToLogString(), contactid);

            // Event final absetzen!
            Contact contact = this.GetOpenedContact(contactid);
            // Returns before any contact is touched, so notifications for contacts not opened
            // through OpenContact leave nothing but the debug log line.
            if (contact == null) { return; } // Nicht geöffnete Kontakte Events unterdrücken

            bool notify = false;
            // The "before" half of the stored event pair; it must be cloned before
            // actualAppointments is replaced below.
            Contact clonedContact4Event = (Contact)contact.Clone();

            List<AppointmentEntry> oldActualAppoinments = clonedContact4Event.actualAppointments;
            var oldNextAppointments = clonedContact4Event.nextAppointments;

            // Built from the raw ASN.1 entry list, so each AppointmentEntry here is a new object,
            // separate from the entries held by the contact.
            List<AppointmentEntry> aktualAppointment = new List<AppointmentEntry>();
            var newNextAppointments = argAppointmentState.nextAppointments;
            foreach (var item in argument.appointmentEntryList.elements)
            {
                aktualAppointment.Add(new AppointmentEntry(item));
            }

            // A differing count alone marks the list as changed; e.g. 2 stored entries against 3
            // received sets notify without comparing any entries.
            if (oldActualAppoinments.Count != aktualAppointment.Count)
            {
                notify = true;
            }
            else // Appointment wurde geändert
            {
                foreach (AppointmentEntry beforeChangedAppointment in oldActualAppoinments)
                {
                    bool foundSameAppointment = false;
                    foreach (AppointmentEntry changedAppointment in aktualAppointment)
                    {
                        if (beforeChangedAppointment.sEntryID == changedAppointment.sEntryID)
                        {
                            if (!ReferenceEquals(beforeChangedAppointment, changedAppointment))
                            {
                                break;
                            }
                            foundSameAppointment = true;
                            break;
                        }
                    }

                    if (!foundSameAppointment)
                    {
                        notify = true;
                        break;
                    }
                }
            }

            // Kontakt updaten
            contact.actualAppointments = aktualAppointment;
            // Presence is overwritten even when notify stays false, so the live contact can change
            // although no pair is stored.
            contact.lPresenceState = argAppointmentState.lPresenceState;

            if (this.m_Client._bStoreEvents && notify)
            {
                Contact clonedContact = (Contact)contact.Clone();
                ContactChangeArgs4Store ucEvent4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_APPOINTMENT, clonedContact4Event, clonedContact);
                m_Client.AddEvent(null, ucEvent4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
            }

            // Raised whether or not notify was set; notify only gates the stored before/after
            // pair.
            this.OnContactChanges(new ContactChangeArgs(ContactChangeEventType.UPDATE_APPOINTMENT, argAppointmentState));
        }

        /// <summary>
        /// Delegate, welcher die asn1-Telefonweiterleitung an die c# Struktur weiterleitet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="argument"></param>
        private void protocol_ContactPhoneForwardStateChanged(object sender, AsnContactPhoneForwardStateChangedArgument argument)
        {
            // Converted once and reused for both the outgoing ContactChangeArgs and the update of
            // the cached contact.
            NotifyLineForwardStateArgument argContactLinePhoneForward = new NotifyLineForwardStateArgument(argument);
            string contactid = argContactLinePhoneForward.sContactID;
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call protocol_ContactPhoneForwardStateChanged {0} [ContactID={1}]", m_Client.ToLogString(), contactid);

            ContactChangeArgs arg = new ContactChangeArgs(ContactChangeEventType.UPDATE_PHONEFORWARDSTATE, argContactLinePhoneForward);

            // Event final absetzen!
            Contact contact = GetOpenedContact(contactid);
            if (contact == null) { return; } // Nicht geöffnete Kontakte Events unterdrücken

            // "Before" snapshot, taken ahead of UpdatePhoneForwardState so it holds the old
            // forwarding state.
            Contact clonedContact4Event = (Contact)contact.Clone();

            // Applied to the live cached instance, so later GetOpenedContact callers see the new
            // forwarding state at once.
            contact.UpdatePhoneForwardState(argContactLinePhoneForward);

            // Unlike the note, presence and absence handlers, this one stores and raises without
            // asking the contact whether anything changed.
            if (this.m_Client._bStoreEvents)
            {
                Contact clonedContact = (Contact)contact.Clone();
                ContactChangeArgs4Store ucEvent4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_PHONEFORWARDSTATE, clonedContact4Event, clonedContact);
                m_Client.AddEvent(null, ucEvent4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
            }

            OnContactChanges(arg);
        }

        /// <summary>
        /// Delegate, welcher die asn1-Anruferdaten an die c# Struktur weiterleitet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="argument"></param>
        private void protocol_ContactCallInformationChanged(object sender, AsnContactCallInformationChangedArgument argument)
        {
            // The callinfo in this argument is matched first against the contact's lines by
            // sLinePhoneNumber, then against that line's calls by sConnectionID.
            ContactCallInformationChangedArgument notifyContactCallInformationAgr = new ContactCallInformationChangedArgument(argument);

            string contactid = notifyContactCallInformationAgr.sContactID;
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_ContactCallInformationChanged {0} [ContactID={1}]", m_Client.ToLogString(), contactid);
            }

            ContactChangeArgs arg = new ContactChangeArgs(ContactChangeEventType.UPDATE_CALLINFORMATION, notifyContactCallInformationAgr);

            // Event final absetzen!
            Contact contact = this.GetOpenedContact(contactid);
            if (contact == null)
            {
                return;
            } // Nicht geöffnete Kontakte Events unterdrücken

            Contact clonedContact4Event = (Contact)contact.Clone();

            // Presence is taken over before the line lookup, so it is updated and the event raised
            // even when no matching line exists.
            contact.lPresenceState = notifyContactCallInformationAgr.lPresenceState;

            // Leitungen zuordnen
            bool removeCall = false;
            ContactCallInformation contactCallInformation = null;
            var aSeqContactPhoneLines = contact.seqPhoneLines;
            // SingleOrDefault throws InvalidOperationException if two lines share the same number;
            // no match leads to the debug branch further down.
            ContactPhoneLine contactLinePhone = aSeqContactPhoneLines.SingleOrDefault(c => c.sLinePhoneNumber == notifyContactCallInformationAgr.callinfo.sLinePhoneNumber);

            if (contactLinePhone != null)
            {
                int indexLinePhone = aSeqContactPhoneLines.IndexOf(contactLinePhone);
                // A call not yet known on this line is appended; a known one is replaced at its
                // position. Example: calls [A, B] and an update for B give [A, B'], while a new C
                // gives [A, B, C].
                contactCallInformation = contactLinePhone.seqCalls.SingleOrDefault(c => c.sConnectionID == notifyContactCallInformationAgr.callinfo.sConnectionID);

                if (contactCallInformation == null)
                {
                    contactCallInformation = notifyContactCallInformationAgr.callinfo;
                    aSeqContactPhoneLines[indexLinePhone].seqCalls.Add(contactCallInformation);
                }
                else
                {
                    int index = aSeqContactPhoneLines[indexLinePhone].seqCalls.IndexOf(contactCallInformation);
                    aSeqContactPhoneLines[indexLinePhone].seqCalls[index] = notifyContactCallInformationAgr.callinfo;
                }

                contact.seqPhoneLines = aSeqContactPhoneLines;

                // A destroyed call is not removed yet, so the "after" snapshot below still
                // contains it in its final state.
                if (notifyContactCallInformationAgr.callinfo.eCallState == E_CTI_CALLSTATE.callStateDestroyed)
                {
                    removeCall = true;
                }

                if (this.m_Client._bStoreEvents)
                {
                    Contact clonedContact = (Contact)contact.Clone();
                    ContactChangeArgs4Store ucEvent4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_CALLINFORMATION, clonedContact4Event, clonedContact);
                    this.m_Client.AddEvent(null, ucEvent4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }

                // Removal happens only after the snapshot, so the stored pair shows the call as
                // destroyed while the live contact no longer lists it.
                if (removeCall)
                {
                    contactLinePhone.seqCalls.Remove(contactCallInformation);
                    contact.seqPhoneLines = aSeqContactPhoneLines;
                }
            }
            else
            {
                // With no matching line the calls stay unchanged and no pair is stored, but
                // presence was already updated and the change event below is still raised.
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("Leitungen nicht aktuell für User [{0}] {1} ", contact.sContactId, m_Client.ToLogString());
                }
            }

            this.OnContactChanges(arg);
        }

        /// <summary>
        /// Delegate, welcher die asn1-Notiz  an die c# Struktur weiterleitet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="argument"></param>
        private void protocol_ContactCustomNoteChanged(object sender, AsnCustomNote argument)
        {
            CustomNote argCustomNote = new CustomNote(argument);
            string contactid = argCustomNote.sContactID;
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_ContactCustomNoteChanged {0} [ContactID={1}]", m_Client.ToLogString(), contactid);
            }

            // The ContactChangeArgs is created only for opened contacts here, after this check.
            Contact contact = this.GetOpenedContact(contactid);
            if (contact == null) { return; } // Nicht geöffnete Kontakte Events unterdrücken

            ContactChangeArgs arg = new ContactChangeArgs(ContactChangeEventType.UPDATE_CUSTOMNOTE, argCustomNote);
            Contact clonedContact4Event = (Contact)contact.Clone();
            // The bool result of UpdateCustomNote gates both storing and raising; when it is false
            // the handler ends silently after the contact update attempt.
            bool changed = contact.UpdateCustomNote(argCustomNote);

            if (changed)
            {
                Contact clonedContact = (Contact)contact.Clone();
                ContactChangeArgs4Store ucEvent4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_CUSTOMNOTE, clonedContact4Event, clonedContact);
                // Stored regardless of m_Client._bStoreEvents and with the updated snapshot as
                // first argument, unlike the appointment, forwarding and call handlers, which pass
                // null.
                m_Client.AddEvent(clonedContact, ucEvent4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                this.OnContactChanges(arg);
            }
        }

        /// <summary>
        /// Überträgt den Präsenzstatus in die Klasse
        /// </summary>
        private void protocol_PresenceStateChanged(object sender, AsnPresenceState asnArgument)
        {
            // Same gating as the note handler: the change is stored and raised only when
            // UpdateContactPresenceState returns true.
            PresenceState argPresenceState = new PresenceState(asnArgument);
            string contactid = argPresenceState.sContactId;
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_PresenceStateChanged {0} [ContactID={1}]", m_Client.ToLogString(), contactid);
            }

            // Event final absetzen!
            Contact contact = this.GetOpenedContact(contactid);
            if (contact == null) { return; } // Nicht geöffnete Kontakte Events unterdrücken

            ContactChangeArgs arg = new ContactChangeArgs(ContactChangeEventType.UPDATE_PRESENCESTATE, argPresenceState);

            if (m_Log.IsDebugEnabled)
            {
                // Logged before the update, so the contact still holds the old value and the line
                // reads old->new.
                m_Log.Debug("Change PresenceStateChanged for [{0}]: [{1}->{2}] {3}",
                    contact.sContactId, contact.lPresenceState, argPresenceState.lPresenceState,
                    m_Client.ToLogString());
            }

            Contact clonedContact4Event = (Contact)contact.Clone();

            if (contact.UpdateContactPresenceState(argPresenceState))
            {
                Contact clonedContact = (Contact)contact.Clone();
                ContactChangeArgs4Store ucEvent4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_PRESENCESTATE, clonedContact4Event, clonedContact);
                m_Client.AddEvent(clonedContact, ucEvent4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                OnContactChanges(arg);
            }
        }

        /// <summary>
        /// Absence counterpart of protocol_PresenceStateChanged: stored and raised only when
        /// UpdateContactAbsentState returns true, otherwise dropped silently.
        /// </summary>
        private void protocol_ContactAbsentStateChanged(object sender, AsnContactAbsentState argument)
        {
            ContactAbsentState absentState = new ContactAbsentState(argument);
            string contactid = absentState.sContactID;
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_ContactAbsentStateChanged {0} [ContactID={1}]", m_Client.ToLogString(), contactid);
            }

            ContactChangeArgs arg = new ContactChangeArgs(ContactChangeEventType.UPDATE_ABSENTSTATE, absentState);

            // Event final absetzen!
            Contact contact = this.GetOpenedContact(contactid);
            if (contact == null) { return; } // Nicht geöffnete Kontakte Events unterdrücken

            Contact clonedContact4Event = (Contact)contact.Clone();

            if (contact.UpdateContactAbsentState(absentState))
            {
                Contact clonedContact = (Contact)contact.Clone();
                ContactChangeArgs4Store ucEvent4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_ABSENTSTATE, clonedContact4Event, clonedContact);
                m_Client.AddEvent(clonedContact, ucEvent4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                OnContactChanges(arg);
            }
        }

        /// <summary>
        /// Wakes the OpenContact call that registered this completion ID; IDs with no registered
        /// handle, such as those arriving after OpenContact removed its entry, are ignored.
        /// </summary>
        private void protocol_OperationComplete(object sender, AsnOperationCompleteArgument argument)
        {
            string completionid = IxmeRen.Common.Asn1ToString(argument.u8sCompletionID);
            // Same lock as OpenContact's remove-and-dispose step, so Set can never reach a handle
            // that has already been disposed.
            lock (((ICollection)m_mapOpenCompletions).SyncRoot)
            {
                if (m_mapOpenCompletions.ContainsKey(completionid))
                    m_mapOpenCompletions[completionid].Set();
            }
        }


        #endregion
        #endregion

        #region Event Funktions
        /// <summary>
        /// ConctactController-Event wurde gefeuert
        /// </summary>
        /// <param name="e"></param>
        private void OnContactChanges(ContactChangeArgs e)
        {
            // Copying to a local first means a subscriber detaching between the null check and the
            // call cannot cause a NullReferenceException.
            ContactControllerEvent handler = ContactChangesEvent;
            if (handler != null) handler(this, e);
        }
        #endregion

        /// <summary>
        /// Returns the first cached search hit whose Id equals contactID ignoring case, walking the
        /// cached results of every user in m_cacheManager; null when nothing matches, and
        /// error4User is always null.
        /// </summary>
        internal INetDatabaseContact GetContact(Guid userGuid, string contactID, out ErrorInfo error4User)
        {
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                error4User = null;
                foreach (CacheUserItem cacheUserItem in m_cacheManager.GetAllCacheResults().Values)
                {
                    foreach (CacheManagerResultItem resultItem in cacheUserItem.GetCacheItems())
                    {
                        // Each cached result is cast to ContactCacheResult, so this relies on the
                        // cache holding only contact results.
                        ContactCacheResult searchResult = (ContactCacheResult)resultItem.result;
                        foreach (INetDatabaseContact contact in searchResult.Contacts)
                        {
                            if (contact.Id.Equals(contactID, StringComparison.InvariantCultureIgnoreCase))
                            {
                                return contact;
                            }
                        }
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Updated die vorhanden Datensätze im Cache mit den Neuen
        /// </summary>
        internal List<INetDatabaseContact> UpdateContactCacheDatas(Guid userGuid, Guid etag, List<INetDatabaseContact> datas)
        {
            // Merges datas into the result cached for (userGuid, etag) and returns the merged
            // list; without such an entry, datas itself is cached and returned.
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                List<INetDatabaseContact> aContacts = new List<INetDatabaseContact>();

                ContactCacheResult aContactCacheResult = (ContactCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, etag);
                if (aContactCacheResult != null)
                {
                    // Vewenden des Datensatzes aus der Search Funktion um FindOptionen zu verwenden
                    foreach (INetDatabaseContact contact in datas)
                    {
                        // Matching compares Id with ==, ordinal and case-sensitive;
                        // SingleOrDefault throws if the cached list already holds two entries with
                        // that Id.
                        INetDatabaseContact findObject = aContactCacheResult.Contacts.SingleOrDefault(c => c.Id == contact.Id);
                        if (findObject == null)
                        {
                            // Wenn wir neue Datensätze haben einfach an die Liste anhängen
                            aContactCacheResult.Contacts.Add(contact);
                        }
                        else
                        {
                            // Update des vorhanden Datensatzes
                            // Position findet sich in der Liste welcher die Datansätze halten
                            int index = aContactCacheResult.Contacts.IndexOf(findObject);
                            // Den defund aus der Liste entfernen
                            aContactCacheResult.Contacts.RemoveAll(c => c.Id == contact.Id);
                            // Neuen Datansatz and die alter stelle einfügen.
                            if (index >= 0)
                            {
                                // Replacement keeps the cached order: cached [A, B, C] plus new B'
                                // gives, after RemoveAll and Insert at index 1, [A, B', C];
                                // unmatched records are appended at the end.
                                aContactCacheResult.Contacts.Insert(index, contact);
                            }
                            else
                            {
                                aContactCacheResult.Contacts.Add(contact);
                            }
                        }
                    }
                    // The returned list is the cache's own list, so callers that modify it modify
                    // the cache.
                    aContacts = aContactCacheResult.Contacts;
                }
                else
                {
                    // Neu in den Cache schreiben, so wird aus diesem Update eine GetByEtag Operation!
                    m_cacheManager.AddOrUpdateCache(userGuid, etag, new ContactCacheResult(datas, null), 0);
                    // Cached without find options (null), unlike the entries written by
                    // FindContacts.
                    aContacts = datas;
                }
                return aContacts;
            }
        }

        /// <summary>
        /// Three cases by newSearch and eTag: a non-null newSearch needs a non-empty eTag;
        /// newSearch false with an eTag returns the cached list without contacting the server;
        /// newSearch null, or true with an eTag, sends a find request, and true additionally caches
        /// the result under the eTag. Failures return null with error4User set.
        /// </summary>
        internal List<INetDatabaseContact> FindContacts(Guid userGuid, string sUsername,
            NetDatabaseFindExtendedOptions netDatabaseFindOptions, out ErrorInfo error4User)
        {
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                List<NetDatabaseContact> contacts = new List<NetDatabaseContact>();
                error4User = null;
                long result = 0;
                // Example: newSearch = true with eTag = Guid.Empty fails here; newSearch = null
                // with an empty eTag passes on to a fresh query whose result is not cached.
                if (netDatabaseFindOptions.newSearch != null && netDatabaseFindOptions.eTag == Guid.Empty)
                {
                    error4User = new ErrorInfo(-6, -2015,
                        "Es wurde kein ETag angebenen.", E_ERRORSOURCE.ENSHARED);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                }

                if (netDatabaseFindOptions.newSearch != null && netDatabaseFindOptions.newSearch == false &&
                    netDatabaseFindOptions.eTag != Guid.Empty)
                {
                    // An ETag with no cached entry, or with a non-contact result that the as-cast
                    // turns into null, leads to the error below.
                    ContactCacheResult contactCacheResult =
                        m_cacheManager.GetCacheResultDatas(userGuid, netDatabaseFindOptions.eTag) as
                            ContactCacheResult;
                    if (contactCacheResult != null)
                    {
                        // The cached list is returned directly, so the caller shares it with the
                        // cache.
                        return contactCacheResult.Contacts;
                    }
                    error4User = new ErrorInfo(-6, -2016,
                        "Der ETag ist ungültig.", E_ERRORSOURCE.ENSHARED);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return null;
                }

                AsnFindContactsArgument argFindContacts = new AsnFindContactsArgument(netDatabaseFindOptions.GetAsnObject());
                // Set after the argument is built from the options, so it replaces any username
                // the options object supplied.
                argFindContacts.findOptions.u8sUsername = IxmeRen.Common.EnsureAsn1String(sUsername);

                // Response Data
                AsnFindContactsResult resultObject = new AsnFindContactsResult();
                AsnRequestError requestError = new AsnRequestError();

                // Start time for the duration logged on success.
                DateTime dNow = DateTime.Now;
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnFindContacts: {0}", m_Client.ToLogString());
                }
                // The whole round trip runs while holding the cache manager's SyncRoot, so other
                // cache reads and updates wait for the server's answer.
                result = m_Connection.protocol.Invoke_asnFindContacts(argFindContacts, resultObject, requestError, -1);
                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.ProtocolSuccess:
                    {
                        TimeSpan tsDiff = DateTime.Now - dNow;
                        // phonebookList is optional in the result; -1 is logged when it is absent.
                        m_Log.Info(string.Format("Search Result [NetDatabaseContact={0}]  [DBPhoneBook={1}] in {2}ms {3}",
                            resultObject.contactList.elements.Length,
                            (resultObject.phonebookList != null) ? resultObject.phonebookList.elements.Length : -1,
                            tsDiff.TotalMilliseconds, m_Client.ToLogString()));

                        foreach (AsnNetDatabaseContact contact in resultObject.contactList.elements)
                        {
                            NetDatabaseContact netdatabasecontact = new NetDatabaseContact(null, contact);
                            contacts.Add(netdatabasecontact);
                        }

                        // Sortierung der Rückgabe
                        if (netDatabaseFindOptions.bsFlags.HasFlag(E_NETDATABASE_FIND_OPTIONS.ENDBF_SORTBYDISPLAYNAME))
                        {
                            // OrderBy is stable, so sorting by sEntryIDDB and then by sDisplayName
                            // gives display-name order with the entry ID as tiebreaker: (B,2),
                            // (A,3), (A,1) becomes (A,1), (A,3), (B,2).
                            contacts = contacts
                                        .OrderBy(c => c.sEntryIDDB)
                                        .ToList()
                                        .OrderBy(c => c.sDisplayName)
                                        .ToList();
                        }

                        // Only a new search fills the cache; the cached list and the returned one
                        // are separate lists, since each ToList call builds its own.
                        if (netDatabaseFindOptions.newSearch != null && netDatabaseFindOptions.newSearch == true)
                        {
                            // Cachen für spätere Updates/Verwendungen
                            m_cacheManager.AddOrUpdateCache(userGuid,
                                netDatabaseFindOptions.eTag, new ContactCacheResult(contacts.OfType<INetDatabaseContact>().ToList(), netDatabaseFindOptions), 0);
                        }

                        return contacts.OfType<INetDatabaseContact>().ToList();
                    }

                    // Application errors carry the detail code and text from requestError; every
                    // other value is a protocol-level failure turned into a ROSE error message.
                    case E_PROTOCOLERROR.AsynApplicationError:
                        error4User = new ErrorInfo(result, requestError.iErrorDetail, requestError.u8sErrorString);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        break;

                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ENASN1);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        break;
                }
                // Reached only from the two error branches; success returns inside the switch.
                return null;
            }
        }
        /// <summary>
        /// A new list is returned, but the Contact objects in it are the live cached instances.
        /// </summary>
        internal List<Contact> GetOpenedContacts()
        {
            lock (((ICollection)m_openedContacts).SyncRoot)
                return m_openedContacts.Values.ToList();
        }

        /// <summary>
        /// Every entry is cloned while the lock is held, so the list reflects a single moment of
        /// the dictionary.
        /// </summary>
        internal List<Contact> GetOpenedContactsClone()
        {
            lock (((ICollection)m_openedContacts).SyncRoot)
                return m_openedContacts.Values.Select(loopItem => (Contact)loopItem.Clone()).ToList();
        }

        /// <summary>
        /// Returns the live instance that the protocol handlers mutate after the lock is released;
        /// a null contactID makes ContainsKey throw ArgumentNullException.
        /// </summary>
        internal Contact GetOpenedContact(string contactID)
        {
            lock (((ICollection)m_openedContacts).SyncRoot)
            {
                if (m_openedContacts.ContainsKey(contactID))
                    return m_openedContacts[contactID];
            }
            return null;
        }

        /// <summary>
        /// The lookup is done under the lock, but the clone is made after it has been released.
        /// </summary>
        internal Contact GetOpenedContactClone(string contactID)
        {
            Contact contact = this.GetOpenedContact(contactID);
            if (contact != null)
                return (Contact)contact.Clone();
            else
                return null;
        }

        /// <summary>
        /// Opens the given contacts on the server and caches each returned Contact; returns an
        /// empty list when no valid SIP address remains, null on request errors with error4User
        /// set, otherwise the opened contacts. nSuspendTimeMilliSec is used only when contacts were
        /// opened and no completion wait took place.
        /// </summary>
        internal List<Contact> OpenContact(List<string> seqContactIDs, AsnBool asnbDontRequestPermissions, AsnBool asnbOpenOnlyInternalContacts, int nSuspendTimeMilliSec, out ErrorInfo error4User)
        {
            List<Contact> openedContacts = new List<Contact>();
            error4User = null;

            // Contact-IDs nach asn1
            List<AsnContactID> asncontactids = new List<AsnContactID>();

            // Entferne doppelte Einträge
            seqContactIDs = seqContactIDs.Distinct().ToList();
            // Duplicates are removed before SIP extraction, so two different strings that yield
            // the same SIP address are both sent.
            foreach (string strContactID in seqContactIDs)
            {
                // Entries that yield no SIP address or fail IsSIPAddress are dropped without
                // setting an error.
                string sip = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(strContactID);
                if (!string.IsNullOrWhiteSpace(sip) && Jallavik.Shared.Common.SIPManager.IsSIPAddress(sip))
                {
                    AsnContactID asncontactid = new AsnContactID(sip);
                    asncontactids.Add(asncontactid);
                }
            }

            if (asncontactids.Count <= 0)
                return openedContacts;

            //Invoke_asnOpenContacts

            // suspend after opening if the complete event was not awaited
            bool skipWait = false;

            // Store the Complete object
            Guid g = Guid.NewGuid();
            // A fresh GUID per call keeps completion IDs unique, so concurrent OpenContact calls
            // each wait on their own handle.
            string completionid = g.ToString();
            OptionalParameters optionalParams = new OptionalParameters();
            // The wait further down happens only if the result echoes this same value under the
            // same key.
            optionalParams.Add(new OptionalParam("CompletedEventID", completionid));

            // Args
            AsnOpenContactsArgument argObject = new AsnOpenContactsArgument();
            argObject.seqContactIDs = new AsnContactIDs(asncontactids.ToArray());
            argObject.bDontRequestPermissions = asnbDontRequestPermissions;
            argObject.bOpenOnlyInternalContacts = asnbOpenOnlyInternalContacts;
            argObject.optionalParams = optionalParams.GetAsnObject();

            // Response Data
            AsnOpenContactsResult resultObject = new AsnOpenContactsResult();
            AsnRequestError requestError = new AsnRequestError();

            // Init the Wait Event
            bool bContactOpened = false;

            // initiate the ResetEvent => Komplettvorgänge!
            OSThreading.AutoResetEvent AsynOpenWait = new OSThreading.AutoResetEvent(false);
            // The wait handle is registered before the request is sent, so a completion arriving
            // during or right after the invoke can already find it. The entry is removed and the
            // handle disposed once this call no longer waits on it.
            lock (((ICollection)m_mapOpenCompletions).SyncRoot)
                m_mapOpenCompletions[completionid] = AsynOpenWait;
 
            // The opened-contacts lock is held across the blocking invoke, so GetOpenedContact
            // callers, including the notification handlers, wait until the request finishes and
            // the new contacts are stored.
            lock (((ICollection)m_openedContacts).SyncRoot)
            {
                // Call asn
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnOpenContacts: {0} ({1} Contacts)", m_Client.ToLogString(), asncontactids.Count);
                }
                long result = m_Connection.protocol.Invoke_asnOpenContacts(argObject, resultObject, requestError, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.ProtocolSuccess:
                        if (resultObject.contacts != null)
                        {
                            foreach (AsnContact asncontact in resultObject.contacts.elements)
                            {
                                // Konvertierung des asnContact auf ein eigenes Contact-Objekt. Value Object und Data Transfer.
                                Contact aContact = new Contact(asncontact);
                                openedContacts.Add(aContact);

                                // Alle geöffnete Kontakte in den OpenContacts aufnehmen
                                string id = IxmeRen.Common.Asn1ToString(asncontact.u8sContactId);
                                // Keyed by the ID the server returns, not by the requested string;
                                // an ID already present is overwritten with the new Contact.
                                m_openedContacts[id] = aContact;
                                bContactOpened = true;
                                // Set once a contact is opened; it stays true, and leads to the
                                // optional sleep below, unless the completion wait clears it.
                                skipWait = true;
                            }
                        }
                        break;

                    case E_PROTOCOLERROR.AsynApplicationError:
                        error4User = new ErrorInfo(result, requestError.iErrorDetail, requestError.u8sErrorString);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        // null rather than an empty list tells the caller the request failed, as
                        // opposed to there being nothing to open.
                        openedContacts = null;
                        break;

                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ENASN1);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        openedContacts = null;
                        break;
                }
            }

            if (bContactOpened)
            {
                OptionalParameters aOptionalReturnParamsOpenContacts = new OptionalParameters(resultObject.optionalParams);
                string aCompletionIDContactController = null;
                // Waits at most 10000 ms; an AutoResetEvent set before WaitOne stays signalled, so
                // an early completion is not lost, and a completion that never arrives delays the
                // return by the full timeout.
                if (openedContacts.Count > 0 && aOptionalReturnParamsOpenContacts.TryGetParamValue("CompletedEventID", out aCompletionIDContactController) && string.Equals(aCompletionIDContactController, completionid))
                {
                    // Skip Wait
                    skipWait = false;
                    // and wait for the complete Operation-Event!
                    AsynOpenWait.WaitOne(10000);
                }
            }

            // The entry is removed and the handle disposed on every path, including errors and
            // calls that never waited.
            lock (((ICollection)m_mapOpenCompletions).SyncRoot)
            {
                m_mapOpenCompletions.Remove(completionid);
                AsynOpenWait.Dispose();
            }

            // Example: contacts opened, no echoed completion ID and nSuspendTimeMilliSec = 500
            // make the thread sleep 500 ms before returning; after the completion wait, no sleep
            // happens.
            if (skipWait && nSuspendTimeMilliSec > 0)
            {
                OSThreading.Thread.Sleep(nSuspendTimeMilliSec);
            }
            return openedContacts;
        }

        /// <summary>
        /// CTI-Interface Schliesst geöffnete CTI-Kontakte
        /// </summary>
        internal bool CloseContacts(List<string> seqContactIDs, out ErrorInfo error4User)
        {
            // Fehlermeldung via User
            error4User = null;
            
            // Each string is reduced to its SIP address and sent as is; unlike OpenContact there
            // is no IsSIPAddress filter here.
            List<string> tempSeqContactIDs = new List<string>();
            foreach (string strContactID in seqContactIDs)
            {
                string sContactID = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(strContactID);
                tempSeqContactIDs.Add(sContactID);
            }

            List<AsnContactID> asncontactids = new List<AsnContactID>();
            for (int i = 0; i < tempSeqContactIDs.Count; i++)
            {
                // AsnConv
                AsnContactID asncontactid = new AsnContactID(tempSeqContactIDs[i]);
                asncontactids.Add(asncontactid);
            }

            // Only an empty seqContactIDs reaches this, since every entry adds one ID: no request
            // is sent and true is returned. A null list already throws at the foreach above.
            if (asncontactids.Count <= 0)
                return true;

            // Args & Result
            AsnCloseContactsArgument argObject = new AsnCloseContactsArgument();
            AsnCloseContactsResult resultObject = new AsnCloseContactsResult();
            AsnRequestError requestError = new AsnRequestError();

            // Args Transform
            argObject.seqContactIDs = new AsnContactIDs(asncontactids.ToArray());
            // Call Asn1
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCloseContacts: {0} ({1} Contacts)", m_Client.ToLogString(), asncontactids.Count);
            }
            // Unlike OpenContact, the request runs without holding the opened-contacts lock; the
            // lock is taken only to remove entries.
            long result = m_Connection.protocol.Invoke_asnCloseContacts(argObject, resultObject, requestError, -1);
            switch ((E_PROTOCOLERROR)result)
            {
                case E_PROTOCOLERROR.ProtocolSuccess:
                    // Cached geöffnete Kontakte filtern
                    lock (((ICollection)m_openedContacts).SyncRoot)
                    {
                        // Removal uses the caller's original strings as keys, so an entry is
                        // removed only where a string equals the ID under which OpenContact stored
                        // it.
                        foreach (string contactID in seqContactIDs)
                        {
                            if (m_openedContacts.ContainsKey(contactID))
                                m_openedContacts.Remove(contactID);
                        }
                    }
                    return true;

                case E_PROTOCOLERROR.AsynApplicationError:
                    error4User = new ErrorInfo(result, requestError.iErrorDetail, requestError.u8sErrorString);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;

                default:
                    // Protocol failures use the result's iResult and u8sComment when both are
                    // present, otherwise the ROSE error string.
                    if (resultObject.iResult != null && resultObject.u8sComment != null)
                    {
                        error4User = new ErrorInfo(result, resultObject.iResult.mValue, resultObject.u8sComment.mValue);
                    }
                    else
                    {
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ENASN1);
                    }
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            // Reached after either error branch, with error4User set.
            return false;
        }
    }
}
