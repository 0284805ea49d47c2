/*
 * Wraps the server's journal requests for one client and keeps a local tally of journal entries
 * judged missed, sorted into four categories by call type. Each internal request method takes the
 * controller lock, builds an ASN.1 argument, invokes the matching protocol call and maps the
 * return code to success, a server request error or a ROSE error. GetMissedCalls loads the tally
 * from the server when forced and otherwise reads the counters kept in memory. Between loads, the
 * protocol's journal-change event adds or removes single entries and also patches any search
 * results cached for ETag paging, which GetJournalEntries fills when a new search starts. CleanUp
 * detaches from the event and resets the tally, so the next count request goes back to the server.
 */
using IxmeRen;
using Jallavik.Shared.Common;
using NLog;
using System.Collections.Generic;
using RennoTro.Caching;
using RennoTro.EventingArgs;
using RennoTro.Model;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using System.Linq;
using System;

namespace RennoTro.Controller
{
    /// <summary>
    /// Gets its connection, client, cache manager and _syncroot from ControllerBase. Each internal
    /// request method holds _syncroot while it works, so requests on one controller run one after
    /// another. The journal-change handler does not take _syncroot; it relies on the SyncRoot locks
    /// of the two dictionaries and of the cache manager instead.
    /// </summary>
    internal class JournalController : ControllerBase
    {
        /// <summary>
        /// Raised once for each journal-change event that passes the line-user check, after the
        /// tally and the cached search results have been updated and the change has been stored.
        /// Events for another line user return early and never reach subscribers.
        /// </summary>
        public event JournalControllerEvent JournalEntryChanged;

        /// <summary>
        /// For each category, the journal entries currently counted as missed. A forced
        /// GetMissedCalls replaces all lists at once, and the event handler edits them in place.
        /// Code that touches the dictionary locks its ICollection.SyncRoot, and takes this lock
        /// before the lock on the counters.
        /// </summary>
        private volatile Dictionary<E_JOURNAL_COUNTER_TYPES, List<NetDatabaseJournal>> m_missingCallJournalList;

        /// <summary>
        /// For each category, the number of entries in the matching list of
        /// m_missingCallJournalList. The event handler and a forced GetMissedCalls set a counter
        /// from its list's Count while holding both locks. The cache path of GetMissedCalls adds a
        /// zero for any category that is not present yet.
        /// </summary>
        private volatile Dictionary<E_JOURNAL_COUNTER_TYPES, long> m_JournalCounters;

        /// <summary>
        /// The PBXCalls count last loaded, or null when nothing has been loaded since construction
        /// or CleanUp. A null value makes GetCountMissingIncomingCalls force a server request. Only
        /// GetMissedCalls writes a number here; journal events leave it unchanged.
        /// </summary>
        private long? m_nMissingCallCounter;

        /// <summary>
        /// Subscribes to the protocol's journal-change event at once, so events can arrive before
        /// any GetMissedCalls call. Until then they build categories starting from empty lists.
        /// </summary>
        internal JournalController(RennoTro.Client client)
            : base(client)
        {
            m_missingCallJournalList = new Dictionary<E_JOURNAL_COUNTER_TYPES, List<NetDatabaseJournal>>();
            m_JournalCounters = new Dictionary<E_JOURNAL_COUNTER_TYPES, long>();

            m_Connection.protocol.JournalEntryChanged += protocol_JournalEntryChanged;
        }

        /// <summary>
        /// Detaches the handler first, under _syncroot, so no later event edits the lists being
        /// cleared. It then empties the missed-entry lists and nulls the PBX counter before
        /// ControllerBase cleans up its own state. The counters dictionary keeps its values, but
        /// because the counter is null, the next GetCountMissingIncomingCalls forces a reload, and
        /// that reload rewrites all four counters.
        /// </summary>
        protected override internal void CleanUp()
        {
            lock (_syncroot)
            {
                m_Connection.protocol.JournalEntryChanged -= protocol_JournalEntryChanged;

                lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                {
                    m_missingCallJournalList.Clear();
                }

                m_nMissingCallCounter = null;

                base.CleanUp();
            }
        }

