using System;
using System.Collections.Generic;
using NLog;

namespace RennoTro
{
    /// <summary>
    /// Gemeinsame Datenhaltung der Controller
    /// </summary>
    internal class ControllerBase : IDisposable
    {
        #region private members
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Thread safe
        /// </summary>
        protected volatile object _syncroot;

        #endregion

        #region Query props
        /// <summary>
        /// ContactId des Benutzers
        /// </summary>
        protected string _sMyContactId4Client
        {
            get
            {
                if (m_Client != null)
                {

                    // Null m_Client yields an empty string rather than an exception.
                    return m_Client._sContactId;
                }

                return string.Empty;
            }
        }

        #endregion // Query Props

        #region protected members
        /// <summary>
        /// Client
        /// </summary>
        protected volatile Client m_Client = null;

        /// <summary>
        /// Verbindung
        /// </summary>
        protected volatile SrvConnection m_Connection = null;

        /// <summary>
        /// Caching
        /// </summary>
        protected volatile CacheManager m_cacheManager = null;
        #endregion // protected members

        #region constructor
        /// <summary>
        /// Konstruktor
        /// </summary>
        internal ControllerBase(Client Client)
        {
            // All controller locking uses this object, including the subscriber dispatch in
            // derived classes.
            _syncroot = new object(); // Thread Safe
            m_Client = Client;
            // The connection is taken from the client once, so a later change of the client's
            // connection is not seen here.
            m_Connection = m_Client._Connection;
            m_cacheManager = new CacheManager();
        }
        #endregion // constructor

        #region CleanUp Resources
        /// <summary>
        /// Freigabe der Ressourcen
        /// </summary>
        protected internal virtual void CleanUp()
        {
            // The cache is released under _syncroot so a concurrent CleanUp cannot clean it twice;
            // setting it to null makes later calls a no-op.
            lock (_syncroot)
            {
                if (m_cacheManager != null)
                {
                    // The cache's own SyncRoot is taken as well, the same lock AddCacheDatas uses,
                    // so no add runs during CleanUp.
                    lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
                    {
                        m_cacheManager.CleanUp();
                    }
                    m_cacheManager = null;
                }
            }

        }
        #endregion // CleanUp Resources

        #region Caching
        /// <summary>
        /// Clont einen eigenen Eintrag in den Datenbehälter, dabei wird die eTag nicht verändert
        /// </summary>
        /// <param name="toUserGuid">Unique für die Zielablage</param>
        /// <param name="fromUserGuid">Unique für die Quellablage</param>
        /// <param name="eTag">Primärschlüssel des gesuchten eintrages</param>
        /// <returns>gibt TRUE zurück, wenn der Eintrag zu finden und erfolgreich geclont wurde</returns>
        internal virtual bool CloneCacheDatas(Guid toUserGuid, Guid fromUserGuid, Guid eTag)
        {
            bool bRetVal = false;

            // GetCacheDatas hands back a copy, so the entry stored under the target user is
            // independent of the source entry.
            ICacheResult cacheResult = GetCacheDatas(fromUserGuid, eTag);
            if (cacheResult != null)
            {
                // The same eTag is used as key under the target user, so both users refer to the
                // entry by one key.
                AddCacheDatas(toUserGuid, eTag, cacheResult);
                bRetVal = true;
            }

            return bRetVal;
        }

        /// <summary>
        /// Holt einen beliebigen Eintrag aus dem Datenbehälter
        /// </summary>
        /// <param name="userGuid">Unique für die Ablage</param>
        /// <param name="eTag">Primärschlüssel des gesuchten eintrages</param>
        private ICacheResult GetCacheDatas(Guid userGuid, Guid eTag)
        {
            try
            {
                ICacheResult list;
                // After CleanUp m_cacheManager is null; the resulting exception is caught below
                // and null is returned.
                list = m_cacheManager.GetCacheResultDatas(userGuid, eTag);
                if (list != null)
                {
                    // A copy is returned so callers cannot change the cached object.
                    return (ICacheResult)list.Clone();
                }
            }
            catch (Exception ex)
            {
                m_Log.ErrorException("Fehler bei GetCacheDatas", ex);
            }

            return null;
        }
        /// <summary>
        /// Hinzufügen von Daten zum Cache
        /// </summary>
        /// <param name="userGuid">Unique für die Ablage</param>
        /// <param name="eTag">Primärschlüssel des gesuchten eintrages</param>
        /// <param name="cacheResult">Datencontainer</param>
        private void AddCacheDatas(Guid userGuid, Guid eTag, ICacheResult cacheResult)
        {
            // After CleanUp m_cacheManager is null and this cast throws, which the caller does not
            // catch.
            lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
            {
                m_cacheManager.AddCacheResult(userGuid, eTag, cacheResult);
            }
        }
        #endregion // Caching

        #region IDisposable
        /// <summary>
        /// Dispose Pattern
        /// </summary>
        public void Dispose()
        {
            // Dispose only runs CleanUp, so calling it more than once is allowed.
            CleanUp();
        }
        #endregion


    }
}
