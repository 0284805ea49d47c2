/*
 * Manages contact status searches for one client. It maps client search Guids to numeric server
 * search IDs, asks the server for statuses, caches the results per user and search, and closes
 * searches again. Server pushes arrive through the protocol's ContactStatusResultEvent. The
 * handler finds the matching cached entry, updates its state and raises ContactStatusChangesEvent
 * with the old and new values, and can also record the change in the client's event store. Every
 * method takes _syncroot, and cache updates also take the cache manager's SyncRoot. The push
 * subscription made in the constructor is removed in CleanUp.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Jallavik.Shared.Common;
using RennoTro.Model;
using BradaZa;
using IxmeRen;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using NLog;

namespace RennoTro
{
    internal class ContactStatusController : ControllerBase
    {
        /// <summary>
        /// Log
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();


        #region events
        internal event ContactStatusControllerEvent ContactStatusChangesEvent;
        #endregion

        #region fiels
        /// <summary>
        /// Search Guids &lt;&gt; Search IDs
        /// </summary>
        private volatile ContactStatusSearchIds m_ContactStatusSearchIds;
        #endregion

        #region Construction and Initialization
        internal ContactStatusController(Client client)
            : base(client)
        {
            m_ContactStatusSearchIds = new ContactStatusSearchIds();
            // The handler stays subscribed for the controller's lifetime. CleanUp detaches it.
            m_Connection.protocol.ContactStatusResultEvent += new ENetROSEInterfaceROSE.asnContactStatusResultEvent(protocol_ContactStatusResultEvent);

        }

        /// <summary>
        /// Bereinigt alle Resourcen dieses Controllers
        /// </summary>
        internal protected override void CleanUp()
        {
            lock (_syncroot)
            {
                // Detaching works with a fresh delegate because delegate equality compares target
                // and method.
                m_Connection.protocol.ContactStatusResultEvent -= new ENetROSEInterfaceROSE.asnContactStatusResultEvent(protocol_ContactStatusResultEvent);
                m_ContactStatusSearchIds.CleanUp();
                base.CleanUp();
            }
        }

        internal override bool CloneCacheDatas(Guid toUserGuid, Guid fromUserGuid, Guid clientSearchGuid)
        {
            bool bClone = false;

            lock (_syncroot)
            {
                // First copies the search ID assignment for the target user, then lets the base
                // class copy the cached data. Only the base class's result is returned.
                m_ContactStatusSearchIds.CloneSearchID4User(toUserGuid, clientSearchGuid);
                bClone = base.CloneCacheDatas(toUserGuid, fromUserGuid, clientSearchGuid);
            }

            return bClone;
        }
        #endregion

        #region Get
        /// <summary>
        /// Runs when the server pushes a status change. If no cached entry matches, because the
        /// search ID is unknown, no cache exists or no row matches, it logs and drops the push
        /// without raising anything. Otherwise it builds the event arguments, records them if
        /// requested, and raises the event while still holding _syncroot.
        /// </summary>
        void protocol_ContactStatusResultEvent(object sender, AsnContactStatusResultEntry argument)
        {
            lock (_syncroot)
            {
                ContactStatusResultEntry m_NewCurrentEntry = new ContactStatusResultEntry(argument);
                ContactStatusResultEntry m_ContactStatusResultEntryOldValue;
                Guid gClientSearchGuid = Guid.Empty;
                if (!UpdateCachedSearchResultsState(m_NewCurrentEntry, out m_ContactStatusResultEntryOldValue, out gClientSearchGuid))
                {
                    m_Log.Warn("Event for Search ID [{0}] ({1}) without guidClientSearch - protocol_ContactStatusResultEvent will be ignored! {2}", m_NewCurrentEntry.lClientSearchID, m_NewCurrentEntry.sContactID, m_Client.ToLogString());
                    return;
                }

                ContactStatusChangeEventArgs e = new ContactStatusChangeEventArgs(m_NewCurrentEntry, m_ContactStatusResultEntryOldValue, gClientSearchGuid);

                // When the client is recording events, the change is added to its EventStore
                // before any subscriber sees it.
                if (m_Client._bStoreEvents)
                {
                    m_Client.EventStore.AddEvent(m_NewCurrentEntry, e, E_UCEVENTSTORE_ARG_TYPE.ContactStatusChangeEventArgs);
                }

                // Fire event.
                OnContactStatusChanges(e);
            }
        }

        void OnContactStatusChanges(ContactStatusChangeEventArgs e)
        {
            lock (_syncroot)
            {
                // The delegate is copied into a local first, so an unsubscribe from another thread
                // cannot leave it null between the check and the loop. Each subscriber is called
                // on its own, so a handler that throws is logged and does not stop the ones after
                // it.
                ContactStatusControllerEvent handler = this.ContactStatusChangesEvent;
                if (handler != null)
                {
                    // Allow any external event consumers to be run on their threads.
                    foreach (ContactStatusControllerEvent invoker in handler.GetInvocationList())
                    {
                        // only invoke if a target object is available and if it is a managed object
                        ISynchronizeInvoke target = invoker.Target as ISynchronizeInvoke;
                        try
                        {
                            // Handlers on a synchronizing target, such as a UI control, are queued
                            // to its thread through BeginInvoke; others run on this thread.
                            if (target != null && target.InvokeRequired)
                            {
                                // BeginInvoke queues the call and returns without waiting. The
                                // catch below therefore covers only a failure of BeginInvoke
                                // itself, not exceptions thrown later by that subscriber.
                                target.BeginInvoke(invoker, new object[] { this, e });
                            }
                            else
                            {
                                invoker(this, e);
                            }
                        }
                        catch (Exception except)
                        {
                            m_Log.ErrorException("OnContactStatusChanges: " + except.Message, except);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the server for the statuses described by the argument. On success it stores the
        /// result under (userId, clientSearchGuid). No search ID is registered here, so
        /// CreateNewSearchId must have been called for the Guid, or later pushes for this search
        /// are dropped.
        /// </summary>
        internal bool GetStatusRequest(Guid userId, Guid clientSearchGuid, ContactStatusRequestArgument contactStatusRequestArgument, out List<ContactStatusResultEntry> entryList, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                entryList = null;
                error4User = null;

                // Call präparieren
                AsnContactStatusRequestArgument arg = contactStatusRequestArgument.GetAsnObject();
                AsnContactStatusRequestResult res = new AsnContactStatusRequestResult();
                AsnRequestError err = new AsnRequestError();

                // Call ausführen
                m_Log.Debug("asn1Call Invoke_asnContactStatusRequest {0}", m_Client.ToLogString());
                long iRet = m_Connection.protocol.Invoke_asnContactStatusRequest(arg, res, err);
                switch ((E_PROTOCOLERROR)iRet)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NOERROR:				// Alles OK

                        //Cache anlegen/updaten
                        ContactStatusRequestResult newCacheResult = new ContactStatusRequestResult(res);
                        ContactStatusRequestCacheResult cacheResult = new ContactStatusRequestCacheResult(newCacheResult);

                        // The cache manager has separate add and update calls, so existence is
                        // checked first. The first result adds an entry and later ones replace it.
                        if (m_cacheManager.GetCacheResultDatas(userId, clientSearchGuid) == null)
                            m_cacheManager.AddCacheResult(userId, clientSearchGuid, cacheResult);
                        else
                            m_cacheManager.UpdateCacheResult(userId, clientSearchGuid, cacheResult);

                        entryList = new List<ContactStatusResultEntry>();
                        // The returned list is built from newly created entries, not from the
                        // objects held in the cache. An empty server list gives an empty, non-null
                        // list.
                        foreach (AsnContactStatusResultEntry item in res.listStatusResult.elements)
                            entryList.Add(new ContactStatusResultEntry(item));
                        break;

                    case E_PROTOCOLERROR.E_PROTOCOLERROR_REQUESTERROR:			// Asn-Fehler zurückgegeben
                        error4User = new ErrorInfo((E_PROTOCOLERROR)iRet, err);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:													// Rose Error
                        error4User = new ErrorInfo(iRet, iRet, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iRet), E_ERRORSOURCE.E_ERRORSOURCE_SERVER);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
                return true;
            }
        }
        #endregion

        #region Search

        /// <summary>
        /// An unknown Guid, for which GetId returns -1, fails with client-side error -5002 before
        /// any server call.
        /// </summary>
        internal bool CloseStatusRequest(Guid userId, Guid gSearchId, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                long lSearchId = m_ContactStatusSearchIds.GetId(gSearchId);
                if (lSearchId == -1)
                {
                    string error = String.Format("ClientSearchGUID is unknown [ClientId={0}] [SearchID={1}] [UserID={2}]", lSearchId, gSearchId, userId);
                    error4User = new ErrorInfo(-1, -5002, error, E_ERRORSOURCE.E_ERRORSOURCE_CLIENT);
                    return false;
                }
                // The local mapping and the cached data are removed before the server call, so
                // they are gone even if the server then rejects the close.
                m_ContactStatusSearchIds.DelId(gSearchId, userId);
                m_cacheManager.RemoveCacheDatas(userId, gSearchId);

                //call the help
                AsnContactSearchCloseArgument arg = new AsnContactSearchCloseArgument(lSearchId);
                AsnContactSearchCloseResult res = new AsnContactSearchCloseResult();
                AsnRequestError err = new AsnRequestError();
                error4User = null;

                // Call ausführen
                m_Log.Debug("asn1Call Invoke_asnContactSearchClose [ClientId={0}] [SearchID={1}] [UserID={2}]", lSearchId, gSearchId, userId, m_Client.ToLogString());
                long iRet = m_Connection.protocol.Invoke_asnContactSearchClose(arg, res, err);
                switch ((E_PROTOCOLERROR)iRet)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NOERROR:				// Alles OK
                        return true;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_REQUESTERROR:			// Asn-Fehler zurückgegeben
                        error4User = new ErrorInfo((E_PROTOCOLERROR)iRet, err);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:													// ROSE Error
                        error4User = new ErrorInfo(iRet, iRet, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iRet), E_ERRORSOURCE.E_ERRORSOURCE_SERVER);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }


        /// <summary>
        /// Aktualisiert den Status der Einträge in den Suchergebnissen, geholt über GetStatusRequest.
        /// </summary>
        /// <param name="currentEntry"></param>
        /// <param name="oldEntryOUT"></param>
        /// <param name="clientSearchGuidOUT"></param>
        /// <returns></returns>
        private bool UpdateCachedSearchResultsState(ContactStatusResultEntry currentEntry, out ContactStatusResultEntry oldEntryOUT, out Guid clientSearchGuidOUT)
        {
            lock (_syncroot)
            {
                oldEntryOUT = null;
                clientSearchGuidOUT = Guid.Empty;

                if (currentEntry == null)
                {
                    Debug.WriteLine("ERROR - corrupt message from ENET, ContactStatus currentEntry == null. Args: {0}", new object[] { currentEntry });
                    return false;
                }

                long lSearchId = currentEntry.lClientSearchID;
                // This lowercased copy is used only in log messages. The matching below compares
                // without regard to case.
                string sContactId = currentEntry.sContactID.ToLower();
                Guid gClientSearchId;
                if (!m_ContactStatusSearchIds.TryGetUserId4Search(lSearchId, out gClientSearchId))
                {
                    m_Log.Warn("Event for ContactID without GuidClientSearch [ContactID={0}] [SearchID={1}] - nothing to do {2}", sContactId, lSearchId, m_Client.ToLogString());
                    return false;
                }

                bool bFound = false;

                // The Guid is set even when no row matches later. In that case the method returns
                // false.
                clientSearchGuidOUT = gClientSearchId;

                // The cache manager lock is taken inside _syncroot, so the order is always
                // _syncroot first, then SyncRoot.
                lock (m_cacheManager.SyncRoot)
                {
                    List<Guid> userIdList = m_ContactStatusSearchIds.GetUserIDs4Search(clientSearchGuidOUT);
                    foreach (Guid userId in userIdList)
                    {
                        ContactStatusRequestCacheResult cache = m_cacheManager.GetCacheResultDatas(userId, gClientSearchId) as ContactStatusRequestCacheResult;
                        if (cache == null)
                        {
                            m_Log.Warn("Event for ContactID without GuidClientSearch [UserGuid={0}] [SearchID={1}] - nothing to do {2}", userId, gClientSearchId, m_Client.ToLogString());
                            continue;
                        }

                        List<ContactStatusResultEntry> entryList = cache.ContactStatusRequestResult.ContactStatusResultEntries;
                        for (int i = 0; i < entryList.Count; i++)
                        {
                            ContactStatusResultEntry entry = entryList[i];
                            // is this the correct one?
                            if (entry.lClientSearchID == currentEntry.lClientSearchID
                                && entry.lClientRowID == currentEntry.lClientRowID
                                && entry.sContactID.Equals(currentEntry.sContactID, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // clone old one
                                oldEntryOUT = (ContactStatusResultEntry)entry.Clone();

                                // update entry
                                entry.lContactState = currentEntry.lContactState;
                                bFound = true;
                                // The break leaves only the row scan. The user loop goes on, so
                                // every sharing user's cache is updated, and oldEntryOUT ends up
                                // as the copy from the last user that matched.
                                break;
                            }
                        }
                    }

                    if (!bFound)
                    {
                        m_Log.Warn("Event for ContactID not in cache [ContactID={0}] [SearchID={1}] - nothing to do {2}", sContactId, lSearchId, m_Client.ToLogString());
                    }
                }

                return bFound;
            }
        }

        /// <summary>
        /// Reads the cached result without contacting the server. It returns false with no error
        /// when nothing is cached. The list comes from a clone of the cached result, not from the
        /// cached object itself.
        /// </summary>
        internal bool GetStatusRequest(Guid userId, Guid clientSearchGuid, out List<ContactStatusResultEntry> entryList, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                entryList = null;
                error4User = null;

                ContactStatusRequestCacheResult cache = m_cacheManager.GetCacheResultDatas(userId, clientSearchGuid) as ContactStatusRequestCacheResult;
                if (cache == null)
                {
                    m_Log.Debug("No Cache item found for user [UserGuid={0}] [SearchID={1}] - nothing to do {2}", userId, clientSearchGuid, m_Client.ToLogString());
                    return false;
                }

                ContactStatusRequestCacheResult cloned = (ContactStatusRequestCacheResult)cache.Clone();
                entryList = cloned.ContactStatusRequestResult.ContactStatusResultEntries;
                return true;
            }
        }

        /// <summary>
        /// Beendet alle GetStatusRequests für einen Benutzer
        /// </summary>
        void CloseAllStatusRequests(Guid userId)
        {
            // CloseStatusRequest takes _syncroot again on this same thread, which is allowed
            // because the lock is reentrant. One failed close is logged at debug level and the
            // loop goes on with the remaining Guids.
            lock (_syncroot)
            {
                List<Guid> clientSearchGuidList = m_ContactStatusSearchIds.GetAllExclusiveSearchGuids4User(userId);
                foreach (Guid clientSearchGuid in clientSearchGuidList)
                {
                    ErrorInfo error2User = null;
                    if (!this.CloseStatusRequest(userId, clientSearchGuid, out error2User))
                        m_Log.Debug(error2User.sError);
                }
            }
        }

        internal void CleanUpForUserId(Guid userId)
        {
            lock (_syncroot)
            {
                try
                {
                    // Searches are closed before the user is removed from the mapping, because
                    // CloseStatusRequest looks up the numeric ID there. Any exception is logged at
                    // debug level and not passed on to the caller.
                    CloseAllStatusRequests(userId);
                    m_ContactStatusSearchIds.DelUser(userId);
                }
                catch (Exception e)
                {
                    m_Log.DebugException("CleanUp Exception for user id [" + userId + "]" + m_Client.ToLogString(), e);
                }
            }
        }

        internal bool HasSearchId4User(Guid userId, long clientSearchId)
        {
            lock (_syncroot)
            {
                return m_ContactStatusSearchIds.HasSearchId4User(userId, clientSearchId);
            }
        }
        internal bool HasSearchId4User(Guid userId, Guid clientSearchId, out long lSearchId)
        {
            lock (_syncroot)
            {
                return m_ContactStatusSearchIds.HasSearchId4User(userId, clientSearchId, out lSearchId);
            }
        }

        /// <summary>
        /// Allocates a numeric search ID for this Guid and user. Pushes carrying that ID can then
        /// be matched in UpdateCachedSearchResultsState.
        /// </summary>
        internal long CreateNewSearchId(Guid userId, Guid clientSearchId)
        {
            lock (_syncroot)
            {
                long lNewSearchId = m_ContactStatusSearchIds.NewId(clientSearchId, userId);
                return lNewSearchId;
            }
        }

        /// <summary>
        /// This wrapper and those around it only hold _syncroot around the matching
        /// ContactStatusSearchIds call.
        /// </summary>
        internal bool TryGetUserId4Search(long lSearchID, out Guid userSearchGuid)
        {
            lock (_syncroot)
            {
                return m_ContactStatusSearchIds.TryGetUserId4Search(lSearchID, out userSearchGuid);
            }
        }

        internal List<long> GetAllSeachIDs4User(Guid gUser)
        {
            lock (_syncroot)
            {
                return m_ContactStatusSearchIds.GetAllSeachIDs4User(gUser);
            }
        }
        #endregion
    }
}
