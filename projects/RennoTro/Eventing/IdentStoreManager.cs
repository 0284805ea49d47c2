/*
 * Keeps a process-wide map from ident Guids to the user each belongs to, along with a last-used
 * timestamp. IdentStoreManager is a lazily created singleton, and each instance method locks the
 * dictionary's SyncRoot, so creating, looking up and removing idents happen one at a time.
 * GetUserIdForIdent is the lookup that also refreshes an entry's timestamp, and GetAnalyseData
 * exports the whole map as a DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NLog;

namespace RennoTro.Eventing
{
    internal class IdentStoreItem
    {
        #region Fields
        private Guid m_UserID;
        private Guid m_Ident;
        private DateTime m_lastUsed;
        #endregion
        
        #region Properties
        public Guid UserID { get { return m_UserID; } }
        public Guid Ident { get { return m_Ident; } }
        public DateTime datLastUsed { get { return m_lastUsed; } }
        #endregion

        #region Methodes
        internal void SetLastUsedTimestamp()
        {
            // Local time, unlike the UTC timestamps of EventStorageItem.
            m_lastUsed = DateTime.Now;
        }
        #endregion

        #region Initialize        
        internal IdentStoreItem(Guid userID, Guid identETag)
        {
            m_UserID = userID;
            m_Ident = identETag;
            m_lastUsed = DateTime.Now;
        }
        #endregion
    }

    public sealed class IdentStoreManager
    {
        #region Fields
        /// <summary>
        /// Logger
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        private volatile Dictionary<Guid, IdentStoreItem> m_IdentStoreElements;
        #endregion

        #region Properties
        internal Dictionary<Guid, IdentStoreItem> IdentStoreCollection
        {
            get
            {
                // The lock only covers reading the field, and the caller receives the live
                // dictionary, not a copy.
                lock (((ICollection)m_IdentStoreElements).SyncRoot)
                {
                    return m_IdentStoreElements;
                }
            }
        }
        #endregion
             
        #region Methodes
        public Guid CreateIdent(Guid userID)
        {
            // The nested overload takes the same lock again, which Monitor allows on the owning
            // thread.
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                Guid eTagIdentGuid = Guid.NewGuid();
                return CreateIdent(userID, eTagIdentGuid);
            }
        }

        public Guid CreateIdent(Guid userID, Guid eTagIdentGuid)
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                var IdentItem = new IdentStoreItem(userID, eTagIdentGuid);
                // An existing ident is overwritten with a new item, which resets its last-used
                // time and may assign it to another user. In both branches the given Guid is
                // returned.
                if (m_IdentStoreElements.ContainsKey(eTagIdentGuid))
                {
                    m_Log.Debug("UpdateIdent [UserID={0}] - [Ident={1}]", userID, eTagIdentGuid);
                    m_IdentStoreElements[eTagIdentGuid] = IdentItem;
                }
                else
                {
                    m_Log.Debug("CreateIdent [UserID={0}] - [Ident={1}]", userID, eTagIdentGuid);
                    m_IdentStoreElements.Add(eTagIdentGuid, IdentItem);
                }
                return eTagIdentGuid;
            }
        }

        public List<Guid> RemoveIdentForUser(Guid userID)
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                m_Log.Debug("RemoveIdentForUser [UserID={0}]", userID);
                List<Guid> removedItemList = new List<Guid>();
                List<Guid> itemListToDelete = new List<Guid>();
                // Matching keys are collected first because entries cannot be removed while the
                // values are enumerated. A user may own several idents, and all of them are
                // removed and returned.
                foreach (IdentStoreItem storeItem in m_IdentStoreElements.Values)
                {
                    if (storeItem.UserID == userID)
                    {
                        itemListToDelete.Add(storeItem.Ident);
                    }
                }
                foreach (Guid itemKey in itemListToDelete)
                {
                    if (m_IdentStoreElements.ContainsKey(itemKey))
                    {
                        m_IdentStoreElements.Remove(itemKey);
                        removedItemList.Add(itemKey);
                    }
                }
                m_Log.Debug("RemoveIdentForUser returning {0} ident elements. [UserID={1}]", removedItemList.Count, userID);
                return removedItemList;
            }
        }
        public bool RemoveIdent(Guid identGuid)
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                m_Log.Debug("RemoveIdent [Ident={0}]", identGuid);
                Boolean blnRemoveItem = false;
                // An unknown ident returns false without any change.
                if (m_IdentStoreElements.ContainsKey(identGuid))
                {
                    blnRemoveItem = m_IdentStoreElements.Remove(identGuid);
                }
                m_Log.Debug("RemoveIdent removed({0}): {1}", identGuid, blnRemoveItem);
                return blnRemoveItem;
            }
        }

        internal void CleanUp()
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                m_Log.Debug("IdentStore/CleanUp");
                m_IdentStoreElements.Clear();
            }
        }

        public bool IsValidIdent(Guid identGuid)
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                bool element2Find = m_IdentStoreElements.ContainsKey(identGuid);
                m_Log.Debug("IdentStoreElements contains({0}): {1}", identGuid, element2Find);
                return element2Find;
            }
        }
        
        public Guid GetUserIdForIdent(Guid identGuid)
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                Guid userID = Guid.Empty;
                m_Log.Debug("GetUserIdForIdent [Ident={0}]", identGuid);
                // An unknown ident yields Guid.Empty, and a hit refreshes the entry's last-used
                // time.
                if (m_IdentStoreElements.ContainsKey(identGuid))
                {
                    IdentStoreItem Item = m_IdentStoreElements[identGuid];
                    if (Item != null)
                    {
                        Item.SetLastUsedTimestamp();
                        userID = Item.UserID;
                    }
                }
                m_Log.Debug("GetUserIdForIdent [Ident={0}] [UserId={1}]", identGuid, userID);
                return userID;
            }
        }

        internal List<Guid> GetIdentForUser(Guid userID)
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                m_Log.Debug("GetIdentForUser [UserID={0}]", userID);
                List<Guid> hitList = new List<Guid>();
                foreach (IdentStoreItem Item in m_IdentStoreElements.Values)
                {
                    // Stops at the first match, so the list holds at most one ident even when
                    // RemoveIdentForUser would find several for the same user.
                    if (Item.UserID.Equals(userID))
                    {
                        hitList.Add(Item.Ident);
                        break;
                    }
                }
                m_Log.Debug("GetIdentForUser returning {0} ident elements. [UserID={1}]", hitList.Count, userID);
                return hitList;
            }
        }
        public void LogoffAllUserClients()
        {
            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                m_Log.Info("IdentStore/LogoffAllUserClients started");
                // The store's lock stays held for the whole call, so ident operations on other
                // threads wait until it returns.
                ClientManager.Instance.LogoffClientsForced();
                m_Log.Info("IdentStore/LogoffAllUserClients completed");
            }
        }

        internal System.Data.DataSet GetAnalyseData()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet("IdentStoreDataSet");
            System.Data.DataTable dtIdentStoreItems = dataSet.Tables.Add("IdentStoreItems");
            dtIdentStoreItems.Columns.Add("Key", typeof(string));
            dtIdentStoreItems.Columns.Add("UserID", typeof(string));
            dtIdentStoreItems.Columns.Add("ITemKey", typeof(string));
            dtIdentStoreItems.Columns.Add("lastUsed", typeof(DateTime));

            lock (((ICollection)m_IdentStoreElements).SyncRoot)
            {
                // Four columns per row: key, user id, the item's ident and last-used time. Key and
                // ident are the same Guid, because CreateIdent stores each item under its own
                // ident.
                foreach (Guid keyValue in m_IdentStoreElements.Keys)
                {
                    // Reads through IdentStoreCollection, whose getter takes this lock again on
                    // the same thread.
                    IdentStoreItem Item = this.IdentStoreCollection[keyValue];
                    dtIdentStoreItems.Rows.Add(new object[] { keyValue.ToString(), Item.UserID, Item.Ident.ToString(), Item.datLastUsed });
                }
            }
            return dataSet;
        }
        #endregion

        #region Initialize
        // Lazy initialization Singleton
        private static volatile IdentStoreManager m_Instance = null;
        private static readonly object syncroot = new object();

        /// <summary>
        /// The dictionary starts empty, so every ident must come through CreateIdent.
        /// </summary>
        private IdentStoreManager()
        {
            m_IdentStoreElements = new Dictionary<Guid, IdentStoreItem>();
        }

        public static IdentStoreManager Instance
        {
            get
            {
                // Double-checked locking: the volatile field makes the unlocked check see a fully
                // built instance, and the second check inside the lock keeps two threads from each
                // creating one.
                if (m_Instance == null)
                {
                    lock (syncroot)
                    {
                        if (m_Instance == null)
                        {
                            m_Instance = new IdentStoreManager();
                        }
                    }
                }
                return m_Instance;
            }
        }
        #endregion
    }
}
