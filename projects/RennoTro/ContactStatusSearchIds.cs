#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using NLog;

#endregion

namespace RennoTro
{
    #region ContactStatusSearchIds
    /// <summary>
    /// The SearchIds class.
    /// Ids on the UC-Server are numbers. They are linked to the global UCServer-Guid.
    /// This class works as a translator between both ids.
    /// The .NET Guid type is used as a mean to uniquely identify search profiles on the UC Server database.
    /// The Ids are reused whenever possible.
    /// </summary>
    internal class ContactStatusSearchIds
    {
        #region Private members

        /// <summary>
        /// Logger.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The dictionary used to map GUID server search ID onto the client which Ids.
        /// </summary>
        private volatile Dictionary<Guid, long> m_UcServerSearchIds;

        /// <summary>
        /// The dictionary used to map GUID server Ids onto users.
        /// Which user owns which search Id. Done by accessing the Guid of the user.
        /// </summary>
        private volatile Dictionary<Guid, List<Guid>> m_gSearch2gUser;

        /// <summary>
        /// Last assigned ID.
        /// </summary>
        private long m_LastID;

        /// <summary>
        /// Deleted Ids.
        /// Deleted IDs are put into a pool and are recycled whenever it is needed.
        /// Saving memory is not an issue, so we follow the trial & error paradigm when accessing
        /// our list of deleted IDs.
        /// </summary>
        private volatile List<long> m_deletedIDs;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        internal ContactStatusSearchIds()
        {
            // Init member variables.
            this.m_UcServerSearchIds = new Dictionary<Guid, long>();
            this.m_gSearch2gUser = new Dictionary<Guid, List<Guid>>();
            this.m_deletedIDs = new List<long>();
        }

        #endregion

        #region Methods

        #region Public methods

        /// <summary>
        /// Cleans up all dictionaries.
        /// </summary>
        internal void CleanUp()
        {
            // The locks are always taken in the order search-id dictionary, then user dictionary,
            // then deleted-id pool. Holding the outer lock while taking the inner ones keeps this
            // order, so no other method can see one map cleared while another is still filled.
            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                this.m_UcServerSearchIds.Clear();
                lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
                {
                    this.m_gSearch2gUser.Clear();
                }

                lock (((ICollection)this.m_deletedIDs).SyncRoot)
                {
                    this.m_deletedIDs.Clear();
                }
            }
        }

