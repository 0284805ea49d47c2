/*
 * Keeps a per-client table of opened contacts and updates those cached Contact objects from server
 * notifications about presence, absence, calls, custom notes, phone forwarding and appointments.
 * It also handles dynamic-right notifications, and it runs contact searches whose results are
 * cached under a user GUID and an ETag. The constructor subscribes the notification handlers
 * through GetEvents, and CleanUp removes them. Most contact handlers follow one pattern: look up
 * the opened contact, clone it, change the live object, store a before/after pair in the client's
 * event store when both store flags are set, then raise ContactChangesEvent through
 * OnContactChanges. OpenContact, CloseContacts and CleanUp(list) keep a usage counter per opened
 * contact. Two locks are used: the shared _syncroot and the SyncRoot of the opened-contacts
 * dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using Com.Garlabex.Asn1.Runtime;
using ECSecureLib.ClientServerLib.BaseTypes;
using IxmeRen;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.Model;
using DynamicRights = RennoTro.Model.DynamicRights;

namespace RennoTro
{
    internal class ContactController : ContactControllerBase
    {
        #region EventHandler

        /// <summary>
        /// Raised only through OnContactChanges: by the per-user dynamic-rights, appointment,
        /// forwarding, call-information, custom-note, presence and absent handlers. The global and
        /// group rights handlers only write to the event store and never raise it.
        /// </summary>
        public event ContactControllerEvent ContactChangesEvent;

        #endregion

        #region priv.Variablen

        /// <summary>
        /// Maps a normalised SIP address (from SIPManager.GetSIPAddressFromString) to the live
        /// Contact and its usage Counter. Every read and write goes through the dictionary's own
        /// SyncRoot rather than _syncroot, so callers must normalise IDs the same way or lookups
        /// miss.
        /// </summary>
        private Dictionary<String, OpenedContactEntry> m_opendContacts = new Dictionary<String, OpenedContactEntry>();

        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        #endregion

        #region public Properties

        #endregion

        #region private Properties

        /// <summary>
        /// Counts the dictionary under its SyncRoot, so the value cannot be read in the middle of
        /// an Add or Remove made under the same lock.
        /// </summary>
        internal int iOpendContactsCount
        {
            get
            {
                lock (((ICollection)m_opendContacts).SyncRoot)
                {
                    return m_opendContacts.Count;
                }
            }
        }
        #endregion

        #region Ctor

        internal ContactController(Client client)
            : base(client)
        {
            // Subscribing here means notifications can arrive as soon as construction ends.
            // m_Connection.protocol must already be reachable once the base constructor returns,
            // because GetEvents dereferences it.
            GetEvents();
        }

        #endregion

        #region private function

        /// <summary>
        /// Attaches nine protocol handlers under _syncroot. C# events allow duplicate
        /// subscriptions, so a second call would attach every handler again and each notification
        /// would then be processed twice; CleanUp detaches only one copy of each.
        /// </summary>
        internal void GetEvents()
        {
            lock (_syncroot)
            {
                m_Connection.protocol.ContactAbsentStateChanged += protocol_ContactAbsentStateChanged;
                m_Connection.protocol.PresenceStateChanged += protocol_PresenceStateChanged;
                m_Connection.protocol.ContactCallInformationChanged += protocol_ContactCallInformationChanged;
                m_Connection.protocol.ContactCustomNoteChanged += protocol_ContactCustomNoteChanged;

                m_Connection.protocol.ContactPhoneForwardStateChanged += protocol_ContactPhoneForwardStateChanged;
                m_Connection.protocol.ContactAppointmentStateChanged += protocol_ContactAppointmentStateChanged;
                m_Connection.protocol.SettingsDynamicRightsChanged += protocol_SettingsDynamicRightsChanged;
                m_Connection.protocol.SettingsDynamicGroupRightsChanged += protocol_SettingsDynamicGroupRightsChanged;
                m_Connection.protocol.SettingsGlobalDynamicRightsChanged += protocol_SettingsGlobalDynamicRightsChanged;
            }
        }

        /// <summary>
        /// Detaches the same nine handlers that GetEvents attached, then empties the opened table.
        /// No close request is sent to the server, and counters are discarded along with the
        /// entries.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                m_Connection.protocol.ContactAbsentStateChanged -= protocol_ContactAbsentStateChanged;
                m_Connection.protocol.ContactCallInformationChanged -= protocol_ContactCallInformationChanged;
                m_Connection.protocol.ContactCustomNoteChanged -= protocol_ContactCustomNoteChanged;
                m_Connection.protocol.ContactPhoneForwardStateChanged -= protocol_ContactPhoneForwardStateChanged;
                m_Connection.protocol.PresenceStateChanged -= protocol_PresenceStateChanged;
                m_Connection.protocol.ContactAppointmentStateChanged -= protocol_ContactAppointmentStateChanged;
                m_Connection.protocol.SettingsDynamicRightsChanged -= protocol_SettingsDynamicRightsChanged;
                m_Connection.protocol.SettingsDynamicGroupRightsChanged -= protocol_SettingsDynamicGroupRightsChanged;
                m_Connection.protocol.SettingsGlobalDynamicRightsChanged -= protocol_SettingsGlobalDynamicRightsChanged;

                // The opened table is locked inside _syncroot, the same lock order that the
                // presence handler uses.
                if (m_opendContacts != null)
                    lock (((ICollection)m_opendContacts).SyncRoot)
                        m_opendContacts.Clear();

                // The base cleanup runs last, after the handlers are gone, so no notification can
                // reach this instance during its teardown.
                base.CleanUp();
            }
        }

        /// <summary>
        /// Only decrements counters. It never removes entries or contacts the server, so an entry
        /// whose counter reaches zero stays in the table until CloseContacts closes it. A duplicate
        /// ID decrements twice: an entry at Counter 2 passed as ["a","a"] ends at 0. Any exception
        /// is logged and swallowed.
        /// </summary>
        internal void CleanUp(List<String> opendContacts)
        {
            try
            {
                if (opendContacts != null && opendContacts.Count > 0)
                {
                    OpenedContactEntry entry;
                    lock (((ICollection)m_opendContacts).SyncRoot)
                    {
                        foreach (String contactId in opendContacts)
                        {
                            // GetContactItem normalises the ID and takes the same SyncRoot again;
                            // Monitor locks are re-entrant, so the nested lock does not block.
                            entry = GetContactItem(contactId);
                            if (entry != null)
                            {
                                entry.Counter -= 1;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed after logging, so callers get no signal that some
                // counters were left unchanged.
                m_Log.ErrorException("Fehler in CleanUpOpenContacts " + m_Client.ToLogString(), e);
            }
        }

        /// <summary>
        /// Applies new global dynamic rights and records which favourites changed their effective
        /// rights. It takes a rights snapshot before and after the static replace call, wraps each
        /// snapshot in its own provider, and lets FavoritenRightsDiff fill the before and after
        /// favourite lists.
        /// </summary>
        void protocol_SettingsGlobalDynamicRightsChanged(object sender, AsnSettingsGlobalDynamicRightsChangedArgument argument)
        {
            lock (_syncroot)
            {
                // This snapshot is taken before ReplaceGlobalRights runs, so it holds the rights
                // that were in force before this notification. Reading it after the replace would
                // give the same data as dpDatasAfter.
                DynamicRightProviderDatas dpDatasBefore = new DynamicRightProvider().DynamicGlobalAndGroupRights;
                DynamicRightProvider.ReplaceGlobalRights(new UserDynamicRights(argument.globalDynamicRights));
                DynamicRightProviderDatas dpDatasAfter = new DynamicRightProvider().DynamicGlobalAndGroupRights;

                // Providers built from the fixed snapshots let FavoritenRightsDiff compare old and
                // new rights independently of the current shared state.
                DynamicRightProvider dpBefore = new DynamicRightProvider(dpDatasBefore);
                DynamicRightProvider dpAfter = new DynamicRightProvider(dpDatasAfter);

                List<ClientContentContact> favBefore = new List<ClientContentContact>();
                List<ClientContentContact> favAfter = new List<ClientContentContact>();
                m_Client.ClientContentController.FavoritenRightsDiff(favBefore, favAfter, dpBefore, dpAfter);
                // An event is stored only when the diff produced favourites. No
                // ContactChangesEvent is raised on this path.
                if (favAfter.Count > 0)
                {
                    if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                        m_Client.EventStore.AddEvent(null, new ContactChangeRightArgs4Store(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, favBefore, favAfter, dpDatasBefore, dpDatasAfter), E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }
            }
        }

        /// <summary>
        /// Same snapshot, replace and diff pattern as the global handler, but only the rights of
        /// one group are replaced, keyed by the converted u8sContactID.
        /// </summary>
        void protocol_SettingsDynamicGroupRightsChanged(object sender, AsnSettingsDynamicGroupRightsChangedArgument argument)
        {
            lock (_syncroot)
            {
                List<UserDynamicRights> UserDynamicRightsList = new List<UserDynamicRights>();
                // A missing list or missing elements leave UserDynamicRightsList empty.
                // ReplaceGroupRights is still called, this time with an empty list.
                if (argument.seqDynamicRightsList != null && argument.seqDynamicRightsList.elements != null)
                {
                    foreach (AsnUserDynamicRights aucr in argument.seqDynamicRightsList.elements)
                        UserDynamicRightsList.Add(new UserDynamicRights(aucr));
                }

                DynamicRightProviderDatas dpDatasBefore = new DynamicRightProvider().DynamicGlobalAndGroupRights;

                string group = Common.Asn1ToString(argument.u8sContactID);

                DynamicRightProvider.ReplaceGroupRights(group, UserDynamicRightsList);

                DynamicRightProviderDatas dpDatasAfter = new DynamicRightProvider().DynamicGlobalAndGroupRights;

                DynamicRightProvider dpBefore = new DynamicRightProvider(dpDatasBefore);
                DynamicRightProvider dpAfter = new DynamicRightProvider(dpDatasAfter);

                List<ClientContentContact> favBefore = new List<ClientContentContact>();
                List<ClientContentContact> favAfter = new List<ClientContentContact>();
                m_Client.ClientContentController.FavoritenRightsDiff(favBefore, favAfter, dpBefore, dpAfter);
                // Stored only when at least one favourite's rights changed and both store flags
                // are set.
                if (favAfter.Count > 0)
                {
                    if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                        m_Client.EventStore.AddEvent(null, new ContactChangeRightArgs4Store(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, favBefore, favAfter, dpDatasBefore, dpDatasAfter), E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }
            }

        }

        /// <summary>
        /// Handles per-user rights in two passes. The first pass compares each affected favourite's
        /// current right level with the level the new rights would give. The second pass writes all
        /// new rights into the cache. Both before and after lists hold clones, so the stored event
        /// is not changed by later cache updates.
        /// </summary>
        void protocol_SettingsDynamicRightsChanged(object sender, AsnSettingsDynamicRightsChangedArgument argument)
        {
            lock (_syncroot)
            {
                List<ClientContentContact> beforelist = new List<ClientContentContact>();
                List<ClientContentContact> afterlist = new List<ClientContentContact>();

                foreach (AsnUserDynamicRights aucr in argument.seqDynamicRightsList.elements)
                {
                    // holen den ContentCachEntry mit ID aucr.u8sObjectID 
                    ClientContentContact ccContactBefore = m_Client.ClientContentController.GetFavorite(aucr.u8sObjectID.mValue);
                    // Entries whose object ID is not a cached favourite are skipped here, but the
                    // second loop still passes them to UpdateDynamicRightsInCache.
                    if (ccContactBefore != null)
                    {
                        string loggedInUser = Common.Asn1ToString(argument.u8sContactID);
                        // IsServerUser is copied from the existing rights, because the
                        // notification supplies only the user rights and the contact ID used as
                        // loggedInUser.
                        bool isServerUser = ccContactBefore.DynamicRights.IsServerUser;
                        UserDynamicRights userDynamicRight = new UserDynamicRights(aucr);

                        DynamicRights updateDynamicRight = new DynamicRights(loggedInUser, isServerUser, userDynamicRight);

                        // Only a change in right level counts. A rights update that leaves the
                        // level unchanged is still written to the cache by the next loop, but it
                        // appears in neither list nor in the raised event.
                        if (ccContactBefore.DynamicRights.GetRightLevel(new DynamicRightProvider()) != updateDynamicRight.GetRightLevel(new DynamicRightProvider()))
                        {
                            // für die Favoriten Liste
                            beforelist.Add((ClientContentContact)ccContactBefore.Clone());
                            // The after copy is a clone of the unchanged cache entry with only its
                            // DynamicRights swapped, so the cached favourite is not touched until
                            // the second loop.
                            ClientContentContact ccContactAfter = (ClientContentContact)ccContactBefore.Clone();
                            ccContactAfter.DynamicRights = updateDynamicRight;
                            afterlist.Add(ccContactAfter);
                        }
                    }
                }

                // This runs after the comparison loop on purpose. The before clones were taken
                // from the cache while it still held the old rights.
                foreach (AsnUserDynamicRights aucr in argument.seqDynamicRightsList.elements)
                    m_Client.ClientContentController.UpdateDynamicRightsInCache(new UserDynamicRights(aucr));

                // damit der Rechte-Event am Ende erscheint
                if (afterlist.Count > 0)
                {
                    // Both snapshot arguments come from the same current state after the cache
                    // update, unlike the global and group handlers, which pass distinct before and
                    // after snapshots.
                    if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                        m_Client.EventStore.AddEvent(null, new ContactChangeRightArgs4Store(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, beforelist, afterlist, new DynamicRightProvider().DynamicGlobalAndGroupRights, new DynamicRightProvider().DynamicGlobalAndGroupRights), E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }

                // Raised on every call, even when afterlist is empty, so subscribers may receive
                // an UPDATE_DYNAMICRIGHTS event that carries no contacts.
                OnContactChanges(new ContactChangeArgs(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, afterlist));
            }
        }

        /// <summary>
        /// Merges an appointment notification into an opened contact. Next appointments are
        /// replaced outright. Actual appointments are reconciled by sEntryID: entries missing from
        /// the notification are removed, matching ones are replaced and new ones are appended.
        /// Example: before [A,B], notification [B',C] gives [B',C], with B' moved to the position
        /// after the removals.
        /// </summary>
        void protocol_ContactAppointmentStateChanged(object sender, AsnContactAppointmentState argument)
        {
            ContactAppointmentState notifyAppointmentState = new ContactAppointmentState(argument);

            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                Contact contact = GetOpenedContact(notifyAppointmentState.sContactID);
                // A contact that is not opened returns inside the lock, so no event is stored and
                // ContactChangesEvent is not raised.
                if (contact == null)
                    return;

                bool blAppChanged = false;

                // The clone keeps the pre-update state for the stored before/after pair.
                Contact contactbevore = (Contact)contact.Clone();

                // Next appointments are always cleared. When the notification carries none, the
                // list stays empty.
                contact.nextAppointments.Clear();
                if (notifyAppointmentState.nextAppointments != null)
                {
                    foreach (AppointmentEntry entry in notifyAppointmentState.nextAppointments)
                        contact.nextAppointments.Add((AppointmentEntry)entry.Clone());
                }

                // Slot.actualAppointments aus Slot.actualAppointments heraussuchen, die nicht irm in msg.appointmentEntryList enthalten sind
                List<AppointmentEntry> delEntrys = new List<AppointmentEntry>();
                // This list holds the entries carried by the notification. The next loop keeps
                // only existing appointments whose sEntryID appears in it.
                foreach (AsnAppointmentEntry entry in argument.appointmentEntryList.elements)
                    delEntrys.Add(new AppointmentEntry(entry));

                // Slot.actualAppointments aus Slot.actualAppointments heraussuchen, die nicht irm in msg.appointmentEntryList enthalten sind
                foreach (AppointmentEntry entry in contactbevore.actualAppointments)
                {
                    // Matching is by sEntryID only; other fields of the entry play no part in
                    // deciding what is removed.
                    if (!delEntrys.Any(c => c.sEntryID == entry.sEntryID))
                    {
                        // Disposal der entfernten Appointments
                        blAppChanged = true;
                        contact.actualAppointments.RemoveAll(c => c.sEntryID == entry.sEntryID);
                        // Every appointment missing from the notification is removed.
                    }
                }

                // aktualisieren der vorhandenen Appointments bzw. anfuegen der neuen.
                foreach (AppointmentEntry entry in notifyAppointmentState.appointmentEntryList)
                {
                    // blAppChanged is set for every incoming entry, even one identical to the
                    // stored entry, so any non-empty notification counts as a change.
                    if (contact.actualAppointments.Any(c => c.sEntryID == entry.sEntryID))
                    {
                        // Single requires exactly one existing entry with this ID. Two stored
                        // entries sharing an sEntryID would make it throw
                        // InvalidOperationException.
                        AppointmentEntry appEntry = contact.actualAppointments.Single(c => c.sEntryID == entry.sEntryID);
                        // Removing and re-adding moves the updated entry to the end of the list
                        // instead of keeping its old position.
                        contact.actualAppointments.Remove(appEntry);
                        contact.actualAppointments.Add(entry);
                        blAppChanged = true;
                    }
                    else
                    {
                        contact.actualAppointments.Add(entry);
                        blAppChanged = true;
                    }
                }

                // Stores an event only when both store flags are set and something was removed,
                // replaced or added.
                if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                {
                    if (blAppChanged)
                    {
                        var after = (Contact)contact.Clone();
                        ContactChangeArgs4Store args = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_APPOINTMENT, contactbevore, after);
                        m_Client.EventStore.AddEvent(after, args, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                    }
                }
            }
            // Raised after the lock is released. The event carries the notification state, not the
            // updated Contact.
            OnContactChanges(new ContactChangeArgs(ContactChangeEventType.UPDATE_APPOINTMENT, notifyAppointmentState));
        }

        /// <summary>
        /// Applies a line-forwarding notification to an opened contact. Lines whose sNumber matches
        /// the notified line number get the notification's forward list. If no line matches and the
        /// notification has no forwards, any line forwarding to that number has all its forwards
        /// cleared.
        /// </summary>
        void protocol_ContactPhoneForwardStateChanged(object sender, AsnContactPhoneForwardStateChangedArgument argument)
        {
            // The event arguments are built before the opened-contact check, but they are raised
            // only when the contact is opened.
            RennoTro.Model.NotifyLineForwardStateArgument notifyLineForwardStateArgument = new NotifyLineForwardStateArgument(argument);
            ContactChangeArgs args = new ContactChangeArgs(ContactChangeEventType.UPDATE_PHONEFORWARDSTATE, notifyLineForwardStateArgument);

            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                Contact contact = GetOpenedContact(notifyLineForwardStateArgument.sContactID);
                if (contact == null)
                    return;

                Contact contactbevore = (Contact)contact.Clone();

                var phonelines = contact.seqPhoneLines;

                // ToList materialises the matches first, so the loop below can index into
                // phonelines while iterating its own copy.
                var findLines = phonelines.Where(c => c.sNumber == notifyLineForwardStateArgument.sLinenumber).ToList();
                if (findLines.Count > 0)
                {
                    foreach (ContactPhoneLine line in findLines)
                    {
                        var index = phonelines.IndexOf(line);
                        // The same lineForwards list object is assigned to every matching line, so
                        // those lines share one list.
                        phonelines[index].seqLineForwards = notifyLineForwardStateArgument.lineForwards;
                    }
                }
                else if (notifyLineForwardStateArgument.lineForwards == null || notifyLineForwardStateArgument.lineForwards.Count == 0)
                {
                    // Fall Raumsuche, in der es nicht beeinflusst ist
                    foreach (ContactPhoneLine line2 in contact.seqPhoneLines)
                    {
                        var forwards = line2.seqLineForwards;
                        if (forwards.Any(f => f.sDestination == notifyLineForwardStateArgument.sLinenumber))
                            line2.seqLineForwards.Clear();
                    }
                }

                // Unlike the appointment handler, the event is stored whenever the flags are set,
                // even when no line was changed.
                if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                {
                    var after = (Contact)contact.Clone();
                    ContactChangeArgs4Store args4store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_PHONEFORWARDSTATE, contactbevore, after);
                    m_Client.EventStore.AddEvent(after, args4store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }
            }
            OnContactChanges(args);
        }

        /// <summary>
        /// Merges one call's information into the matching phone line of an opened contact. The
        /// call is added or replaced by sConnectionID. A destroyed call is removed only after the
        /// store snapshot, and the event raised afterwards still carries it.
        /// </summary>
        void protocol_ContactCallInformationChanged(object sender, AsnContactCallInformationChangedArgument argument)
        {
            RennoTro.Model.ContactCallInformationChangedArgument contactCallInformationChangedArgument = new ContactCallInformationChangedArgument(argument);
            var args = new ContactChangeArgs(ContactChangeEventType.UPDATE_CALLINFORMATION, contactCallInformationChangedArgument);

            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                Contact contact = GetOpenedContact(contactCallInformationChangedArgument.sContactID);
                if (contact == null)
                {
                    return;
                }

                Contact contactbevore = (Contact)contact.Clone();

                // The contact state is updated even when no matching line is found below.
                contact.lContactState = contactCallInformationChangedArgument.lContactState;

                bool blFireEvent = false;
                ContactCallInformation call = null;
                List<ContactPhoneLine> lines = contact.seqPhoneLines;

                // SingleOrDefault requires at most one line with this sLinePhoneNumber. Two lines
                // sharing the number would make it throw InvalidOperationException.
                var findLine = lines.SingleOrDefault(c => c.sLinePhoneNumber == contactCallInformationChangedArgument.callinfo.sLinePhoneNumber);

                if (findLine != null)
                {
                    var index = lines.IndexOf(findLine);
                    // noch im Slot vorhanden?
                    call = lines[index].seqCalls.SingleOrDefault(c => c.sConnectionID == contactCallInformationChangedArgument.callinfo.sConnectionID);

                    // When no call with this connection ID exists, the call is appended; otherwise
                    // it replaces the old entry at the same index, keeping the order.
                    if (call == null)
                    {
                        lines[index].seqCalls.Add(contactCallInformationChangedArgument.callinfo);
                    }
                    else
                    {
                        // muss also aktualisiert werden.
                        var aindex = lines[index].seqCalls.IndexOf(call);
                        lines[index].seqCalls[aindex] = contactCallInformationChangedArgument.callinfo;
                    }

                    // A destroyed call is still written into the line first, so the stored after
                    // snapshot shows its final state.
                    if (contactCallInformationChangedArgument.callinfo.eCallState == E_CTI_CALLSTATE.callStateDestroyed)
                    {
                        blFireEvent = true;
                    }

                    // The store happens only on the path where a line matched; an unmatched line
                    // stores nothing.
                    if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                    {
                        var after = (Contact)contact.Clone();
                        ContactChangeArgs4Store args4store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_CALLINFORMATION, contactbevore, after);
                        m_Client.EventStore.AddEvent(after, args4store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                    }

                    // Removal comes after the store and uses the same callinfo object that was
                    // just added or assigned, so that object is the one removed from the list.
                    if (blFireEvent)
                    {
                        // wenn das call gelöscht wird, dann vorher noch feuern
                        lines[index].seqCalls.Remove(contactCallInformationChangedArgument.callinfo);
                    }
                }
                else
                {
                    // A missing line is only logged. ContactChangesEvent is still raised below
                    // with the notification data.
                    m_Log.Debug("Leitungen nicht aktuell für User [{0}] {1} ", contact.sContactId, m_Client.ToLogString());
                }
            }
            // Raised outside the opened-contacts lock. It is skipped only when the contact is not
            // opened.
            OnContactChanges(args);
        }

        /// <summary>
        /// Aenderung einer CustomNote eines geoeffneten Contacts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="argument"></param>
        void protocol_ContactCustomNoteChanged(object sender, AsnCustomNote argument)
        {
            // The note is parsed twice from the same argument: once for the event and once for the
            // contact. The event arguments and the cached contact therefore hold separate
            // CustomNote instances.
            var customNote = new CustomNote(argument);
            ContactChangeArgs args = new ContactChangeArgs(ContactChangeEventType.UPDATE_CUSTOMNOTE, customNote);

            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                Contact contact = GetOpenedContact(customNote.sContactID);
                if (contact == null)
                {
                    return;
                }

                Contact contactbevore = (Contact)contact.Clone();
                // The whole note object is replaced, unlike the presence handler, which only
                // overwrites sNote.
                contact.customNote = new CustomNote(argument);

                if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                {
                    var after = (Contact)contact.Clone();
                    ContactChangeArgs4Store args4store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_CUSTOMNOTE, contactbevore, after);
                    m_Client.EventStore.AddEvent(after, args4store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }
            }
            OnContactChanges(args);
        }

        /// <summary>
        /// Aenderung des Presence Status
        /// </summary>
        void protocol_PresenceStateChanged(object sender, AsnPresenceState argument)
        {
            // Lock order is _syncroot, then the opened-contacts lock, the same order CleanUp uses.
            // OnContactChanges re-enters _syncroot while it is still held here.
            lock (_syncroot)
            {
                var presenceState = new PresenceState(argument);
                ContactChangeArgs args = new ContactChangeArgs(ContactChangeEventType.UPDATE_PRESENCESTATE, presenceState);

                lock (((ICollection)m_opendContacts).SyncRoot)
                {
                    Contact contact = GetOpenedContact(presenceState.sContactId);
                    if (contact == null)
                    {
                        return;
                    }

                    // Logs the old and new primary/additional states before the contact is
                    // modified.
                    m_Log.Debug("Change PresenceStateChanged for [{0}]: [{1}/{2}->{3}/{4}] {5}", contact.sContactId, contact.eContactStatePrimary.ToString(), contact.eContactStatesAdditional.ToString(), presenceState.ePresenceStatePrimary.ToString(), presenceState.ePresenceStateAdditional.ToString(), m_Client.ToLogString());

                    Contact contactbevore = (Contact)contact.Clone();

                    contact.lContactState = presenceState.lPresenceState;
                    // presenceState.remoteContact must be non-null; the clone keeps the cached
                    // contact from sharing that object with the notification.
                    contact.remoteContact = (NetDatabaseContact)presenceState.remoteContact.Clone();
                    contact.lContactFeatureSet = presenceState.lContactFeatureSet;
                    // Next appointments are replaced when the notification carries them.
                    if (presenceState.nextAppointments != null)
                    {
                        // A null nextAppointments keeps the current list, whereas a null
                        // seqPhoneLines below clears the lines, so the two fields treat null
                        // differently.
                        contact.nextAppointments.Clear();
                        foreach (AppointmentEntry entry in presenceState.nextAppointments)
                            contact.nextAppointments.Add((AppointmentEntry)entry.Clone());
                    }
                    // Only the note text changes; customNote must already exist on the contact.
                    contact.customNote.sNote = presenceState.sNote;

                    // The absent state is rebuilt from scratch and only sUsername is carried over.
                    // Both lAbsentState and lContactState take the presence value.
                    var username = contact.absentState.sUsername;
                    contact.absentState = new AbsentState();
                    contact.absentState.sUsername = username;
                    contact.absentState.dateTimeFrom = presenceState.dateAbsentStartTime;
                    contact.absentState.dateTimeTo = presenceState.dateAbsentEndTime;
                    contact.absentState.lAbsentState = presenceState.lPresenceState;
                    contact.absentState.lContactState = presenceState.lPresenceState;
                    contact.absentState.sAbsentReason = presenceState.sAbsentReason;
                    contact.absentState.sMessage = presenceState.sAbsentMessage;


                    // Phone lines are replaced by clones of the notification's lines. A null list
                    // means the contact has no lines.
                    if (presenceState.seqPhoneLines != null)
                    {
                        contact.seqPhoneLines.Clear();
                        foreach (ContactPhoneLine item in presenceState.seqPhoneLines)
                        {
                            contact.seqPhoneLines.Add((ContactPhoneLine)item.Clone());
                        }
                    }
                    else
                        contact.seqPhoneLines.Clear();

                    // The store is unconditional apart from the two flags; there is no check of
                    // whether anything actually differs.
                    if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                    {
                        var after = (Contact)contact.Clone();
                        ContactChangeArgs4Store args4store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_PRESENCESTATE, contactbevore, after);
                        m_Client.EventStore.AddEvent(after, args4store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);

                        m_Log.Debug("Add Event Change PresenceStateChanged for " + contact.sContactId + " from " + contactbevore.eContactStatePrimary.ToString() + " to " + after.eContactStatePrimary.ToString());
                    }
                }
                // Raised while _syncroot is still held but after the opened-contacts lock is
                // released. A contact that is not opened returns earlier, so nothing is raised.
                OnContactChanges(args);
            }
        }

        /// <summary>
        /// Aenderung des AbsentStatus
        /// </summary>
        void protocol_ContactAbsentStateChanged(object sender, AsnContactAbsentState argument)
        {
            // Sets the contact state from lPresenceState and replaces the absent state with one
            // built from a second parse of the same argument.
            var absentState = new ContactAbsentState(argument);
            ContactChangeArgs args = new ContactChangeArgs(ContactChangeEventType.UPDATE_ABSENTSTATE, absentState);

            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                Contact contact = GetOpenedContact(absentState.sContactID);
                if (contact == null)
                {
                    return;
                }

                Contact contactbevore = (Contact)contact.Clone();

                contact.lContactState = absentState.lPresenceState;
                contact.absentState = new AbsentState(new ContactAbsentState(argument));

                if (m_Client._bStoreEvents && m_Client._bStoreFavoritenEvents)
                {
                    var after = (Contact)contact.Clone();
                    ContactChangeArgs4Store args4store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_ABSENTSTATE, contactbevore, after);
                    m_Client.EventStore.AddEvent(after, args4store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                    // The debug line is written only when the event was stored.
                    m_Log.Debug("Change Absentstate for [{0}] {1}", contact.sContactId, m_Client.ToLogString());
                }
            }
            OnContactChanges(args);
        }

        /// <summary>
        /// Feuert bei jeder Aktualisierung
        /// </summary>
        /// <param name="e"></param>

        private void OnContactChanges(ContactChangeArgs e)
        {
            // The delegate is copied to a local so that unsubscribing during dispatch cannot null
            // it between the check and the loop. Each handler runs separately: an exception from
            // one is logged and the rest still run.
            lock (_syncroot)
            {
                m_Log.Trace("OnContactChanges: [{0}] {1}", e.EventType, m_Client.ToLogString());

                ContactControllerEvent myevent = ContactChangesEvent;
                if (myevent != null)
                {
                    foreach (Delegate del in myevent.GetInvocationList())
                    {
                        ContactControllerEvent handler = (ContactControllerEvent)del;

                        var synch = handler.Target as System.ComponentModel.ISynchronizeInvoke;
                        try
                        {
                            // Handlers whose target implements ISynchronizeInvoke and needs
                            // marshalling are invoked on that target's thread. Invoke blocks until
                            // that thread has run the handler, and _syncroot stays held while it
                            // waits.
                            if ((synch != null) && synch.InvokeRequired)
                            {
                                synch.Invoke((Delegate)handler, new object[] { this, e });
                            }
                            else
                            {
                                handler(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_Log.ErrorException("OnContactChanges Exception " + m_Client.ToLogString(), ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans every cached search result, across all users and ETags, and returns the first
        /// contact whose Id matches contactID ignoring case. It returns null when nothing matches;
        /// error4User is always null.
        /// </summary>
        internal INetDatabaseContact GetContact(Guid userGuid, string contactID, out ErrorInfo error4User)
        {
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                error4User = null;

                var results = m_cacheManager.GetAllCacheResults();
                foreach (var item in results.Values)
                {
                    foreach (var etitem in item.EtagItems)
                    {
                        // Every ETag item in the cache must hold a ContactCacheResult, or this
                        // cast throws InvalidCastException.
                        var cache = (ContactCacheResult)etitem.result;

                        foreach (INetDatabaseContact contact in cache.Contacts)
                        {
                            if (contact.Id.Equals(contactID, StringComparison.InvariantCultureIgnoreCase))
                            {
                                return contact;
                            }
                        }
                    }
                }
            }


            return null;
        }

        /// <summary>
        /// Merges contacts into the cached result for (userGuid, etag). With no cached entry, the
        /// incoming list itself is stored with null find options and returned. Example: cached
        /// [Bob, Carl], incoming [Carl', Anna] gives [Anna, Bob, Carl'] after the sort by
        /// sDisplayName.
        /// </summary>
        internal List<INetDatabaseContact> UpdateContactCacheDatas(Guid userGuid, Guid etag, List<INetDatabaseContact> datas)
        {
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                List<INetDatabaseContact> contacts = new List<INetDatabaseContact>();

                var found = (ContactCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, etag);
                if (found != null)
                {
                    foreach (INetDatabaseContact contact in datas)
                    {
                        // Ids are compared with ==, which is case-sensitive, unlike GetContact.
                        // SingleOrDefault throws if the cache already holds two contacts with this
                        // Id.
                        var existing = found.Contacts.SingleOrDefault(c => c.Id == contact.Id);
                        if (existing == null)
                        {
                            found.Contacts.Add(contact);
                        }
                        else
                        {
                            found.Contacts.RemoveAll(c => c.Id == contact.Id);
                            found.Contacts.Add(contact);
                        }

                    }
                    // The sorted list replaces the cached list and is then returned as is, so a
                    // caller changing the returned list changes the cache.
                    found.Contacts = found.Contacts.OrderBy(c => c.sDisplayName).ToList();
                    contacts = found.Contacts;
                }
                else
                {
                    m_cacheManager.AddCacheResult(userGuid, etag, new ContactCacheResult(datas, null));
                    contacts = datas;
                }

                return contacts;
            }


        }

        /// <summary>
        /// Chooses a path from newSearch and eTag. A set newSearch with an empty ETag is an error.
        /// newSearch false with a non-empty ETag is answered from the cache. Every other
        /// combination, including a null newSearch with any ETag, queries the server. The server
        /// call runs under the cache lock, so other cache readers wait for the round trip.
        /// </summary>
        internal List<INetDatabaseContact> FindContacts(Guid userGuid, String sUsername, NetDatabaseFindExtendedOptions netDatabaseFindOptions, out ErrorInfo error4User)
        {
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                var findResults = new List<NetDatabaseContact>();
                error4User = null;

                long result = 0;

                // Neue Suche dann muss auch ein ETag vorliegen !!!! (ausser Leerstring)
                if (netDatabaseFindOptions.newSearch.HasValue && netDatabaseFindOptions.eTag == Guid.Empty)
                {
                    error4User = new ErrorInfo(-6, -2015, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.ASN);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                }
                // informations auf der seite 
                else if (netDatabaseFindOptions.newSearch == false && netDatabaseFindOptions.eTag != Guid.Empty)
                {
                    // This branch never queries the server. A missing cache entry is reported as
                    // an invalid ETag.
                    var entry = m_cacheManager.GetCacheResultDatas(userGuid, netDatabaseFindOptions.eTag) as ContactCacheResult;
                    if (entry != null)
                        return entry.Contacts;

                    // Option angefragt aber ETAg nicht in Cache vorhanden
                    error4User = new ErrorInfo(-6, -2016, "Der ETag ist ungültig.", E_ERRORSOURCE.ASN);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                }

                // Über die Eigenschaften der Suche kann gesteuert werden, welche Felder angefragt und welche Schlüssel ausgewertet werden
                AsnNetDatabaseFindOptions options = netDatabaseFindOptions.GetAsnObject();
                var findOptions = new AsnFindContactsArgument(options);
                // The username is set on the find options after the options have been converted
                // from the caller's object.
                findOptions.findOptions.u8sUsername = new Asn1UTF8String(sUsername);

                var found = new AsnFindContactsResult();
                var asnError = new AsnRequestError();

                DateTime dtstart = DateTime.Now;

                m_Log.Debug("asn1Call Invoke_asnFindContacts: {0}", m_Client.ToLogString());
                // Only the ERROR_ASN1 and ERROR_NONE codes are handled specifically; any other
                // code falls through to the ROSE error below.
                result = m_Connection.protocol.Invoke_asnFindContacts(findOptions, found, asnError, -1);

                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)result)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.ERROR_ASN1:
                        error4User = new ErrorInfo(result, asnError.iErrorDetail, asnError.u8sErrorString);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.ERROR_NONE:
                        DateTime dtStop = DateTime.Now;
                        TimeSpan tsDuration = dtStop - dtstart;
                        // Both contactList and phonebookList must have non-null elements here.
                        // Phonebook entries are only counted in this log line; they are never
                        // returned.
                        string searchinfo = string.Format("Search Result [NetDatabaseContact={0}]  [DBPhoneBook={1}] in {2}ms {3}", found.contactList.elements.Length, found.phonebookList.elements.Length, tsDuration.TotalMilliseconds, m_Client.ToLogString());
                        m_Log.Info(searchinfo);

                        // Results are cached only when newSearch is true. A search with a null
                        // newSearch returns results without caching them.
                        foreach (AsnNetDatabaseContact entry in found.contactList.elements)
                            findResults.Add(new NetDatabaseContact(entry));

                        // Zum Cachen und + zum ETAG verwalten, muss die SucheOptions mitgegeben werden, besser noch der ETag!
                        if (netDatabaseFindOptions.newSearch == true)
                            m_cacheManager.AddCacheResult(userGuid, netDatabaseFindOptions.eTag, new ContactCacheResult(findResults.OfType<INetDatabaseContact>().ToList(), netDatabaseFindOptions));

                        // A new list is returned, separate from the list stored in the cache.
                        return findResults.OfType<INetDatabaseContact>().ToList();
                    default:
                        // Builds the error text from the ROSE error string for the code. The
                        // method then returns null.
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        break;
                }
                return null;
            }
        }

        /// <summary>
        /// Normalises contactID itself, so raw and already normalised IDs both work.
        /// </summary>
        internal bool IsContactOpen(String contactID)
        {
            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                var contact = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(contactID);
                return m_opendContacts.ContainsKey(contact);
            }
        }

        /// <summary>
        /// Returns the live cached Contact, not a copy; handlers and callers change the same
        /// object.
        /// </summary>
        internal Contact GetOpenedContact(String contactID)
        {
            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                var contactItem = GetContactItem(contactID);
                if (contactItem != null)
                    return contactItem.Contact;
            }
            return null;
        }

        internal OpenedContactEntry GetContactItem(String contactID)
        {
            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                // ContainsKey and the indexer run under one lock, so the entry cannot be removed
                // between the check and the read.
                contactID = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(contactID);
                if (IsContactOpen(contactID))
                {
                    return m_opendContacts[contactID];
                }

                return null;
            }
        }

        /// <summary>
        /// Sends a close request only for contacts whose Counter is 1 or less. On success, every
        /// listed contact's counter is decremented and the closed ones are removed. Example: a at 3
        /// and b at 1 gives a request for b only; a ends at 2 and b leaves the table. If nothing
        /// qualifies, no request is made, and result keeps its initial 0 and goes through the same
        /// switch.
        /// </summary>
        internal bool CloseContacts(List<String> seqContactIDs, out ErrorInfo error4User)
        {
            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                error4User = null;

                List<String> closeContacts = new List<string>();
                foreach (String item in seqContactIDs)
                {
                    var contactId = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(item);
                    var contactItem = GetContactItem(contactId);
                    if(contactItem != null)
                    {
                        if (contactItem.Counter <= 1)
                            closeContacts.Add(contactId);
                    }
                }

                AsnCloseContactsArgument argument = new AsnCloseContactsArgument();
                AsnCloseContactsResult eintrag = new AsnCloseContactsResult();
                AsnRequestError asnError = new AsnRequestError();

                // The array is built even when empty, so argument is always complete whether or
                // not the request is sent.
                AsnContactID[] aasnContactID = new AsnContactID[closeContacts.Count];
                for (int i = 0; i < closeContacts.Count; i++)
                {
                    AsnContactID asnContactID = new AsnContactID(closeContacts[i]);
                    aasnContactID[i] = asnContactID;
                }
                argument.seqContactIDs = new AsnContactIDs(aasnContactID);

                long result = 0;
                if (aasnContactID.Length > 0)
                {
                    m_Log.Debug("asn1Call Invoke_asnCloseContacts: {0}", m_Client.ToLogString());
                    result = m_Connection.protocol.Invoke_asnCloseContacts(argument, eintrag, asnError, -1);
                }


                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)result)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.ERROR_ASN1:
                        error4User = new ErrorInfo(result, asnError.iErrorDetail, asnError.u8sErrorString);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.ERROR_NONE:
                        // The decrement covers every requested ID, including those kept open,
                        // which is how repeated close calls count a shared contact down.
                        foreach (String item in seqContactIDs)
                        {
                            var contactItem = GetContactItem(item);
                            if (contactItem != null)
                                contactItem.Counter -= 1;
                        }

                        // Keys are normalised again from the sent IDs so they match the dictionary
                        // keys written by OpenContact.
                        foreach (var item in aasnContactID)
                        {
                            string key = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(item.mValue);
                            m_opendContacts.Remove(key);
                        }

                        return true;
                    default:
                        // The server's result code and comment are preferred when both are
                        // present; otherwise the ROSE error text for the code is used.
                        if (eintrag.iResult != null && eintrag.u8sComment != null)
                        {
                            error4User = new ErrorInfo(result, eintrag.iResult.mValue, eintrag.u8sComment.mValue, default(E_ERRORSOURCE));
                        }
                        else
                        {
                            error4User = new ErrorInfo(result, result, "ROSE_Error: " + SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        }

                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        break;
                }
                return false;
            }
        }

        /// <summary>
        /// Requests from the server only the contacts that are not yet opened, and reuses the ones
        /// that are. Each returned contact's counter is incremented. Newly opened contacts get a
        /// Contact instance separate from the one stored in the table, while reused ones are the
        /// live table objects. Returns null on error.
        /// </summary>
        internal List<Contact> OpenContact(List<String> seqContactIDs, Asn1Boolean asnbDontRequestPermissions, Asn1Boolean asnbOpenOnlyInternalContacts, int nSuspendTimeMilliSec, out ErrorInfo error4User)
        {
            List<Contact> result = new List<Contact>();
            lock (((ICollection)m_opendContacts).SyncRoot)
            {
                bool newopend = false;
                error4User = null;

                AsnOpenContactsArgument argument = new AsnOpenContactsArgument();
                var contactIDList = new List<AsnContactID>();

                List<Contact> existdict = new List<Contact>();

                // Distinct works on the raw strings, before normalisation, so two spellings of one
                // SIP address both stay in the list.
                seqContactIDs = seqContactIDs.Distinct().ToList();
                for (int i = 0; i < seqContactIDs.Count; i++)
                {
                    string contactid1 = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(seqContactIDs[i]);
                    // IDs that normalise to blank or whitespace are skipped silently.
                    if (!String.IsNullOrWhiteSpace(contactid1))
                    {
                        if (!IsContactOpen(contactid1))
                        {
                            AsnContactID asnContactID = new AsnContactID(contactid1);
                            contactIDList.Add(asnContactID);
                        }
                        else
                        {
                            var contactEntry = GetContactItem(contactid1);
                            if (contactEntry != null)
                            {
                                // dann bereits geoeffneter Contact!
                                existdict.Add(contactEntry.Contact);
                            }
                        }
                    }
                }

                argument.seqContactIDs = new AsnContactIDs(contactIDList.ToArray());
                argument.bDontRequestPermissions = asnbDontRequestPermissions;
                argument.bOpenOnlyInternalContacts = asnbOpenOnlyInternalContacts;

                var eintrag = new AsnOpenContactsResult();
                var asnError = new AsnRequestError();

                long errorcode = 0;
                // Without unopened IDs no request is sent, and errorcode keeps its initial 0 for
                // the switch below.
                if (contactIDList.Count > 0)
                {
                    m_Log.Debug("asn1Call Invoke_asnOpenContacts: {0}", m_Client.ToLogString());
                    errorcode = m_Connection.protocol.Invoke_asnOpenContacts(argument, eintrag, asnError, -1);
                }

                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)errorcode)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.ERROR_ASN1:
                        error4User = new ErrorInfo(errorcode, asnError.iErrorDetail, asnError.u8sErrorString);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.ERROR_NONE:
                        {
                            if (eintrag.contacts != null)
                            {
                                // Contacts requested but not returned by the server are simply
                                // absent from the result and get no table entry.
                                foreach (AsnContact item in eintrag.contacts.elements)
                                {
                                    result.Add(new Contact(item));
                                    string contactid = Jallavik.Shared.Common.SIPManager.GetSIPAddressFromString(item.u8sContactId.mValue);

                                    if (!IsContactOpen(contactid))
                                    {
                                        // A second Contact is parsed from the same item for the
                                        // table, so the caller's copy is not updated by later
                                        // notifications.
                                        var oldcontact = new OpenedContactEntry(new Contact(item));
                                        m_opendContacts.Add(contactid, oldcontact);
                                        newopend = true;
                                    }
                                }
                            }


                            // Already opened contacts are appended after the newly returned ones.
                            result.AddRange(existdict);

                            foreach (Contact item in result)
                            {
                                // Each contact in the result raises its entry's counter by one;
                                // this is what CloseContacts and CleanUp(list) later count down.
                                var opendContactEntry = GetContactItem(item.sContactId);
                                if (opendContactEntry != null)
                                    opendContactEntry.Counter += 1;
                            }


                            // suspend nach dem Öffnen eines neuen Kontaktes, bevor das eigentliche Event gefeuert wird
                            if (newopend)
                                if (nSuspendTimeMilliSec > 0)
                                    Thread.Sleep(nSuspendTimeMilliSec);


                            return result;
                        }

                    default:

                        // Builds the error text from the ROSE error string for the code, and the
                        // method returns null.
                        error4User = new ErrorInfo(errorcode, errorcode, "ROSE_Error: " + SnaccROSEBase.GetErrorString(errorcode), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        break;
                }
                return null;
            }
        }
        #endregion

        #region public function
        #endregion

    }
}
