/*
 * Tracks the contact ids this user opened through the client's contact controller and forwards
 * contact change notifications only for those ids. Open adds the ids the controller actually
 * opened and can close all others; Close removes ids only after the controller confirms; both run
 * under a lock on that list. The search, absent state, custom note, profile image and cache
 * methods are thin wrappers that copy the controller's error into the user's LastError. GetEvents
 * must run first, since it creates the event filter that the change handler reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Garlabex.Asn1.Runtime;
using NLog;
using RennoTro.Eventing;
using RennoTro.EventingArgs;
using RennoTro.Model;


namespace RennoTro
{
    public class Contacts
    {
        #region delegates

        public delegate void ContactEvent(object o, ContactChangeArgs e);

        #endregion

        private static readonly Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created only in GetEvents; until then EventFilter returns null.
        /// </summary>
        private FilterEvents<ContactChangeEventType> m_filterEvents;
        private readonly User m_User;

        /// <summary>
        /// Ids opened through Open; they decide which change events are forwarded and what CleanUp
        /// closes. Open and Close guard it with its SyncRoot.
        /// </summary>
        private List<string> m_opendContactsAddresses = new List<string>();

        internal Contacts(User user)
        {
            m_User = user;
        }

        public FilterEvents<ContactChangeEventType> EventFilter
        {
            get { return m_filterEvents; }
        }

        public event ContactEvent ContactChangesEvent;

        public void GetEvents()
        {
            // Each call replaces the filter with a new empty one, dropping earlier filtered types,
            // and adds another subscription to the controller.
            m_filterEvents = new FilterEvents<ContactChangeEventType>();
            m_User._Client._ContactController.ContactChangesEvent +=
                ContactControllerContactChangesEvent;
        }

        internal void CleanUp()
        {
            try
            {
                m_User._Client._ContactController.ContactChangesEvent -=
                    ContactControllerContactChangesEvent;
                if (m_filterEvents != null)
                    m_filterEvents.Clear();
                // When connected, the controller receives the opened ids for its own cleanup; when
                // disconnected, Close is used instead; in any other connection status the opened
                // ids are left untouched.
                if( m_User._Client.eConnectionStatus == Jallavik.Shared.Common.E_STATUSTYP.CONNECTED )
                {
                    m_User._Client._ContactController.CleanUp(m_opendContactsAddresses);
                }
                else if (m_User._Client.eConnectionStatus == Jallavik.Shared.Common.E_STATUSTYP.DISCONNECTED)
                {
                    this.Close(this.m_opendContactsAddresses);
                }

            }
            catch (Exception exp)
            {
                // Exceptions are logged and not passed on, so the remaining steps of this CleanUp
                // are skipped.
                m_Log.Error("Contact CleanUp " + m_User.ToLogString(), exp);
            }
        }

        private void ContactControllerContactChangesEvent(object o, ContactChangeArgs e)
        {
            // Event types added to EventFilter are dropped here, before any id lookup.
            if (m_filterEvents.Contains(e.EventType))
                return;

            var contactId = string.Empty;

            // Takes the contact id from the new value according to the event type. Other event
            // types, or a value of an unexpected type, leave it empty, and such events are never
            // forwarded.
            switch (e.EventType)
            {
                case ContactChangeEventType.UPDATE_PRESENCESTATE:
                    var presence = e.newValue as PresenceState;
                    if (presence != null)
                        contactId = presence.sContactId;
                    break;
                case ContactChangeEventType.UPDATE_ABSENTSTATE:
                    var absent = e.newValue as ContactAbsentState;
                    if (absent != null)
                        contactId = absent.sContactID;
                    break;
                case ContactChangeEventType.UPDATE_CUSTOMNOTE:
                    var note = e.newValue as CustomNote;
                    if (note != null)
                        contactId = note.sContactID;
                    break;
                case ContactChangeEventType.UPDATE_CALLINFORMATION:
                    var call = e.newValue as ContactCallInformationChangedArgument;
                    if (call != null)
                        contactId = call.sContactID;
                    break;
                case ContactChangeEventType.UPDATE_APPOINTMENT:
                    var appointment = e.newValue as ContactAppointmentState;
                    if (appointment != null)
                        contactId = appointment.sContactID;
                    break;
            }

            // Only contacts recorded by Open pass. Example: an UPDATE_CUSTOMNOTE whose CustomNote
            // names a contact not in m_opendContactsAddresses is dropped.
            if (!string.IsNullOrEmpty(contactId) && m_opendContactsAddresses.Contains(contactId))
                OnContactChangesEvent(e);
        }

        private void OnContactChangesEvent(ContactChangeArgs e)
        {
            // Exceptions thrown by subscribers are caught and logged, so they do not reach the
            // controller that raised the event.
            try
            {
                var changesEvent = ContactChangesEvent;
                if (changesEvent != null)
                {
                    changesEvent(this, e);
                }
            }
            catch (Exception exp)
            {
                m_Log.Error("Exception within OnContactChangesEvent " + m_User.ToLogString(), exp);
            }
        }

        /// <summary>
        /// Looks the contact up through the controller with this user's id; a null result sets
        /// LastError, and an exception is logged and also yields null.
        /// </summary>
        public Jallavik.Shared.Common.INetDatabaseContact GetContactFromSearchCache(string contactID)
        {
            Jallavik.Shared.Common.INetDatabaseContact result = null;
            try
            {

                ErrorInfo lasterror = null;
                result = m_User._Client._ContactController.GetContact(m_User.Id, contactID, out lasterror);
                if (result == null)
                    m_User.LastError = lasterror;
            }
            catch (Exception exp)
            {
                m_Log.Error("Exception within GetContactFromSearchCache " + m_User.ToLogString(), exp);
            }
            return result;
        }

        public List<Contact> GetOpenedContacts()
        {
            return m_User._Client._ContactController.GetOpenedContacts();
        }

        public Contact GetOpenedContact(string contactID)
        {
            return m_User._Client._ContactController.GetOpenedContact(contactID);
        }

        /// <summary>
        /// LastError is set whenever the controller reports an error, even alongside a result;
        /// unlike Find(string), a null result is returned as is.
        /// </summary>
        public List<Jallavik.Shared.Common.INetDatabaseContact> Find(NetDatabaseFindExtendedOptions netDatabaseFindOptions)
        {
            ErrorInfo lastError;
            var ergebnis = m_User._Client._ContactController.FindContacts(
                m_User.Id,
                m_User.sContactId,
                netDatabaseFindOptions,
                out lastError);
            if (lastError != null)
                m_User.LastError = lastError;
            return ergebnis;
        }

        public List<Jallavik.Shared.Common.INetDatabaseContact> UpdateContactCacheDatas(Guid etag,
                            List<Jallavik.Shared.Common.INetDatabaseContact> datas)
        {
            return m_User._Client._ContactController.UpdateContactCacheDatas(m_User.Id, etag, datas);
        }

        /// <summary>
        /// Searches by last name in a single named database, passing the display format and the -1
        /// entry limit unchanged. A null result becomes an empty list.
        /// </summary>
        public List<Jallavik.Shared.Common.INetDatabaseContact> Find(string sPattern)
        {
            var options = new NetDatabaseFindExtendedOptions
            {
                sLastName = sPattern,
                lDisplayNameFormat = 1
            };

            options.SetDefaultFindOptionsFlags(true, true);

            options.slistDatabaseNames = new List<string>(0);
            options.slistDatabaseNames.Add("CtiUser");
            options.lMaxNumEntries = -1;

            ErrorInfo lastError;
            var ergebnis = m_User._Client._ContactController.FindContacts(
                m_User.Id,
                m_User.sContactId,
                options,
                out lastError);

            if (lastError != null)
                m_User.LastError = lastError;

            if (ergebnis == null)
                ergebnis = new List<Jallavik.Shared.Common.INetDatabaseContact>();

            return ergebnis;
        }

        /// <summary>
        /// Defaults: permissions are not requested, external contacts are allowed, and other open
        /// contacts stay open.
        /// </summary>
        public List<Contact> Open(List<string> seqContactIDs, int nSuspendTimeMilliSec = 0)
        {
            return Open(seqContactIDs, true, false, true, nSuspendTimeMilliSec);
        }

        public List<Contact> Open(List<string> seqContactIDs, bool bDontRequestPermissions,
            bool bOpenOnlyInternalContacts, int nSuspendTimeMilliSec = 0)
        {
            return Open(
                seqContactIDs, bDontRequestPermissions, bOpenOnlyInternalContacts, true, nSuspendTimeMilliSec);
        }

        /// <summary>
        /// Wraps a single id in a list and keeps other contacts open.
        /// </summary>
        public List<Contact> Open(string sContactID, bool bDontRequestPermissions,
            bool bOpenOnlyInternalContacts, int nSuspendTimeMilliSec = 0)
        {
            var contactIDs = new List<string>();
            contactIDs.Add(sContactID);
            return Open(
                contactIDs, bDontRequestPermissions, bOpenOnlyInternalContacts, true, nSuspendTimeMilliSec);
        }

        public List<Contact> Open(List<string> seqContactIDs, bool bDontRequestPermissions,
            bool bOpenOnlyInternalContacts, bool bKeepOtherContactsOpen, int nSuspendTimeMilliSec = 0)
        {
            var contacts = new List<Contact>();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Open Contact START {0}", m_User.ToLogString());
            
            // The whole open and optional close runs under this lock; Close takes the same lock
            // again, which Monitor allows on the same thread.
            lock (((ICollection)m_opendContactsAddresses).SyncRoot)
            {
                ErrorInfo lastError;
                var missingContacts = new List<string>();

                // Null or empty ids are skipped. Ids already recorded are served from the
                // controller's opened contact without a new open request; only the rest go to
                // OpenContact.
                foreach (string id in seqContactIDs)
                    if (!string.IsNullOrEmpty(id))
                    {
                        if (!m_opendContactsAddresses.Contains(id))
                            missingContacts.Add(id);
                        else
                            contacts.Add(m_User._Client._ContactController.GetOpenedContact(id));
                    }

                //Alle unbekannten Kontakte öffnen
                List<Contact> openedContacts = m_User._Client._ContactController.OpenContact(
                    missingContacts, 
                    new Asn1Boolean(bDontRequestPermissions), 
                    new Asn1Boolean(bOpenOnlyInternalContacts), 
                    nSuspendTimeMilliSec, 
                    out lastError);
                // On a null result, LastError is set, the already-open contacts are still
                // returned, and no contacts are closed.
                if (openedContacts == null)
                {
                    m_User.LastError = lastError;
                }
                else
                {
                    foreach (Contact contact in openedContacts)
                    {
                        // The id recorded is the one on the returned contact. Callers receive
                        // clones, not the controller's own Contact objects.
                        m_opendContactsAddresses.Add(contact.sContactId);
                        contacts.Add((Contact) contact.Clone());
                    }

                    // With bKeepOtherContactsOpen false, every recorded id not in the request is
                    // closed. Example: with {a,b} open, Open([b,c], ..., false) opens c, closes a
                    // and returns b and c.
                    if (!bKeepOtherContactsOpen)
                    {
                        var toClose = new List<string>();
                        foreach (string cid in m_opendContactsAddresses)
                        {
                            if (!seqContactIDs.Contains(cid))
                                toClose.Add(cid);
                        }

                        if (toClose.Count > 0)
                            Close(toClose);
                    }
                }
            }

        
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Open Contact END [ContactCount={0}] {1}", contacts.Count, m_User.ToLogString());
            
            return contacts;
        }

        public bool Close(List<string> seqContactIDs)
        {
            lock (((ICollection)m_opendContactsAddresses).SyncRoot)
            {
                // An empty list returns true without calling the controller.
                if (seqContactIDs.Count <= 0)
                    return true;

                ErrorInfo lastError = null;
                List<string> openContactIds = new List<string>();

                // Only ids recorded as open are sent to the controller; other ids are ignored.
                for (int i = 0; i < seqContactIDs.Count; i++)
                {
                    string contactId = seqContactIDs[i];
                    if (m_opendContactsAddresses.Contains(contactId))
                        openContactIds.Add(contactId);
                }

                

                bool erg = m_User._Client._ContactController.CloseContacts(openContactIds, out lastError);
                // Ids are removed locally only on success; on failure the list stays as it was and
                // LastError is set.
                if (erg)
                {
                    for (int i = 0; i < openContactIds.Count; i++)
                    {
                        string seqContactId = openContactIds[i];
                        m_opendContactsAddresses.Remove(seqContactId);
                    }
                }
                else
                {
                    m_User.LastError = lastError;
                }

                return erg;
            }
        }

        public bool IsContactOpen(string sContactID)
        {
            // Asks the controller for the opened contact rather than checking
            // m_opendContactsAddresses.
            return m_User._Client._ContactController.GetOpenedContact(sContactID) != null;
        }

        public bool SetAbsentState(AbsentState absentState)
        {
            ErrorInfo lastError;
            var result = m_User._Client._ContactController.SetAbsentState(absentState, out lastError);
            // LastError is set on a false result, and also when the controller reports an error
            // together with success.
            if (!result || lastError != null)
                m_User.LastError = lastError;
            return result;
        }

        public AbsentState GetAbsentState(string contactId)
        {
            ErrorInfo lastError;
            AbsentState result = null;

            // Same rule as SetAbsentState; result stays null unless the controller fills it.
            if (!m_User._Client._ContactController.GetAbsentState(contactId, out result, out lastError) || lastError != null)
                m_User.LastError = lastError;
            return result;
        }

        public bool SetCustomNote(CustomNote customNote)
        {
            ErrorInfo lastError;
            var result = m_User._Client._ContactController.SetCustomNote(customNote, out lastError);
            if (!result || lastError != null)
                m_User.LastError = lastError;
            return result;
        }

        public bool CloneContactCacheDatas(Guid ToUserGuid, Guid FromUserGuid, Guid eTag)
        {
            return m_User._Client._ContactController.CloneCacheDatas(ToUserGuid, FromUserGuid, eTag);
        }

       

        public bool RequestLargeProfileImage(string contactID, string hashValue, out UserProfileLargeImage userProfileLargeImage)
        {
            userProfileLargeImage = null;
            // A blank contact id falls back to the user's own contact id, and a blank hash is
            // passed on as an empty string.
            if (string.IsNullOrWhiteSpace(contactID))
                contactID = m_User.sContactId;
            if (string.IsNullOrWhiteSpace(hashValue))
                hashValue = "";
            ErrorInfo lastError;
            bool result = m_User._Client._ContactController.RequestLargeProfileImage(contactID, hashValue, out userProfileLargeImage, out lastError);
            if (!result || lastError != null)
                m_User.LastError = lastError;
            return result;
        }
    }
}
