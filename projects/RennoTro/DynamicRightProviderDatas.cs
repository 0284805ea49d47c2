/*
 * Holds one owner's dynamic rights in three parts: a single global rights object, plus group
 * rights and individual rights kept as lists in two dictionaries keyed by owner contact id. The
 * Replace methods put a whole list in place for an owner. The Get methods return a fresh list
 * holding the stored entries, and in both an empty owner id falls back to the id given to the
 * constructor. Every method here that takes both locks takes _synroot before a dictionary's
 * SyncRoot, so the nested locking keeps one order throughout. CleanUp drops one owner or
 * everything, Clone builds a new holder whose dictionaries share the stored lists, and Dispose
 * empties both dictionaries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro
{
    /*!
    * \brief
    * Contains all data used by the dynamic rights provider
    */
    public class DynamicRightProviderDatas : ICloneable , IDisposable
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// _synroot guards the global rights and the Replace, Get, Clone and Dispose paths; CleanUp
        /// does not take it, only the dictionaries' own SyncRoot objects.
        /// </summary>
        private object _synroot = new object();
        /// <summary>
        /// Default owner used whenever a caller passes a null or empty owner id; only the
        /// constructor sets it.
        /// </summary>
        private string m_sOwnerContactId = string.Empty;

        private volatile UserDynamicRights m_userGlobalRights = null;
        /// <summary>
        /// Both dictionaries map an owner contact id to the list last given for that owner, and the
        /// list object itself is stored, not a copy of it.
        /// </summary>
        private volatile Dictionary<string, List<UserDynamicRights>> m_userGroupRights4Owner = null;
        private volatile Dictionary<string, List<UserDynamicRights>> m_userIndividualRights4Owner = null;

        internal string _sOwnerContactId
        {
            get
            {
                return m_sOwnerContactId;
            }
            private set { m_sOwnerContactId = value; }
        }

        internal Model.UserDynamicRights _DynamicGlobalUserRights
        {
            get
            {
                lock (_synroot)
                {
                    return m_userGlobalRights;
                }
            }
            private set
            {
                lock (_synroot)
                {
                    m_userGlobalRights = value;
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary; the lock only covers reading the reference, so a caller
        /// that iterates or changes it must lock its SyncRoot itself, as Dispose does.
        /// </summary>
        internal Dictionary<string, List<Model.UserDynamicRights>> _DynamicGroupUserRights
        {
            get
            {
                lock (((ICollection)m_userGroupRights4Owner).SyncRoot)
                {
                    return m_userGroupRights4Owner;
                }
            }
        }


        internal Dictionary<string, List<Model.UserDynamicRights>> _DynamicIndividualUserRights
        {
            get
            {
                lock (((ICollection)m_userIndividualRights4Owner).SyncRoot)
                {
                    return m_userIndividualRights4Owner;
                }
            }
        }

        internal DynamicRightProviderDatas(string ownerContactId)
        {
            _sOwnerContactId = ownerContactId;
            // Starts with a NOT_SET placeholder so the global rights are not null after
            // construction; ReplaceGlobalRights puts the same kind of placeholder back when given
            // null.
            _DynamicGlobalUserRights = new Model.UserDynamicRights("GLOBALRIGHTS", E_DYNAMIC_RIGHT_LEVEL.NOT_SET);
            m_userGroupRights4Owner = new Dictionary<string, List<Model.UserDynamicRights>>();
            m_userIndividualRights4Owner = new Dictionary<string, List<Model.UserDynamicRights>>();
        }

        /// <summary>
        /// Sets new Global Rights as current Global Rights
        /// </summary>
        /// <param name="globalRights"></param>
        internal void ReplaceGlobalRights(UserDynamicRights globalRights)
        {
            // Taking _synroot here and again inside the property setter works because Monitor
            // locks are re-entrant for the same thread.
            lock (_synroot)
            {
                if (globalRights != null)
                {
                    _DynamicGlobalUserRights = globalRights;
                }
                else
                {
                    _DynamicGlobalUserRights = new Model.UserDynamicRights("GLOBALRIGHTS", E_DYNAMIC_RIGHT_LEVEL.NOT_SET);
                }
            }
        }
 
        /// <summary>
        /// Share given Group Rights for given owner
        /// </summary>
        /// <param name="ownerContactId"></param>
        /// <param name="dynamicGroupRights"></param>
        public void ReplaceGroupRights(string ownerContactId, List<UserDynamicRights> dynamicGroupRights)
        {
            // Null or empty falls back to the constructor's owner, but a whitespace-only id is
            // kept here as a key of its own, whereas CleanUp treats whitespace as clearing
            // everything.
            if (string.IsNullOrEmpty(ownerContactId))
            {
                ownerContactId = m_sOwnerContactId;
            }

            try
            {
                lock (_synroot)
                {
                    lock (((ICollection)m_userGroupRights4Owner).SyncRoot)
                    {
                        // Remove then Add gives replace semantics, so a second call for the same
                        // owner overwrites the entry instead of throwing on a duplicate key.
                        if (m_userGroupRights4Owner.ContainsKey(ownerContactId))
                        {
                            m_userGroupRights4Owner.Remove(ownerContactId);
                        }

                        // The caller's list is stored by reference, so later changes the caller
                        // makes to it show up in what GetGroupRights returns.
                        m_userGroupRights4Owner.Add(ownerContactId, dynamicGroupRights);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the caller gets no signal that the
                // replace did not happen.
                m_Log.Error("ReplaceGroupRights Exception",ex);
            }
        }

        /// <summary>
        /// Returns List with Group-Rights for given owner
        /// </summary>
        /// <param name="ownerContactId"></param>
        /// <returns></returns>
        public List<UserDynamicRights> GetGroupRights(string ownerContactId = null)
        {
            lock (_synroot)
            {
                // A new list is built on every call, so the caller can change it without touching
                // the stored one, though the UserDynamicRights elements are the same instances; an
                // owner with no entry gives an empty list, not null.
                List<UserDynamicRights> retValue = new List<UserDynamicRights>();

                if (string.IsNullOrEmpty(ownerContactId))
                {
                    ownerContactId = m_sOwnerContactId;
                }

                lock (((ICollection)m_userGroupRights4Owner).SyncRoot)
                {
                    if (m_userGroupRights4Owner.ContainsKey(ownerContactId))
                    {
                        retValue.AddRange(m_userGroupRights4Owner[ownerContactId]);
                    }
                }

                return retValue;
            }
        }

        /// <summary>
        /// Share given Individual Rights for given owner
        /// </summary>
        /// <param name="ownerContactId"></param>
        /// <param name="dynamicIndividualRights"></param>
        public void ReplaceIndividualRights(string ownerContactId, List<UserDynamicRights> dynamicIndividualRights)
        {
            if (string.IsNullOrEmpty(ownerContactId))
            {
                ownerContactId = m_sOwnerContactId;
            }

            try
            {
                lock (_synroot)
                {
                    lock (((ICollection)m_userIndividualRights4Owner).SyncRoot)
                    {
                        if (m_userIndividualRights4Owner.ContainsKey(ownerContactId))
                        {
                            m_userIndividualRights4Owner.Remove(ownerContactId);
                        }

                        // Same replace semantics and by-reference storage as ReplaceGroupRights,
                        // applied to the individual-rights dictionary.
                        m_userIndividualRights4Owner.Add(ownerContactId, dynamicIndividualRights);
                    }
                }
            }
            catch (Exception ex)
            {
                m_Log.Error("ReplaceGroupRights Exception", ex);
            }
        }

        /// <summary>
        /// Returns List with Inidividual Rights for given owner
        /// </summary>
        /// <param name="ownerContactId"></param>
        /// <returns></returns>
        public List<UserDynamicRights> GetIndividualRights(string ownerContactId = null)
        {
            lock (_synroot)
            {
                // Same copy-out lookup as GetGroupRights, against the individual-rights
                // dictionary.
                List<UserDynamicRights> retValue = new List<UserDynamicRights>();

                if (string.IsNullOrEmpty(ownerContactId))
                {
                    ownerContactId = m_sOwnerContactId;
                }

                lock (((ICollection)m_userIndividualRights4Owner).SyncRoot)
                {
                    if (m_userIndividualRights4Owner.ContainsKey(ownerContactId))
                    {
                        retValue.AddRange(m_userIndividualRights4Owner[ownerContactId]);
                    }
                }

                return retValue;
            }
        }

        internal void CleanUp(string ownerContactId)
        {
            // Each dictionary is cleared under its own SyncRoot only. A null, empty or whitespace
            // id empties both dictionaries, any other id removes just that owner, and an unknown
            // id changes nothing; the global rights are left in place.
            lock (((ICollection)m_userGroupRights4Owner).SyncRoot)
            {
                if (string.IsNullOrWhiteSpace(ownerContactId))
                {
                    m_userGroupRights4Owner.Clear();
                }
                else
                {
                    if (m_userGroupRights4Owner.ContainsKey(ownerContactId))
                    {
                        m_userGroupRights4Owner.Remove(ownerContactId);
                    }
                }
            }

            lock (((ICollection)m_userIndividualRights4Owner).SyncRoot)
            {
                if (string.IsNullOrWhiteSpace(ownerContactId))
                {
                    m_userIndividualRights4Owner.Clear();
                }
                else
                {
                    if (m_userIndividualRights4Owner.ContainsKey(ownerContactId))
                    {
                        m_userIndividualRights4Owner.Remove(ownerContactId);
                    }
                }
            }
        }

          
        /// <summary>
        /// Creates real Copy of object content (no only reference copying);
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            DynamicRightProviderDatas retValue;
            lock (_synroot)
            {
                // The constructor already makes a NOT_SET global entry and empty dictionaries, and
                // each of these is then replaced below.
                retValue = new DynamicRightProviderDatas(m_sOwnerContactId);
                lock (((ICollection)m_userGroupRights4Owner).SyncRoot)
                {
                    // The clone gets whatever UserDynamicRights.Clone returns for the current
                    // global rights, not the same object.
                    retValue._DynamicGlobalUserRights = (UserDynamicRights)_DynamicGlobalUserRights.Clone();
                }

                lock (((ICollection)m_userGroupRights4Owner).SyncRoot)
                {
                    // New dictionaries are built, but each value list is added as the same
                    // instance, so this object and the clone share the lists; a later Replace on
                    // either only swaps that object's own dictionary entry.
                    retValue.m_userGroupRights4Owner = new Dictionary<string, List<UserDynamicRights>>();
                    foreach (KeyValuePair<string, List<UserDynamicRights>> item in m_userGroupRights4Owner)
                    {
                        retValue.m_userGroupRights4Owner.Add(item.Key, item.Value);
                    }
                }

                lock (((ICollection)m_userIndividualRights4Owner).SyncRoot)
                {
                    retValue.m_userIndividualRights4Owner = new Dictionary<string, List<UserDynamicRights>>();
                    foreach (KeyValuePair<string, List<UserDynamicRights>> item in m_userIndividualRights4Owner)
                    {
                        retValue.m_userIndividualRights4Owner.Add(item.Key, item.Value);
                    }
                }
            }

            return retValue;
        }

        public void Dispose()
        {
            lock (_synroot)
            {
                // CleanUp(null) empties both dictionaries; the global rights object is kept.
                CleanUp(null);

                if (_DynamicGroupUserRights != null)
                {
                    lock (((ICollection)_DynamicGroupUserRights).SyncRoot)
                    {
                        _DynamicGroupUserRights.Clear();
                    }
                }
            }
        }

        public bool EqualsGlobalRights(DynamicRightProviderDatas rightsProviderData2)
        {
            // Only the global rights are compared: a null argument gives false, both sides null
            // gives true, and otherwise UserDynamicRights.Equals decides.
            if (rightsProviderData2 == null)
            {
                return false;
            }

            lock (_synroot)
            {
                UserDynamicRights globalRights = this._DynamicGlobalUserRights;
                // Only this instance's lock is held; the other instance's field is read directly.
                UserDynamicRights globalRights2 = rightsProviderData2.m_userGlobalRights;

                if( globalRights == null)
                {
                    if(globalRights2 == null)
                    {
                        return true;
                    }

                    return false;
                }

                return globalRights.Equals(globalRights2);
            }
        }
    }
}
