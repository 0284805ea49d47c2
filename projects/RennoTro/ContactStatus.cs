/*
 * Forwards contact status change notifications from the client's status controller and runs status
 * queries keyed by a caller-chosen search Guid. GetStatusRequest turns contact ids into request
 * entries with running row numbers and remembers, per Guid, which ids were requested last, in a
 * dictionary guarded by its SyncRoot. It either sends a new request or reads cached results when
 * no new id was added. CloseStatusRequest and CleanUp drop that remembered state. GetEvents must
 * be called before ContactStatusChangesEvent raises anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Kapselt Methoden zu Kontakten.
    /// </summary>
    public class ContactStatus
    {
        #region delegates

        /// <summary>
        /// Handler signature for ContactStatusChangesEvent; the sender it receives is this
        /// ContactStatus, not the controller.
        /// </summary>
        public delegate void ContactStatusEvent(object o, ContactStatusChangeEventArgs e);

        #endregion

        private static readonly Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Referenz auf den umschließenden Benutzer.
        /// </summary>
        private readonly User m_User;

        /// <summary>
        /// Kontakt-IDs je Statussuche.
        /// </summary>
        private volatile Dictionary<Guid, List<string>> m_SearchContactStatusEntrys;

        #region Events

        /// <summary>
        /// Raised only after GetEvents has subscribed; the controller's event arguments are passed
        /// on unchanged.
        /// </summary>
        public event ContactStatusEvent ContactStatusChangesEvent;

        #endregion

        #region Methods

        internal ContactStatus(User user)
        {
            m_SearchContactStatusEntrys = new Dictionary<Guid, List<string>>();

            m_User = user;
        }

        /// <summary>
        /// Lässt ContactStatus-Events zu.
        /// </summary>
        public void GetEvents()
        {
            // Each call adds one more subscription, so calling it twice raises every notification
            // twice; CleanUp removes one subscription.
            m_User._Client._ContactStatusController.ContactStatusChangesEvent +=
                ContactStatusControllerContactStatusChangesEvent;
        }

        private void ContactStatusControllerContactStatusChangesEvent(object o, ContactStatusChangeEventArgs e)
        {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a null invocation.
            var contactStatusChangesEvent = ContactStatusChangesEvent;
            if (contactStatusChangesEvent != null)
            {
                contactStatusChangesEvent (this, e);
            }
        }

        /// <summary>
        /// Gibt Events frei.
        /// </summary>
        internal void CleanUp()
        {
            try
            {
                // Forwarding stops here, before the controller's own CleanUp runs.
                m_User._Client._ContactStatusController.ContactStatusChangesEvent -=
                    ContactStatusControllerContactStatusChangesEvent;

                m_User._Client._ContactStatusController.CleanUp();

                // This is the same lock that GetStatusRequest and CloseStatusRequest take, so
                // clearing cannot interleave with building a request.
                lock (((ICollection)m_SearchContactStatusEntrys).SyncRoot)
                {
                    m_SearchContactStatusEntrys.Clear();
                }
            }

            catch (Exception exp)
            {
                // The exception is only logged at debug level and not passed on; steps after the
                // failing one are skipped.
                m_Log.Debug("Exception within CleanUp: " + exp.Message, exp);
            }
        }



        /// <summary>
        /// Liefert den Kontaktstatus aller Kontakte, deren ID in Liste <paramref name="seqContactIDs"/> steht.
        /// </summary>
        /// <param name="seqContactIDs">Liste der ContactIDs, deren Status angefragt werden soll.</param>
        /// <param name="contactsStateList">Kontaktstatusliste als Referenzrückgabeparamter.</param>
        /// <param name="bActivateNotify">Wird die Flag gesetzt, sobald sich der Kontaktstatus ändert, löst das Event ContactStatusChangeEvent aus.</param>
        /// <returns>True wenn die Abfragte erfolgreich war.</returns>
        public bool GetStatusRequest(List<string> seqContactIDs, Guid clientSearchGuid,
            out List<ContactStatusResultEntry> contactsStateList, bool bActivateNotify = false,
            bool bAddContactIDs = false)
        {
            ErrorInfo lastError = null;
            bool bForceDeactivate = true;
            long lClientSearchID;
            // For an unknown Guid, a new search id is created and a failed lookup only leads to a
            // log entry; bForceDeactivate is only filled by the call and not read afterwards.
            if (!m_User._Client._ContactStatusController.TryGetSearchId(clientSearchGuid, out lClientSearchID,
                ref bForceDeactivate))
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("New searchId created [ClientSearchGuid={0}] [SearchId={1}] {2}", clientSearchGuid,
                        lClientSearchID, m_User.ToLogString());
            }

            // Collects one entry per contact id; row ids start at 0 and grow by one for each added
            // entry across both loops below.
            var statusRequest = new ContactStatusRequestArgument();

            // Serves as the duplicate filter and becomes the stored id set for this Guid. Example:
            // with {a,b} stored and bAddContactIDs true, input [b,c] gives entries a(0), b(1),
            // c(2) and stores {a,b,c}; with it false, only b(0), c(1) are built and {b,c} is
            // stored.
            List<string> newContactids = new List<string>();

            long lCntRowIndx = 0;
            int contactStatusCount = 0;
            // Set only when an input id not yet collected is added. Stored ids that are re-sent do
            // not set it, so a call with no new ids reads from the cache instead of sending.
            bool bForceExecution = false;

            lock (((ICollection)m_SearchContactStatusEntrys).SyncRoot)
            {
                //bestehende Erweitern auf deaktivieren
                if (m_SearchContactStatusEntrys.ContainsKey(clientSearchGuid))
                {
                    var contacts = m_SearchContactStatusEntrys[clientSearchGuid];
                    // The stored ids are kept and sent again only when adding is requested;
                    // otherwise the stored set is replaced.
                    if (bAddContactIDs)
                    {
                        foreach (var seqContactId in contacts)
                        {
                            if (!newContactids.Contains(seqContactId))
                            {
                                var requestEntry = new ContactStatusRequestEntry();
                                requestEntry.lClientSearchID = lClientSearchID; //Such-ID
                                requestEntry.lClientRowID = lCntRowIndx++; //Zeilennummer
                                requestEntry.listSearchParameter = new List<ContactStatusParameter>();

                                requestEntry.listSearchParameter.Add(
                                    new ContactStatusParameter(
                                        E_CONTACTSTATUSREQUESTTYPE.CONTACTID,
                                        seqContactId));
                                requestEntry.listDeactivateNotify = new List<int>();
                                requestEntry.bActivateNotify = bActivateNotify;

                                newContactids.Add(seqContactId);
                                statusRequest.AddEntryToRequestList(requestEntry);
                            }
                        }
                    }
                }

                // Input ids are converted to SIP addresses before the duplicate check, so inputs
                // that convert to the same string give one entry. A null list skips this loop and
                // leaves contactStatusCount at 0.
                if (seqContactIDs != null)
                {
                    contactStatusCount = seqContactIDs.Count;
                    for (int cntIndx = 0; cntIndx < contactStatusCount; cntIndx++)
                    {
                        string sipCurrentContactId =
                            SIPManager.GetSIPAddressFromString(seqContactIDs[cntIndx]);

                        if (!newContactids.Contains(sipCurrentContactId))
                        {
                            var requestEntry = new ContactStatusRequestEntry();
                            requestEntry.lClientSearchID = lClientSearchID; //Such-ID
                            requestEntry.lClientRowID = lCntRowIndx++; //Zeilennummer
                            requestEntry.listSearchParameter = new List<ContactStatusParameter>();

                            requestEntry.listSearchParameter.Add(
                                new ContactStatusParameter(
                                    E_CONTACTSTATUSREQUESTTYPE.CONTACTID,
                                    sipCurrentContactId));
                            requestEntry.listDeactivateNotify = new List<int>();
                            requestEntry.bActivateNotify = bActivateNotify;

                            newContactids.Add(sipCurrentContactId);
                            statusRequest.AddEntryToRequestList(requestEntry);
                            bForceExecution = true;
                        }
                    }
                }

                // Always replaces the stored set; with bAddContactIDs false and an empty input it
                // becomes empty.
                m_SearchContactStatusEntrys[clientSearchGuid] = newContactids;
            }

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("GetStatusRequest add [{0}/{1}] new items. [ClientSearchGuid={2}] [SearchId={3}] [Forced={4}] {5}", newContactids.Count, contactStatusCount, clientSearchGuid, lClientSearchID, bForceExecution, m_User.ToLogString());

            bool erg = false;

            // The full request, including re-sent stored ids, goes out only when a new id was
            // added; otherwise the controller's cached results for this Guid are returned.
            if (bForceExecution)
                erg = m_User._Client._ContactStatusController.GetStatusRequest(clientSearchGuid, statusRequest, out contactsStateList, out lastError);
            else
            {
                erg = m_User._Client._ContactStatusController.GetDataFromCache(clientSearchGuid, out contactsStateList, out lastError);
            }
            // On failure only LastError is set; contactsStateList is whatever the controller
            // returned.
            if (!erg)
                m_User.LastError = lastError;
            else
            {
                // When notification is requested and the client stores events, each result is also
                // queued as a status change event carrying the search Guid and search id.
                if (bActivateNotify && m_User._Client._bStoreEvents)
                {
                    foreach (var cse in contactsStateList)
                    {
                        var statusChangeArgs = new ContactStatusChangeEventArgs
                            (cse,
                            null,
                            clientSearchGuid,
                            lClientSearchID);
                        m_User._Client.AddEvent(null, statusChangeArgs,
                            E_UCEVENTSTORE_ARG_TYPE.ContactStatusChangeEventArgs);
                    }
                }
            }

            return erg;
        }

        /// <summary>
        /// Deaktiviert die Statusabfrage und gibt die Session frei.
        /// </summary>
        /// <returns>True wenn erfolgreich.</returns>
        public bool CloseStatusRequest(Guid clientSearchGuid)
        {
            ErrorInfo lastError;
            // The controller is asked to close first; the local id set for this Guid is removed
            // whatever the result, so a later request with this Guid starts with no stored ids.
            bool erg =
                m_User._Client._ContactStatusController.CloseStatusRequest(clientSearchGuid, out lastError);
            if (!erg)
                m_User.LastError = lastError;

            lock (((ICollection)m_SearchContactStatusEntrys).SyncRoot)
            {
                m_SearchContactStatusEntrys.Remove(clientSearchGuid);
            }
            return erg;
        }

        /// <summary>
        /// Re-reads an existing search. An unknown Guid returns false with a null list. Otherwise
        /// an empty input with bAddContactIDs true rebuilds entries for the stored ids without a
        /// new id, so the result comes from the cache.
        /// </summary>
        public bool GetStatusRequest(Guid clientSearchGuid,
            out List<ContactStatusResultEntry> contactsStateList, bool bActivateNotify = false)
        {
            contactsStateList = null;

            long lClientSearchID;
            bool bForceDeactivate = false;
            if (!m_User._Client._ContactStatusController.TryGetSearchId(clientSearchGuid, out lClientSearchID,
                ref bForceDeactivate))
            {
                return false;
            }
            List<string> seqContactIDs = new List<string>();

            return GetStatusRequest(seqContactIDs, clientSearchGuid, out contactsStateList, bActivateNotify,
                true);
        }

        /// <summary>
        /// Each call uses a fresh Guid that the caller does not receive, and bAddContactIDs is
        /// false, so no earlier stored ids are merged.
        /// </summary>
        public bool GetStatusRequest(List<string> seqContactIDs,
            out List<ContactStatusResultEntry> contactsStateList, bool bActivateNotify = false)
        {
            Guid clientSearchGuid = Guid.NewGuid();
            return GetStatusRequest(seqContactIDs, clientSearchGuid, out contactsStateList, bActivateNotify,
                false);
        }

        /// <summary>
        /// Passes the lifetime straight through with the last argument fixed to false.
        /// </summary>
        public void UpdateContactStatusSearchLifetime(Guid clientSearchGuid, int iSeconds)
        {
            m_User._Client._ContactStatusController.UpdateContactStatusSearchLifetime(clientSearchGuid, iSeconds, false);
        }

        #endregion
    }
}
