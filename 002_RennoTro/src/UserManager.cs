using System;
using System.Collections.Generic;
using System.Data;
using BradaZa;
using NLog;

namespace RennoTro
{
    /// <summary>
    /// The user manger store some information like the ContactStatusController,
    /// autologofftime, last used time.
    /// 
    /// This information had an lifetime over method calls.
    /// 
    /// the biggest member is the ContactStatusController. Because of this we
    /// want to resuse the user.
    /// </summary>
    internal class UserManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserManager"/> class.
        /// </summary>
        /// <param name="syncRootObject">An object to lock if necessary.</param>
        internal UserManager(object syncRootObject)
        {
            // With no shared lock object, a private one is used, so there is no locking against
            // outside code.
            if (syncRootObject != null)
            {
                this._syncroot = syncRootObject;
            }
            else
            {
                this._syncroot = new object();
            }

            this.m_Users = new Dictionary<Guid, User>();
        }

        /// <summary>
        /// Number the registerd users.
        /// </summary>
        /// <returns>Count of users</returns>
        internal int Count
        {
            get
            {
                // The outer lock is always taken before the collection lock, and this order must
                // be kept everywhere to avoid deadlocks.
                lock (this._syncroot)
                {
                    lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                    {
                        return this.m_Users.Count;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a value that indicates whether a specific user exists.
        /// </summary>
        /// <param name="userID">The ID of a specified user.</param>
        /// <returns>A value that indicates whether a specific user exists.</returns>
        internal bool TryGetUser(Guid userID, out User user)
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    user = null;

                    if (this.m_Users.ContainsKey(userID))
                    {
                        user = this.m_Users[userID];
                        return true;
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Returns a value that indicates if the autologof time is reached.
        /// </summary>
        /// <param name="user"></param>
        /// <returns>A value that indicates if the autologof time is reached.</returns>
        private bool IsAutoLogoffTimeReached(User user)
        {
            // A logoff time of zero or less counts as reached straight away. Otherwise the time is
            // reached once the idle seconds are greater than the limit, for example 301 idle
            // seconds against a limit of 300.
            lock (this._syncroot)
            {
                int logoffTime = user._AutoLogoffTime;

                if (logoffTime <= 0)
                {
                    return true;
                }

                DateTime dLastUsed = user._LastUsedTimestamp;

                // verbose
                DateTime dtNow = DateTime.Now;
                TimeSpan tsDiff = dtNow.Subtract(dLastUsed);
                double dDiff = tsDiff.TotalSeconds;

                bool timeReached = dDiff > logoffTime;

                this.m_Log.Debug(
                    "{0} - [logoffTime={1}] - [dLastUsed={2}] - [isTimeReached={3}]",
                    user.ToLogString(),
                    logoffTime,
                    dDiff,
                    timeReached);

                return timeReached;
            }
        }

        /// <summary>
        /// Registers a new user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>The ID of the new user.</returns>
        internal Guid RegisterUser(User user)
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    Guid newUserID = user.Id;

                    // Registering an id that already exists keeps the stored user and only
                    // refreshes the last used time of the user that was passed in.
                    if (!this.m_Users.ContainsKey(user.Id))
                    {
                        this.m_Log.Debug("RegisterUser {0} [Count={1}]", user.ToLogString(), user._Client._iUserCount);
                        this.m_Users.Add(newUserID, user);
                    }

                    user.SetLastUsedTimestamp();
                    return newUserID;
                }
            }
        }

        /// <summary>
        /// Deregister a user by userID.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <returns>True if the user is deregistered; else false.</returns>
        internal bool DeregisterUser(Guid userID)
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    this.m_Log.Debug("Try DeregisterUser [{0}]", userID);

                    // Identities are removed even when the user is not registered, and the ones
                    // that were removed are used to drop that client's stored events.
                    var identsinvalid = IdentStoreManager.Instance.RemoveIdentForUser(userID);

                    if (!this.m_Users.ContainsKey(userID))
                    {
                        return false;
                    }

                    User user = this.m_Users[userID];

                    this.m_Log.Debug("DeregisterUser found [{0}] ({1})", userID, user.LoginUserName);

                    user._Client.EventStore.RemoveETagAndEvent(identsinvalid);

                    this.m_Users.Remove(userID);
                    return true;
                }
            }
        }

        /// <summary>
        /// Deregister and logoff all users.
        /// </summary>
        /// <returns>True if allusers ara deregistered; else false.</returns>
        internal bool LogoffAndRemoveAllUsers()
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    this.m_Log.Debug("Try LogoffAndRemoveAllUsers");

                    // The keys are copied so the dictionary can be changed while looping over
                    // them.
                    List<Guid> users = new List<Guid>(this.m_Users.Keys);

                    for (int i = 0; i < users.Count; i++)
                    {
                        User user = this.m_Users[users[i]];
                        // The logoff time is set to 1 second before logging off, so the user is
                        // treated as expired.
                        this.SetAutoLogoffTime(user.Id, 1);
                        user.Logoff();
                    }

                    this.m_Log.Debug("LogoffAndRemoveAllUsers");
                    // Users are removed with a single Clear after all of them have logged off, not
                    // one by one.
                    this.m_Users.Clear();

                    return true;
                }
            }
        }

        /// <summary>
        /// Deregister and logoff all users with given device id pattern.
        /// </summary>
        /// <returns>True if all users ara deregistered and logged off; else false.</returns>
        internal bool LogoffAndRemoveAllUsersWithDeviceId(Guid userDeviceId)
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    this.m_Log.Debug("Try LogoffAndRemoveAllUsersWithDeviceId");

                    List<Guid> users = new List<Guid>(this.m_Users.Keys);

                    for (int i = 0; i < users.Count; i++)
                    {
                        User user = this.m_Users[users[i]];

                        if (user.DeviceIdentifier == userDeviceId)
                        {
                            this.SetAutoLogoffTime(user.Id, 1);
                            user.Logoff();
                            // Deregistering from inside the loop is possible because the locks are
                            // re-entrant and the keys were copied.
                            this.DeregisterUser(users[i]);
                        }
                    }

                    this.m_Log.Debug("LogoffAndRemoveAllUsersWithDeviceId");
                    return true;
                }
            }
        }

        /// <summary>
        /// Logoff all users who are not in use.
        /// </summary>
        /// <returns>True if all unused users ara logged off; else false.</returns>
        internal bool LogoffAndRemoveUnusedUsers()
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    this.m_Log.Debug("Try LogoffAndRemoveUnusedUsers");

                    List<Guid> users = new List<Guid>(this.m_Users.Keys);

                    for (int i = 0; i < users.Count; i++)
                    {
                        User user = this.m_Users[users[i]];

                        if (user._bIsInUse == false)
                        {
                            this.SetAutoLogoffTime(user.Id, 1);
                            user.Logoff();
                            this.DeregisterUser(user.Id);
                        }
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Returns a value that indicates whether a specific user exists.
        /// </summary>
        /// <param name="userID">The ID of a specified user.</param>
        /// <returns>A value that indicates whether a specific user exists.</returns>
        internal bool UserExists(Guid userID)
        {
            // Only the collection lock is taken here, not the outer lock.
            lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
            {
                return this.m_Users.ContainsKey(userID);
            }
        }

        /// <summary>
        /// Sets the autologoff time.
        /// </summary>
        /// <param name="userID">The user ID which should autologged off.</param>
        /// <param name="iSeconds">seconds</param>
        /// <returns>False if the userId is unknown else true</returns>
        internal bool SetAutoLogoffTime(Guid userID, int iSeconds)
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    if (!this.m_Users.ContainsKey(userID))
                    {
                        this.m_Log.Debug("SetAutoLogoffTime - user not found [{0}] Time {1}", userID, iSeconds);
                        return false;
                    }

                    this.m_Users[userID].SetAutoLogoffTime(iSeconds);
                    return true;
                }
            }
        }

        internal bool SetLastUsed(Guid userID)
        {
            // Only the collection lock is taken, so this can run while another thread holds the
            // outer lock.
            lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
            {
                if (!this.m_Users.ContainsKey(userID))
                {
                    this.m_Log.Error("SetLastUsed FAILED in [{0}]", userID);
                    return false;
                }

                this.m_Users[userID].SetLastUsedTimestamp();
                return true;
            }
        }

        /// <summary>
        /// Gets all users, which logoff time is reached
        /// </summary>
        /// <returns>All users, which logoff time is reached</returns>
        internal List<User> GetUsersWithAutoLogoffTimeReached()
        {
            lock (this._syncroot)
            {
                lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
                {
                    List<User> users = new List<User>();

                    foreach (KeyValuePair<Guid, User> pair in this.m_Users)
                    {
                        Guid userID = pair.Key;
                        User user = pair.Value;

                        // A user must be both past the logoff time and not in use to be returned;
                        // users are only collected here, not removed.
                        if (!this.IsAutoLogoffTimeReached(user))
                        {
                            this.m_Log.Debug("Logoff-Time not reached; user will be ignored {0}", user.ToLogString());
                            continue;
                        }

                        if (user._bIsInUse)
                        {
                            this.m_Log.Debug("Logoff-Time reached, but user is in use; user will be ignored {0}", user.ToLogString());
                            continue;
                        }

                        this.m_Log.Debug("Logoff-Time reached [Count={0}] {1}", user._Client._iUserCount, user.ToLogString());
                        users.Add(user);
                    }

                    return users;
                }
            }
        }

        /// <summary>
        /// Fills analysis tables with one row per user and one row per contact search. The
        /// dictionary is read while holding both locks.
        /// </summary>
        internal void GetUsers4Analyse(Guid clientID, DataTable dtUser, DataTable dtSearch)
        {
            lock (this._syncroot)
            lock (((System.Collections.ICollection)this.m_Users).SyncRoot)
            {
            foreach (KeyValuePair<Guid, User> pair in this.m_Users)
            {
                User user = pair.Value;

                var iautologoff = user._AutoLogoffTime;
                var dtLastUsed = user._LastUsedTimestamp;

                var lIdents = IdentStoreManager.Instance.GetIdentForUser(user.Id);
                string slIdents = "";
                foreach (var ident in lIdents)
                {
                    if (!string.IsNullOrEmpty(slIdents))
                    {
                        slIdents += " | ";
                    }
                    slIdents += ident.ToString();
                }

                dtUser.Rows.Add(new object[] { clientID, user.Id, user.sContactId, iautologoff, dtLastUsed, slIdents, user._bIsInUse.ToString() });

                if (user._Client!=null)
                {
                    if (user._Client._ContactStatusController!=null)
                    {
                        if (user._Client._ContactStatusController._ContactStatusSearchIds!=null)
                        {
                            var allSearches = user._Client._ContactStatusController._ContactStatusSearchIds.GetAllSeachIDs4User(user.Id);
                            foreach (var id in allSearches)
                            {
                                var cuserId = user._Client._ContactStatusController._ContactStatusSearchIds.GetUserId4Search(id);
                                // When no user is found for a search, Guid.Empty is written.
                                var userId = cuserId.HasValue == false ? Guid.Empty : cuserId.Value;

                                dtSearch.Rows.Add(new object[] { user.Id, user.sContactId, id, userId });
                            }
                        }
                    }
                }
            }
            }
        }

        private volatile object _syncroot;

        /// <summary>
        /// Key=UserID; Value=UserInfo
        /// </summary>
        private volatile Dictionary<Guid, User> m_Users;

        /// <summary>
        /// Logger instance
        /// </summary>
        private Logger m_Log = LogManager.GetCurrentClassLogger();
    }
}
