/*
 * Holds one user's cached results keyed by eTag and keeps at most a set number of them by evicting
 * the oldest. It also tracks the time after which the cache manager's timer may drop the whole
 * user. Access to the results locks the dictionary's own SyncRoot, which is separate from the
 * manager's lock. UpdateItemLifetime sets the destroy time and CheckObjectDestroy reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RennoTro.Model;

namespace RennoTro.Caching
{
    internal class CacheUserItem : IDisposable
    {
        #region variables
        private volatile Dictionary<Guid, CacheManagerResultItem> m_resultItems;

        private const int m_nItemDefaultLifetimeSec = 300; 

        /// <summary>
        /// Both initial values are replaced by the constructor.
        /// </summary>
        private DateTime m_dtObjectDestroy = DateTime.UtcNow.AddMinutes(5);
        private int m_nMaxKeepUserItems = 3;
        #endregion

        #region constructor
        internal CacheUserItem(int nMaxKeepItems, int nLifeTimeSec)
        {
            this.m_resultItems = new Dictionary<Guid, CacheManagerResultItem>();
            this.m_nMaxKeepUserItems = nMaxKeepItems;

            this.UpdateItemLifetime(nLifeTimeSec);
        }
        #endregion

        #region public functions

        #region helper
        /// <summary>
        /// Zero or less means the 300-second default. Example: 0 sets the destroy time to now+300
        /// s, and 45 sets it to now+45 s. The new time replaces the old one even when it is
        /// earlier.
        /// </summary>
        internal void UpdateItemLifetime(int nSeconds = 0)
        {
            if(nSeconds <= 0)
            {
                nSeconds = m_nItemDefaultLifetimeSec;
            }

            this.m_dtObjectDestroy = DateTime.UtcNow.AddSeconds(nSeconds);
        }

        internal bool CheckObjectDestroy()
        {
            if(m_dtObjectDestroy >= DateTime.UtcNow)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region IDisposable support

        public void Dispose()
        {
            lock(((System.Collections.ICollection) this.m_resultItems).SyncRoot)
            {
                this.m_resultItems.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Add Item with specific USER ID
        /// </summary>
        /// <param name="itemData"></param>
        internal void AddItems(CacheManagerResultItem itemData)
        {
            // Removing the same eTag first keeps Add below from throwing on a duplicate key and
            // stops a replacement from evicting another result.
            this.RemoveItem(itemData.eTag);

            lock (((System.Collections.ICollection) m_resultItems).SyncRoot)
            {                

                // At most one result is evicted per add. Example: with a limit of 3 and results
                // created in the order A, B, C, adding D removes A. A limit of 0 or less leaves
                // ordered empty on the first add, and ordered[0] throws.
                if(m_resultItems.Count >= this.m_nMaxKeepUserItems)
                {
                    List<CacheManagerResultItem> ordered = this.m_resultItems.Values.OrderBy(i => i.creationTime).ToList();
                    m_resultItems.Remove(ordered[0].eTag);
                }

                m_resultItems.Add(itemData.eTag, itemData);  
            }

            // Every add restarts the user's lifetime at the 300-second default.
            this.UpdateItemLifetime();
        }

        /// <summary>
        /// Get cached User item
        /// </summary>
        internal CacheManagerResultItem GetItem(Guid eTag)
        {
            CacheManagerResultItem cachedUserItem = null;
            lock (((System.Collections.ICollection)m_resultItems).SyncRoot)
            {
                if (m_resultItems.ContainsKey(eTag))
                {
                    cachedUserItem = m_resultItems[eTag];
                }
            }

            return cachedUserItem;
        }
        
        internal bool RemoveItem(Guid eTag)
        {
            bool isRemoved = false;

            lock (((System.Collections.ICollection)m_resultItems).SyncRoot)
            {
                if (m_resultItems.ContainsKey(eTag))
                {
                    m_resultItems.Remove(eTag);
                    isRemoved = true;
                }
            }           

            return isRemoved;
        }

        internal List<CacheManagerResultItem> GetCacheItems()
        {
            lock (((System.Collections.ICollection) m_resultItems).SyncRoot)
            {
                // Returns a new list, so callers can iterate it without holding the lock. The
                // items in it are the stored objects themselves.
                return m_resultItems.Values.ToList();
            }
        }
        #endregion
    }
}
