/*
 * Keeps an in-memory cache of results for each user, keyed by a user Guid and then by an eTag
 * Guid, holding at most three results per user and evicting the oldest by creation time.
 * CacheManager owns a dictionary of CacheUserItem objects, and each of these owns a list of
 * CacheManagerResultItem entries. The cache operations lock one sync object, and because Monitor
 * is re-entrant a helper can take it again while its caller holds it. Adding or updating a result
 * starts a timer that drops users who have been idle for more than five minutes. CleanUp stops
 * that timer and empties the cache, and the dictionary is rebuilt on the next access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;

namespace RennoTro
{
    /// <summary>
    /// Class to save data in Search Manager
    /// </summary>
    class CacheManager : ICollection, IEnumerable   // _CRITICAL_SECTION_REQUEST_ needs to be locked
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        // value of user items keeped in memory in a timed search
        private const int cacheKeepUserItems = 3;

        // values for Cleanup Timer 
        private const int cacheCleanUpTimeInMinutes = 5;
        /// <summary>
        /// EnableCleanupTimer uses these for a first tick after 300000 ms and then a tick every
        /// 900000 ms. cacheCleanUpTimeInMinutes is also the idle cutoff, so an idle user can stay
        /// cached for just under 20 minutes: a user last used four minutes before a tick survives
        /// it and is removed at the next tick, after 19 idle minutes.
        /// </summary>
        private const int cleanUpTimerSleepTimeInMinutes = 15;

        // create a syncRoot object!
        private volatile object _syncroot;
        /// <summary>
        /// Null means no timer is running; EnableCleanupTimer creates it, and only
        /// DisableCleanupTimer disposes it and resets it to null.
        /// </summary>
        private volatile Timer m_CleanupCacheTimer;

        // key = userGuid(Bralatro.Username), value = cacheItemsList
        private volatile Dictionary<Guid, CacheUserItem> m_DataCache; // _CRITICAL_SECTION_STUCTURE_
        /// <summary>
        /// Creates the dictionary on first use by checking, locking and checking again, so two
        /// threads cannot both create one. After CleanUp sets m_DataCache to null, the next access
        /// builds an empty dictionary.
        /// </summary>
        private Dictionary<Guid, CacheUserItem> _DataCache
        {
            get
            {
                if (m_DataCache == null)
                {
                    bool lockTaken = false;
                    try
                    {
                        System.Threading.Monitor.Enter(_syncroot, ref lockTaken);
                        if (m_DataCache == null)
                        {
                            m_DataCache = new Dictionary<Guid, CacheUserItem>();

                        }
                    }
                    finally
                    {
                        if (lockTaken) System.Threading.Monitor.Exit(_syncroot);
                    }
                }
                return m_DataCache;
            }
        }


        internal CacheManager()
        {
            _syncroot = new object();
        }

        /// <summary>
        /// Stops the timer, then calls CleanUp on every user entry to clear its list, then clears
        /// the dictionary. The next AddCacheResult or UpdateCacheResult starts a new timer.
        /// </summary>
        internal void CleanUp()
        {
            m_Log.Debug("CleanUp Enter");
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(_syncroot, ref lockTaken);

                DisableCleanupTimer();
                // The check reads the field rather than _DataCache, so an empty cache is not
                // created by the getter just to be cleared.
                if (m_DataCache != null)
                {
                    m_Log.Debug("Cleaning CacheUserItem Count={0}", _DataCache.Count);
                    foreach (KeyValuePair<Guid, CacheUserItem> itemPair in _DataCache)
                        itemPair.Value.CleanUp();

                    _DataCache.Clear();

                    // The dictionary is dropped while _syncroot is still held. The cache members
                    // all lock on _syncroot, so they see the new instance afterwards.
                    m_DataCache = null;
                    m_Log.Debug("_DataCache CleanUp END");
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(_syncroot);
            }
        }


        /// <summary>
        /// Removes one result by eTag and does nothing when the user or the eTag is unknown. The
        /// user entry stays even if its list becomes empty, and LastUsed is not refreshed.
        /// SingleOrDefault throws if two items share an eTag; AddItems and UpdateCacheResult both
        /// remove a matching eTag before adding, which keeps eTags unique per user.
        /// </summary>
        internal void RemoveCacheDatas(Guid userGuid, Guid eTag)
        {
            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    List<CacheManagerResultItem> etagItems = _DataCache[userGuid].EtagItems;
                    CacheManagerResultItem cacheItemRemove = etagItems.SingleOrDefault(i => i.eTag.Equals(eTag));
                    if (cacheItemRemove != null)
                        _DataCache[userGuid].EtagItems.Remove(cacheItemRemove);
                }
            }
        }

        /// <summary>
        /// Creates the user entry when the first result arrives. AddItems then evicts the oldest
        /// item if the list is full and replaces any item with the same eTag. For example, with A,
        /// B and C stored and B added again, the count of 3 evicts the oldest item, A, and then the
        /// old B is removed, leaving C and the new B.
        /// </summary>
        internal void AddCacheResult(Guid userGuid, Guid eTag, ICacheResult result)
        {
            EnableCleanupTimer();

            lock (_syncroot)
            {
                if (!_DataCache.ContainsKey(userGuid))
                {
                    CacheUserItem userItem = new CacheUserItem(userGuid, cacheKeepUserItems);
                    _DataCache.Add(userGuid, userItem);
                }
                _DataCache[userGuid].AddItems(new CacheManagerResultItem(eTag, result));
                _DataCache[userGuid].SetLastUsed();
            }
        }

        /// <summary>
        /// Unlike AddCacheResult, this ignores an unknown user and creates no entry, although the
        /// timer is still started.
        /// </summary>
        internal void UpdateCacheResult(Guid userGuid, Guid eTag, ICacheResult result)
        {
            EnableCleanupTimer();

            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    List<CacheManagerResultItem> etagItems = _DataCache[userGuid].EtagItems;
                    // check if already containing the item
                    CacheManagerResultItem cacheItemRemove = etagItems.SingleOrDefault(i => i.eTag.Equals(eTag));
                    // Removing the existing item first frees its slot, so AddItems does not evict
                    // another item. With A, B and C stored, updating B leaves A, C and the new B,
                    // which gets a fresh creationTime and becomes the newest.
                    if (cacheItemRemove != null)
                        _DataCache[userGuid].EtagItems.Remove(cacheItemRemove);

                    // now append it!
                    _DataCache[userGuid].AddItems(new CacheManagerResultItem(eTag, result));
                    _DataCache[userGuid].SetLastUsed();
                }
            }
        }

        /// <summary>
        /// Returns the stored CacheUserItem itself, or null for an unknown user; its list is the
        /// same one the cache goes on changing.
        /// </summary>
        internal CacheUserItem GetAllCacheResults(Guid userGuid)
        {
            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    return _DataCache[userGuid];
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the same dictionary instance that the other members change, not a copy.
        /// </summary>
        internal Dictionary<Guid, CacheUserItem> GetAllCacheResults()
        {
            lock (_syncroot)
            {
                return _DataCache;
            }
        }

        /// <summary>
        /// Only a hit refreshes LastUsed; a miss returns null and does not keep the user from
        /// expiring.
        /// </summary>
        internal ICacheResult GetCacheResultDatas(Guid userGuid, Guid eTag)
        {
            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    List<CacheManagerResultItem> etagItems = _DataCache[userGuid].EtagItems;
                    CacheManagerResultItem cacheItemRemove = etagItems.SingleOrDefault(i => i.eTag.Equals(eTag));
                    if (cacheItemRemove != null)
                    {
                        _DataCache[userGuid].SetLastUsed();
                        return cacheItemRemove.result;
                    }
                }
                return null;
            }


        }

        /// <summary>
        /// Creates the timer only when none exists, so repeated calls from AddCacheResult and
        /// UpdateCacheResult leave the running schedule alone. The instance is passed as timer
        /// state, but CleanUpTimerAction does not read it.
        /// </summary>
        private void EnableCleanupTimer()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(_syncroot, ref lockTaken);

                if (m_CleanupCacheTimer == null)
                {
                    m_CleanupCacheTimer = new Timer(new TimerCallback(CleanUpTimerAction),
                                                                        this,                           // stateObj 
                                                                        cacheCleanUpTimeInMinutes * 60 * 1000,              // timeDueStart
                                                                        (cleanUpTimerSleepTimeInMinutes * 60 * 1000));      // timePeriod
                    m_Log.Debug("CleanUpTimer created");
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(_syncroot);
            }

        }
        private void DisableCleanupTimer()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(_syncroot, ref lockTaken);
                if (m_CleanupCacheTimer != null)
                {
                    m_CleanupCacheTimer.Dispose();
                    m_CleanupCacheTimer = null;
                    m_Log.Debug("CleanUpTimer disposed");
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(_syncroot);
            }

        }
        /// <summary>
        /// Runs on a thread-pool thread for each timer tick. For a tick at 10:20 the cutoff is
        /// 10:15, so a user last used at 10:14 is removed and one used at 10:16 stays. The timer
        /// keeps running here even when the cache becomes empty.
        /// </summary>
        void CleanUpTimerAction(object stateInfo)
        {
            m_Log.Trace("Perform CleanUpTimerAction START");
            DateTime now = DateTime.Now;
            DateTime usedTime = now.Subtract(new TimeSpan(0, 0, cacheCleanUpTimeInMinutes, 0));

            lock (_syncroot)
            {
                List<Guid> guidsRemove = new List<Guid>();
                foreach (KeyValuePair<Guid, CacheUserItem> itemPair in _DataCache)
                {
                    if (itemPair.Value.LastUsed < usedTime)
                        guidsRemove.Add(itemPair.Key);
                }

                // The keys are collected first and removed in a second loop, because removing from
                // a Dictionary while enumerating it throws InvalidOperationException.
                foreach (Guid g in guidsRemove)
                {
                    _DataCache[g].CleanUp();
                    _DataCache.Remove(g);
                }

            }
            m_Log.Trace("Perform CleanUpTimerAction END");
        }



        #region ICollection member

        /// <summary>
        /// Enumerates the dictionary's entries as boxed KeyValuePair&lt;Guid, CacheUserItem&gt;
        /// values.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            lock (_syncroot)
            {
                return (IEnumerator)_DataCache.GetEnumerator();
            }
        }

        /// <summary>
        /// Writes one boxed KeyValuePair per user, starting at index; with three users and index 2,
        /// slots 2, 3 and 4 are filled. Array.SetValue throws if the array is too short or its
        /// element type does not fit.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            lock (_syncroot)
            {
                foreach (var item in _DataCache)
                {
                    array.SetValue(item, index);
                    index++;
                }
            }
        }

        public Int32 Count
        {
            get
            {

                lock (_syncroot)
                {
                    return _DataCache.Count;
                }
            }
        }
        /// <summary>
        /// Returns the same object that every cache operation locks on, so a caller holding it
        /// blocks those operations, including the timer's sweep.
        /// </summary>
        public Object SyncRoot
        {
            get
            {
                return _syncroot;
            }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        #endregion
    }

    /// <summary>
    /// Holds one cached result. creationTime is set on construction and is the only ordering
    /// AddItems uses to choose which item to evict.
    /// </summary>
    class CacheManagerResultItem
    {

        public Guid eTag { get; private set; }
        public DateTime creationTime { get; private set; }
        public ICacheResult result { get; private set; }

        internal CacheManagerResultItem(Guid eTag, ICacheResult result)
        {
            this.eTag = eTag;
            this.result = result;
            creationTime = DateTime.Now;
        }
    }

    // each user has a different CacheItemList
    class CacheUserItem
    {
        /// <summary>
        /// AddItems keeps this list at no more than m_nMaxKeepUserItems entries with distinct
        /// eTags.
        /// </summary>
        private volatile List<CacheManagerResultItem> m_resultItems;    // _CRITICAL_SECTION_STUCTURE_
        /// <summary>
        /// The constructor overwrites this initial value; CacheManager passes cacheKeepUserItems.
        /// </summary>
        private int m_nMaxKeepUserItems = 3;
        /// <summary>
        /// Set at construction and by SetLastUsed; CleanUpTimerAction compares it with the idle
        /// cutoff.
        /// </summary>
        private DateTime m_lastUsed;
        private Guid m_userGuid;

        internal DateTime LastUsed
        {
            get { return m_lastUsed; }
        }

        // get all items for user
        internal List<CacheManagerResultItem> EtagItems
        {
            // Returns the live list, which callers change directly.
            get { return m_resultItems; }
        }

        internal Guid UserGuid
        {
            get { return m_userGuid; }
        }

        internal CacheUserItem(Guid userGuid, int nMaxKeepItems)
        {
            m_resultItems = new List<CacheManagerResultItem>();
            m_userGuid = userGuid;
            m_lastUsed = DateTime.Now;
            m_nMaxKeepUserItems = nMaxKeepItems;
        }

        internal void SetLastUsed()
        {
            m_lastUsed = DateTime.Now;
        }

        /// <summary>
        /// Locks the list's SyncRoot, the same object AddItems locks, so clearing and adding do not
        /// overlap.
        /// </summary>
        internal void CleanUp()
        {
            lock (((ICollection)m_resultItems).SyncRoot)
            {
                m_resultItems.Clear();
            }
        }
        internal void AddItems(CacheManagerResultItem itemData)
        {

            lock (((ICollection)m_resultItems).SyncRoot)
            {
                // Eviction runs before the duplicate check, and OrderBy is stable, so among items
                // with equal creationTime the earlier position in the list goes first. When the
                // list is full, one item is always removed here, even if the new item's eTag
                // matches one of the stored ones.
                if (m_resultItems.Count >= m_nMaxKeepUserItems)
                {
                    // remove older items
                    List<CacheManagerResultItem> orderItems = m_resultItems.OrderBy(i => i.creationTime).ToList();
                    m_resultItems.Remove(orderItems[0]);
                }

                // check if already containing the item
                CacheManagerResultItem cacheItemRemove = m_resultItems.SingleOrDefault(i => i.eTag == itemData.eTag);
                if (cacheItemRemove != null)
                    m_resultItems.Remove(cacheItemRemove);

                m_resultItems.Add(itemData);
            }
        }
    }

}
