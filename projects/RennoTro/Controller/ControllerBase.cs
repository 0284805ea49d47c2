/*
 * Base class for the per-session controllers, holding the shared lock object, the client and its
 * connection, and a CacheManager that each instance creates for itself. CleanUp clears that cache
 * and Dispose disposes it. CloneCacheDatas copies a cached result from one user key to another.
 */
using NLog;
using System;
using System.Collections;
using RennoTro.Caching;

namespace RennoTro.Controller
{
    /// <summary>
    /// Diese Klasse ist die Basisklasse für alle Controller, die sich hauptsächlich um die Abwicklung der ASL-Calls kümmern.
    /// DE: Jede Session hat für die einzelnen Bereiche einen eigenen Controller
    /// </summary>
    internal class ControllerBase : IDisposable
    {
        #region Attributes

        #region private Attributes
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        #endregion
        #region protected Attributes
        /// <summary>
        /// Lock that derived controllers take around server calls; the cache's own SyncRoot is
        /// locked inside it.
        /// </summary>
        protected volatile object _syncroot;
        protected volatile Client m_Client;
        protected volatile SrvConnection m_Connection;
        protected volatile CacheManager m_cacheManager;
        #endregion

        #endregion

        #region private Properties
        private string m_sClientLogString;

        protected string _sMyContactId4Client
        {
            get
            {
                // Yields an empty string when there is no client.
                if (m_Client == null)
                    return string.Empty;

                return m_Client._sContactId;
            }
        }
        protected string _sClientLogString
        {
            get
            {
                return m_sClientLogString;
            }
            private set
            {
                m_sClientLogString = value;
            }
        }
        #endregion

        /// <summary>
        /// The ControllerBase constructor
        /// </summary>
        /// <param name="client"></param>
        internal ControllerBase(Client client)
        {
            _syncroot = new object();
            m_Client = client;
            // Requires a non-null client. The connection is read from it once and kept.
            m_Connection = m_Client._Connection;
            m_cacheManager = new CacheManager();
            // The log string is captured once here, so later changes on the client do not show in
            // _sClientLogString.
            m_sClientLogString = m_Client.ToLogString();
        }

        #region protected Methoden
        protected internal virtual void CleanUp()
        {
            if (m_cacheManager != null)
            {
                lock (((ICollection)m_cacheManager).SyncRoot)
                {
                    m_cacheManager.CleanupCache();
                }
            }
        }
        #endregion

        #region Backup Handling

        internal virtual bool CloneCacheDatas(Guid toUserGuid, Guid fromUserGuid, Guid eTag)
        {
            bool bHandled = false;

            // Works on a clone of the source result, so both keys do not hold the same object
            // afterwards. Returns false when nothing is cached under the source key or the read
            // failed.
            ICacheResult sourceCachedResult = GetCacheDatas(fromUserGuid, eTag);
            if (sourceCachedResult != null)
            {
                AddOrUpdateCache(toUserGuid, eTag, sourceCachedResult);
                bHandled = true;
            }
            return bHandled;
        }

        private ICacheResult GetCacheDatas(Guid userGuid, Guid eTag)
        {
            try
            {
                ICacheResult sourceCachedResult = m_cacheManager.GetCacheResultDatas(userGuid, eTag);
                if (sourceCachedResult != null)
                {
                    return (ICacheResult)sourceCachedResult.Clone();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or from Clone is logged and turned into a null
                // result.
                m_Log.Error<Exception>("Fehler bei GetCacheDatas", ex);
            }
            return null;
        }

        private void AddOrUpdateCache(Guid userGuid, Guid eTag, ICacheResult cacheResult)
        {
            lock (((ICollection)m_cacheManager).SyncRoot)
            {
                m_cacheManager.AddOrUpdateCache(userGuid, eTag, cacheResult);
            }
        }

        #endregion


        #region IDisposable Members
        public virtual void Dispose()
        {
            if (m_cacheManager != null)
            {
                lock (((ICollection)m_cacheManager).SyncRoot)
                {
                    m_cacheManager.Dispose();
                }
            }
        }
		#endregion
	}
}
