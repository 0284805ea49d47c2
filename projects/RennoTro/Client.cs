/*
 * Manages one connection to a remote server for a given host, port, user and device, and owns
 * everything attached to that connection. Connect runs transport setup, negotiation, the TLS check
 * and client authentication in that order under _syncrootClient. Login then logs on, builds the
 * feature controllers and moves the status to UCS_WORKING, and LogoffAndDisconnect and Disconnect
 * walk it back to UCS_DISCONNECT. Users registered against the client are kept in two indexes and
 * aged out by CheckObjectDestroy, which only queues them; DisposeUnusedUsers disposes them later,
 * outside the index lock. UpdateClientLifeTime pushes the client's own deadline forward and
 * refreshes the server keep-alive, and CheckObjectDestroy reports when the whole client may be
 * discarded.
 */
using Jallavik.Shared.Common;
using IxmeRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using RennoTro.Controller;
using RennoTro.Eventing;
using RennoTro.Admin;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Disposing tears down the users, controllers, event store and server connection; see Dispose
    /// for the order those steps must run in.
    /// </summary>
    internal class Client : IDisposable
    {
        /// <summary>
        /// UTC deadline after which CheckObjectDestroy may report the client as discardable, but
        /// only once it has no users left. It starts 30 seconds out and is moved by
        /// UpdateClientLifeTime.
        /// </summary>
        internal DateTime m_dtObjectDestroy = DateTime.UtcNow.AddSeconds(30);

        internal bool _bUseAutoLogOffTimer;

        /// <summary>
        /// Created lazily by SrvConnectTransportLayer and not cleared by Disconnect, so the next
        /// connect reuses the same instance. It is null before the first connect attempt, which the
        /// Server* properties check for.
        /// </summary>
        internal volatile SrvConnection _Connection;

        #region Controllers
        /// <summary>
        /// The controller fields in this region stay null until CreateControllers runs during a
        /// successful Login, so callers must check for null before then.
        /// </summary>
        internal volatile MyContactController _MyContactController;

        internal volatile ContactController _ContactController;

        internal volatile LineController _LineController;

        internal volatile JournalController _JournalController;
        internal volatile AppointmentController _AppointmentController;

        internal volatile AVCallController _AVCallController;

        internal volatile TaskController _TaskController;

        internal volatile ServerSettingsController _ServerSettingsController;

        internal volatile DynamicRightsController _DynamicRightsController;
        
        internal volatile AdminController _AdminController;

        internal volatile ContactStatusController _ContactStatusController;

        internal volatile ClientCapabilitiesController _ClientCapabilitiesController;

        private volatile ClientContentXMLController m_ClientContentXMLController;
        /// <summary>
        /// Created on first access with double-checked locking on _syncrootClient, so a read before
        /// login still yields an instance; the volatile field lets the unlocked first check see a
        /// fully built object. An instance created here is not added to m_Controllers, and
        /// CreateControllers replaces it at login with one that is.
        /// </summary>
        internal ClientContentXMLController _ClientContentXMLController
        {
            get
            {
                if (m_ClientContentXMLController == null)
                {
                    lock (_syncrootClient)
                    {
                        if (m_ClientContentXMLController == null)
                        {
                            m_ClientContentXMLController = new ClientContentXMLController(this);
                        }
                    }
                }
                return m_ClientContentXMLController;
            }
        }

        private volatile ClientContentController m_ClientContentController;
        /// <summary>
        /// Same lazy pattern as _ClientContentXMLController, and likewise replaced by
        /// CreateControllers at login.
        /// </summary>
        internal ClientContentController _ClientContentController
        {
            get
            {
                if (m_ClientContentController == null)
                {
                    lock (_syncrootClient)
                    {
                        if (m_ClientContentController == null)
                        {
                            m_ClientContentController = new ClientContentController(this);
                        }
                    }
                }
                return m_ClientContentController;
            }
        }

        /// <summary>
        /// Random per instance, so two clients with identical settings still show different ids in
        /// the logs; the settings-based identity is m_sClientHashKey.
        /// </summary>
        private readonly Guid _sID;
        internal Guid ID { get { return _sID; } }

        private readonly string _sHostname;
        internal string sHostname { get { return _sHostname; } }

        private readonly int _iPortnumber;
        internal int iPortnumber { get { return _iPortnumber; } }

        /// <summary>
        /// Stored lowercased by the constructor. SrvConnectNegotiate replaces it with the
        /// server-assigned anonymous name when an anonymous login is negotiated.
        /// </summary>
        private string _sUsername;
        internal string sUserName { get { return _sUsername; } private set { _sUsername = value; } }

        /// <summary>
        /// Compared exactly and case-sensitively by VerifyCredentials and VerifyPassword, and set
        /// to empty for anonymous clients.
        /// </summary>
        private string _sPassword;
        internal string sPassword { get { return _sPassword; } private set { _sPassword = value; } }

        /// <summary>
        /// Part of the client hash key and handed to SrvConnection, so two devices of the same user
        /// yield different keys.
        /// </summary>
        internal readonly Guid _userDeviceID;
        internal readonly string _userDeviceName;

        /// <summary>
        /// Passes straight through to the connection protocol, so reading or setting it before
        /// SrvConnectTransportLayer has created _Connection throws a NullReferenceException.
        /// </summary>
        internal int _iMaxInvokeWait { get { return _Connection.protocol.iMaxInvokeTimeoutMilliSec; } set { _Connection.protocol.SetMaxInvokeWaitTime(value); } }

        /// <summary>
        /// Users keyed by Id; CheckObjectDestroy ages this index and Dispose disposes its contents.
        /// Where locks nest, this map is locked first, then m_Users2Destroy or
        /// m_ActiveUsersByObjRef.
        /// </summary>
        private volatile Dictionary<Guid, User> m_ActiveUsersById;
        /// <summary>
        /// Users already removed from both indexes but not yet disposed; DisposeUnusedUsers drains
        /// it. It is keyed by Id, so a user is queued at most once.
        /// </summary>
        private volatile Dictionary<Guid, User> m_Users2Destroy;
        /// <summary>
        /// The same users keyed by ObjectIdentifier, for TryGetUser. RegisterUser overwrites an
        /// existing entry, so each identifier maps to the most recently registered user.
        /// </summary>
        private volatile Dictionary<string, User> m_ActiveUsersByObjRef;

        private volatile bool _bIsAnonymousClient;

        #endregion

        /// <summary>
        /// The status is DISCONNECT at start and after Disconnect, CONNECTED once the transport is
        /// up, WORKING after Login, and LOGOUT while logging off or stopping. The disconnect
        /// handler, Login, LogoffAndDisconnect and the keep-alive each branch on it.
        /// </summary>
        private volatile E_STATUSTYP m_eClientConnectionStatus = E_STATUSTYP.UCS_DISCONNECT;
        internal E_STATUSTYP eConnectionStatus
        {
            get
            {
                return m_eClientConnectionStatus;
            }
            private set
            {
                // An unchanged value is not written again and only produces a debug line.
                if (m_eClientConnectionStatus != value)
                {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("Update eConnectionStatus({0}): Old: {1} - New: {2}", ToLogString(), m_eClientConnectionStatus, value);
                    m_eClientConnectionStatus = value;
                }
                else
                {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("Update eConnectionStatus({0}): Old: {1} - New: {2} - same value will not be changed", ToLogString(), m_eClientConnectionStatus, value);
                }
            }
        }

        /// <summary>
        /// Defaults to SIMPLE_CRYPT; the constructor sets the requested type, and anonymous
        /// negotiation resets it to SIMPLE_CRYPT. It feeds the hash key, but that key is computed
        /// once in the constructor, so later changes do not alter it.
        /// </summary>
        private volatile E_AUTHENTIFICATION_TYPE _authType = E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT;
        internal E_AUTHENTIFICATION_TYPE AuthType
        {
            get
            {
                return _authType;
            }
            private set
            {
                _authType = value;
            }
        }

        /// <summary>
        /// Passed to CheckStartTLS during Connect; stays TLS_Secured unless the constructor
        /// receives another value.
        /// </summary>
        private E_TLSSecurityOption _TlsSecurityOption = E_TLSSecurityOption.TLS_Secured;
        internal E_TLSSecurityOption TlsSecurityOption
        {
            get
            {
                return _TlsSecurityOption;
            }
            private set
            {
                _TlsSecurityOption = value;
            }
        }
        /// <summary>
        /// True only after SrvConnectNegotiate succeeded with bUseAnonymousLogin set, because every
        /// successful negotiation resets it first. VerifyCredentials skips the user name check for
        /// ANONYMOUS requests only while this is true.
        /// </summary>
        internal bool IsAnonymousClient
        {
            get
            {
                return _bIsAnonymousClient;
            }
            private set
            {
                _bIsAnonymousClient = value;
            }
        }
        /// <summary>
        /// Set by the constructor and again by anonymous negotiation. The cached hash key was built
        /// from the constructor value.
        /// </summary>
        private volatile string _sAnonymousHintData = string.Empty;
        internal string sAnonymousHintData
        {
            get
            {
                return _sAnonymousHintData;
            }
            private set
            {
                _sAnonymousHintData = value;
            }
        }

        /// <summary>
        /// Empty until a connection object exists. Disconnect keeps _Connection, so this property
        /// and the next three keep reporting the last connection's values afterwards.
        /// </summary>
        internal string ServerVersion
        {
            get
            {
                if (_Connection != null)
                {
                    return _Connection.UCServerVersion;
                }
                return string.Empty;
            }
        }

        internal string ServerProductVersion
        {
            get
            {
                if (_Connection != null)
                {
                    return _Connection.UCServerProductVersion;
                }
                return string.Empty;
            }
        }

        internal string ServerConnectionId
        {
            get
            {
                if (_Connection != null)
                {
                    return _Connection.GetConnectionId();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Set by OnConnectionEstablish on each successful transport connect; stays
        /// DateTime.MinValue if no connect has succeeded.
        /// </summary>
        private DateTime m_dtServerConnectionEstablishedTimestamp = DateTime.MinValue;
        internal DateTime ServerConnectionEstablishedTimestamp
        {
            get
            {
                return m_dtServerConnectionEstablishedTimestamp;
            }
            private set
            {
                m_dtServerConnectionEstablishedTimestamp = value;
            }
        }

        /// <summary>
        /// Returns 0 when no connection object exists, matching the empty strings returned by the
        /// version properties.
        /// </summary>
        internal long ServerProtocolVersion
        {
            get 
            {
                if(_Connection != null)
                {
                    return _Connection.ServerProtocolVersion;
                }
                return 0;
            }
        }

        private E_CLIENTAPPID m_oClientAppId;
        internal E_CLIENTAPPID ClientAppId
        {
            get
            {
                return m_oClientAppId;
            }
            private set
            {
                m_oClientAppId = value;
            }
        }

        /// <summary>
        /// Filled by Login from the logon contact; stays empty on a fresh client if the server
        /// returned no contact.
        /// </summary>
        private string m_sContactId = string.Empty;
        internal string _sContactId
        {
            get
            {
                return m_sContactId;
            }
            private set
            {
                m_sContactId = value;
            }
        }

        /// <summary>
        /// Holds every controller built by CreateControllers, so CleanupControllers can clean up
        /// and dispose them in creation order.
        /// </summary>
        private volatile List<ControllerBase> m_Controllers;

        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the reason for the last connection loss, as reported by the disconnect handler.
        /// </summary>
        private ErrorInfo m_Error;

        /// <summary>
        /// Guards connection state, status changes, the lazy controllers and the hash key. The
        /// connect steps take this lock again while Connect already holds it, which works because
        /// Monitor locks are reentrant on the same thread.
        /// </summary>
        private volatile object _syncrootClient;

        /// <summary>
        /// Raised by SrvConnectTransportLayer after each successful transport connect, while
        /// _syncrootClient is held.
        /// </summary>
        public event EventHandler ConnectionEstablish;

        /// <summary>
        /// Raised by the disconnect handler only when the status was CONNECTED or WORKING, and also
        /// while _syncrootClient is held.
        /// </summary>
        public event EventHandler ConnectionLost;

        #region Eventing
        /// <summary>
        /// Off by default; while false, AddEvent returns false without touching the store.
        /// </summary>
        internal bool _bStoreEvents;
        internal volatile ClientEventStorage _ClientEventStore;

        #endregion
        /// <summary>
        /// Cached result of GetClientHashKey, computed in the constructor from the settings that
        /// identify this client.
        /// </summary>
        private volatile string m_sClientHashKey;

        /// <summary>
        /// The collections and the lock object are created first because GetClientHashKey and
        /// ToLogString, both called below, depend on them. sUsername must not be null, since it is
        /// lowercased without a check. The closing UpdateClientLifeTime(30) sets the 30 second
        /// deadline; its keep-alive step does nothing yet because no connection exists.
        /// </summary>
        internal Client(string sUsername, string sPassword, string anonymousHintData, string sHostname, int iPortnumber, E_AUTHENTIFICATION_TYPE authType, E_TLSSecurityOption tlsSecurityOption, Guid deviceId, string deviceName)
        {
            _syncrootClient = new object();

            m_ActiveUsersById = new Dictionary<Guid, User>();
            m_Users2Destroy = new Dictionary<Guid, User>();
            m_ActiveUsersByObjRef = new Dictionary<string, User>();
            m_Controllers = new List<ControllerBase>();

            _sID = Guid.NewGuid();

            _userDeviceID = deviceId;
            _userDeviceName = deviceName;

            _sHostname = StringManipulation.ToLowerTrimmedString(sHostname, false);
            _iPortnumber = iPortnumber;

            // Lowercased so that the hash key ignores the case of the user name.
            _sUsername = sUsername.ToLower();
            _sPassword = sPassword;
            _sAnonymousHintData = anonymousHintData;

            _TlsSecurityOption = tlsSecurityOption;

            _authType = authType;

            // Computed before the event store is created because the store's log prefix includes
            // the key.
            m_sClientHashKey = GetClientHashKey();

            string sEventStoreLogSnippet = string.Format("(ClientId={0}/{1}:{2}) ", ID, m_sClientHashKey, sUserName);
            _ClientEventStore = new ClientEventStorage(sEventStoreLogSnippet);

            UpdateClientLifeTime(30);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("create Client [{0}] for User ({1})", ToLogString(), sUsername);
            }
        }

        /// <summary>
        /// Order matters. Queued users and sessions go first, then the contact status controller
        /// gets a last destroy check, the event store and controllers are torn down, every still
        /// active user is disposed and both indexes are cleared, and only then is the connection
        /// closed. LogoffAndDisconnect stops the connection only from WORKING after a successful
        /// logoff, or from CONNECTED, so the trailing Disconnect covers the remaining states. Both
        /// calls expect _Connection to exist.
        /// </summary>
        public void Dispose()
        {
            DisposeClientObjects();
            if (_ContactStatusController != null)
            {
                _ContactStatusController.CheckObjectDestroy();
            }
            _ClientEventStore.Dispose();
            CleanupControllers();

            // Users are disposed while the Id index is locked. The ObjRef index holds the same
            // objects, so it is only cleared.
            lock (((System.Collections.ICollection)m_ActiveUsersById).SyncRoot)
            {
                foreach (KeyValuePair<Guid, User> pair in m_ActiveUsersById)
                {
                    pair.Value.Dispose();
                }
                m_ActiveUsersById.Clear();
            }

            lock (((System.Collections.ICollection)m_ActiveUsersByObjRef).SyncRoot)
            {
                m_ActiveUsersByObjRef.Clear();
            }

            LogoffAndDisconnect();

            Disconnect();
        }

        /// <summary>
        /// Returns true when the client can be discarded. That happens at once if the client is
        /// disconnected; otherwise only after the event store agrees, no users remain and the
        /// deadline has passed. Expired users are moved to m_Users2Destroy but not disposed here;
        /// DisposeUnusedUsers does that later, outside the lock.
        /// </summary>
        internal bool CheckObjectDestroy()
        {
            if (eConnectionStatus == E_STATUSTYP.UCS_DISCONNECT)
            {
                return true;
            }

            // A store that still needs to live keeps the client alive, and no user is aged in that
            // pass.
            if (_ClientEventStore.CheckObjectDestroy() == false)
            {
                return false;
            }

            bool bUpdateClientLifeTime = false;
            int userCount = 0;

            lock (((System.Collections.ICollection)m_ActiveUsersById).SyncRoot)
            {
                // Keys are collected and removed after the loop, because removing from a
                // Dictionary inside its foreach throws InvalidOperationException.
                List<Guid> lstRemoveUsers = new List<Guid>();
                foreach (KeyValuePair<Guid, User> pair in m_ActiveUsersById)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("CheckObjectDestroy/User [{0}]", pair.Key);
                    }

                    if (pair.Value.CheckObjectDestroy())
                    {
                        lstRemoveUsers.Add(pair.Key);

                        // Nested lock taken after the Id index lock. The ContainsKey guard keeps a
                        // user seen twice before the queue is drained from being added again,
                        // which Dictionary.Add would reject with an exception.
                        lock (((System.Collections.ICollection)m_Users2Destroy).SyncRoot)
                        {
                            if (!m_Users2Destroy.ContainsKey(pair.Key))
                            {
                                m_Users2Destroy.Add(pair.Key, pair.Value);
                            }
                        }

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("User added to disposing list {0}", pair.Value.ToLogString());
                        }
                    }
                }

                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("CheckObjectDestroy/User finished for {0} users", m_ActiveUsersById.Count);
                }
                foreach (Guid nfoldid in lstRemoveUsers)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("Remove/User [{0}]", nfoldid.ToString());
                    }
                    User oRemovedUser = m_ActiveUsersById[nfoldid];
                    lock (((System.Collections.ICollection)m_ActiveUsersByObjRef).SyncRoot)
                    {
                        User oMappedUser;
                        // The entry is removed only when the identifier still maps to this very
                        // user. RegisterUser may have pointed it at a newer user with the same
                        // identifier, and that user must stay reachable.
                        if (m_ActiveUsersByObjRef.TryGetValue(oRemovedUser.ObjectIdentifier, out oMappedUser) && oMappedUser == oRemovedUser)
                        {
                            m_ActiveUsersByObjRef.Remove(oRemovedUser.ObjectIdentifier);
                        }
                    }
                    m_ActiveUsersById.Remove(nfoldid);
                    bUpdateClientLifeTime = true;
                }

                userCount = m_ActiveUsersById.Count;
            }

            // The deadline is reset to as many seconds as users remain. For example, 3 remaining
            // users give now plus 3 seconds and a keep-alive; 0 users give now plus 0 and no
            // keep-alive, since UpdateClientLifeTime sends one only above 1 second.
            if (bUpdateClientLifeTime)
            {
                UpdateClientLifeTime(userCount);
            }

            // The deadline decides only when no users remain; with any user left the client is
            // kept.
            if (userCount == 0)
            {
                if (m_dtObjectDestroy < DateTime.UtcNow)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Snapshots and clears the queue under its lock, then disposes outside it, so User.Dispose
        /// never runs while the queue is locked.
        /// </summary>
        internal void DisposeUnusedUsers()
        {
            List<User> usersForDispose = new List<User>();
            lock (((System.Collections.ICollection)m_Users2Destroy).SyncRoot)
            {
                foreach (KeyValuePair<Guid, User> pair in m_Users2Destroy)
                {
                    usersForDispose.Add(pair.Value);

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("User will be disposed {0}", pair.Value.ToLogString());
                    }
                }
                m_Users2Destroy.Clear();
            }

            foreach (User oUser in usersForDispose)
            {
                oUser.Dispose();
            }
        }

        /// <summary>
        /// Called first in Dispose, so sessions and users that are already queued are released
        /// before the rest of the teardown.
        /// </summary>
        internal void DisposeClientObjects()
        {
            _ClientEventStore.DisposeUnusedSessions();
            DisposeUnusedUsers();
        }

        /// <summary>
        /// update the timestamp for client life time object disposal
        /// </summary>
        /// <param name="iSeconds">seconds until the client may be disposed</param>
        public void UpdateClientLifeTime(int iSeconds = 30 /*seconds*/)
        {
            // This sets the deadline rather than extending it, so a smaller value can move it
            // earlier. Values of 0 or 1 skip the keep-alive, so CheckObjectDestroy's reset
            // refreshes the server session only while at least 2 users remain.
            m_dtObjectDestroy = DateTime.UtcNow.AddSeconds(iSeconds);
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("UpdateClientLifeTime [AdditionalTime={0}sec] {1}", iSeconds, ToLogString());
            }
            if (iSeconds > 1)
            {
                SrvConnectSessionKeepAlive();
            }
        }

        /// <summary>
        /// Runs on the SrvDisconnect event, and only CONNECTED or WORKING count as a loss.
        /// Disconnect sets LOGOUT before stopping, so a stop that Disconnect requested is not
        /// reported through ConnectionLost.
        /// </summary>
        private void connectionState_Disconnect(object sender, ConnectionStateEventArgs argument)
        {
            lock (_syncrootClient)
            {
                E_STATUSTYP conStatus = eConnectionStatus;
                if (conStatus == E_STATUSTYP.UCS_WORKING || conStatus == E_STATUSTYP.UCS_CONNECTED)
                {
                    eConnectionStatus = E_STATUSTYP.UCS_DISCONNECT;
                    m_Error = new ErrorInfo(-10, -1, argument.sReason, E_ERRORSOURCE.ERROR_SRC_LOCAL);// SrvConnection deliver error
                    m_Log.Info("connectionState_Disconnect {0} {1}", m_Error.GetError4Log(), ToLogString());
                    OnConnectionLost();
                }
            }
        }

        private void OnConnectionLost()
        {
            // The handler is copied to a local, so an unsubscribe on another thread between the
            // null check and the call cannot leave it null.
            EventHandler handler = ConnectionLost;
            if (handler != null)
            {
                EventArgs eventArgs = new EventArgs();
                handler(this, eventArgs);
            }
        }

        private void OnConnectionEstablish()
        {
            // The timestamp is set before subscribers run, so they can read it.
            ServerConnectionEstablishedTimestamp = DateTime.UtcNow;

            EventHandler handler = ConnectionEstablish;
            if (handler != null)
            {
                EventArgs eventArgs = new EventArgs();
                handler(this, eventArgs);
            }
        }

        #region Server Communication: Login/Logoff

        /// <summary>
        /// From WORKING it logs off first and disconnects only if the logoff succeeded; on failure
        /// the status stays LOGOUT and false is returned. From CONNECTED it disconnects without a
        /// logoff. Any other state leaves the connection alone and returns true.
        /// </summary>
        internal bool LogoffAndDisconnect()
        {
            lock (_syncrootClient)
            {
                m_Log.Info("LogoffAndDisconnect Close Server Connection ({0})", ToLogString());
                bool bSucceed = true;
                if (eConnectionStatus == E_STATUSTYP.UCS_WORKING)
                {
                    eConnectionStatus = E_STATUSTYP.UCS_LOGOUT;
                    ErrorInfo error4User;
                    bSucceed = _Connection.Logoff(this, out error4User);

                    if (bSucceed)
                    {
                        //quit any log-in
                        Disconnect();
                    }
                }

                if (eConnectionStatus == E_STATUSTYP.UCS_CONNECTED)
                {
                    //quit any log-in
                    Disconnect();
                }
                return bSucceed;
            }
        }
        #endregion

        /// <summary>
        /// Port and password must match exactly, and the host must match ignoring case. For
        /// ANONYMOUS requests the client must be anonymous and the user name is not compared;
        /// otherwise the user name is compared ignoring case. lError stays -13 on any mismatch and
        /// becomes 0 only when every check passes.
        /// </summary>
        internal bool VerifyCredentials(string sLogin, string sPwd, string sUCServer, int iPort,
                                        E_AUTHENTIFICATION_TYPE authentificationType,
                                        out long lError)
        {
            lError = -13;

            if (!iPortnumber.Equals(iPort))
                return false;

            if (!sPassword.Equals(sPwd))
                return false;

            if (!sHostname.Equals(sUCServer, StringComparison.InvariantCultureIgnoreCase))
                return false;

            if (authentificationType == E_AUTHENTIFICATION_TYPE.ANONYMOUS)
            {
                if (!IsAnonymousClient)
                    return false;
            }
            else
            {
                if (!sUserName.Equals(sLogin, StringComparison.InvariantCultureIgnoreCase))
                    return false;
            }

            lError = 0;
            return true;
        }

        /// <summary>
        /// null and empty count as the same value, so an empty stored password matches a null or
        /// empty argument; for example, stored "" with argument null gives true. Otherwise the
        /// match is exact and case-sensitive, so "Abc" does not match "abc".
        /// </summary>
        internal bool VerifyPassword(string sPwd)
        {
            if (string.IsNullOrEmpty(sPwd))
            {
                if (string.IsNullOrEmpty(_sPassword))
                {
                    return true;
                }
                return false;
            }

            if (sPwd.Equals(_sPassword))
                return true;

            return false;
        }

        /// <summary>
        /// Expects Connect to have succeeded. It refuses a disconnected or already working client,
        /// and a server reporting a busy timeout, which is passed as the second ErrorInfo value;
        /// for example, 15 gives "Server is busy for 15 sec". Controllers are created before the
        /// status becomes WORKING, so code that sees WORKING finds them in place.
        /// </summary>
        internal bool Login(out ErrorInfo error4User)
        {
            lock (_syncrootClient)
            {
                if (eConnectionStatus == E_STATUSTYP.UCS_DISCONNECT)
                {
                    error4User = new ErrorInfo(-8, 0, "Client is disconnected", E_ERRORSOURCE.ERROR_SRC_LOCAL);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("{0} {1}", error4User.GetError4Log(), ToLogString());
                    }
                    return false;
                }

                if (eConnectionStatus == E_STATUSTYP.UCS_WORKING)
                {
                    error4User = new ErrorInfo(-9, 0, "Client is online", E_ERRORSOURCE.ERROR_SRC_LOCAL);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("{0} {1}", error4User.GetError4Log(), ToLogString());
                    }
                    return false;
                }

                Contact myContact;

                if (_Connection.iServerBusyTimeout > 0)
                {
                    m_Log.Info("UCServer is Busy waiting {0} sec. ({1})", _Connection.iServerBusyTimeout, ToLogString());
                    long iServerBusyTimeout = (long)_Connection.iServerBusyTimeout;
                    error4User = new ErrorInfo(-3, iServerBusyTimeout, "Server is busy for " + iServerBusyTimeout + " sec", E_ERRORSOURCE.ERROR_SRC_LOCAL);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("{0} {1}", error4User.GetError4Log(), ToLogString());
                    }
                    return false;
                }

                long lhr = _Connection.Logon(this, out myContact, out error4User);

                if (lhr != 0)
                {
                    m_Log.Info("Error in ClientLogin {0} [Server={1}:{2}] {3}", error4User.GetError4Log(), sHostname, iPortnumber, ToLogString());
                    return false;
                }
                // A null contact leaves _sContactId unchanged, yet MyContactController is still
                // built with that null contact.
                if (myContact != null)
                {
                    _sContactId = myContact.sContactId;
                }
                CreateControllers(myContact);

                eConnectionStatus = E_STATUSTYP.UCS_WORKING;

                m_Log.Info("Server Logon successful {0}", ToLogString());
                return true;
            }
        }

        #region Server Communication: Connect /Disconnect
        /// <summary>
        /// Runs the four setup steps in order and stops at the first failure, disconnecting and
        /// returning that step's error. Negotiation is always requested as non-anonymous with no
        /// hint, so a successful Connect leaves IsAnonymousClient false. After all four steps
        /// succeed, the return value is the keep-alive result, while the status becomes CONNECTED
        /// either way.
        /// </summary>
        internal bool Connect(E_CLIENTAPPID clientAppId, bool bServer2Server, out ErrorInfo error4User)
        {
            lock (_syncrootClient)
            {
                bool bSuccess = false;
                error4User = null;

                // Recorded before any step runs, so it is kept even when the connect fails.
                ClientAppId = clientAppId;

                if (SrvConnectTransportLayer(out error4User))
                {
                    if (SrvConnectNegotiate(bServer2Server, false, null, out error4User))
                    {
                        if (SrvConnectCheckTLS(out error4User))
                        {
                            if (SrvConnectSetClientAuthentication(clientAppId, out error4User))
                            {
                                bSuccess = SrvConnectSessionKeepAlive();
                                eConnectionStatus = E_STATUSTYP.UCS_CONNECTED;

                                if (m_Log.IsDebugEnabled)
                                {
                                    m_Log.Debug("Server Connect Client {0}", ToLogString());
                                }

                                // SrvConnectTransportLayer already attached the disconnect
                                // handler and raised ConnectionEstablish, so neither is repeated.
                            }
                            else
                            {
                                if (m_Log.IsDebugEnabled)
                                {
                                    m_Log.Debug("Error while SrvConnectSetClientAuthentication server ({0}) {1} ", ToLogString(), error4User);
                                }
                                bSuccess = false;
                                Disconnect();
                            }
                        }
                        else
                        {
                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("Error while SrvConnectCheckTLS server ({0}) {1} ", ToLogString(), error4User);
                            }
                            bSuccess = false;
                            Disconnect();
                        }
                    }
                    else
                    {
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("Error while SrvConnectNegotiate server ({0}) {1} ", ToLogString(), error4User);
                        }
                        bSuccess = false;
                        Disconnect();
                    }
                }
                else
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("Error while SrvConnectTransportLayer ({0}) {1} ", ToLogString(), error4User);
                    }
                    bSuccess = false;
                    Disconnect();
                }
                return bSuccess;
            }
        }

        /// <summary>
        /// Creates the SrvConnection on first use and reuses it afterwards. On success the status
        /// becomes CONNECTED, the disconnect handler is attached and ConnectionEstablish is raised;
        /// each success adds one subscription, which Disconnect removes. On failure the connection
        /// is stopped, and the error carries the code from ConnectTransportLayer with the
        /// connection's last error text and source.
        /// </summary>
        internal bool SrvConnectTransportLayer(out ErrorInfo error4User)
        {
            lock (_syncrootClient)
            {
                bool bSuccess = false;
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("SrvConnectTransportLayer {0}", ToLogString());
                }

                error4User = null;

                if (_Connection == null)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("SrvConnectTransportLayer/CreateSrvConnection {0}", ToLogString());
                    }
                    _Connection = new SrvConnection(sHostname, _iPortnumber, _userDeviceID, _userDeviceName);
                }

                long lhr = _Connection.ConnectTransportLayer();
                if (lhr == 0)
                {
                    eConnectionStatus = E_STATUSTYP.UCS_CONNECTED;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("Server Connect Client {0}", ToLogString());
                    }

                    _Connection.SrvDisconnect += new SrvDisconnectHandler(connectionState_Disconnect);
                    bSuccess = true;
                    OnConnectionEstablish();
                }
                else
                {
                    _Connection.Stop();
                    eConnectionStatus = E_STATUSTYP.UCS_DISCONNECT;

                    error4User = new ErrorInfo(lhr, -1, _Connection.sLastErrorString, _Connection.eErrorSource);
                    m_Log.Error("Error while SrvConnectTransportLayer ({0}) {1} ", ToLogString(), error4User);
                }
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("SrvConnectTransportLayer [Success={0}] {1} ", bSuccess, ToLogString());
                }
                return bSuccess;
            }
        }

        /// <summary>
        /// Every successful call first clears IsAnonymousClient. With bUseAnonymousLogin it then
        /// takes the user name from the server, empties the password, forces SIMPLE_CRYPT and marks
        /// the client anonymous. A failure leaves all identity fields untouched, and the cached
        /// hash key is never recomputed here.
        /// </summary>
        internal bool SrvConnectNegotiate(bool bServer2Server, bool bUseAnonymousLogin, string anonymousHintData, out ErrorInfo error4User)
        {
            lock (_syncrootClient)
            {
                bool bSuccess = false;

                error4User = null;

                long lhr = _Connection.NegotiateServerConnection(bServer2Server, bUseAnonymousLogin, anonymousHintData);

                string sLogSnippet = string.Empty;
                if (lhr != 0)
                {
                    error4User = new ErrorInfo(lhr, -1, _Connection.sLastErrorString, _Connection.eErrorSource);
                    m_Log.Warn("Error while NegotiateServerConnection ({0}) {1} ", ToLogString(), error4User);
                }
                else
                {
                    bSuccess = true;

                    IsAnonymousClient = false;
                    if (bUseAnonymousLogin)
                    {
                        sAnonymousHintData = anonymousHintData;
                        sUserName = _Connection.AnonymousUsername;
                        sPassword = string.Empty;
                        AuthType = E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT;
                        sLogSnippet = string.Format(" [Anonymous={0}/{1}:{2}]", bUseAnonymousLogin, sAnonymousHintData, sUserName);
                        IsAnonymousClient = true;
                    }
                }
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("SrvConnectNegotiate [Success={0}]{1} {2}", bSuccess, sLogSnippet, ToLogString());
                }
                return bSuccess;
            }
        }

        /// <summary>
        /// Takes no lock of its own; Connect calls it while holding _syncrootClient. CheckStartTLS
        /// only reports true or false, so the error code is fixed at -1 and the detail comes from
        /// the connection's last error.
        /// </summary>
        internal bool SrvConnectCheckTLS(out ErrorInfo error4User)
        {
            error4User = null;
            if (_Connection.CheckStartTLS(TlsSecurityOption) == false)
            {
                error4User = new ErrorInfo(-1, -1, _Connection.sLastErrorString, _Connection.eErrorSource);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Records the app id even when called outside Connect. A non-zero result from
        /// SetClientAuthentication becomes the error code.
        /// </summary>
        internal bool SrvConnectSetClientAuthentication(E_CLIENTAPPID clientAppId, out ErrorInfo error4User)
        {
            lock (_syncrootClient)
            {
                bool bSuccess = false;

                error4User = null;
                ClientAppId = clientAppId;

                long lhr = _Connection.SetClientAuthentication(clientAppId);
                if (lhr != 0)
                {
                    error4User = new ErrorInfo(lhr, -1, _Connection.sLastErrorString, _Connection.eErrorSource);
                    m_Log.Warn("Error while SrvConnectSetClientAuthentication ({0}) {1} ", ToLogString(), error4User);
                }
                else
                {
                    bSuccess = true;
                }
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("SrvConnectSetClientAuthentication [Success={0}] {1} ", bSuccess, ToLogString());
                }
                return bSuccess;
            }
        }

        /// <summary>
        /// Returns false without a server call while no connection object exists, as during
        /// construction. Otherwise it asks the connection to keep the session alive in CONNECTED
        /// and WORKING, to stop doing so in DISCONNECT and LOGOUT, and returns the connection's
        /// answer.
        /// </summary>
        internal bool SrvConnectSessionKeepAlive()
        {
            lock (_syncrootClient)
            {
                bool bSuccess = false;
                if (_Connection != null)
                {
                    bool bKeepAlive = true;
                    E_STATUSTYP conStatus = eConnectionStatus;

                    if (conStatus == E_STATUSTYP.UCS_DISCONNECT || conStatus == E_STATUSTYP.UCS_LOGOUT)
                    {
                        bKeepAlive = false;
                    }

                    bSuccess = _Connection.SessionKeepAlive(bKeepAlive);

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("SrvConnectSessionKeepAlive [Success={0}] {1} ", bSuccess, ToLogString());
                    }
                }
                return bSuccess;
            }
        }

        /// <summary>
        /// LOGOUT is set before stopping, so the disconnect handler does not report the stop as a
        /// loss. The finally block detaches the handler and sets DISCONNECT even if Stop throws;
        /// that exception is logged, not rethrown. Removing a handler that is not attached leaves
        /// the event unchanged.
        /// </summary>
        internal void Disconnect()
        {
            lock (_syncrootClient)
            {
                eConnectionStatus = E_STATUSTYP.UCS_LOGOUT;
                try
                {
                    if (_Connection.Stop() == false)
                    {
                        m_Log.Warn("Client Disconnect - connection was NOT stopped: {0}", ToLogString());
                    }
                    else
                    {
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("Client Disconnect - connection was stopped: {0}", ToLogString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_Log.Warn("Client Disconnect Exception: " + ToLogString(), ex);
                }
                finally
                {
                    _Connection.SrvDisconnect -= new SrvDisconnectHandler(connectionState_Disconnect);

                    eConnectionStatus = E_STATUSTYP.UCS_DISCONNECT;
                }
            }
        }
        #endregion

        #region Controller Handling
        /// <summary>
        /// Builds every controller and adds it to m_Controllers, replacing any lazily created
        /// content controllers. Both the client lock and the list lock are held, so
        /// CleanupControllers cannot interleave, and the order of creation here is the order of
        /// cleanup later.
        /// </summary>
        private void CreateControllers(Contact myContact)
        {
            lock (_syncrootClient)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("CreateControllers: {0}", ToLogString());
                }

                lock (((System.Collections.ICollection)m_Controllers).SyncRoot)
                {
                    _MyContactController = new MyContactController(this, myContact);
                    m_Controllers.Add(_MyContactController);

                    _ContactController = new ContactController(this);
                    m_Controllers.Add(_ContactController);

                    _ContactStatusController = new ContactStatusController(this);
                    m_Controllers.Add(_ContactStatusController);

                    _ClientCapabilitiesController = new ClientCapabilitiesController(this);
                    m_Controllers.Add(_ClientCapabilitiesController);

                    _LineController = new LineController(this);
                    m_Controllers.Add(_LineController);

                    _JournalController = new JournalController(this); 
                    m_Controllers.Add(_JournalController);

                    _AppointmentController = new AppointmentController(this); 
                    m_Controllers.Add(_AppointmentController);

                    _AVCallController = new AVCallController(this);
                    m_Controllers.Add(_AVCallController);

                    _TaskController = new TaskController(this);
                    m_Controllers.Add(_TaskController);

                    _ServerSettingsController = new ServerSettingsController(this);
                    m_Controllers.Add(_ServerSettingsController);

                    _AdminController = new AdminController(this);
                    m_Controllers.Add(_AdminController);
                    
                    m_ClientContentXMLController = new ClientContentXMLController(this);
                    m_Controllers.Add(m_ClientContentXMLController);

                    m_ClientContentController = new ClientContentController(this);
                    m_Controllers.Add(m_ClientContentController);
                   
                    _DynamicRightsController = new DynamicRightsController(this);
                    m_Controllers.Add(_DynamicRightsController);

                    return;
                }
            }
        }

        /// <summary>
        /// Each controller gets CleanUp before Dispose, and null entries are skipped. Fields such
        /// as _LineController keep their references after the list is cleared.
        /// </summary>
        private void CleanupControllers()
        {
            lock (_syncrootClient)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("CleanupControllers: {0}", ToLogString());
                }

                lock (((System.Collections.ICollection)m_Controllers).SyncRoot)
                {
                    for (int i = 0; i < m_Controllers.Count; ++i)
                    {
                        ControllerBase oController = m_Controllers[i];
                        if (oController != null)
                        {
                            oController.CleanUp();
                            oController.Dispose();
                        }
                    }
                    m_Controllers.Clear();
                    return;
                }
            }
        }
        #endregion

        #region Eventing: Event Store functionality
        /// <summary>
        /// Returns false when storing is off; otherwise it returns the store's own result.
        /// </summary>
        internal bool AddEvent(object eventData, EventArgs eventArgs, E_UCEVENTSTORE_ARG_TYPE eventType)
        {
            if (_bStoreEvents == false)
            {
                return false;
            }
            return _ClientEventStore.AddEvent(eventData, eventArgs, eventType);
        }
        #endregion

        #region HashKey Handling

        /// <summary>
        /// Joins the identifying settings with '#' and hashes the result. Host and user are
        /// lowercased, so case variants give the same key, and a null hint formats as empty.
        /// Example: host "HostA", port 5000, user "UserA", hint "h", SIMPLE_CRYPT, TLS_Secured and
        /// a device id give "hosta#5000#usera#h#SIMPLE_CRYPT#TLS_Secured#" followed by the id in
        /// default Guid format, and that string is hashed.
        /// </summary>
        internal static string CreateClientHashKey(string pHostName, int pHostPort, string pUserName, string sAnonymousHintData, E_AUTHENTIFICATION_TYPE pAuthentificationType, E_TLSSecurityOption tlsSecurityOption, Guid pDeviceId)
        {
            return StringManipulation.ToSHA1Hash(string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}", pHostName.ToLower(), pHostPort, pUserName.ToLower(), sAnonymousHintData, pAuthentificationType, tlsSecurityOption, pDeviceId.ToString()), null);
        }

        /// <summary>
        /// Double-checked lazy initialization. The constructor already fills the cache, so the
        /// locked path runs only while the field is still null.
        /// </summary>
        internal string GetClientHashKey()
        {
            if (m_sClientHashKey == null)
            {
                lock (_syncrootClient)
                {
                    if (m_sClientHashKey == null)
                    {
                        m_sClientHashKey = CreateClientHashKey(sHostname, iPortnumber, sUserName, sAnonymousHintData, AuthType, TlsSecurityOption, _userDeviceID);
                    }
                }
            }
            return m_sClientHashKey;
        }

        #endregion

        internal string ToLogString()
        {
            string sLogSnippet = string.Empty;

            try
            {
                string sClientHashKey = GetClientHashKey();
                string sClientLogInfo = string.Format("(ClientId={0}/{1}:{2}) ", ID, sClientHashKey, sUserName);
                string sServerInfo = string.Format("(ConnId={0}@{1}:{2}) ", ServerConnectionId, sHostname, iPortnumber);
                string sDeviceInfo = string.Format("(DeviceId={0}) ", _userDeviceID);

                sLogSnippet = sClientLogInfo + sServerInfo + sDeviceInfo;

                string sConnStatus = eConnectionStatus.ToString();
                sLogSnippet += sConnStatus;
            }
            catch (Exception ex)
            {
                m_Log.Debug("Error receiving eConnectionStatus " + sLogSnippet, ex);
            }

            return string.Format("[{0}]", sLogSnippet);
        }

        #region User Management

        /// <summary>
        /// Looks the user up by ObjectIdentifier. With bSetLastUsed, a found user's lifetime is
        /// renewed to 30 seconds. Returns true exactly when a user that is not stopped was found.
        /// </summary>
        internal bool TryGetUser(string sUserObjectIdentifier, bool bSetLastUsed, out User user)
        {
            user = null;
            if (m_Log.IsTraceEnabled)
            {
                m_Log.Trace("TryGetUser [Hash={0}]", sUserObjectIdentifier);
            }

            lock (((System.Collections.ICollection)m_ActiveUsersByObjRef).SyncRoot)
            {
                if (m_ActiveUsersByObjRef.ContainsKey(sUserObjectIdentifier))
                {
                    User oUser = m_ActiveUsersByObjRef[sUserObjectIdentifier];
                    // A stopped user can still be in the index, but it is not returned.
                    if (!oUser.bObjectStopped)
                    {
                        if (bSetLastUsed)
                        {
                            oUser.UpdateUserLifeTime(30);
                        }
                        user = oUser;
                    }
                }
            }
            bool bSuccess = user != null;
            if (bSuccess)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("TryGetUser [Hash={0}] found {1} ", sUserObjectIdentifier, user.ToLogString());
                }
            }
            else
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("TryGetUser [Hash={0}] found no user!", sUserObjectIdentifier);
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// First renews the client deadline to the default 30 seconds, then inserts or replaces the
        /// user in both indexes. A repeat registration with the same Id or ObjectIdentifier
        /// overwrites the older entry instead of failing. The two locks are taken one after the
        /// other, not nested, so briefly a user can be in the Id index but not yet in the ObjRef
        /// index.
        /// </summary>
        internal void RegisterUser(User user)
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("Client/RegisterUser {0} {1}", user.ToLogString(), ToLogString());
            }
            UpdateClientLifeTime();
            Guid id = user.Id;

            lock (((System.Collections.ICollection)m_ActiveUsersById).SyncRoot)
            {
                if (!m_ActiveUsersById.ContainsKey(user.Id))
                {
                    m_ActiveUsersById.Add(id, user);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("ActiveUsers add/new {0} [Count={1}] {2}", user.ToLogString(), m_ActiveUsersById.Count, ToLogString());
                    }
                }
                else
                {
                    m_ActiveUsersById[id] = user;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("ActiveUsers add/update {0} [Count={1}] {2}", user.ToLogString(), m_ActiveUsersById.Count, ToLogString());
                    }
                }
            }

            lock (((System.Collections.ICollection)m_ActiveUsersByObjRef).SyncRoot)
            {
                if (!m_ActiveUsersByObjRef.ContainsKey(user.ObjectIdentifier))
                {
                    m_ActiveUsersByObjRef.Add(user.ObjectIdentifier, user);
                }
                else
                {
                    m_ActiveUsersByObjRef[user.ObjectIdentifier] = user;
                }
            }

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("Client/RegisterUser succeeded {0} {1}", user.ToLogString(), ToLogString());
            }
        }

        /// <summary>
        /// Writes one dtUser row per active user and one dtSearch row per search id of that user's
        /// client; both tables must already have columns matching the order of the added values.
        /// Status text and opened contact count come from this client's own controllers, so all its
        /// user rows show the same values: "UNCONTROLLED UNSET" and 0 while those controllers do
        /// not exist.
        /// </summary>
        internal void GetUsers4Analyse(Guid clientID, DataTable dtUser, DataTable dtSearch)
        {
            foreach (KeyValuePair<Guid, User> pair in m_ActiveUsersById)
            {
                User oUser = pair.Value;
                DateTime dtObjDestroy = oUser.m_dtObjectDestroy;

                E_CONTACT_STATE_PRIMARY contactState = E_CONTACT_STATE_PRIMARY.UNCONTROLLED;
                E_CONTACT_STATES_ADDITIONAL contactaditionalState = E_CONTACT_STATES_ADDITIONAL.UNSET;

                if (this._MyContactController != null)
                {
                    if (this._MyContactController._Contact != null)
                    {
                        contactState = Common.GetContactPresenceState(this._MyContactController._Contact.lPresenceState);
                        contactaditionalState = Common.GetContactPresenceStatesAdditional(this._MyContactController._Contact.lPresenceState);
                    }
                }

                string status = String.Format("{0} {1}", contactState.ToString(), contactaditionalState.ToString());

                int OpendContatcsCount = 0;
                if (this._ContactController != null)
                {
                    OpendContatcsCount = this._ContactController.iOpendContactsCount;
                }

                // The last value is true for users that are not stopped. Dates use a custom
                // pattern with a literal T, and '/' and ':' in it become the current culture's
                // separators.
                dtUser.Rows.Add(
                    clientID.ToString(),
                    oUser.Id.ToString(),
                    oUser.sContactId,
                    status,
                    OpendContatcsCount,
                    oUser.m_dtObjectDestroy.ToString("yyyy/MM/ddTHH:mm:ss"),
                    dtObjDestroy.ToString("yyyy/MM/ddTHH:mm:ss"),
                    (oUser.bObjectStopped == false) ? true : false);

                if (oUser._Client != null)
                {
                    if (oUser._Client._ContactStatusController != null)
                    {
                        foreach (long lSearchId in oUser._Client._ContactStatusController.GetAllSearchIDs())
                        {
                            Guid SearchGuid;
                            // A search id without a mapped Guid is still listed, with Guid.Empty.
                            if (!oUser._Client._ContactStatusController.TryGetSearchId(lSearchId, out SearchGuid))
                            {
                                SearchGuid = Guid.Empty;
                            }

                            dtSearch.Rows.Add(
                                oUser.Id.ToString(),
                                oUser.sContactId,
                                lSearchId,
                                SearchGuid.ToString());
                        }
                    }
                }
            }
        }

        #endregion
    }
}
