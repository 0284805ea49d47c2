/*
 * Wraps the server's journal operations for one client as blocking protocol requests, and keeps
 * local state in step with journal change events pushed by the protocol. Each change event passes
 * through protocol_JournalEntryChanged. It updates per-type lists and counters of unread,
 * unconnected entries whose lOrigin is not 1, patches every cached journal search result,
 * optionally records the event, and then raises JournalEntryChanged. A forced GetMissedCalls
 * rebuilds those lists and counters from a server query, and GetCountMissingIncomingCalls keeps
 * the PBX count in m_nMissingCallCounter. Every method except the constructor runs under
 * _syncroot, and the two dictionary locks are only taken inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;

using Jallavik.Shared.Common;
using Com.Garlabex.Asn1.Runtime;

using Asn1Model = BradaZa;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Uses m_Connection.protocol for every server request, m_Client for logging and settings,
    /// m_cacheManager for ETag-keyed search results, and _syncroot as the outer lock for all of its
    /// work.
    /// </summary>
    internal class JournalController : ControllerBase
    {
        /// <summary>
        /// Shared by all instances. Every error path logs the error text together with
        /// m_Client.ToLogString(), so log lines can be matched to a client.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// wird gefeuert, wenn sich auf dem Server der Eintrag im Journal geändert hat
        /// </summary>
        public event JournalEvent JournalEntryChanged; // Events

        /// <summary>
        /// Liste von neuen Anrufen - wird bei jeder Änderung im Journal mit aktualisiert
        /// und dient als Cache für neue Anrufe
        /// </summary>
        private volatile Dictionary<E_JOURNAL_COUNTER_TYPES, List<NetDatabaseJournal>> m_missingCallJournalList;

        /// <summary>
        /// Einträge im LTR-Journal
        /// </summary>
        private volatile Dictionary<E_JOURNAL_COUNTER_TYPES, long> m_JournalCounters;

        /// <summary>
        /// Both dictionaries start empty. Until an event or a forced GetMissedCalls fills them, a
        /// non-forced GetMissedCalls finds no counter keys.
        /// </summary>
        internal JournalController(Client client)
            : base(client)
        {
            m_missingCallJournalList = new Dictionary<E_JOURNAL_COUNTER_TYPES, List<NetDatabaseJournal>>();
            m_JournalCounters = new Dictionary<E_JOURNAL_COUNTER_TYPES, long>();

            // Subscribes the change handler. CleanUp removes it with a new delegate built from the
            // same method on the same instance, which event removal treats as equal.
            this.m_Connection.protocol.JournalEntryChanged += new BradaZa.ENetROSEInterfaceROSE.asnJournalEntryChanged(protocol_JournalEntryChanged);
        }

        /// <summary>
        /// schließt das Objekt auf wenn es nicht merh benötigt wird
        /// </summary>
        protected internal override void CleanUp()
        {
            // Teardown runs under _syncroot, so it cannot interleave with a running event handler
            // or a request on this controller.
            lock (_syncroot)
            {
                // Unsubscribing before the clear stops later-raised events from refilling the list
                // that is being emptied.
                this.m_Connection.protocol.JournalEntryChanged -= new BradaZa.ENetROSEInterfaceROSE.asnJournalEntryChanged(protocol_JournalEntryChanged);

                // Casting to ICollection exposes SyncRoot. The event handler and GetMissedCalls
                // lock on the same object for this dictionary.
                lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                    m_missingCallJournalList.Clear();

                // Resetting to null makes the next GetCountMissingIncomingCalls force a fresh
                // server query instead of returning an old count.
                m_nMissingCallCounter = null;

                // The base cleanup runs last, after this controller's own subscription and caches
                // are released.
                base.CleanUp();
            }
        }

        /// <summary>
        /// Behandlung der asn-Events für Journal-Änderungen
        /// </summary>
        /// <param name="argument"></param>
        private void protocol_JournalEntryChanged(object sender, BradaZa.AsnJournalEntryChangedArgument argument)
        {
            // The whole handler runs under _syncroot. An incoming event therefore waits while
            // another method of this controller, including a blocking server request, holds the
            // lock.
            lock (_syncroot)
            {
                // a4e carries the converted entry and the event's flags. Its Reason, checked
                // further down, selects between delete, modify and new handling in both stores.
                var a4e = new JournalChangeArgs(JournalEventType.JournalEntryChanged, new NetDatabaseJournal(argument.journalEntry), argument.iFlags.mValue, new OptionalParameters(argument.optionalParams));

                //server information
                if (!a4e.JournalEntry.sLineUserName.Equals(this.m_Client._MyContactController._Contact.remoteContact.sCtiServerUserName))
                    return;

                // Starts as true, meaning the entry counts as missed, and is cleared by any of the
                // checks below. Example: lReadFlag 0, lDurationConnected 0 and lOrigin 2 keep it
                // true. lDurationConnected 15 or lReadFlag 1 make it false.
                bool bOverrideCounterWithHigerValue = true;

                //If the call is no more connected and unread, it is not a missing call.
                if (a4e.JournalEntry.lReadFlag != 0)
                    bOverrideCounterWithHigerValue = false;
                else if (a4e.JournalEntry.lDurationConnected > 0)
                    bOverrideCounterWithHigerValue = false;
                else if (a4e.JournalEntry.lOrigin == 1)  //  1 means our own call
                    bOverrideCounterWithHigerValue = false;

                // Both dictionary locks are nested, so the per-type list and its counter always
                // change together for other readers.
                lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                {
                    lock (((System.Collections.ICollection)m_JournalCounters).SyncRoot)
                    {
                        //determine journal type
                        var key = a4e.JournalEntry.sConnectionID;

                        // OtherCalls is the fallback for every call type not listed. The mapping
                        // matches the one in GetMissedCalls, so event updates and a full refresh
                        // sort entries into the same buckets.
                        E_JOURNAL_COUNTER_TYPES counterType = E_JOURNAL_COUNTER_TYPES.OtherCalls;
                        switch (a4e.JournalEntry.eJournalCalltype)
                        {
                            case E_JOURNAL_CALLTYPE.AcdCall:
                            case E_JOURNAL_CALLTYPE.AudioCall:
                            case E_JOURNAL_CALLTYPE.MultimediaCall:
                                counterType = E_JOURNAL_COUNTER_TYPES.AVCalls;
                                break;
                            case E_JOURNAL_CALLTYPE.ChatSession:
                                counterType = E_JOURNAL_COUNTER_TYPES.IMTextChats;
                                break;
                            case E_JOURNAL_CALLTYPE.TelcoCall:
                                counterType = E_JOURNAL_COUNTER_TYPES.PBXCalls;
                                break;
                            default:
                                break;
                        }

                        //create cache list?
                        List<NetDatabaseJournal> journalList;
                        // If no list exists yet for this type, for example before any forced
                        // refresh, an empty one is started and stored below. The count then
                        // reflects only entries seen through events.
                        if (!m_missingCallJournalList.TryGetValue(counterType, out journalList))
                        {
                            journalList = new List<NetDatabaseJournal>();
                        }

                        //check for cleanup  -> if a call is gone or other saflags changes, remove from list
                        switch (a4e.Reason)
                        {
                            // A delete removes every entry with this connection ID and clears the
                            // flag. A deleted entry is therefore never re-added, even if its
                            // fields still look like a missed call.
                            case JournalEventReason.DELETE:
                                journalList.RemoveAll((NetDatabaseJournal j) => { return j.sConnectionID == key; });
                                bOverrideCounterWithHigerValue = false;
                                break;
                            // A modify drops the entry only when it no longer qualifies, for
                            // example when its read flag is now set. If it still qualifies it
                            // stays, and the add step below does not duplicate it.
                            case JournalEventReason.MODIFY:
                                if (!bOverrideCounterWithHigerValue)
                                    journalList.RemoveAll((NetDatabaseJournal j) => { return j.sConnectionID == key; });
                                break;
                            default:
                                break;
                        }

                        //update lists
                        if (bOverrideCounterWithHigerValue)
                        {
                            // Deduplicates by connection ID. When the entry is already listed, the
                            // existing object is kept and the newer one from the event is not put
                            // in its place.
                            var noExists = journalList.All(item => item.sConnectionID != key);
                            if (noExists)
                            {
                                journalList.Add(a4e.JournalEntry);
                            }
                        }

                        //address missed calls only
                        switch (counterType)
                        {
                            // Each of the four cases stores the list back, which matters when it
                            // was newly created above, and sets the counter to the list size.
                            // Example: 3 PBX entries, then a modify with lReadFlag 1 for one of
                            // them, leaves 2 entries and a counter of 2.
                            case E_JOURNAL_COUNTER_TYPES.AVCalls:
                                if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.AVCalls))
                                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, journalList);
                                else
                                    m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.AVCalls] = journalList;

                                if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.AVCalls))
                                    m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, journalList.Count);
                                else
                                    m_JournalCounters[E_JOURNAL_COUNTER_TYPES.AVCalls] = journalList.Count;

                                break;

                            case E_JOURNAL_COUNTER_TYPES.IMTextChats:
                                if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.IMTextChats))
                                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, journalList);
                                else
                                    m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.IMTextChats] = journalList;

                                if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.IMTextChats))
                                    m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, journalList.Count);
                                else
                                    m_JournalCounters[E_JOURNAL_COUNTER_TYPES.IMTextChats] = journalList.Count;

                                break;

                            case E_JOURNAL_COUNTER_TYPES.PBXCalls:
                                if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.PBXCalls))
                                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, journalList);
                                else
                                    m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.PBXCalls] = journalList;

                                if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.PBXCalls))
                                    m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, journalList.Count);
                                else
                                    m_JournalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls] = journalList.Count;
                                break;

                            // This branch is reached only for OtherCalls, since counterType takes
                            // one of four values above.
                            default:
                                if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.OtherCalls))
                                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, journalList);
                                else
                                    m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.OtherCalls] = journalList;

                                if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.OtherCalls))
                                    m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, journalList.Count);
                                else
                                    m_JournalCounters[E_JOURNAL_COUNTER_TYPES.OtherCalls] = journalList.Count;
                                break;
                        }
                    }
                }

                // Receives a clone of the cached entry that gets overwritten. It stays null for
                // deletes, for new entries not yet cached, and when no cached result holds the
                // entry. If several cached results hold it, the clone from the last replacement is
                // the one kept.
                NetDatabaseJournal journalEntryToReplace = null;

                //update user cache
                lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
                {
                    // The same connection ID used as the key for the missed-call lists identifies
                    // the entry inside cached search results.
                    string key = a4e.JournalEntry.sConnectionID;

                    // Visits every user's cached results. The event entry is applied to each
                    // journal result as it is, and the options of the search that filled that
                    // result are not consulted.
                    var dictUserCacheItem = this.m_cacheManager.GetAllCacheResults();

                    foreach (CacheUserItem item in dictUserCacheItem.Values)
                    {
                        foreach (CacheManagerResultItem result in item.EtagItems)
                        {
                            // Cached results of other types share the cache manager and are
                            // skipped.
                            JournalCacheResult cacheResult = result.result as JournalCacheResult;
                            if (cacheResult == null)
                                continue;

                            switch (a4e.Reason)
                            {
                                // Removes every occurrence of the ID, so duplicates in a cached
                                // list also disappear.
                                case JournalEventReason.DELETE:
                                    // remove journal entry from the journal list
                                    cacheResult.JournalEntries.RemoveAll((NetDatabaseJournal j) => { return j.sConnectionID == key; });
                                    break;

                                // A modify only changes entries a search already contains. The
                                // continue inside this switch moves on to the next cached result,
                                // so a modify never adds an entry to a search.
                                case JournalEventReason.MODIFY:
                                    // try to replace journal entry from the journal list
                                    var noExists = cacheResult.JournalEntries.All(j => j.sConnectionID != key);
                                    if (noExists)
                                    {
                                        //no journal entry in list. do nothing.
                                        continue;
                                    }
                                    // Only the first match is replaced because the loop breaks.
                                    // The clone is taken before the overwrite so that the previous
                                    // values remain available for the event store.
                                    for (var i = 0; i < cacheResult.JournalEntries.Count; i++)
                                    {
                                        if (cacheResult.JournalEntries[i].sConnectionID == key)
                                        {
                                            journalEntryToReplace = (NetDatabaseJournal)cacheResult.JournalEntries[i].Clone();
                                            cacheResult.JournalEntries[i] = (NetDatabaseJournal)a4e.JournalEntry;
                                            break;
                                        }
                                    }
                                    break;

                                // A new entry is appended when the search lacks it. If the search
                                // already holds it, the entry is replaced exactly as in the modify
                                // case, and the old values are captured the same way.
                                case JournalEventReason.NEW:
                                    var noExists2 = cacheResult.JournalEntries.All(j => j.sConnectionID != key);
                                    if (noExists2)
                                    {
                                        cacheResult.JournalEntries.Add((NetDatabaseJournal)a4e.JournalEntry);
                                    }
                                    else
                                    {
                                        // wenn Caller der eigene Benutzer
                                        for (var i = 0; i < cacheResult.JournalEntries.Count; i++)
                                        {
                                            if (cacheResult.JournalEntries[i].sConnectionID == key)
                                            {
                                                journalEntryToReplace = (NetDatabaseJournal)cacheResult.JournalEntries[i].Clone();
                                                cacheResult.JournalEntries[i] = (NetDatabaseJournal)a4e.JournalEntry;
                                                break;
                                            }
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }

                // The event store receives the previous version of the entry, which may be null,
                // together with the change arguments, and only when the client has event storing
                // enabled.
                if (this.m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(journalEntryToReplace, a4e, E_UCEVENTSTORE_ARG_TYPE.JournalChangeEventArgs);

                // Subscribers are notified only after both stores have been updated, and still
                // under _syncroot, so they observe the new counters and cached entries.
                OnJournalChanges(a4e);
            }
        }

        /// <summary>
        /// Event in Thread mit Synchronisation laufen lassen
        /// </summary>
        /// <param name="e">enthält die notwendigen Informationen</param>
        private void OnJournalChanges(JournalChangeArgs e)
        {
            // The lock is held for the whole dispatch. Other methods of this controller wait until
            // every subscriber has returned.
            lock (_syncroot)
            {
                // Copy to a temporary variable to be thread-safe.
                JournalEvent et = this.JournalEntryChanged;
                if (et != null)
                {
                    // Subscribers are called one at a time so that each one gets its own thread
                    // marshalling and its own error handling.
                    foreach (JournalEvent ri in et.GetInvocationList())
                    {
                        JournalEvent temp = (JournalEvent)ri;
                        // If the subscriber is a DispatcherObject and different thread. 
                        var dispatcherObject = temp.Target as System.ComponentModel.ISynchronizeInvoke;
                        try
                        {
                            if (dispatcherObject != null && dispatcherObject.InvokeRequired)
                            {
                                // ISynchronizeInvoke.Invoke is synchronous. This waits until the
                                // subscriber's own thread has run the handler.
                                dispatcherObject.Invoke(temp, new object[] { this, e });
                            }
                            else
                            {
                                // Runs on the thread that delivered the protocol event.
                                temp(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged and the loop continues with the next
                            // subscriber, so one failing handler neither stops the others nor
                            // reaches the protocol.
                            m_Log.Error("OnJournalChanges: {0} at {1}", ex.Message, ex.StackTrace);
                        }
                    }
                }
            }
        }

        #region functions

        /// <summary>
        /// GetJournalEntries Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <param name="findOptions"></param>
        /// <param name="journalEntries"></param>
        /// <returns>Erfolg ja/nein</returns>
        internal bool GetJournalEntries(Guid userGuid, NetDatabaseJournalFindExtendedOptions findOptions, out List<NetDatabaseJournal> journalEntries, out ErrorInfo error4User)
        {
            lock (this._syncroot)
            {
                // A zero or negative limit becomes 1000 before asnArg is built, so the default
                // goes into the request. Example: 0 becomes 1000, while 250 is sent unchanged.
                if (findOptions.lMaxNumEntries <= 0)
                    findOptions.lMaxNumEntries = 1000;  // 1000 is the highest authorized value f the server

                Asn1Model.AsnGetJournalEntriesArgument asnArg = new Asn1Model.AsnGetJournalEntriesArgument(findOptions.GetAsnObject());
                Asn1Model.AsnGetJournalEntriesResult asnRes = new Asn1Model.AsnGetJournalEntriesResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                error4User = null;
                journalEntries = null;

                // Setting newSearch, whether true or false, requires an ETag. Leaving newSearch
                // null skips both the ETag rules and caching entirely.
                if (findOptions.newSearch.HasValue && findOptions.eTag == Guid.Empty)
                {
                    error4User = new ErrorInfo(-5, -1, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.rennoTro);
                    return false;
                }

                // newSearch == false with an ETag is served only from the cache for this user and
                // ETag. The returned list is a copy of the cached one, so event handling does not
                // change it later. An unknown ETag fails instead of falling back to a server
                // request.
                if (findOptions.newSearch == false && findOptions.eTag != Guid.Empty)
                {
                    // The cache key is the pair of userGuid and eTag. A different user with the
                    // same ETag does not find this result.
                    var jcr = (m_cacheManager.GetCacheResultDatas(userGuid, findOptions.eTag) as JournalCacheResult);

                    if (jcr != null)
                    {
                        journalEntries = new List<NetDatabaseJournal>(jcr.JournalEntries);
                        return true;
                    }

                    error4User = new ErrorInfo(-5, -1, "Der ETag ist ungültig.", E_ERRORSOURCE.rennoTro);
                    return false;
                }

                m_Log.Debug("asn1Call Invoke_asnGetJournalEntries " + this.m_Client.ToLogString());
                // Blocks the caller until the protocol call returns. The returned code selects the
                // outcome below.
                var result = this.m_Connection.protocol.Invoke_asnGetJournalEntries(asnArg, asnRes, asnErr, -1);
                // All request methods in this class share the same outcome pattern. Result means
                // success and asnRes holds the answer. ReqError means the server refused, with
                // details in asnErr. Any other code is reported as a ROSE layer error. On success
                // error4User stays null.
                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        journalEntries = new List<NetDatabaseJournal>();
                        // Each element is converted to NetDatabaseJournal. An empty server list
                        // gives an empty list, not null.
                        foreach (Asn1Model.AsnNetDatabaseJournal o in asnRes.journalList.elements)
                        {
                            NetDatabaseJournal netJournal = new NetDatabaseJournal(o);
                            journalEntries.Add(netJournal);
                        }

                        // Only a new search stores its result under its ETag. Later newSearch
                        // false calls with that ETag are answered from this stored result, which
                        // change events keep patching.
                        if (findOptions.newSearch == true)
                            this.m_cacheManager.AddCacheResult(userGuid, findOptions.eTag, new JournalCacheResult(journalEntries));

                        return true;

                    // The ErrorInfo is built from the server's request error and logged together
                    // with the client description.
                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    // The raw code is used as both error numbers, and its text comes from the ROSE
                    // base error lookup.
                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        private long? m_nMissingCallCounter = null;

        /// <summary>
        /// returns the number of missing incoming calls for the current user in the last X days
        /// </summary>
        /// <returns></returns>
        internal long? GetCountMissingIncomingCalls(int days, bool bForceRefresh, out ErrorInfo error4user)
        {
            // The cached count, the refresh decision and the underlying GetMissedCalls all run
            // under one lock, so two callers cannot refresh at the same time.
            lock (this._syncroot)
            {
                m_Log.Debug("GetCountMissingIncomingCalls START " + this.m_Client.ToLogString());

                error4user = null;

                // On the first call, or after CleanUp, a refresh is forced no matter what the
                // caller passed.
                if (!m_nMissingCallCounter.HasValue)
                    bForceRefresh = true;

                // At this point the condition holds exactly when bForceRefresh is true, because a
                // missing value has already set it.
                if (!m_nMissingCallCounter.HasValue || bForceRefresh)
                {
                    Dictionary<E_JOURNAL_COUNTER_TYPES, long> journalCounters;
                    // bForceRefresh is true here, so GetMissedCalls always queries the server.
                    // Example: days 3 asks for unread, unconnected inbound entries from the last
                    // three days.
                    if (!GetMissedCalls(days, bForceRefresh, out journalCounters, out error4user))
                    {
                        m_Log.Error("Error in GetJournalEntries {0} {1}", error4user.GetError4Log(), this.m_Client.ToLogString());
                        return null;
                    }

                    // Only the PBX bucket is kept. AV calls, chats and other entries are not part
                    // of this number. GetMissedCalls has already written the same value into the
                    // field.
                    m_nMissingCallCounter = journalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls];

                    m_Log.Debug("GetCountMissingIncomingCalls END [Counter={0}] {1}", m_nMissingCallCounter, this.m_Client.ToLogString());
                }

                // Later calls return this stored value until a forced call or CleanUp. Events
                // update m_JournalCounters but not this field, while a non-forced GetMissedCalls
                // copies the PBX counter into it.
                return m_nMissingCallCounter;
            }
        }

        /// <summary>
        /// returns all missed calls for the current user in the last X days
        /// </summary>
        /// <param name="days">last days</param>
        /// <param name="journalCounters">return counters</param>
        /// <param name="error4user">return error if occured</param>
        /// <returns>sucessfull = true</returns>
        internal bool GetMissedCalls(int days, bool bForceRequest, out Dictionary<E_JOURNAL_COUNTER_TYPES, long> journalCounters, out ErrorInfo error4user)
        {
            lock (this._syncroot)
            {
                m_Log.Debug("GetMissedCalls START " + this.m_Client.ToLogString());

                error4user = null;
                journalCounters = null;

                // The non-forced path answers from the counters kept by the event handler and
                // makes no server request.
                if (!bForceRequest)
                {
                    lock (((System.Collections.ICollection)m_JournalCounters).SyncRoot)
                    {
                        m_Log.Debug("GetMissedCalls [Forced={0}] {1}", bForceRequest, this.m_Client.ToLogString());
                        journalCounters = new Dictionary<E_JOURNAL_COUNTER_TYPES, long>();

                        lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                        {
                            // The indexer needs all four keys and throws KeyNotFoundException for
                            // a missing one. A successful forced call always adds all four, while
                            // events alone add only the types they touch.
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls]);
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.IMTextChats]);
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.AVCalls]);
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.OtherCalls]);
                        }
                    }

                    // Keeps GetCountMissingIncomingCalls in step with the PBX counter that events
                    // have maintained.
                    m_nMissingCallCounter = m_JournalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls];

                    m_Log.Debug("GetMissedCalls [Forced={0}] [Counter={1}] {2}", bForceRequest, m_nMissingCallCounter, this.m_Client.ToLogString());
                    return true;
                }

                // A fresh options object is built for each forced request.
                NetDatabaseJournalFindExtendedOptions opts = new NetDatabaseJournalFindExtendedOptions();
                // The flags limit the query to inbound, not connected, unread entries, which is
                // the server-side counterpart of the missed-call test in the event handler.
                opts.bsFlags = E_JOURNAL_FILTER_FLAGS.Inbound | E_JOURNAL_FILTER_FLAGS.NotConnected | E_JOURNAL_FILTER_FLAGS.UnreadOnly;
                // Requests at most 500 entries. The four counts are derived from what comes back,
                // so together they are bounded by this cap.
                opts.lMaxNumEntries = 500;  // max Number of entries we see

                // Start of the window in UTC. Example: days 7 gives local now minus seven days,
                // converted to UTC. days 0 gives the current moment.
                opts.dateStartTimeFrom = DateTime.Now.Subtract(new TimeSpan(days, 0, 0, 0)).ToUniversalTime();
                opts.dateStartTimeTo = DateTime.MinValue;

                // n only numbers the debug positions that trace progress through this method.
                int n = 0;
                m_Log.Debug("GetMissedCalls Pos{0} {1}", ++n, this.m_Client.ToLogString());

                // The list lock is taken before the request and held until the rebuild is done, so
                // readers never see a half-built set of lists.
                lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                {
                    List<NetDatabaseJournal> journalList;

                    // GetJournalEntries locks _syncroot again, which is allowed because Monitor
                    // locks are reentrant on the same thread. Guid.Empty is passed as the user,
                    // and newSearch and eTag keep the defaults of the options type.
                    if (!GetJournalEntries(Guid.Empty, opts, out journalList, out error4user))
                    {
                        m_Log.Error("Error in GetMissedCalls/GetJournalEntries {0} {1}", error4user.GetError4Log(), this.m_Client.ToLogString());
                        return false;
                    }

                    m_Log.Debug("GetMissedCalls Pos{0} {1}", ++n, this.m_Client.ToLogString());

                    var journalListPBXCall = new List<NetDatabaseJournal>();
                    var journalListAVCall = new List<NetDatabaseJournal>();
                    var journalListIMTextChat = new List<NetDatabaseJournal>();
                    var journalListOtherCall = new List<NetDatabaseJournal>();

                    // Uses the same call type mapping as the event handler, so both paths fill the
                    // same buckets.
                    foreach (NetDatabaseJournal item in journalList)
                    {
                        switch (item.eJournalCalltype)
                        {
                            case E_JOURNAL_CALLTYPE.AcdCall:
                            case E_JOURNAL_CALLTYPE.AudioCall:
                            case E_JOURNAL_CALLTYPE.MultimediaCall:
                                journalListAVCall.Add(item);
                                break;
                            case E_JOURNAL_CALLTYPE.ChatSession:
                                journalListIMTextChat.Add(item);
                                break;
                            case E_JOURNAL_CALLTYPE.TelcoCall:
                                journalListPBXCall.Add(item);
                                break;
                            default:
                                journalListOtherCall.Add(item);
                                break;
                        }
                    }

                    m_Log.Debug("GetMissedCalls Pos{0} {1}", ++n, this.m_Client.ToLogString());

                    // Clear is needed because Dictionary.Add throws on an existing key. Afterwards
                    // all four keys exist, even for empty lists, which the non-forced path relies
                    // on.
                    m_missingCallJournalList.Clear();
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, journalListPBXCall);
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, journalListAVCall);
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, journalListIMTextChat);
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, journalListOtherCall);

                    lock (((System.Collections.ICollection)m_JournalCounters).SyncRoot)
                    {
                        m_Log.Debug("GetMissedCalls Pos{0} {1}", ++n, this.m_Client.ToLogString());

                        // The counters are rebuilt the same way, from the sizes of the four new
                        // lists.
                        m_JournalCounters.Clear();
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, journalListPBXCall.Count);
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, journalListAVCall.Count);
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, journalListIMTextChat.Count);
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, journalListOtherCall.Count);

                        m_Log.Debug("GetMissedCalls Pos{0} {1}", ++n, this.m_Client.ToLogString());

                        // A separate dictionary goes back to the caller, so the caller cannot
                        // change the internal counters.
                        journalCounters = new Dictionary<E_JOURNAL_COUNTER_TYPES, long>();
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, journalListPBXCall.Count);
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, journalListAVCall.Count);
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, journalListIMTextChat.Count);
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, journalListOtherCall.Count);
                    }

                    m_Log.Debug("GetMissedCalls Pos{0} {1}", ++n, this.m_Client.ToLogString());

                    // The PBX count becomes the cached value returned by
                    // GetCountMissingIncomingCalls.
                    m_nMissingCallCounter = journalListPBXCall.Count;
                }
            }

            // Reached only after a successful forced refresh, once all locks have been released.
            m_Log.Debug("GetMissedCalls END {0}", this.m_Client.ToLogString());
            return true;
        }

        /// <summary>
        /// GetJournalEntriesCount Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <param name="journalEntriesCount"></param>
        /// <returns>Erfolg ja/nein</returns>
        internal bool GetJournalEntriesCount(NetDatabaseJournalFindOptions findOptions, out long journalEntriesCount, out ErrorInfo error4User)
        {
            // Same lock and outcome pattern as GetJournalEntries, but without ETag handling or
            // caching.
            lock (_syncroot)
            {
                // Applies the same default of 1000 to a zero or negative limit before the count
                // request is built.
                if (findOptions.lMaxNumEntries <= 0)
                    findOptions.lMaxNumEntries = 1000;  // 1000 is the highest authorized value f the server

                Asn1Model.AsnGetJournalEntriesCountArgument asnArg = new Asn1Model.AsnGetJournalEntriesCountArgument(findOptions.GetAsnObject());
                Asn1Model.AsnGetJournalEntriesCountResult asnRes = new Asn1Model.AsnGetJournalEntriesCountResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                journalEntriesCount = 0;
                error4User = null;

                m_Log.Debug("asn1Call Invoke_asnGetJournalEntriesCount " + this.m_Client.ToLogString());
                var result = this.m_Connection.protocol.Invoke_asnGetJournalEntriesCount(asnArg, asnRes, asnErr, -1);
                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        // The count comes from iCount.mValue. On any failure the out value stays
                        // 0, so the return value is what separates a real zero from an error.
                        journalEntriesCount = asnRes.iCount.mValue;
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// MarkAllJournalEntriesAsRead Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool MarkAllJournalEntriesAsRead(out ErrorInfo error4User)
        {
            // Sends one request without arguments. It does not touch the local missed-call lists,
            // counters or cached searches.
            lock (_syncroot)
            {
                error4User = null;

                Asn1Model.AsnMarkAllJournalEntriesAsReadArgument asnArg = new Asn1Model.AsnMarkAllJournalEntriesAsReadArgument();
                Asn1Model.AsnMarkAllJournalEntriesAsReadResult asnRes = new Asn1Model.AsnMarkAllJournalEntriesAsReadResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                m_Log.Debug("asn1Call Invoke_asnMarkAllJournalEntriesAsRead " + this.m_Client.ToLogString());
                // Local state changes only when change events arrive through the protocol handler,
                // or through a forced GetMissedCalls.
                var result = this.m_Connection.protocol.Invoke_asnMarkAllJournalEntriesAsRead(asnArg, asnRes, asnErr, -1);
                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// UpdateReadFlag Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool UpdateReadFlag(NetDatabaseJournal journalEntry, bool flag, out ErrorInfo error4User)
        {
            // Marks a single entry, identified by its sConnectionID, as read or unread on the
            // server.
            lock (_syncroot)
            {
                error4User = null;

                // The server operation takes a list of IDs, so the single ID is wrapped in a
                // one-element UTF8 list.
                Asn1UTF8String[] journalEntryIdList = new Asn1UTF8String[1] { new Asn1UTF8String(journalEntry.sConnectionID) };
                Asn1Model.UTF8StringList stringList = new Asn1Model.UTF8StringList(journalEntryIdList);
                // flag is passed as the new read state. The missed-call lists here react only to
                // the matching change event, not to this call.
                Asn1Model.AsnUpdateJournalReadFlagArgument asnArg = new Asn1Model.AsnUpdateJournalReadFlagArgument(stringList, flag);
                Asn1Model.AsnUpdateJournalReadFlagResult asnRes = new Asn1Model.AsnUpdateJournalReadFlagResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnUpdateJournalReadFlag " + this.m_Client.ToLogString());
                // The same operation serves both overloads. Only the size of the ID list differs.
                result = this.m_Connection.protocol.Invoke_asnUpdateJournalReadFlag(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// Setzt für mehrere journalEntry den Read-Flag
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        internal bool UpdateReadFlag(List<string> journalEntryList, bool flag, out ErrorInfo error4User)
        {
            // Bulk form that takes raw connection IDs instead of journal objects and sends all of
            // them in one request.
            lock (_syncroot)
            {
                error4User = null;

                // Each ID is wrapped in order. An empty input list produces a zero-length ID list
                // in the request.
                Asn1UTF8String[] _journalEntryList = new Asn1UTF8String[journalEntryList.Count];
                for (int i = 0; i < journalEntryList.Count; i++)
                    _journalEntryList[i] = new Asn1UTF8String(journalEntryList[i]);

                // The finished array becomes the list argument shared by both read-flag overloads.
                Asn1Model.UTF8StringList stringList = new Asn1Model.UTF8StringList(_journalEntryList);
                Asn1Model.AsnUpdateJournalReadFlagArgument asnArg = new Asn1Model.AsnUpdateJournalReadFlagArgument(stringList, flag);
                Asn1Model.AsnUpdateJournalReadFlagResult asnRes = new Asn1Model.AsnUpdateJournalReadFlagResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnUpdateJournalReadFlag " + this.m_Client.ToLogString());
                result = this.m_Connection.protocol.Invoke_asnUpdateJournalReadFlag(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// UpdateSubject Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool UpdateSubject(string sJournalEntryId, string subject, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                // The subject request also takes an ID list, so the single entry ID is wrapped in
                // a one-element list.
                Asn1UTF8String[] journalEntryIdList = new Asn1UTF8String[1] { new Asn1UTF8String(sJournalEntryId) };
                Asn1Model.UTF8StringList stringList = new Asn1Model.UTF8StringList(journalEntryIdList);
                // The same subject text is applied to every ID in the list, which here is exactly
                // one.
                Asn1Model.AsnUpdateJournalSubjectArgument asnArg = new Asn1Model.AsnUpdateJournalSubjectArgument(stringList, subject);
                Asn1Model.AsnUpdateJournalSubjectResult asnRes = new Asn1Model.AsnUpdateJournalSubjectResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnUpdateJournalSubject " + this.m_Client.ToLogString());
                result = this.m_Connection.protocol.Invoke_asnUpdateJournalSubject(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// UpdateMemo Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool UpdateMemo(string sJournalEntryId, string memoText, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                // Like UpdateSubject, the single ID is wrapped in a one-element list for the memo
                // request.
                Asn1UTF8String[] journalEntryIdList = new Asn1UTF8String[1] { new Asn1UTF8String(sJournalEntryId) };
                Asn1Model.UTF8StringList stringList = new Asn1Model.UTF8StringList(journalEntryIdList);
                // memoText is sent as the new memo. No local copy of the entry is changed by this
                // call.
                Asn1Model.AsnUpdateJournalMemoArgument asnArg = new Asn1Model.AsnUpdateJournalMemoArgument(stringList, memoText);
                Asn1Model.AsnUpdateJournalMemoResult asnRes = new Asn1Model.AsnUpdateJournalMemoResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnUpdateJournalMemo " + this.m_Client.ToLogString());
                result = this.m_Connection.protocol.Invoke_asnUpdateJournalMemo(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// UpdateCallAndJournalContactAndNumber Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool UpdateCallAndJournalContactAndNumber(string sJournalEntryId, string remoteNumberSC, NetDatabaseContact remoteContact, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                // The contact is converted to its ASN form first. A null remoteContact fails here,
                // before any request is sent.
                Asn1Model.AsnNetDatabaseContact remoteContactAs1 = remoteContact.GetAsnObject();
                // The entry ID and the number pass through Common.EnsureAsn1String before they go
                // into the argument.
                Asn1Model.AsnUpdateCallAndJournalContactAndNumberArgument asnArg = new Asn1Model.AsnUpdateCallAndJournalContactAndNumberArgument(Common.EnsureAsn1String(sJournalEntryId), Common.EnsureAsn1String(remoteNumberSC), remoteContactAs1);
                Asn1Model.AsnUpdateCallAndJournalContactAndNumberResult asnRes = new Asn1Model.AsnUpdateCallAndJournalContactAndNumberResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnUpdateCallAndJournalContactAndNumber " + this.m_Client.ToLogString());
                // Sent as one request that carries the entry ID, the number and the contact
                // together.
                result = this.m_Connection.protocol.Invoke_asnUpdateCallAndJournalContactAndNumber(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// DeleteJournalEntry Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool DeleteJournalEntry(string sJournalEntryId, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                // Uses the same bulk delete operation as DeleteJournalEntries with a one-element
                // ID list.
                Asn1UTF8String[] journalEntryIdList = new Asn1UTF8String[1] { new Asn1UTF8String(sJournalEntryId) };
                Asn1Model.UTF8StringList stringList = new Asn1Model.UTF8StringList(journalEntryIdList);
                // Removal from the local lists and cached searches happens only through the delete
                // event handled by protocol_JournalEntryChanged.
                Asn1Model.AsnDeleteJournalEntriesArgument asnArg = new Asn1Model.AsnDeleteJournalEntriesArgument(stringList);
                Asn1Model.AsnDeleteJournalEntriesResult asnRes = new Asn1Model.AsnDeleteJournalEntriesResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnDeleteJournalEntries " + this.m_Client.ToLogString());
                result = this.m_Connection.protocol.Invoke_asnDeleteJournalEntries(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        /// <summary>
        /// DeleteJournalEntries Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <returns>Erfolg ja/nein</returns>
        internal bool DeleteJournalEntries(List<NetDatabaseJournal> journalEntries, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                // Sends only each entry's sConnectionID, in list order. All other fields of the
                // entries are ignored.
                Asn1UTF8String[] journalEntryIdList = journalEntries.Select(sElement => new Asn1UTF8String(sElement.sConnectionID)).ToArray();
                Asn1Model.UTF8StringList stringList = new Asn1Model.UTF8StringList(journalEntryIdList);
                Asn1Model.AsnDeleteJournalEntriesArgument asnArg = new Asn1Model.AsnDeleteJournalEntriesArgument(stringList);
                Asn1Model.AsnDeleteJournalEntriesResult asnRes = new Asn1Model.AsnDeleteJournalEntriesResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnDeleteJournalEntries " + this.m_Client.ToLogString());
                result = this.m_Connection.protocol.Invoke_asnDeleteJournalEntries(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }
        #endregion

        #region JournalEntryGet

        /// <summary>
        /// GetJournalEntry Asn1 Methode aufrufen. Synchroner Aufruf
        /// </summary>
        /// <param name="sJournalEntryId"></param>
        /// <param name="journalEntry"></param>
        /// <returns>Erfolg ja/nein</returns>
        internal bool GetJournalEntry(string sJournalEntryId, out NetDatabaseJournal journalEntry, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                journalEntry = null;

                // Fetches one entry by its ID directly from the server and never reads the search
                // cache.
                Asn1Model.AsnJournalEntryGetArgument asnArg = new Asn1Model.AsnJournalEntryGetArgument(sJournalEntryId);
                Asn1Model.AsnJournalEntryGetResult asnRes = new Asn1Model.AsnJournalEntryGetResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                Int64 result = 0;

                m_Log.Debug("asn1Call Invoke_asnJournalEntryGet " + this.m_Client.ToLogString());
                result = this.m_Connection.protocol.Invoke_asnJournalEntryGet(asnArg, asnRes, asnErr, -1);

                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        // On success a fresh NetDatabaseJournal is built from the result. On
                        // failure journalEntry stays null.
                        journalEntry = new NetDatabaseJournal(asnRes.journalEntry);
                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }
            }
        }

        #endregion JournalEntryGet

        /// <summary>
        /// Fetches the offline journal for up to maxDays days, and the server can mark the returned
        /// entries as read in the same request.
        /// </summary>
        internal bool GetOfflineJournal(long maxDays, bool setReadFlag, out List<NetDatabaseJournal> journalEntries, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                // Convert.ToInt32 turns setReadFlag into 1 for true and 0 for false, because the
                // argument takes an integer.
                Asn1Model.AsnGetOfflineJournalArgument asnArg = new Asn1Model.AsnGetOfflineJournalArgument(maxDays, Convert.ToInt32(setReadFlag));
                Asn1Model.AsnGetOfflineJournalResult asnRes = new Asn1Model.AsnGetOfflineJournalResult();
                Asn1Model.AsnRequestError asnErr = new Asn1Model.AsnRequestError();

                // Stays null on every failure path, so callers can tell a failed request from an
                // empty journal.
                journalEntries = null;

                m_Log.Debug("asn1Call Invoke_asnGetOfflineJournal " + this.m_Client.ToLogString());
                var result = this.m_Connection.protocol.Invoke_asnGetOfflineJournal(asnArg, asnRes, asnErr, -1);
                switch ((E_PROTOCOLERROR)result)
                {
                    case E_PROTOCOLERROR.Result:
                        // Converted like a search result but not cached, so later change events do
                        // not patch this list.
                        journalEntries = new List<NetDatabaseJournal>();
                        foreach (Asn1Model.AsnNetDatabaseJournal o in asnRes.journalList.elements)
                        {
                            NetDatabaseJournal netJournal = new NetDatabaseJournal(o);
                            journalEntries.Add(netJournal);
                        }

                        return true;

                    case E_PROTOCOLERROR.ReqError:
                        error4User = new ErrorInfo((E_PROTOCOLERROR)result, asnErr);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request

                    default:    // ROSE layer error
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), this.m_Client.ToLogString());
                        return false;   //we are done here, nothing more to request
                }


            }

        }
    }
}
