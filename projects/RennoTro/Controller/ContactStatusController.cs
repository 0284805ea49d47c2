/*
 * Tracks contact-status searches that a client opens at the server. Each search is keyed by a
 * caller-chosen Guid and mapped to the server's numeric search id. GetStatusRequest sends the
 * request and caches the returned entries per client and Guid. Later pushed
 * ContactStatusResultEvent entries are resolved back to their Guid, written into the cached
 * entry's presence state and raised again as ContactStatusChangesEvent. Each Guid also has an
 * expiry time that requests and cache reads refresh, and CheckObjectDestroy closes expired
 * searches at the server. Methods take _syncroot before the dictionary or cache SyncRoot.
 */
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RennoTro.Caching;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro.Controller
{
    /// <summary>
    /// Controller für StatusRequests - anmelden und bearbeiten von status Events!
    /// </summary>
    internal class ContactStatusController : ControllerBase
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Maps the caller's search Guid to the server-side search id. Entries are added only
        /// through TryGetSearchId with bCreateNew set, and removed on a successful close. Guarded
        /// by its own ICollection.SyncRoot.
        /// </summary>
        private volatile Dictionary<Guid, long> m_UcServerSearchIds;
        /// <summary>
        /// Expiry time in UTC per search Guid; CheckObjectDestroy drops entries whose time has
        /// passed and closes those searches.
        /// </summary>
        private volatile Dictionary<Guid, DateTime> m_SearchLifetime;

        /// <summary>
        /// Raised after a pushed status entry has been applied to the cache, carrying both the new
        /// entry and a clone of the previous one.
        /// </summary>
        internal event ContactStatusControllerEvent ContactStatusChangesEvent;

        internal ContactStatusController(Client client)
            : base(client)
        {
            m_UcServerSearchIds = new Dictionary<Guid, long>();
            m_SearchLifetime = new Dictionary<Guid, DateTime>();
            // Subscribes to pushed status entries on the client's connection; CleanUp removes the
            // handler again.
            m_Connection.protocol.ContactStatusResultEvent += new ENetROSEInterfaceROSE.asnContactStatusResultEvent(protocol_ContactStatusResultEvent);
        }

        #region ControllerBase überschriebene Methoden
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                // Removing with a fresh delegate instance works because delegate removal compares
                // target and method, not the instance.
                m_Connection.protocol.ContactStatusResultEvent -= new ENetROSEInterfaceROSE.asnContactStatusResultEvent(protocol_ContactStatusResultEvent);

                // offene ContactSearches bei UCServer schließen! (falls still der Thread vom User aus anderen gründen noch nicht beendet wurde - besser ist das Bug beheben)
                lock (((ICollection)m_UcServerSearchIds).SyncRoot)
                {
                    // Close failures are only logged at debug level, and the mapping itself is not
                    // cleared here.
                    foreach (KeyValuePair<Guid, long> pair in m_UcServerSearchIds)
                    {
                        ErrorInfo error4User;
                        if (!CloseStatusRequestASN1(pair.Value, out error4User))
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Error Closing StatusRequest [{0}/{1}] {2} {3}", pair.Key, pair.Value, error4User.GetError4Log(), m_Client.ToLogString());
                    }
                }

                if (m_cacheManager != null)
                {
                    lock (((ICollection)m_cacheManager).SyncRoot)
                    {
                        m_cacheManager.Dispose();
                    }
                }
                // base.CleanUp runs last, still inside _syncroot.
                base.CleanUp();
            }
        }
        #endregion

        #region internal Methoden - Additional

        /// <summary>
        /// cleanup expired cached datas
        /// </summary>
        internal bool CheckObjectDestroy()
        {
            // Expired Guids are collected and removed under the lifetime lock, then closed after
            // that lock is released, so CloseStatusRequest takes its own locks without it.
            // Example: with one search already expired and another expiring in a minute, one close
            // runs, one entry remains and the result is false. With no entries at all the result
            // is true.
            int iRestLifetimeIDsCount = 0;
            List<Guid> lRemoveSearches = new List<Guid>();
            lock (((ICollection)m_SearchLifetime).SyncRoot)
            {
                // search the expired searchrequests
                foreach (KeyValuePair<Guid, DateTime> pair in m_SearchLifetime)
                {
                    // An expiry exactly equal to the current time counts as expired.
                    if (pair.Value <= DateTime.UtcNow)
                        lRemoveSearches.Add(pair.Key);
                }

                // cleanup expired entries from timeout list
                foreach (Guid item in lRemoveSearches)
                {
                    // Removal runs as a separate pass because a Dictionary cannot be modified
                    // while it is being enumerated.
                    m_SearchLifetime.Remove(item);
                }

                // the rest of active statusrequests
                iRestLifetimeIDsCount = m_SearchLifetime.Count;
            }

            // close all expired searchrequest
            foreach (Guid item in lRemoveSearches)
            {
                ErrorInfo error = null;
                // A Guid without a server search id counts as closed, because CloseStatusRequest
                // returns true for it. A failed server close is only logged, and since the
                // lifetime entry is already gone it is not retried here.
                if (!CloseStatusRequest(item, out error))
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("Error while closing statusreqest({0}): {1} {2}", item.ToString(), error, m_Client.ToLogString());
            }

            // is object should destroyed?
            return (iRestLifetimeIDsCount <= 0);
        }
        #endregion

        #region private Methoden
        // bearbeite den Request beim Server
        // WICHTIG - muss mit einen CloseContactStatusRequestASN1 immer wieder geschlossen werden!!! 
        private bool GetStatusRequestASN1(ContactStatusRequestArgument contactStatusRequestArgument,
                                         out ContactStatusRequestResult requestResultList,
                                         out ErrorInfo error4User)
        {
            // Sends the request synchronously and sorts the protocol result into three outcomes.
            // SUCCEEDED wraps the response in a ContactStatusRequestResult; RoseError builds the
            // user error from the server's error object; any other code becomes an internal error
            // with text from SnaccROSEBase.GetErrorString. Both outputs are reset first, so every
            // failure path leaves requestResultList null.
            requestResultList = null;
            error4User = null;

            // Sende die Anfrage zum Server
            BradaZa.AsnContactStatusRequestArgument args = contactStatusRequestArgument.GetAsnObject();
            AsnContactStatusRequestResult res = new AsnContactStatusRequestResult();
            AsnRequestError err = new AsnRequestError();
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnContactStatusRequest {0}", m_Client.ToLogString());

            long result = m_Connection.protocol.Invoke_asnContactStatusRequest(args, res, err, -1);
            if (result == (long)E_PROTOCOLERROR.SUCCEEDED)
            {
                requestResultList = new ContactStatusRequestResult(res);
                return true;
            }
            else if (result == (long)E_PROTOCOLERROR.RoseError)
            {
                // RoseError means the server replied with an error object in err, which ErrorInfo
                // turns into the error for the user.
                error4User = new ErrorInfo((E_PROTOCOLERROR)result, err);
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
            error4User = new ErrorInfo(result, result, "ROSE_Error: " + SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.INTERN);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }


        private bool CloseStatusRequestASN1(long lClientSearchId, out ErrorInfo error4User)
        {
            // Negative ids are rejected locally with code -5002 and no server call. This includes
            // the -1 that TryGetSearchId yields when nothing is found.
            if (lClientSearchId < 0)
            {
                string sMessage = $"SearchId unknown [SearchID={lClientSearchId}] {m_Client.ToLogString()}";
                error4User = new ErrorInfo(-1, -5002, sMessage, E_ERRORSOURCE.CLIENT);
                return false;
            }

            error4User = null;

            // Sende die Anfrage zum Server
            BradaZa.AsnContactSearchCloseArgument args = new BradaZa.AsnContactSearchCloseArgument(lClientSearchId);
            BradaZa.AsnContactSearchCloseResult res = new BradaZa.AsnContactSearchCloseResult();
            BradaZa.AsnRequestError err = new BradaZa.AsnRequestError();
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnContactSearchClose [SearchID={0}] {1}", lClientSearchId, m_Client.ToLogString());

            // Outcome handling matches GetStatusRequestASN1: true only on SUCCEEDED; otherwise
            // error4User is set and logged.
            long result = m_Connection.protocol.Invoke_asnContactSearchClose(args, res, err, -1);
            if (result == (long)E_PROTOCOLERROR.SUCCEEDED)
                return true;
            else if (result == (long)(E_PROTOCOLERROR.RoseError))
            {
                error4User = new ErrorInfo((E_PROTOCOLERROR)result, err);
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
            error4User = new ErrorInfo(result, result, "ROSE_Error: " + SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.INTERN);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }
        #endregion

        #region ROSE Events
        private void protocol_ContactStatusResultEvent(object sender, AsnContactStatusResultEntry argument)
        {
            // Runs for each pushed status entry. If the entry's server search id has no Guid, or
            // no matching cached entry can be updated, the search is closed at the server and no
            // event is raised.
            ContactStatusResultEntry newEntry = new ContactStatusResultEntry(argument);

            Guid searchGUID;
            long lClientSearchID = newEntry.lClientSearchID;
            if(!TryGetSearchId(lClientSearchID, out searchGUID))
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("protocol_ContactStatusResultEvent will be ignored! [SearchId={0}] [ContactId={1}] {2}", lClientSearchID, newEntry.sContactID, m_Client.ToLogString());

                // die Search-Anfrage sollte auch geschlossen werden, damit der Server hierfür keine Records verwalten muss
                // es kann sein, das die asnEvents gemuxt zugestellt werden, weshalb wir hier auch einen Close-Versuch starten
                // müssen

                ErrorInfo error;
                // A close failure here only produces a warning; the pushed entry is dropped either
                // way.
                if (!CloseStatusRequestASN1(lClientSearchID, out error))
                    m_Log.Warn("protocol_ContactStatusResultEvent Error at CloseStatusRequestASN1(1) [SearchId={0}] [ContactId={1}] {2} {3}", lClientSearchID, newEntry.sContactID, error.GetError4Log(), m_Client.ToLogString());
                
                return;
            }

            ContactStatusResultEntry oldEntry;
            // oldEntry is a clone taken before the presence state is overwritten, so subscribers
            // can compare the previous and new state.
            if (!UpdateCachedSearchResultsState(newEntry, searchGUID, out oldEntry))
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("UpdateCachedSearchResultsState failed! [SearchId={0}] [ContactId={1}] {2}", lClientSearchID, newEntry.sContactID, m_Client.ToLogString());

                // die Search-Anfrage sollte auch geschlossen werden, damit der Server hierfür keine Records verwalten muss
                // es kann sein, das die asnEvents gemuxt zugestellt werden, weshalb wir hier auch einen Close-Versuch starten
                // müssen

                ErrorInfo error;
                if (!CloseStatusRequestASN1(lClientSearchID, out error))
                    m_Log.Warn("protocol_ContactStatusResultEvent Error at CloseStatusRequestASN1(2) [SearchId={0}] [ContactId={1}] {2} {3}", lClientSearchID, newEntry.sContactID, error.GetError4Log(), m_Client.ToLogString());

                return;
            }

            ContactStatusChangeEventArgs e = new ContactStatusChangeEventArgs(newEntry, oldEntry, searchGUID, lClientSearchID);

            // When the client stores events, the args are queued first and subscribers are
            // notified afterwards.
            if (m_Client._bStoreEvents)
                m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.ContactStatusChangeEventArgs);

            OnContactStatusChanges(e);
        }

        /// <summary>
        /// Handles the <see cref="E:ContactStatusChangesEvent" /> event.
        /// </summary>
        /// <param name="e">The <see cref="ContactStatusChangeEventArgs"/> instance containing the event data.</param>
        private void OnContactStatusChanges(ContactStatusChangeEventArgs e)
        {
            // Copying the delegate to a local means a handler that unsubscribes on another thread
            // between the check and the call cannot cause a null invocation.
            ContactStatusControllerEvent handler = ContactStatusChangesEvent;
            handler?.Invoke(this, e);
        }

        #endregion

        #region internal ASPI call

        /// <summary>
        /// [ASPI] GetStatusRequest ( ContactStatusRequestArgument ) : ContactStatusRequestResult
        /// </summary>
        internal bool GetStatusRequest(Guid userSearchId,
                                       ContactStatusRequestArgument contactStatusRequestArgument,
                                       out List<ContactStatusResultEntry> entryList,
                                       out ErrorInfo error4User)
        {
            // The lifetime is refreshed before the lock and even when the server call then fails,
            // so a failed request still keeps the Guid tracked until it expires.
            UpdateContactStatusSearchLifetime(userSearchId);

            lock (_syncroot)
            {
                entryList = null;
                ContactStatusRequestResult requestResultList;
                // On failure nothing is cached and entryList stays null.
                if (!GetStatusRequestASN1(contactStatusRequestArgument, out requestResultList, out error4User))
                    return false;


                // The new result is stored under the client id and this Guid; pushed entries for
                // the search are later written into this cached result.
                ContactStatusRequestCacheResult newCachedResult = new ContactStatusRequestCacheResult(requestResultList);
                lock (((ICollection)m_cacheManager).SyncRoot)
                {
                    m_cacheManager.AddOrUpdateCache(m_Client.ID, userSearchId, newCachedResult);
                }

                // ToList gives the caller its own list object; the entries inside it are not
                // copied by ToList.
                entryList = requestResultList.ContactStatusResultEntries.ToList();
                return true;
            }
        }

        /// <summary>
        ///  [ASPI] CloseStatusRequest ( ContactSearchCloseArgument ) : <code>void</code>
        /// </summary>
        internal bool CloseStatusRequest(Guid userSearchId, out ErrorInfo error4User)
        {
            long lClientSearchID;
            error4User = null;

            bool bCreateNew = false;
            // bCreateNew is false, so an unknown Guid allocates nothing. It is treated as already
            // closed and returns true with error4User null.
            if (!TryGetSearchId(userSearchId, out lClientSearchID, ref bCreateNew))
            {
                m_Log.Debug("ClientSearchGUID is unknown [ClientId={0}] [SearchID={1}] {2}", lClientSearchID, userSearchId, m_Client.ToLogString());
                return true;
            }

            lock (_syncroot)
            {
                // The mapping and cache are dropped only after the server confirms the close. On
                // failure both stay in place, and false is returned with the server error.
                if (CloseStatusRequestASN1(lClientSearchID, out error4User))
                {
                    // UcServerSearchIds entfernen
                    lock (((ICollection)m_UcServerSearchIds).SyncRoot)
                    {
                        m_UcServerSearchIds.Remove(userSearchId);
                    }

                    // cache löschen
                    lock (((ICollection)m_cacheManager).SyncRoot)
                    {
                        m_cacheManager.RemoveCacheDatas(m_Client.ID, userSearchId);
                    }
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region internal ASPI call only from Cache

        /// <summary>
        /// Es wir ein get-GetStatusRequestResult gesendet, welches sämtliche vorhandenen Events 
        /// der letzten Anfrage ausgibt
        /// </summary>
        internal bool GetDataFromCache(Guid userSearchId, out  List<ContactStatusResultEntry> entryList, out ErrorInfo error4User)
        {
            // Reading from the cache also extends this search's lifetime and the client's cache
            // lifetime.
            UpdateContactStatusSearchLifetime(userSearchId);

            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                entryList = null;
                error4User = null;
                // No server call is made. The list is the initially cached result, including any
                // presence changes that pushed events have applied since.
                ContactStatusRequestCacheResult cachedResult = m_cacheManager.GetCacheResultDatas(m_Client.ID, userSearchId) as ContactStatusRequestCacheResult;
                // aus dem chache lesen!
                if (cachedResult == null)
                {
                    string sMsg = $"Event for ContactID without GuidClientSearch [SearchID={m_Client.ID}/{userSearchId}] - nothing to do {m_Client.ToLogString()}";
                    m_Log.Warn(sMsg);
                    // A missing cache entry, for example after CloseStatusRequest removed it, is
                    // reported as client error -5002, the same code used for an invalid search id.
                    error4User = new ErrorInfo(-1, -5002, sMsg, E_ERRORSOURCE.CLIENT);
                    return false;
                }

                entryList = cachedResult.ContactStatusRequestResult.ContactStatusResultEntries.ToList();
                return true;
            }
        }
        #endregion

        #region Backuphandling

        internal bool HasClientSearchId(long lClientSearchID)
        {
            lock (((ICollection)m_UcServerSearchIds).SyncRoot)
            {
                return m_UcServerSearchIds.ContainsValue(lClientSearchID);
            }
        }

        internal bool TryGetSearchId(long lSearchID, out Guid userSearchGuid)
        {
            // Guid.Empty doubles as the not-found marker, so a search mapped under Guid.Empty is
            // reported as absent. The lookup by value scans every pair.
            userSearchGuid = Guid.Empty;
            lock (((ICollection)m_UcServerSearchIds).SyncRoot)
            {
                if (m_UcServerSearchIds.ContainsValue(lSearchID))
                    userSearchGuid = m_UcServerSearchIds.SingleOrDefault(x => x.Value == lSearchID).Key;
            }
            return (userSearchGuid != Guid.Empty);

        }

        internal bool TryGetSearchId(Guid userSearchGuid, out long lSearchID, ref bool bCreateNew)
        {
            // -1 is the not-found value, so a stored id of -1 also counts as not found.
            lSearchID = -1;
            bool bFoundedId = false;


            lock (((ICollection)m_UcServerSearchIds).SyncRoot)
            {
                if (m_UcServerSearchIds.ContainsKey(userSearchGuid))
                {
                    lSearchID = m_UcServerSearchIds.SingleOrDefault(x => x.Key == userSearchGuid).Value;
                    bFoundedId = (lSearchID != -1);
                }

                // client ist unknown
                // Alloc a new clientSearchId
                if (!bFoundedId && bCreateNew)
                {
                    // New ids are one above the current maximum, starting from the -1 sentinel. An
                    // empty map yields 0, and ids 0 and 3 in use yield 4. Freed ids below the
                    // maximum are not reused.
                    foreach (KeyValuePair<Guid, long> pair in m_UcServerSearchIds)
                    {
                        if (lSearchID < pair.Value)
                            lSearchID = pair.Value;
                    }
                    lSearchID = lSearchID + 1;
                    m_UcServerSearchIds.Add(userSearchGuid, lSearchID);
                    bCreateNew = true;
                }
            }

            // Returns false when a new id was allocated, so callers read the new id from lSearchID
            // rather than from the return value.
            return bFoundedId;
        }
        #endregion

        #region Cache-Handling
        /// <summary>
        /// geprüft und aktualisert!
        /// </summary>
        private bool UpdateCachedSearchResultsState(ContactStatusResultEntry newEntry, Guid guidClientSearch, out ContactStatusResultEntry oldEntryOUT)
        {
            lock (_syncroot)
            {
                // The whole update runs under _syncroot and the cache lock, so a concurrent
                // GetStatusRequest storing a new cached result cannot interleave with it.
                oldEntryOUT = null;
                if (newEntry == null)
                    return false;

                long lClientSearchID = newEntry.lClientSearchID;
                // A match needs both the same server search id and the same contact id under an
                // ignore-case comparison; only the first match is updated.
                string sContactId = newEntry.sContactID.ToLower();
                bool bFoundAndUpdated = false;
                lock (((ICollection)m_cacheManager).SyncRoot)
                {
                    ContactStatusRequestCacheResult cachedResult = m_cacheManager.GetCacheResultDatas(m_Client.ID, guidClientSearch) as ContactStatusRequestCacheResult;
                    if (cachedResult == null)
                    {
                        m_Log.Warn("Event for ContactID without GuidClientSearch [SearchID={0}/{1}] - nothing to do {2}", m_Client.ID, guidClientSearch, m_Client.ToLogString());
                        return false;
                    }

                    // gibts den kontakt im cache?
                    // WICHTIG -> vergleiche müssen case-in-sensitive erfolgen
                    List<ContactStatusResultEntry> cachedEntries = cachedResult.ContactStatusRequestResult.ContactStatusResultEntries;
                    for (int i = 0; i < cachedEntries.Count; i++)
                    {
                        ContactStatusResultEntry cachedEntry = cachedEntries[i];
                        if (cachedEntry.lClientSearchID == lClientSearchID &&
                            cachedEntry.sContactID.Equals(sContactId, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Kopie erzeugen
                            oldEntryOUT = (ContactStatusResultEntry)cachedEntry.Clone();
                            // in der Datenbank disen Entrag updaten
                            cachedEntry.lPresenceState = newEntry.lPresenceState;
                            // Only lPresenceState is taken from the pushed entry; all other fields
                            // of the cached entry keep their earlier values.
                            bFoundAndUpdated = true;
                            break;
                        }
                    }

                    if (!bFoundAndUpdated)
                    {
                        m_Log.Warn("Event for ContactID not in cache [SearchID={0}/{1}] [ContactID={2}] - nothing to do {3}", m_Client.ID, guidClientSearch, sContactId, m_Client.ToLogString());
                    }
                }
                return bFoundAndUpdated;
            }
        }

        internal void UpdateContactStatusSearchLifetime(Guid userSearchId, int iSeconds = 0, bool bForceCreateNew = true)
        {
            // Zero or negative seconds fall back to Common.iDefaultClientEventSessionTimeoutSec.
            if (iSeconds <= 0)
                iSeconds = Common.iDefaultClientEventSessionTimeoutSec;

            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                // The cache lifetime is extended per client id, covering all of its cached
                // searches, not just this Guid.
                m_cacheManager.UpdateCacheLifetime(m_Client.ID, iSeconds);
            }


            // overollten timestamp ermitteln
            DateTime tsLimit = DateTime.UtcNow.AddSeconds(iSeconds);

            // add or update timelimit for runtime objects
            lock (((ICollection)m_SearchLifetime).SyncRoot)
            {
                // An existing expiry is overwritten, so a smaller iSeconds can also shorten it.
                // With bForceCreateNew false, an unknown Guid stays untracked.
                if (m_SearchLifetime.ContainsKey(userSearchId))
                {
                    m_SearchLifetime[userSearchId] = tsLimit;
                }
                else if (bForceCreateNew)
                {
                    m_SearchLifetime.Add(userSearchId, tsLimit);
                }
            }

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateContactStatusSearchLifetime [SearchId={0}] [AdditionalTime={1}sec] {2}", userSearchId, iSeconds, m_Client.ToLogString());
        }
        #endregion

        internal List<long> GetAllSearchIDs()
        {
            // Returns a copy taken under the lock, so callers can iterate it while the map
            // changes.
            List<long> searchIDList = new List<long>();
            lock (((ICollection)m_UcServerSearchIds).SyncRoot)
            {
                foreach (KeyValuePair<Guid, long> pair in m_UcServerSearchIds)
                {
                    searchIDList.Add(pair.Value);
                }
            }
            return searchIDList;
        }
    }
}
