/*
 * Keeps cached search results per user Guid, each user holding up to three results keyed by eTag
 * in a CacheUserItem. AddOrUpdateCache creates the user entry on demand, starts a cleanup timer
 * and sets the user's lifetime. GetCacheResultDatas looks a result up and pushes the lifetime back
 * to the default. The timer fires first after 300 seconds and then every 900 seconds, disposing
 * and removing each user whose lifetime has run out. Every member shares the lock object
 * _syncroot, which also guards the lazily built dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Threading;
using Jallavik.Shared.Common;
using RennoTro.Model;
using static NLog.LogManager;

namespace RennoTro.Caching
{
    internal class CacheManager : ICollection, IDisposable
    {
        #region variables

        #region static variables
        private static NLog.Logger m_Log = GetCurrentClassLogger();
        #endregion

        /// <summary>
        /// Guards the lazy creation of the dictionary, the timer and the cache content. SyncRoot
        /// returns it, so callers that lock SyncRoot exclude the cache members.
        /// </summary>
        private volatile object _syncroot;

        /// <summary>
        /// Passed to every new CacheUserItem as its maximum number of kept results, so a fourth
        /// result for the same user evicts the oldest one.
        /// </summary>
        private const int cacheKeepUserItems = 3;
        private const int m_nCacheCleanUpTimeSec = 300; // 5 Min.
        /// <summary>
        /// Period between later ticks, 900 000 ms once multiplied by 1000. An expired user can
        /// therefore stay in the dictionary for up to 15 minutes past its lifetime.
        /// </summary>
        private const int m_nCacheCleanUpTimerSleepTimeSec = 900; // 15 Min.

        private volatile Timer m_CleanupCacheTimer;
        private volatile Dictionary<Guid, CacheUserItem> m_DataCache;

        /// <summary>
        /// Double-checked creation. The unlocked null test skips the lock once the dictionary
        /// exists, and the second test under the lock stops two threads that both saw null from
        /// each building one. Dispose sets the field back to null, so the next access builds a new
        /// empty dictionary.
        /// </summary>
        private Dictionary<Guid, CacheUserItem> _DataCache
        {
            get
            {
                if (m_DataCache == null)
                {
                    lock(_syncroot)
                    {
                        if (m_DataCache == null)
                        {
                            m_DataCache = new Dictionary<Guid, CacheUserItem>();
                        }
                    }
                }

                return m_DataCache;
            }
        }
        #endregion

        #region constructor
        internal CacheManager()
        {
            _syncroot = new object();
        }
        #endregion

        #region public functions

        #region IDisposable support
        /// <summary>
        /// The timer is stopped first so no new ticks are scheduled while the items are cleared. A
        /// later AddOrUpdateCache starts a new timer, and the getter builds a new dictionary.
        /// </summary>
        public void Dispose()
        {
            this.DisableCleanupTimer();
            this.CleanupCache();
            this.m_DataCache = null;
        }
        #endregion

        /// <summary>
        /// Clean Up UserCache
        /// </summary>
        public void CleanupCache()
        {
            if(m_Log.IsDebugEnabled)
            {
                m_Log.Debug("CleanUp Enter");
            }

            lock (_syncroot)
            {
                // Reads the field instead of _DataCache so that cleaning an untouched or disposed
                // manager doesn't build a dictionary just to clear it.
                if(m_DataCache != null)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("Cleaning CacheUserItem Count={0}", _DataCache.Count);
                    }

                    foreach (KeyValuePair<Guid, CacheUserItem> item in _DataCache)
                    {
                        item.Value.Dispose();
                    }

                    _DataCache.Clear();

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("_DataCache CleanUp END");
                    }
                }
            }
        }

        /// <summary>
        /// Remove dedicated User-Cache
        /// </summary>
        internal void RemoveCacheDatas(Guid userGuid, Guid eTag)
        {
            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    // Only the result of this eTag goes; the user's other results and the user key
                    // stay in the dictionary.
                    _DataCache[userGuid].RemoveItem(eTag);
                }                    
            }
        }
        
        /// <summary>
        /// Add Cache data
        /// </summary>
        internal void AddOrUpdateCache(Guid userGuid, Guid eTag, ICacheResult result, int nCacheResultLifeTimeSec = 0)
        {
            // The first add starts the timer; later adds leave its schedule as it is.
            this.EnableCleanupTimer();

            lock (_syncroot)
            {
                if (!_DataCache.ContainsKey(userGuid))
                {
                    _DataCache.Add(userGuid, new CacheUserItem(CacheManager.cacheKeepUserItems, nCacheResultLifeTimeSec));
                }

                // Drops any result already stored under this eTag, so the new one replaces it
                // instead of counting as an extra item.
                _DataCache[userGuid].RemoveItem(eTag);
                _DataCache[userGuid].AddItems(new CacheManagerResultItem(eTag, result));
                // Must come after AddItems, which resets the lifetime to the 300-second default.
                // Example: with 60, the new user item starts at now+60 s, AddItems moves it to
                // now+300 s, and this call sets it back to now+60 s. With 0 or less it stays at
                // 300 s.
                _DataCache[userGuid].UpdateItemLifetime(nCacheResultLifeTimeSec);
            }

        }

        /// <summary>
        /// Update life time of search
        /// </summary>
        internal void UpdateCacheLifetime(Guid userGuid, int nCacheResultLifeTimeSec)
        {
            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    _DataCache[userGuid].UpdateItemLifetime(nCacheResultLifeTimeSec);
                }
            }
        }

        internal Dictionary<Guid, CacheUserItem> GetAllCacheResults()
        {
            lock (_syncroot)
            {
                // Returns the dictionary itself, not a copy, so later changes made by the other
                // members show through it.
                return _DataCache;
            }
        }

        /// <summary>
        /// Get all Cached Results
        /// </summary>
        internal ICacheResult GetCacheResultDatas(Guid userGuid, Guid eTag)
        {
            lock (_syncroot)
            {
                if (_DataCache.ContainsKey(userGuid))
                {
                    CacheManagerResultItem cachedResultData = _DataCache[userGuid].GetItem(eTag);
                    if(cachedResultData != null)
                    {
                        // A hit counts as use: the user's lifetime restarts at the default 300
                        // seconds, replacing any lifetime set by AddOrUpdateCache.
                        _DataCache[userGuid].UpdateItemLifetime(0); // return with default behavior
                        return cachedResultData.result;
                    }
                }
                return null;
            }

        }
        #endregion

        #region Helper
        /// <summary>
        /// Enable dictionary clean up timer
        /// </summary>
        private void EnableCleanupTimer()
        {
            lock(_syncroot)
            {
                // Due time and period are given in milliseconds, hence the factor 1000. The
                // callback receives this as stateInfo but works on the instance fields.
                if (m_CleanupCacheTimer == null)
                {
                    m_CleanupCacheTimer = new Timer(this.CleanUpTimerAction, this,
                        CacheManager.m_nCacheCleanUpTimeSec * 1000, CacheManager.m_nCacheCleanUpTimerSleepTimeSec * 1000);

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("CleanUpTimer created");
                    }
                }
            }
        }

        /// <summary>
        /// Disable dictionary clean up timer
        /// </summary>
        private void DisableCleanupTimer()
        {
            lock (_syncroot)
            {
                if (this.m_CleanupCacheTimer != null)
                {
                    // Change(-1, -1) sets both due time and period to Timeout.Infinite so no
                    // further ticks are scheduled. The field is then nulled so a later
                    // EnableCleanupTimer can build a new timer.
                    this.m_CleanupCacheTimer.Change(-1, -1);
                    this.m_CleanupCacheTimer.Dispose();
                    this.m_CleanupCacheTimer = null;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("CleanUpTimer disposed");
                    }
                }
            }
        }

        /// <summary>
        /// Callback Destroy time exceeded
        /// </summary>
        /// <param name="stateInfo"></param>
        private void CleanUpTimerAction(object stateInfo)
        {            
            m_Log.Trace("Perform CleanUpTimerAction START");
            lock (_syncroot)
            {
                // Expired keys are collected first and removed in a second loop, because removing
                // from a Dictionary while enumerating it throws InvalidOperationException.
                List<Guid> removeItems = new List<Guid>();

                foreach (KeyValuePair<Guid, CacheUserItem> cacheItem in _DataCache)
                {
                    // True only once the user's destroy time lies strictly in the past.
                    if (cacheItem.Value.CheckObjectDestroy())
                    {
                        removeItems.Add(cacheItem.Key);
                    }
                }

                foreach (Guid strKey in removeItems)
                {
                    _DataCache[strKey].Dispose();
                    _DataCache.Remove(strKey);
                }
            }
            m_Log.Trace("Perform CleanUpTimerAction END");
        }

        #region ICollection
        public IEnumerator GetEnumerator()
        {
            lock (_syncroot)
            {
                // The enumerator walks the live dictionary and yields KeyValuePair<Guid,
                // CacheUserItem> entries. The lock covers only its creation, not the iteration.
                return ((ICollection)_DataCache).GetEnumerator();
            }
        }

        public void CopyTo(Array array, int index)
        {
            lock (_syncroot)
            {
                // Writes one KeyValuePair per user, starting at index. SetValue throws if the
                // array is too short or has an unfitting element type.
                foreach (var o in _DataCache)
                {
                    array.SetValue(o, index);
                    index++;
                }
            }
        }

        public int Count
        {
            get
            {
                lock (_syncroot)
                {
                    return _DataCache.Count;
                }
            }
        }

        public object SyncRoot
        {
            get
            {
                // Returns _syncroot, the object the class locks on internally.
                return _syncroot;
            }
        }

        public bool IsSynchronized { get { return false; } }
        #endregion
        #endregion
    }
}
