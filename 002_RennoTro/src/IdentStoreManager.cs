/*
 * Keeps an in-memory map from ident GUIDs to the user GUID each was issued for, shared through one
 * lazily created instance. Callers issue an ident with CreateIdent and resolve it back to its user
 * with GetUserIdForIdent, which also refreshes the entry's last-used time. IsValidIdent checks
 * that an ident exists, and entries are dropped one at a time, per user, or all at once through
 * CleanUp. Every method locks on the dictionary's ICollection.SyncRoot, and since Monitor locks
 * are reentrant, one method can call another while holding that lock. GetAnalyseData copies the
 * map into a DataSet for inspection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using NLog;

using RennoTro.Model;


namespace RennoTro
{
    /// <summary>
    /// Immutable pairing of user and ident; only the last-used time changes after construction, and
    /// only from within the assembly.
    /// </summary>
    public class IdentStoreItem
    {
        private Guid m_UserID;

        private Guid m_Ident;
        /// <summary>
        /// Local time, set at creation and again on each successful GetUserIdForIdent lookup.
        /// </summary>
        private DateTime m_lastUsed;

        public Guid UserID
        {
            get { return m_UserID; }
        }

        public Guid Ident
        {
            get { return m_Ident; }
        }

        public DateTime datLastUsed
        {
            get { return m_lastUsed; }
        }

        internal void SetLastUsedTimestamp()
        {
            m_lastUsed = DateTime.Now;
        }

        /// <summary>
        /// Entries start with a last-used time of now, so a freshly issued or overwritten ident
        /// counts as just used.
        /// </summary>
        internal IdentStoreItem(Guid userID, Guid identETag)
        {
            m_UserID = userID;
            m_Ident = identETag;
            m_lastUsed = DateTime.Now;
        }
    }

    /// <summary>
    /// Sealed with a private constructor, so Instance is the only way to reach the store.
    /// </summary>
    public sealed class IdentStoreManager
    {
        #region private static members
        static private Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Volatile so that the unlocked null check in Instance sees a fully published object once
        /// another thread has assigned it.
        /// </summary>
        private static volatile IdentStoreManager m_Instance = null;
        private static readonly object syncroot = new object();
        #endregion private static members

        #region private member
        /// <summary>
        /// verknüpft ident mit userID
        /// </summary>
        private volatile Dictionary<Guid, IdentStoreItem> m_IdentStoreElements;
        #endregion private member

        #region public getter
        /// <summary>
        /// The lock is held only while the reference is read; the caller receives the live
        /// dictionary, not a copy.
        /// </summary>
        public Dictionary<Guid, IdentStoreItem> IdentStoreCollection
        {
            get
            {
                lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
                {
                    return m_IdentStoreElements;
                }
            }
        }

        #endregion

        #region singleton
        public static IdentStoreManager Instance
        {
            get
            {
                // Double-checked creation: the outer test skips locking once the instance exists,
                // and the inner test stops two threads that both passed the outer test from each
                // building one.
                if (m_Instance == null)
                {
                    lock (syncroot)
                    {
                        if (m_Instance == null)
                            m_Instance = new IdentStoreManager();
                    }
                }

                return m_Instance;
            }
        }
        #endregion singleton

        //----------------------------------------------------------------------------------------------------
        #region constructor

        private IdentStoreManager()
        {
            // The dictionary is keyed by ident, not by user, so one user can hold many idents.
            m_IdentStoreElements = new Dictionary<Guid, IdentStoreItem>();
        }
        #endregion constructor

        #region public access
        /// <summary>
        /// Issues a fresh random ident and registers it through the two-argument overload;
        /// re-entering the same lock there is allowed.
        /// </summary>
        public Guid CreateIdent(Guid userID)
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                Guid eTagIdentGuid = Guid.NewGuid();

                return CreateIdent(userID, eTagIdentGuid);
            }
        }
        #endregion Ident for clients

        //----------------------------------------------------------------------------------------------------

        #region public Ident access
        public Guid CreateIdent(Guid userID, Guid eTagIdentGuid)
        {
            // Registers a caller-supplied ident; supplying an existing ident replaces its entry,
            // which may rebind it to a different user and reset its last-used time.
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                IdentStoreItem sItem  = new IdentStoreItem(userID, eTagIdentGuid);

                if (m_IdentStoreElements.ContainsKey(eTagIdentGuid))
                {
                    m_Log.Debug("UpdateIdent [UserID={0}] - [Ident={1}]", userID, eTagIdentGuid);
                    m_IdentStoreElements[eTagIdentGuid] = sItem;
                }
                else
                {
                    m_Log.Debug("CreateIdent [UserID={0}] - [Ident={1}]", userID, eTagIdentGuid);
                    m_IdentStoreElements.Add(eTagIdentGuid, sItem);
                }

                return eTagIdentGuid;
            }
        }

        /// <summary>
        /// Returns exactly the idents that were removed; a user with no entries yields an empty
        /// list.
        /// </summary>
        public List<Guid> RemoveIdentForUser(Guid userID)
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                m_Log.Debug("RemoveIdentForUser [UserID={0}]", userID);

                /// Ergebnisliste
                List<Guid> identList = new List<Guid>();

                // Matches are gathered first because removing from a Dictionary while enumerating
                // its Values throws InvalidOperationException.
                List<Guid> userIdents = new List<Guid>();
                foreach (IdentStoreItem item in m_IdentStoreElements.Values)
                {
                    if (item.UserID == userID)
                    { userIdents.Add(item.Ident); }
                }

                foreach (var item in userIdents)
                {
                    // Always true here, since the keys were just read under the same lock.
                    if (m_IdentStoreElements.ContainsKey(item))
                    {
                        m_IdentStoreElements.Remove(item);
                        identList.Add(item);
                    }
                }

                m_Log.Debug("RemoveIdentForUser returning {0} ident elements. [UserID={1}]", identList.Count, userID);

                return identList;
            }
        }

        /// <summary>
        /// Returns false when the ident is not present; the ContainsKey check only avoids logging a
        /// failed Remove attempt.
        /// </summary>
        public bool RemoveIdent(Guid identGuid)
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                m_Log.Debug("RemoveIdent [Ident={0}]", identGuid);

                bool actRet = false;

                if (m_IdentStoreElements.ContainsKey(identGuid))
                {
                    actRet = m_IdentStoreElements.Remove(identGuid);
                }

                m_Log.Debug("RemoveIdent removed({0}): {1}", identGuid, actRet);


                return actRet;
            }
        }


        /// <summary>
        /// Drops every ident at once; later lookups of any previously issued ident then fail.
        /// </summary>
        internal void CleanUp()
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                m_Log.Debug("IdentStore/CleanUp");

                m_IdentStoreElements.Clear();
            }
        }

        /// <summary>
        /// Unlike GetUserIdForIdent, this check leaves the last-used time unchanged.
        /// </summary>
        public bool IsValidIdent(Guid identGuid)
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                bool actRet = m_IdentStoreElements.ContainsKey(identGuid);

                m_Log.Debug("IdentStoreElements contains({0}): {1}", identGuid, actRet);

                return actRet;
            }
        }

        /// <summary>
        /// Returns the owning user, or Guid.Empty when the ident is unknown; a hit also stamps the
        /// entry's last-used time.
        /// </summary>
        public Guid GetUserIdForIdent(Guid identGuid)
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                Guid actRetGuid = Guid.Empty;

                m_Log.Debug("GetUserIdForIdent [Ident={0}]", identGuid);

                if (m_IdentStoreElements.ContainsKey(identGuid))
                {
                    IdentStoreItem linkItem = m_IdentStoreElements[identGuid];
                    // Guards against a null value stored under the key; in that case Guid.Empty is
                    // returned as for an unknown ident.
                    if (linkItem != null)
                    {
                        linkItem.SetLastUsedTimestamp();
                        actRetGuid = linkItem.UserID;
                    }
                }

                m_Log.Debug("GetUserIdForIdent [Ident={0}] [UserId={1}]", identGuid, actRetGuid);

                return actRetGuid;

            }
        }

        /// <summary>
        /// The loop breaks on the first match, so the list holds at most one ident even when the
        /// user has several, and which one depends on dictionary enumeration order.
        /// </summary>
        internal List<Guid> GetIdentForUser(Guid userID)
        {
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                m_Log.Debug("GetIdentForUser [UserID={0}]", userID);
                
                List<Guid> identList = new List<Guid>();
                foreach (IdentStoreItem item in m_IdentStoreElements.Values)
                {
                    if (item.UserID.Equals(userID))
                    {
                        identList.Add(item.Ident);
                        break;
                    }
                }

                m_Log.Debug("GetIdentForUser returning {0} ident elements. [UserID={1}]", identList.Count, userID);
                return identList;
            }
        }
        #endregion Ident store access
        
        //----------------------------------------------------------------------------------------------------
        #region Session Admin access
        public void LogoffAllUserClients()
        {
            // The store's lock is held for the whole forced logoff in the client manager, so other
            // ident operations wait until it returns.
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {
                m_Log.Info("IdentStore/LogoffAllUserClients started");

                // at first do a logoff in client Manager
                ClientManager.Instance.LogoffClientsForced();

                m_Log.Info("IdentStore/LogoffAllUserClients completed");
             }
        }

        /// <summary>
        /// Table columns per entry: Key and ITemKey are the ident as a string, UserID is the user,
        /// and lastUsed is the timestamp.
        /// </summary>
        internal DataSet GetAnalyseData()
        {
            DataSet argDataSet = new DataSet("IdentStoreDataSet");
            DataTable IdentStoreTable = argDataSet.Tables.Add("IdentStoreItems");
            IdentStoreTable.Columns.Add("Key", typeof(string));
            IdentStoreTable.Columns.Add("UserID", typeof(string));
            IdentStoreTable.Columns.Add("ITemKey", typeof(string));
            IdentStoreTable.Columns.Add("lastUsed", typeof(DateTime));

            IdentStoreItem IdentStoreItem;

            // Rows are read under the store lock so the key enumeration cannot be invalidated by
            // concurrent adds or removes.
            lock (((System.Collections.ICollection)(m_IdentStoreElements)).SyncRoot)
            {

                foreach (Guid item in m_IdentStoreElements.Keys)
                {
                    // Reading through IdentStoreCollection re-enters the lock already held, which
                    // is allowed because Monitor locks are reentrant.
                    IdentStoreItem = IdentStoreCollection[item];
                    IdentStoreTable.Rows.Add(item.ToString(), IdentStoreItem.UserID, IdentStoreItem.Ident.ToString(), IdentStoreItem.datLastUsed);
                }
                
            }

            return argDataSet;
        }


        #endregion Session Admin access
    }
}