        /// <summary>
        /// Turns each server journal-change notification into a JournalChangeArgs. It updates the
        /// tally for the entry's category, patches every cached JournalCacheResult, records the
        /// change in the client's event store if that is enabled, and finally raises
        /// JournalEntryChanged. It runs on whatever thread raises the protocol event.
        /// </summary>
        void protocol_JournalEntryChanged(Object sender, AsnJournalEntryChangedArgument argument)
        {
            // The flags value is handed to JournalChangeArgs, and the rest of the method branches
            // on its Reason: NEW, MODIFY or DELETE.
            JournalChangeArgs o = new JournalChangeArgs(JournalEventType.JournalEntryChanged, new NetDatabaseJournal(argument.journalEntry), argument.iFlags.mValue, new OptionalParameters(argument.optionalParams));

            // Only entries whose line user equals this client's CTI server user name are
            // processed. Any other entry returns here without touching the tally, the cache, the
            // event store or subscribers.
            if (!o.JournalEntry.sLineUserName.Equals(m_Client._MyContactController._Contact.remoteContact.sCtiServerUserName))
            {
                return;
            }

            // An entry starts out as missed and is cleared by the first rule that applies: it is
            // marked read, it was connected for any time, or its origin value is 1. For example,
            // an unread entry with lDurationConnected 0 and lOrigin 0 stays missed. The same entry
            // with lDurationConnected 12 does not.
            bool bIsMissedCall = true;

            if (o.JournalEntry.lReadFlag != 0)
            {
                bIsMissedCall = false;
            }
            else if (o.JournalEntry.lDurationConnected > 0)
            {
                bIsMissedCall = false;
            }
            else if (o.JournalEntry.lOrigin == 1)
            {
                bIsMissedCall = false;
            }

            // The two locks are taken in the order list, then counters. GetMissedCalls takes them
            // in the same order on both of its paths, so changing either order needs care.
            lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
            {
                lock (((System.Collections.ICollection)m_JournalCounters).SyncRoot)
                {
                    // The connection ID is the key used to match entries in the tally lists and in
                    // the cached search results.
                    string sCurrentConnectionId = o.JournalEntry.sConnectionID;

                    // Maps call type to counter category: incomingCall, outgoingCall and
                    // missedCall go to AVCalls, im to IMTextChats, telephone to PBXCalls, and
                    // anything else to OtherCalls. GetMissedCalls uses the same mapping. Both must
                    // agree, or an event would edit a different list than the one the server load
                    // filled.
                    E_JOURNAL_COUNTER_TYPES eType = E_JOURNAL_COUNTER_TYPES.OtherCalls;
                    switch (o.JournalEntry.eJournalCalltype)
                    {
                        case E_JOURNAL_CALLTYPE.incomingCall:
                        case E_JOURNAL_CALLTYPE.outgoingCall:
                        case E_JOURNAL_CALLTYPE.missedCall:
                            eType = E_JOURNAL_COUNTER_TYPES.AVCalls;
                            break;
                        case E_JOURNAL_CALLTYPE.im:
                            eType = E_JOURNAL_COUNTER_TYPES.IMTextChats;
                            break;
                        case E_JOURNAL_CALLTYPE.telephone:
                            eType = E_JOURNAL_COUNTER_TYPES.PBXCalls;
                            break;
                        default:
                            eType = E_JOURNAL_COUNTER_TYPES.OtherCalls;
                            break;
                    }
                    
                    // When the category has no list yet, a fresh empty list is used. The switch
                    // further down is what stores it in the dictionary.
                    List<NetDatabaseJournal> oCatergory = null;
                    if (!m_missingCallJournalList.TryGetValue(eType, out oCatergory))
                    {
                        oCatergory = new List<NetDatabaseJournal>();
                    }
                    
                    // DELETE removes every entry with this connection ID and forces bIsMissedCall
                    // to false, so the entry is not added again below. MODIFY removes the entry
                    // only when it is no longer missed, so marking it read or answering it drops
                    // it from the tally. NEW and any other reason remove nothing.
                    switch (o.Reason)
                    {
                        case JournalEventReason.DELETE:
                            oCatergory.RemoveAll(j => j.sConnectionID == sCurrentConnectionId);
                            bIsMissedCall = false;
                            break;
                        case JournalEventReason.MODIFY:
                            if (!bIsMissedCall)
                            {
                                oCatergory.RemoveAll(j => j.sConnectionID == sCurrentConnectionId);
                            }
                            break;
                        default:
                            break;
                    }

                    // Adds the entry only when it is missed and its connection ID is not already
                    // in the list, so repeated NEW or MODIFY events for one entry count it once.
                    // Example: NEW for unread ID A adds A (count 1); MODIFY for A still unread
                    // leaves count 1; MODIFY for A with lReadFlag 1 removes it (count 0).
                    if (bIsMissedCall && oCatergory.All(item => item.sConnectionID != sCurrentConnectionId))
                    {
                        oCatergory.Add(o.JournalEntry);
                    }

                    // Stores the category list and sets that category's counter to the list's
                    // Count. Storing matters for a new list; for an existing one it assigns the
                    // same reference again. Every branch does the same for its own key, and only
                    // this entry's category changes, so the other counters keep their values.
                    switch (eType)
                    {
                        case E_JOURNAL_COUNTER_TYPES.AVCalls:
                            if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.AVCalls))
                            {
                                m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, oCatergory);
                            }
                            else
                            {
                                m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.AVCalls] = oCatergory;
                            }

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.AVCalls))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, oCatergory.Count);
                            }
                            else
                            {
                                m_JournalCounters[E_JOURNAL_COUNTER_TYPES.AVCalls] = oCatergory.Count;
                            }
                            break;
                        case E_JOURNAL_COUNTER_TYPES.IMTextChats:
                            if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.IMTextChats))
                            {
                                m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, oCatergory);
                            }
                            else
                            {
                                m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.IMTextChats] = oCatergory;
                            }

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.IMTextChats))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, oCatergory.Count);
                            }
                            else
                            {
                                m_JournalCounters[E_JOURNAL_COUNTER_TYPES.IMTextChats] = oCatergory.Count;
                            }
                            break;
                        case E_JOURNAL_COUNTER_TYPES.PBXCalls:
                            if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.PBXCalls))
                            {
                                m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, oCatergory);
                            }
                            else
                            {
                                m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.PBXCalls] = oCatergory;
                            }

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.PBXCalls))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, oCatergory.Count);
                            }
                            else
                            {
                                m_JournalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls] = oCatergory.Count;
                            }
                            break;
                        default:
                            if (!m_missingCallJournalList.ContainsKey(E_JOURNAL_COUNTER_TYPES.OtherCalls))
                            {
                                m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, oCatergory);
                            }
                            else
                            {
                                m_missingCallJournalList[E_JOURNAL_COUNTER_TYPES.OtherCalls] = oCatergory;
                            }

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.OtherCalls))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, oCatergory.Count);
                            }
                            else
                            {
                                m_JournalCounters[E_JOURNAL_COUNTER_TYPES.OtherCalls] = oCatergory.Count;
                            }
                            break;
                    }
                }
            }

            // Holds a clone of the cached entry that was replaced, so the event store can record
            // the previous state. It stays null for DELETE, for a NEW entry no cached search held
            // yet, and when no cached search holds the entry. If several cached results hold it,
            // the clone from the last one visited is kept.
            NetDatabaseJournal oldJournalEntry = null;

            // Every cached search result of every user is patched under the cache manager's lock,
            // so follow-up pages that GetJournalEntries serves by ETag show the change. This lock
            // is taken only after both tally locks have been released.
            lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
            {
                string sCurrentConnectionId = o.JournalEntry.sConnectionID;
                foreach (CacheUserItem cacheUserItem in m_cacheManager.GetAllCacheResults().Values)
                {
                    foreach (CacheManagerResultItem userKey in cacheUserItem.GetCacheItems())
                    {
                        // Cache items of other result types are skipped.
                        JournalCacheResult journalCacheResult = userKey.result as JournalCacheResult;
                        if (journalCacheResult != null)
                        {
                            switch (o.Reason)
                            {
                                case JournalEventReason.DELETE:
                                    // DELETE removes every copy of the entry from this cached
                                    // result.
                                    journalCacheResult.JournalEntries.RemoveAll(j => j.sConnectionID == sCurrentConnectionId);
                                    break;
                                case JournalEventReason.MODIFY:
                                    // For MODIFY, the continue moves on to the next cache item
                                    // when this result does not hold the entry, so a modified
                                    // entry is never added to a cached result that lacked it.
                                    if (journalCacheResult.JournalEntries.All(j => j.sConnectionID != sCurrentConnectionId))
                                    {
                                        continue;
                                    }

                                    // Replaces only the first match, in place, so the entry keeps
                                    // its position in the cached list.
                                    for (int j = 0; j < journalCacheResult.JournalEntries.Count; j++)
                                    {
                                        if (journalCacheResult.JournalEntries[j].sConnectionID == sCurrentConnectionId)
                                        {
                                            oldJournalEntry = (NetDatabaseJournal)journalCacheResult.JournalEntries[j].Clone();
                                            journalCacheResult.JournalEntries[j] = o.JournalEntry;
                                            break;
                                        }
                                    }
                                    break;
                                case JournalEventReason.NEW:
                                    // NEW appends the entry at the end of each cached result that
                                    // lacks it. A result that already holds it has its first match
                                    // replaced, as MODIFY does, and the old copy is cloned.
                                    if (journalCacheResult.JournalEntries.All(j => j.sConnectionID != sCurrentConnectionId))
                                    {
                                        journalCacheResult.JournalEntries.Add(o.JournalEntry);
                                    }
                                    else
                                    {
                                        for (int j = 0; j < journalCacheResult.JournalEntries.Count; j++)
                                        {
                                            if (journalCacheResult.JournalEntries[j].sConnectionID == sCurrentConnectionId)
                                            {
                                                oldJournalEntry = (NetDatabaseJournal)journalCacheResult.JournalEntries[j].Clone();
                                                journalCacheResult.JournalEntries[j] = o.JournalEntry;
                                                break;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            
            // When the client stores events, the old and new state go to its event store before
            // subscribers are called.
            if (m_Client._bStoreEvents)
            {
                m_Client.AddEvent(oldJournalEntry, o, E_UCEVENTSTORE_ARG_TYPE.JournalChangeEventArgs);
            }

            // Subscribers run after all locks taken in this method have been released.
            OnJournalChanges(o);
        }

        /// <summary>
        /// Copies the delegate to a local first, so a subscriber that removes itself between the
        /// null check and the call cannot cause a NullReferenceException.
        /// </summary>
        private void OnJournalChanges(JournalChangeArgs e)
        {
            JournalControllerEvent handler = JournalEntryChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #region Interface

        /// <summary>
        /// Searches the server journal, or serves a page from an earlier search's cache.
        /// findOptions.newSearch and eTag choose the path. With newSearch true, it queries the
        /// server and caches the result under userGuid and eTag. With newSearch false and an eTag,
        /// it reads that cache and never calls the server. With newSearch null, it queries the
        /// server without caching. journalEntries is null whenever false is returned.
        /// </summary>
        internal bool GetJournalEntries(Guid userGuid, NetDatabaseJournalFindExtendedOptions findOptions, out List<NetDatabaseJournal> journalEntries, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                // A maximum of zero or less is replaced with 1000 in the caller's options object
                // before GetAsnObject builds the argument. The default is therefore sent, and the
                // caller's object keeps the change.
                if (findOptions.lMaxNumEntries <= 0)
                {
                    findOptions.lMaxNumEntries = 1000;
                }
                AsnGetJournalEntriesArgument getJournalEntriesArgument = new AsnGetJournalEntriesArgument(findOptions.GetAsnObject());
                AsnGetJournalEntriesResult getJournalEntriesResult = new AsnGetJournalEntriesResult();
                AsnRequestError getJournalEntriesError = new AsnRequestError();
                // Both out values are set before the first early return, so each failure path
                // leaves them null.
                error4User = null;
                journalEntries = null;

                // Any non-null newSearch needs an ETag; Guid.Empty is rejected before the cache or
                // the server is consulted.
                if (findOptions.newSearch.HasValue
                    && findOptions.eTag == Guid.Empty)
                {
                    error4User = new ErrorInfo(-5, -1, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.Client);
                    return false;
                }

                if (findOptions.newSearch.HasValue
                        && findOptions.newSearch == false
                        && findOptions.eTag != Guid.Empty)
                {
                    // A cache hit returns a copy of the cached list, taken under the cache lock.
                    // Changes made later by journal events do not show up in it.
                    JournalCacheResult journalCacheResult = (JournalCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, findOptions.eTag);
                    // Null means nothing is cached under this user and ETag. The caller then gets
                    // an error rather than a fresh server query.
                    if (journalCacheResult != null)
                    {
                        lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
                        {
                            journalEntries = new List<NetDatabaseJournal>(journalCacheResult.JournalEntries);
                        }
                        return true;
                    }
                    else
                    {
                        error4User = new ErrorInfo(-5, -1, "Der ETag ist ungültig.", E_ERRORSOURCE.Client);
                        return false;
                    }
                }

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnGetJournalEntries {0}", m_Client.ToLogString());
                // Blocks on the protocol call. The long result is cast to E_PROTOCOLERROR, and any
                // value other than NO_ERROR and REQUREST_ERROR is reported as a ROSE error, with
                // the text from SnaccROSEBase.
                long ret = m_Connection.protocol.Invoke_asnGetJournalEntries(getJournalEntriesArgument, getJournalEntriesResult, getJournalEntriesError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        journalEntries = new List<NetDatabaseJournal>();
                        // Converts each ASN.1 journal element to a NetDatabaseJournal in the order
                        // the server sent them; an empty server list yields an empty list and
                        // true.
                        foreach (AsnNetDatabaseJournal fromContact in getJournalEntriesResult.journalList.elements)
                        {
                            NetDatabaseJournal journalEntry = new NetDatabaseJournal(fromContact);
                            journalEntries.Add(journalEntry);
                        }

                        // Only a new search stores its result, keyed by userGuid and eTag; from
                        // then on the journal-change handler keeps it up to date.
                        if (findOptions.newSearch.HasValue
                            && findOptions.newSearch == true)
                        {
                            m_cacheManager.AddOrUpdateCache(userGuid, findOptions.eTag, new JournalCacheResult(journalEntries), 0);
                        }

                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        // REQUREST_ERROR wraps the error object the call filled in; it is logged
                        // with the client's log string and returned.
                        error4User = new ErrorInfo(protocolErr, getJournalEntriesError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        // Any other code is kept as both error numbers and turned into readable
                        // text for the log and the caller.
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Returns the number of missed entries in the PBXCalls (telephone call type) category, or
        /// null when a needed load fails. The first call after construction or CleanUp loads from
        /// the server through GetMissedCalls. Later calls return the stored number unless
        /// bForceRefresh is set, and journal events do not change that stored number.
        /// </summary>
        internal long? GetCountMissingIncomingCalls(int days, bool bForceRefresh, out ErrorInfo error4user)
        {
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("GetCountMissingIncomingCalls START {0}", m_Client.ToLogString());

                error4user = null;

                // After this line a missing value always means a forced refresh, so the next
                // condition in effect tests bForceRefresh alone.
                if (!m_nMissingCallCounter.HasValue)
                {
                    bForceRefresh = true;
                }

                if (!m_nMissingCallCounter.HasValue || bForceRefresh)
                {
                    Dictionary<E_JOURNAL_COUNTER_TYPES, long> journalCounters;
                    // GetMissedCalls takes _syncroot again on this thread. Monitor locks are
                    // reentrant, so this does not block. The days value matters only on this path.
                    if (!GetMissedCalls(days, bForceRefresh, out journalCounters, out error4user))
                    {
                        // On failure the stored counter keeps its previous value, and null is
                        // returned in place of it.
                        m_Log.Error("Error in GetJournalEntries {0} {1}", error4user.GetError4Log(), m_Client.ToLogString());
                        return null;
                    }

                    // Both success paths of GetMissedCalls put all four keys into journalCounters,
                    // so this lookup finds PBXCalls. GetMissedCalls has also set the field itself
                    // already.
                    m_nMissingCallCounter = journalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls];
                    if (m_Log.IsDebugEnabled) m_Log.Debug("GetCountMissingIncomingCalls END [Counter={0}] {1}", m_nMissingCallCounter, m_Client.ToLogString());
                }

                return m_nMissingCallCounter;
            }
        }

        /// <summary>
        /// Returns the count of missed journal entries for each category. Without bForceRequest, it
        /// copies the counters held in memory and always returns true. With it, it asks the server
        /// for matching entries from the last days days and rebuilds the four lists and counters
        /// from the reply. If that request fails, it returns false with journalCounters null and
        /// the old lists and counters unchanged.
        /// </summary>
        internal bool GetMissedCalls(int days, bool bForceRequest, out Dictionary<E_JOURNAL_COUNTER_TYPES, long> journalCounters, out ErrorInfo error4user)
        {
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls START ({0} days) {1}", days, m_Client.ToLogString());

                error4user = null;
                journalCounters = null;

                // Answer from "cache"
                if (!bForceRequest)
                {
                    lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                    {
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls [Forced={0}] {1}", bForceRequest, m_Client.ToLogString());

                        // The caller gets a new dictionary, so later changes to m_JournalCounters
                        // do not show up in it.
                        journalCounters = new Dictionary<E_JOURNAL_COUNTER_TYPES,long>();

                        lock (((System.Collections.ICollection)m_JournalCounters).SyncRoot)
                        {
                            // A category never seen yet gets a zero counter, both here and in
                            // m_JournalCounters, so the result holds all four keys on this path
                            // too.
                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.PBXCalls))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, 0);
                            }
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls]);

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.IMTextChats))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, 0);
                            }
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.IMTextChats]);

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.AVCalls))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, 0);
                            }
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.AVCalls]);

                            if (!m_JournalCounters.ContainsKey(E_JOURNAL_COUNTER_TYPES.OtherCalls))
                            {
                                m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, 0);
                            }
                            journalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, m_JournalCounters[E_JOURNAL_COUNTER_TYPES.OtherCalls]);
                        }

                        // Also refreshes the PBX counter that GetCountMissingIncomingCalls reads,
                        // using the value just copied.
                        m_nMissingCallCounter = journalCounters[E_JOURNAL_COUNTER_TYPES.PBXCalls];
                    }
                    if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls [Forced={0}] [Counter={1}] {2}", bForceRequest, m_nMissingCallCounter, m_Client.ToLogString());

                    return true;
                }

                // New Request
                NetDatabaseJournalFindExtendedOptions findOptions = new NetDatabaseJournalFindExtendedOptions();
                // The server filter asks only for inbound, not-connected, unread entries. This
                // decides which entries enter the tally on a forced load; later changes then go
                // through the event handler's own rule.
                findOptions.bsFlags = E_JOURNAL_FILTER_FLAGS.Inbound | E_JOURNAL_FILTER_FLAGS.NotConnected | E_JOURNAL_FILTER_FLAGS.UnreadOnly;
                // Positive, so GetJournalEntries keeps this limit rather than using its own
                // default of 1000.
                findOptions.lMaxNumEntries = 500;
                // The window starts days whole days before the current local time, converted to
                // UTC. With days 7 and a local time of 10:00, it starts at 10:00 local time seven
                // days earlier. dateStartTimeTo is left at DateTime.MinValue.
                findOptions.dateStartTimeFrom = DateTime.Now.Subtract(new TimeSpan(days, 0, 0, 0)).ToUniversalTime();
                findOptions.dateStartTimeTo = DateTime.MinValue;

                // The list lock is held across the server call, so a journal event waits until the
                // reload has been applied and then edits the new lists. An event that the reply
                // already covers is applied on top of it, and the connection-ID checks in the
                // handler keep it from being counted twice.
                lock (((System.Collections.ICollection)m_missingCallJournalList).SyncRoot)
                {
                    List<NetDatabaseJournal> missingCallJournalEntries;
                    // Runs the search through GetJournalEntries with Guid.Empty as the user. That
                    // call takes _syncroot reentrantly, and on failure its error4user is logged
                    // here and passed on.
                    if (!GetJournalEntries(Guid.Empty, findOptions, out missingCallJournalEntries, out error4user))
                    {
                        m_Log.Error("Error in GetMissedCalls/GetJournalEntries {0} {1}", error4user.GetError4Log(), m_Client.ToLogString());
                        return false;
                    }

                    List<NetDatabaseJournal> l_missingPBXCallJournalEntries = new List<NetDatabaseJournal>();
                    List<NetDatabaseJournal> l_missingAVCallJournalEntries = new List<NetDatabaseJournal>();
                    List<NetDatabaseJournal> l_missingChatJournalEntries = new List<NetDatabaseJournal>();
                    List<NetDatabaseJournal> l_missingOtherCallJournalEntries = new List<NetDatabaseJournal>();

                    if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls (Count={0}) {1}", missingCallJournalEntries.Count, m_Client.ToLogString());

                    foreach (NetDatabaseJournal missingCallJournalEntry in missingCallJournalEntries)
                    {
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls [ID={0}] [Typ={1}] {2}", missingCallJournalEntry.sConnectionID, missingCallJournalEntry.eJournalCalltype, m_Client.ToLogString());

                        // Same category mapping as in the event handler.
                        switch (missingCallJournalEntry.eJournalCalltype)
                        {
                            case E_JOURNAL_CALLTYPE.incomingCall:
                            case E_JOURNAL_CALLTYPE.outgoingCall:
                            case E_JOURNAL_CALLTYPE.missedCall:
                                l_missingAVCallJournalEntries.Add(missingCallJournalEntry);
                                break;
                            case E_JOURNAL_CALLTYPE.im:
                                l_missingChatJournalEntries.Add(missingCallJournalEntry);
                                break;
                            case E_JOURNAL_CALLTYPE.telephone:
                                l_missingPBXCallJournalEntries.Add(missingCallJournalEntry);
                                break;
                            default:
                                l_missingOtherCallJournalEntries.Add(missingCallJournalEntry);
                                break;
                        }
                    }

                    // The old lists are dropped rather than edited, so entries that earlier events
                    // had added disappear unless the server returned them again.
                    m_missingCallJournalList.Clear();

                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, l_missingPBXCallJournalEntries);
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, l_missingAVCallJournalEntries);
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, l_missingChatJournalEntries);
                    m_missingCallJournalList.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, l_missingOtherCallJournalEntries);

                    lock (((System.Collections.ICollection)m_JournalCounters).SyncRoot)
                    {
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls [PBX={0}] [AV={1}] [Chat={2}] [Other={3}] {4}",
                                    l_missingPBXCallJournalEntries.Count, l_missingAVCallJournalEntries.Count, l_missingChatJournalEntries.Count, l_missingOtherCallJournalEntries.Count, m_Client.ToLogString());

                        // The counters are rebuilt from the same counts as the lists, so each
                        // counter equals its list's Count once more.
                        m_JournalCounters.Clear();
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, l_missingPBXCallJournalEntries.Count);
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, l_missingAVCallJournalEntries.Count);
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, l_missingChatJournalEntries.Count);
                        m_JournalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, l_missingOtherCallJournalEntries.Count);

                        // The caller gets its own dictionary with the same four counts.
                        journalCounters = new Dictionary<E_JOURNAL_COUNTER_TYPES, long>();
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.PBXCalls, l_missingPBXCallJournalEntries.Count);
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.AVCalls, l_missingAVCallJournalEntries.Count);
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.IMTextChats, l_missingChatJournalEntries.Count);
                        journalCounters.Add(E_JOURNAL_COUNTER_TYPES.OtherCalls, l_missingOtherCallJournalEntries.Count);
                    }

                    // Stores the PBX count for later GetCountMissingIncomingCalls calls.
                    m_nMissingCallCounter = l_missingPBXCallJournalEntries.Count;
                }
            }

            // Runs after all locks have been released, and only the forced path reaches it.
            if (m_Log.IsDebugEnabled) m_Log.Debug("GetMissedCalls END [MissingSummary={0}] {1}", m_nMissingCallCounter, m_Client.ToLogString());

            return true;
        }

        /// <summary>
        /// Asks the server how many entries match findOptions, using the same default of 1000 for a
        /// maximum of zero or less before the argument is built. journalEntriesCount is 0 whenever
        /// false is returned, and no cache is read or written.
        /// </summary>
        internal bool GetJournalEntriesCount(NetDatabaseJournalFindOptions findOptions, out long journalEntriesCount, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                if (findOptions.lMaxNumEntries <= 0)
                {
                    findOptions.lMaxNumEntries = 1000;
                }
                AsnGetJournalEntriesCountArgument getJournalEntriesCountArgument = new AsnGetJournalEntriesCountArgument(findOptions.GetAsnObject());
                AsnGetJournalEntriesCountResult getJournalEntriesCountResult = new AsnGetJournalEntriesCountResult();
                AsnRequestError getJournalEntriesCountError = new AsnRequestError();
                journalEntriesCount = 0;
                error4User = null;

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnGetJournalEntriesCount {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnGetJournalEntriesCount(getJournalEntriesCountArgument, getJournalEntriesCountResult, getJournalEntriesCountError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        // The count is read from the ASN.1 integer in the result.
                        journalEntriesCount = getJournalEntriesCountResult.iCount.mValue;
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, getJournalEntriesCountError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sends the request with a default, empty argument. The local tally and counters are not
        /// touched here; in this class they change only through journal-change events or a forced
        /// GetMissedCalls.
        /// </summary>
        internal bool MarkAllJournalEntriesAsRead(out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnMarkAllJournalEntriesAsReadArgument markAllJournalEntriesAsReadArgument = new AsnMarkAllJournalEntriesAsReadArgument();
                AsnMarkAllJournalEntriesAsReadResult markAllJournalEntriesAsReadResult = new AsnMarkAllJournalEntriesAsReadResult();
                AsnRequestError markAllJournalEntriesAsReadError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnMarkAllJournalEntriesAsRead {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnMarkAllJournalEntriesAsRead(markAllJournalEntriesAsReadArgument, markAllJournalEntriesAsReadResult, markAllJournalEntriesAsReadError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, markAllJournalEntriesAsReadError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sends the entry's connection ID as a one-element list together with the new flag. Only
        /// sConnectionID of journalEntry is used, and the local tally is not touched here.
        /// </summary>
        internal bool UpdateReadFlag(NetDatabaseJournal journalEntry, bool flag, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnUpdateJournalReadFlagArgument updateJournalReadFlagArgument = new AsnUpdateJournalReadFlagArgument(new UTF8StringList(new Asn1UTF8String[1] {Common.EnsureAsn1String(journalEntry.sConnectionID)}), flag);
                AsnUpdateJournalReadFlagResult updateJournalReadFlagResult = new AsnUpdateJournalReadFlagResult();
                AsnRequestError updateJournalReadFlagError = new AsnRequestError();

                Int64 ret = 0;

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnUpdateJournalReadFlag {0}", m_Client.ToLogString());
                ret = m_Connection.protocol.Invoke_asnUpdateJournalReadFlag(updateJournalReadFlagArgument, updateJournalReadFlagResult, updateJournalReadFlagError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, updateJournalReadFlagError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// The same request for many entries: each string is converted into the ASN.1 list in
        /// order, and an empty list sends an empty list in one call.
        /// </summary>
        internal bool UpdateReadFlag(List<string> journalEntryList, bool flag, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                Asn1UTF8String[] journalEntries = new Asn1UTF8String[journalEntryList.Count];
                for (int i = 0; i < journalEntryList.Count; i++)
                {
                    journalEntries[i] = Common.EnsureAsn1String(journalEntryList[i]);
                }

                AsnUpdateJournalReadFlagArgument updateJournalReadFlagArgument = new AsnUpdateJournalReadFlagArgument(new UTF8StringList(journalEntries), flag);
                AsnUpdateJournalReadFlagResult updateJournalReadFlagResult = new AsnUpdateJournalReadFlagResult();
                AsnRequestError updateJournalReadFlagError = new AsnRequestError();

                Int64 ret = 0;

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnUpdateJournalReadFlag {0}", m_Client.ToLogString());
                ret = m_Connection.protocol.Invoke_asnUpdateJournalReadFlag(updateJournalReadFlagArgument, updateJournalReadFlagResult, updateJournalReadFlagError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, updateJournalReadFlagError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sets the subject of one entry, identified by its connection ID wrapped as a one-element
        /// list; the subject text is passed as given.
        /// </summary>
        internal bool UpdateSubject(string sJournalEntryId, string subject, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnUpdateJournalSubjectArgument updateJournalSubjectArgument = new AsnUpdateJournalSubjectArgument(new UTF8StringList(new Asn1UTF8String[1] { Common.EnsureAsn1String(sJournalEntryId) }), subject);
                AsnUpdateJournalSubjectResult updateJournalSubjectResult = new AsnUpdateJournalSubjectResult();
                AsnRequestError updateJournalSubjectError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnUpdateJournalSubject {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnUpdateJournalSubject(updateJournalSubjectArgument, updateJournalSubjectResult, updateJournalSubjectError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, updateJournalSubjectError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sets the memo text of one entry, identified the same way as in UpdateSubject; the memo
        /// text is passed as given.
        /// </summary>
        internal bool UpdateMemo(string sJournalEntryId, string memoText, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnUpdateJournalMemoArgument updateJournalMemoArgument = new AsnUpdateJournalMemoArgument(new UTF8StringList(new Asn1UTF8String[1] { Common.EnsureAsn1String(sJournalEntryId) }), memoText);
                AsnUpdateJournalMemoResult updateJournalMemoResult = new AsnUpdateJournalMemoResult();
                AsnRequestError updateJournalMemoError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnUpdateJournalMemo {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnUpdateJournalMemo(updateJournalMemoArgument, updateJournalMemoResult, updateJournalMemoError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, updateJournalMemoError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sends one request that sets the entry's remote number and contact. remoteContact is
        /// converted to its ASN.1 form first, so a null contact throws before any request is sent.
        /// </summary>
        internal bool UpdateCallAndJournalContactAndNumber(string sJournalEntryId, string remoteNumberSC, RennoTro.Model.NetDatabaseContact remoteContact, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnNetDatabaseContact netDatabaseContact = remoteContact.GetAsnObject();

                AsnUpdateCallAndJournalContactAndNumberArgument updateCallAndJournalContactArgument = new AsnUpdateCallAndJournalContactAndNumberArgument(
                                Common.EnsureAsn1String(sJournalEntryId), Common.EnsureAsn1String(remoteNumberSC), netDatabaseContact);
                
                AsnUpdateCallAndJournalContactAndNumberResult updateCallAndJournalContactResult = new AsnUpdateCallAndJournalContactAndNumberResult();
                AsnRequestError updateCallAndJournalContactError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnUpdateCallAndJournalContactAndNumber {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnUpdateCallAndJournalContactAndNumber(updateCallAndJournalContactArgument, updateCallAndJournalContactResult, updateCallAndJournalContactError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, updateCallAndJournalContactError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Deletes one entry by its ID. The tally and the cached searches are not changed here; the
        /// handler removes the entry from them when a DELETE event for it arrives.
        /// </summary>
        internal bool DeleteJournalEntry(string sJournalEntryId, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                AsnDeleteJournalEntriesArgument asnDeleteJournalEntriesArgument = 
                    new AsnDeleteJournalEntriesArgument(new UTF8StringList(new Asn1UTF8String[1] { Common.EnsureAsn1String(sJournalEntryId) }));
                AsnDeleteJournalEntriesResult asnDeleteJournalEntriesResult = new AsnDeleteJournalEntriesResult();
                AsnRequestError asnDeleteJournalEntriesError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnDeleteJournalEntries {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnDeleteJournalEntries(asnDeleteJournalEntriesArgument, asnDeleteJournalEntriesResult, asnDeleteJournalEntriesError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, asnDeleteJournalEntriesError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sends the sConnectionID of each given entry, in list order, in one delete request. The
        /// entry objects and the local tally are left as they are.
        /// </summary>
        internal bool DeleteJournalEntries(List<NetDatabaseJournal> journalEntries, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                AsnDeleteJournalEntriesArgument asnDeleteJournalEntriesArgument =
                    new AsnDeleteJournalEntriesArgument(new UTF8StringList(journalEntries.Select(sElement => Common.EnsureAsn1String(sElement.sConnectionID)).ToArray()));
                AsnDeleteJournalEntriesResult asnDeleteJournalEntriesResult = new AsnDeleteJournalEntriesResult();
                AsnRequestError asnDeleteJournalEntriesError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnDeleteJournalEntries {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnDeleteJournalEntries(asnDeleteJournalEntriesArgument, asnDeleteJournalEntriesResult, asnDeleteJournalEntriesError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, asnDeleteJournalEntriesError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }
        
        /// <summary>
        /// Fetches a single entry by its ID. journalEntry is null whenever false is returned, and
        /// the result is neither cached nor added to the tally.
        /// </summary>
        internal bool GetJournalEntry(string sJournalEntryId, out NetDatabaseJournal journalEntry, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                journalEntry = null;
                AsnJournalEntryGetArgument getJournalEntryArgument = new AsnJournalEntryGetArgument(sJournalEntryId);
                AsnJournalEntryGetResult getJournalEntryResult = new AsnJournalEntryGetResult();
                AsnRequestError getJournalEntryError = new AsnRequestError();

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnJournalEntryGet {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnJournalEntryGet(getJournalEntryArgument, getJournalEntryResult, getJournalEntryError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        journalEntry = new NetDatabaseJournal(getJournalEntryResult.journalEntry);
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, getJournalEntryError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Requests the offline journal for up to maxDays. setReadFlag is sent as 1 for true and 0
        /// for false through Convert.ToInt32. Results are converted as in GetJournalEntries but
        /// never cached, and journalEntries stays null on failure.
        /// </summary>
        internal bool GetOfflineJournal(long maxDays, bool setReadFlag, out List<NetDatabaseJournal> journalEntries, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnGetOfflineJournalArgument getOfflineJournalArgument = new AsnGetOfflineJournalArgument(maxDays, Convert.ToInt32(setReadFlag));
                AsnGetOfflineJournalResult getOfflineJournalResult = new AsnGetOfflineJournalResult();
                AsnRequestError getOfflineJournalError = new AsnRequestError();
                journalEntries = null;

                if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnGetOfflineJournal {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnGetOfflineJournal(getOfflineJournalArgument, getOfflineJournalResult, getOfflineJournalError, -1);

                E_PROTOCOLERROR protocolErr = (E_PROTOCOLERROR)ret;
                switch (protocolErr)
                {
                    case E_PROTOCOLERROR.NO_ERROR:
                        journalEntries = new List<NetDatabaseJournal>();
                        foreach (AsnNetDatabaseJournal asnJournal in getOfflineJournalResult.journalList.elements)
                        {
                            NetDatabaseJournal journalEntry = new NetDatabaseJournal(asnJournal);
                            journalEntries.Add(journalEntry);
                        }
                        return true;

                    case E_PROTOCOLERROR.REQUREST_ERROR:
                        error4User = new ErrorInfo(protocolErr, getOfflineJournalError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), E_ERRORSOURCE.ROSE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        #endregion

        /// <summary>
        /// One NLog logger is shared by all instances of this class. Debug messages are only built
        /// when IsDebugEnabled is true, which keeps the client's log string out of the work when
        /// debug logging is off.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
    }
}