        /// <summary>
        /// Searches the clientId from a given search guid.
        /// </summary>
        /// <param name="gSearch"></param>
        /// <returns></returns>
        internal long GetId(Guid gSearch)
        {
            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                // An unknown search gives -1. Issued ids start at 0 and only count upward, so -1
                // never collides with a real id.
                if (this.m_UcServerSearchIds.ContainsKey(gSearch))
                {
                    return this.m_UcServerSearchIds[gSearch];
                }

                return -1;
            }
        }

        internal bool TryGetUserId4Search(long lSearchID, out Guid userSearchGuid)
        {
            userSearchGuid = Guid.Empty;

            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                // ContainsValue and SingleOrDefault both scan every entry, so this lookup is
                // linear. SingleOrDefault throws if two searches share the same numeric id.
                if (this.m_UcServerSearchIds.ContainsValue(lSearchID))
                {
                    userSearchGuid = (this.m_UcServerSearchIds.SingleOrDefault(x => x.Value == lSearchID)).Key;
                }
            }
            // A search stored under Guid.Empty cannot be told apart from "not found" and also
            // reports false.
            return (userSearchGuid != Guid.Empty);
        }

        /// <summary>
        /// Search the search guid from a given client id.
        /// Get user id for a client search id!
        /// </summary>
        /// <param name="lSearchID"></param>
        /// <returns></returns>
        private Guid? GetUserId4Search(long lSearchID)
        {
            Guid? gUserId = null;

            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                if (this.m_UcServerSearchIds.ContainsValue(lSearchID))
                {
                    // When no entry matches, the result stays null rather than Guid.Empty.
                    gUserId = (this.m_UcServerSearchIds.SingleOrDefault(x => x.Value == lSearchID)).Key;
                }
            }
            return gUserId;
        }

        /// <summary>
        /// Gets specific user ids for a search.
        /// </summary>
        /// <param name="gSearch"></param>
        /// <returns></returns>
        internal List<Guid> GetUserIDs4Search(Guid gSearch)
        {
            List<Guid> gUserList = new List<Guid>();

            // For an unknown search a new empty list is returned, so callers never get null.
            lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
            {
                if (this.m_gSearch2gUser.ContainsKey(gSearch))
                {
                    // It is a reference.
                    gUserList = this.m_gSearch2gUser[gSearch];
                }
            }

            return gUserList;
        }

        /// <summary>
        /// Gets specific search Ids for a user.
        /// </summary>
        /// <param name="gUser"></param>
        /// <returns></returns>
        internal List<long> GetAllSeachIDs4User(Guid gUser)
        {
            List<long> lIDS = new List<long>();

            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
            {
                foreach (KeyValuePair<Guid, List<Guid>> entry in this.m_gSearch2gUser)
                {
                    Guid gSearch = entry.Key;
                    List<Guid> lAllowedUser = entry.Value;

                    foreach (Guid gCheckUser in lAllowedUser)
                    {
                        if (gUser == gCheckUser)
                        {
                            // GetId takes the search-id lock again. It is already held, and
                            // Monitor locks are re-entrant.
                            long lID = this.GetId(gSearch);

                            if (lID != -1)
                            {
                                // One search can list the same user only once, but this check also
                                // keeps the result free of repeats.
                                if (!lIDS.Contains(lID))
                                {
                                    lIDS.Add(lID);
                                }
                            }
                        }
                    }
                }
            }

            return lIDS;
        }

        /// <summary>
        /// Acquire a new id. It will try and find already deleted Ids. If none is found, we assign a new one.
        /// It also adds the user id to the Id setIds thus linking the user owning numbers.
        /// If the search already holds an Id, the old Id is put onto the removed list and the
        /// search entry is mapped to the new Id.
        /// </summary>
        /// <param name="gSearch"></param>
        /// <param name="gUser"></param>
        /// <returns></returns>
        internal long NewId(Guid gSearch, Guid gUser)
        {
            // -1 means "no id" for both the previous id and the new one.
            Int64 clId = -1;
            Int64 tID = -1;

            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                // First check whether the client already holds one or more Ids.
                if (this.m_UcServerSearchIds.ContainsKey(gSearch))
                {
                    clId = this.m_UcServerSearchIds[gSearch];
                }

                lock (((ICollection)this.m_deletedIDs).SyncRoot)
                {
                    // Freed ids are reused before new ones are issued, oldest first. For example,
                    // a pool of [3, 7] hands out 3 and keeps [7].
                    if (this.m_deletedIDs.Count > 0)
                    {
                        tID = this.m_deletedIDs[0];
                        this.m_deletedIDs.Remove(tID);
                    }
                    else
                    {
                        // A fresh id is the counter value before the increment. The first call on
                        // an empty instance returns 0 and leaves the counter at 1.
                        tID = this.m_LastID;
                        this.m_LastID++;
                    }

                    // If it is valid put it onto the list to be deleted.
                    if (clId != -1)
                    {
                        this.m_deletedIDs.Add(clId);
                        this.m_UcServerSearchIds.Remove(gSearch);
                    }

                    this.m_UcServerSearchIds.Add(gSearch, tID);
                }
            }

            // Link the user id which owns the call number.
            // This is checked later on whenever we get a number of changes.
            if (clId == -1)
            {
                lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
                {
                    try
                    {
                        if (this.m_gSearch2gUser.ContainsKey(gSearch))
                        {
                            List<Guid> lstGuidsAllowedUsers = this.m_gSearch2gUser[gSearch];

                            // A user is added to a search only once, so repeated calls leave the
                            // list unchanged.
                            if (!lstGuidsAllowedUsers.Contains(gUser))
                            {
                                lstGuidsAllowedUsers.Add(gUser);
                                // The list is changed in place. This assignment stores the same
                                // reference again.
                                this.m_gSearch2gUser[gSearch] = lstGuidsAllowedUsers;
                            }
                        }
                        else
                        {
                            List<Guid> lstGuidsAllowedUsers = new List<Guid>();
                            lstGuidsAllowedUsers.Add(gUser);
                            this.m_gSearch2gUser.Add(gSearch, lstGuidsAllowedUsers);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged at debug level only, and the id computed above
                        // is still returned.
                        m_Log.DebugException("Exception in NewId", ex);
                    }
                }
            }

            return tID;
        }

        /// <summary>
        /// Deletion Method. Delete a specific id from a client. If the value does not exist, nothing happens.
        /// If it is deleted it is added to the removed list in order to be recylced later on.
        /// If the id holds other user references, they are removed as well.
        /// </summary>
        /// <param name="gSearch"></param>
        /// <param name="gUser"></param>
        /// <returns></returns>
        internal bool DelId(Guid gSearch, Guid gUser)
        {
            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                if (this.m_UcServerSearchIds.ContainsKey(gSearch))
                {
                    lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
                    {
                        if (this.m_gSearch2gUser.ContainsKey(gSearch))
                        {
                            List<Guid> lstGuidsAllowedUsers = this.m_gSearch2gUser[gSearch];

                            // The numeric id goes back to the pool only when a single user is left
                            // on the search. With more users, the id stays valid for them.
                            if (lstGuidsAllowedUsers.Count == 1)
                            {
                                Int64 iTmpID = this.m_UcServerSearchIds[gSearch];
                                this.m_deletedIDs.Add(iTmpID);
                                this.m_UcServerSearchIds.Remove(gSearch);
                            }

                            // The whole user list for the search is removed, not just this user,
                            // as long as the user is on it.
                            if (lstGuidsAllowedUsers.Contains(gUser))
                            {
                                this.m_gSearch2gUser.Remove(gSearch);
                            }
                        }
                        else
                        {
                            // A search that has an id but no user list has its id released
                            // directly.
                            Int64 tID = this.m_UcServerSearchIds[gSearch];
                            this.m_deletedIDs.Add(tID);
                            this.m_UcServerSearchIds.Remove(gSearch);
                        }
                    }

                    // True means the search had an id. It does not mean the id was freed or the
                    // user was found.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes all search values for the given user! This is necessary because 
        /// different systems make use of the same UAS!!
        /// </summary>
        /// <param name="userGuid"></param>
        /// <returns></returns>
        internal bool DelUser(Guid userGuid)
        {
            bool userFound = false;

            lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
            {
                try
                {
                    // Keys are gathered first and removed after the loop, because removing entries
                    // from a Dictionary while enumerating it throws InvalidOperationException.
                    List<Guid> lstGuidDelete = new List<Guid>();
                    foreach (KeyValuePair<Guid, List<Guid>> entry in this.m_gSearch2gUser)
                    {
                        List<Guid> lstGuidsAllowedUsers = entry.Value;

                        // The user is removed from every search that lists them. Searches left
                        // with no users are dropped from the user map.
                        if (lstGuidsAllowedUsers.Contains(userGuid))
                        {
                            entry.Value.Remove(userGuid);
                            // The numeric ids of dropped searches are not touched here. They stay
                            // in the search-id dictionary.
                            userFound = true;
                        }

                        if (entry.Value.Count == 0)
                        {
                            lstGuidDelete.Add(entry.Key);
                        }
                    }

                    if (lstGuidDelete.Count > 0)
                    {
                        foreach (Guid currGuid in lstGuidDelete)
                        {
                            this.m_gSearch2gUser.Remove(currGuid);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_Log.DebugException("Exception bei DelUser [" + userGuid + "]", ex);
                }
            }

            // True if the user appeared on at least one search.
            return userFound;
        }

        internal List<Guid> GetAllExclusiveSearchGuids4User(Guid gUser)
        {
            List<Guid> lstUserGuids = new List<Guid>();

            lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
            {
                foreach (KeyValuePair<Guid, List<Guid>> entry in this.m_gSearch2gUser)
                {
                    List<Guid> lAllowedUser = entry.Value;

                    // Only searches whose single listed user is this user count as exclusive.
                    if (lAllowedUser.Count <= 1 && gUser == lAllowedUser[0])
                    {
                        lstUserGuids.Add(entry.Key);
                    }
                }
            }

            return lstUserGuids;
        }

        /// <summary>
        /// Adds a search id to another user (based on its Guid)
        /// </summary>
        /// <param name="targetUserId"></param>
        /// <param name="searchID"></param>
        internal void CloneSearchID4User(Guid targetUserId, Guid searchID)
        {
            lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
            {
                // Cloning only extends searches that already have a user list. Unknown searches
                // are ignored silently.
                if (!this.m_gSearch2gUser.ContainsKey(searchID))
                {
                    return;
                }

                List<Guid> lstGuidsAllowedUsers = this.m_gSearch2gUser[searchID];
                // The target user is added only once, so cloning twice has no extra effect.
                if (!lstGuidsAllowedUsers.Contains(targetUserId))
                {
                    lstGuidsAllowedUsers.Add(targetUserId);
                    this.m_gSearch2gUser[searchID] = lstGuidsAllowedUsers;
                }
            }
        }

        internal bool HasSearchId4User(Guid userId, long clientSearchId)
        {
            bool bValueFound = false;

            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                Guid gSearchGuid;
                // TryGetUserId4Search takes the same search-id lock again. Monitor locks are
                // re-entrant, so the same thread does not block itself.
                if (!this.TryGetUserId4Search(clientSearchId, out gSearchGuid))
                {
                    return false;
                }

                lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
                {
                    // A numeric id can exist while its user list is gone, for example after
                    // DelUser dropped an emptied entry. In that case access is denied.
                    if (!this.m_gSearch2gUser.ContainsKey(gSearchGuid))
                    {
                        return false;
                    }

                    List<Guid> lstGuidsAllowedUsers = this.m_gSearch2gUser[gSearchGuid];
                    if (lstGuidsAllowedUsers.Contains(userId))
                    {
                        bValueFound = true;
                    }
                }
            }

            return bValueFound;
        }

        internal bool HasSearchId4User(Guid userId, Guid searchGuid, out Int64 lSearchId)
        {
            bool bValueFound = false;
            // If the search is unknown, -1 is returned. If the search is known but the user is not
            // allowed, the real id is still returned through lSearchId, together with false.
            lSearchId = -1;

            lock (((ICollection)this.m_UcServerSearchIds).SyncRoot)
            {
                if (!this.m_UcServerSearchIds.ContainsKey(searchGuid))
                {
                    return false;
                }

                // The id is read before the user check, so callers get it even when access is
                // refused.
                lSearchId = this.m_UcServerSearchIds[searchGuid];

                lock (((ICollection)this.m_gSearch2gUser).SyncRoot)
                {
                    if (!this.m_gSearch2gUser.ContainsKey(searchGuid))
                    {
                        return false;
                    }

                    List<Guid> lstGuidsAllowedUsers = this.m_gSearch2gUser[searchGuid];
                    if (lstGuidsAllowedUsers.Contains(userId))
                    {
                        bValueFound = true;
                    }
                }
            }
            return bValueFound;
        }

        #endregion

        #endregion
    }
    #endregion
}
