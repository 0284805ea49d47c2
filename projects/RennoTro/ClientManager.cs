/*
 * Keeps one process-wide registry of connected Client objects keyed by their client hash key, plus
 * a table of per-key lock objects that callers take before working on a client. GetActiveClient
 * reuses a registered client, while CreateNewClient and CreateNewAnonymousClient connect, log in
 * and register a new one; lookups through TryGetClient renew a client's lifetime. A one-shot timer
 * runs LogOffTimerTimerAction about every 31 seconds, removing clients whose CheckObjectDestroy
 * reports true or whose device id was queued by TriggerDeregisterUserDevice, and disposing them
 * after releasing the map's lock. The maps and the device queue are locked through their
 * ICollection.SyncRoot when they are changed. GetClients4Analyse and GetEventStore4Analyse turn
 * the registry into DataSets for diagnostics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

using Jallavik.Shared.Common;

using RennoTro.Eventing;


namespace RennoTro
{
	public sealed class ClientManager : IDisposable
	{
		/// <summary>
		/// Locking items has been created for faster access and shorter locks 
		/// </summary>
		private volatile Dictionary<string, ClientLockObject> m_clientLocks;
		/// <summary>
		/// Registered clients keyed by the hash key from Client.GetClientHashKey; RegisterClient
		/// adds entries, the log-off run removes them, TryGetClient reads them, and Dispose clears
		/// them, each under this dictionary's SyncRoot.
		/// </summary>
		private volatile Dictionary<string, Client> m_ActiveClients;

		/// <summary>
		/// Device ids waiting for the next log-off run; TriggerDeregisterUserDevice adds each id at
		/// most once, and LogOffTimerTimerAction takes a copy and clears the list.
		/// </summary>
		private volatile List<Guid> m_cleanupUserDevices;
		/// <summary>
		/// Started as a one-shot timer (period Infinite); LogOffTimerTimerAction re-arms it at the
		/// end of each run, and a Change with a 1234 ms due time pulls the next run forward.
		/// </summary>
		private volatile Timer m_LogOffTimer;

		/// <summary>
		/// 31,000 ms, used both as the one-shot due time after each run and as the period passed
		/// when a run is pulled forward.
		/// </summary>
		private const int iTimeOutCheckCyclicIntervall = 1000 * 31; // interval to check client lifetime

		/// <summary>
		/// Private so Instance is the only way to get a manager; the timer starts here, so the
		/// first sweep runs 31 s after the first access to Instance.
		/// </summary>
		private ClientManager()
		{
			m_clientLocks = new Dictionary<string, ClientLockObject>();
			m_ActiveClients = new Dictionary<string, Client>();
			m_cleanupUserDevices = new List<Guid>();
			m_LogOffTimer = new Timer(LogOffTimerTimerAction, this, iTimeOutCheckCyclicIntervall, Timeout.Infinite);  // check client lifetime every 31 s
		}

		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		// Make sure it isn't already being instantiated                   
		// while the thread that wants to create it waits because it recognizes the object is being instantiated    

		private static volatile ClientManager m_Instance = null;
		/// <summary>
		/// Shared by the creation step in Instance and the reset of m_Instance in Dispose, so those
		/// two steps never interleave.
		/// </summary>
		private static readonly object _syncroot4Instance = new Object();

		/// <summary>
		/// Why not implement the Singleton pattern with a static property?
		/// This means the client doesn't have to explicitly create an instance, 
		/// and it clearly is a singleton because there's only ever one instance and one way of fetching it.
		/// </summary>
		public static ClientManager Instance
		{
			get
			{
				// The unlocked read skips the lock on every access once an instance exists;
				// m_Instance is volatile, so this read sees the published reference.
				if (m_Instance == null)
				{
					// Serialize access     
					lock (_syncroot4Instance)
					{
						// Re-checked inside the lock because a thread that waited here may find
						// another thread has already created the manager.
						if (m_Instance == null)
						{
							// Only one thread will be able to create the Singleton instance
							m_Instance = new ClientManager();
						}
					}
				}
				return m_Instance;
			}
		}

		#region ClientLocking

		/// <summary>
		/// Drops the lock object for an identifier; an unknown identifier is a no-op. A later
		/// GetClientLockObject for the same identifier creates a new object, distinct from any one
		/// callers still hold.
		/// </summary>
		internal void DestroyClientLockObject(string strLockIdentifier)
		{             
			lock (((ICollection)m_clientLocks).SyncRoot)
			{
				if(m_clientLocks.ContainsKey(strLockIdentifier))
				{
					m_clientLocks.Remove(strLockIdentifier);
				}
			}
		}

		/// <summary>
		/// Get-or-create under the dictionary's SyncRoot, so concurrent callers with the same
		/// identifier receive the same ClientLockObject and contend on one lock. The dictionary
		/// lock is held only for the lookup, never while waiting on the client lock.
		/// </summary>
		internal ClientLockObject GetClientLockObject(string sLockIdentifier)
		{
			ClientLockObject LockObject;
			lock (((ICollection)m_clientLocks).SyncRoot)
			{
				if(m_clientLocks.ContainsKey(sLockIdentifier))
				{
					LockObject = m_clientLocks[sLockIdentifier];
				}
				else
				{
					LockObject = new ClientLockObject(sLockIdentifier);
					m_clientLocks.Add(sLockIdentifier, LockObject);
				}
			}

			return LockObject;
		}

		/// <summary>
		/// Finds the lock object, then waits in GetLock with the dictionary lock already released,
		/// and returns what GetLock returns; the timestamps only feed the debug log.
		/// </summary>
		public IDisposable GetClientLock(string sLockIdentifier)
		{                      
			DateTime dtBeforeGetLockObject = DateTime.UtcNow;   

			ClientLockObject LockObject = GetClientLockObject(sLockIdentifier);

			DateTime dtAfterGetLockObject = DateTime.UtcNow;  

			IDisposable returnValue = LockObject.GetLock();

			if (m_Log.IsDebugEnabled)
			{
				// The wait time covers only GetLock, the total also includes the lookup; e.g.
				// start at 0 ms, object found at 1 ms, lock held at 41 ms logs 41ms with
				// lockWaitTime=40ms.
				DateTime dtAfterLock = DateTime.UtcNow;  
                TimeSpan tsWaitForLockobjectTime = dtAfterLock - dtAfterGetLockObject;
                TimeSpan tsGetLock = dtAfterLock - dtBeforeGetLockObject;

				m_Log.Debug("GetClientLock(Id={0}) in {1}ms (lockWaitTime={2}ms)",
					sLockIdentifier, tsGetLock.TotalMilliseconds, tsWaitForLockobjectTime.TotalMilliseconds);
			}
			return returnValue;         
		}

		/// <summary>
		/// Uses the hash key of the user's attached client when there is one, so the lock matches
		/// the key under which RegisterClient stored that client; otherwise the key is built from
		/// the user's login fields as they stand.
		/// </summary>
		public IDisposable GetClientLock(User user)
		{
			string sLockIdentifier = string.Empty;

			// look for existing client
			if (user._Client != null)
			{
				sLockIdentifier = user._Client.GetClientHashKey();
			}
			else
			{
				sLockIdentifier = GetClientLockIdentifier(user.LoginUCServer, user._UCServerPort, user.LoginUserName, user.LoginUserAnonymousHintData,
					user._eAuthentificationType, user._TlsSecurityOption, user.DeviceIdentifier);
			}

			return GetClientLock(sLockIdentifier);
		}


		/// <summary>
		/// Delegates to Client.CreateClientHashKey, so lock identifiers and registry lookup keys
		/// come from one function when given the same values.
		/// </summary>
		public string GetClientLockIdentifier(string pHostName, int pHostPort, string pUserName, string sAnonymousHintData, E_AUTHENTIFICATION_TYPE pAuthentificationType,
			E_TLSSecurityOption tlsSecurityOption, Guid pDeviceId)
		{
			return Client.CreateClientHashKey(pHostName, pHostPort, pUserName, sAnonymousHintData, pAuthentificationType, tlsSecurityOption, pDeviceId);
		}       
		#endregion

		#region cleanupUserDevices
		/// <summary>
		/// Queues a device id and pulls the next log-off run forward to about 1.2 s; e.g. queuing
		/// id D makes that run remove and dispose every registered client whose _userDeviceID
		/// equals D, whatever its lifetime.
		/// </summary>
		public void TriggerDeregisterUserDevice(Guid userDeviceId)
		{
			lock (((ICollection)m_cleanupUserDevices).SyncRoot)
			{
				if (!m_cleanupUserDevices.Contains(userDeviceId))
				{ 
					m_cleanupUserDevices.Add(userDeviceId);
					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("CleanupUserDevices added [{0}]", userDeviceId.ToString());
					}
				}
			}
			if (m_LogOffTimer != null)
			{
				// The 31 s period given here does not persist, because the run stops the timer on
				// entry and re-arms it as one-shot at its end.
				m_LogOffTimer.Change(1234, iTimeOutCheckCyclicIntervall);
			}
			else
			{
				LogOffTimerTimerAction(this);
			}
		}

		#endregion cleanupUserDevices
		/// <summary>
		/// Timer callback that removes and disposes clients whose lifetime has run out, and the
		/// clients of the device ids queued by TriggerDeregisterUserDevice. The timer is one-shot,
		/// so each run re-arms it only at the end and runs never overlap.
		/// </summary>
		private void LogOffTimerTimerAction(object stateInfo)
		{
			m_LogOffTimer.Change(Timeout.Infinite, Timeout.Infinite);	

			// Clients are collected here and disposed only after the map's lock has been released.
			List<Client> clientList2Dispose = new List<Client>();

			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("LogOffTimerTimerAction START");
			}

			// This run takes over the queued device ids: their clients are logged off below like
			// expired ones.
			List<Guid> userDevices2Cleanup;
			lock (((ICollection)m_cleanupUserDevices).SyncRoot)
			{
				// Copy and clear happen under one lock, so an id queued while this run works lands
				// in the emptied list and is handled by the next run instead of being lost.
				userDevices2Cleanup = new List<Guid>(m_cleanupUserDevices);
				m_cleanupUserDevices.Clear();
			}

			lock (((ICollection)m_ActiveClients).SyncRoot)
			{
				// Keys are collected first and removed after the loop, because removing from a
				// Dictionary while enumerating it throws InvalidOperationException.
				List<string> clientHashKeyList2Delete = new List<string>();

				foreach (KeyValuePair<string, Client> pair in m_ActiveClients)
				{
					Client client = pair.Value;

					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("CheckObjectDestroy/Client [{0}]", pair.Key);
					}

					// A client leaves the map on either condition: its own CheckObjectDestroy says
					// so, or its device id is in this run's snapshot.
					if (client.CheckObjectDestroy() || userDevices2Cleanup.Contains(client._userDeviceID))
					{
						clientHashKeyList2Delete.Add(pair.Key);
						clientList2Dispose.Add(client);
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Client added to disposing list {0}", client.ToLogString());
						}
					}
				}

				if (m_Log.IsDebugEnabled)
				{
					// Logged before the removals below, so the count is the number of clients
					// checked, not the number left.
					m_Log.Debug("CheckObjectDestroy/Client finished for {0} clients", m_ActiveClients.Count);
				}

				foreach (string key in clientHashKeyList2Delete)
				{
					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("RemoveItem/Client [{0}]", key);
					}
					m_ActiveClients.Remove(key);
				}
			}

			// now dispose all elements in clientList2Dispose and let lock go
			foreach (Client client in clientList2Dispose)
			{
				if ((m_Log.IsDebugEnabled))
				{
					m_Log.Debug("Client will be disposed {0}", client.ToLogString());
				}
				client.Dispose();
			}

			// start timer again.
			m_LogOffTimer.Change(iTimeOutCheckCyclicIntervall, Timeout.Infinite);
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("LogOffTimerTimerAction END");
			}
		}

		/// <summary>
		/// Returns a registered client only if it is found, is not DISCONNECTED or LOGGINGOFF, and
		/// accepts the user's password unless the user authenticates as WINUSER or ANONYMOUS; then
		/// attaches the user with RegisterUser. On every false return client is null and error4User
		/// is set.
		/// </summary>
		internal bool GetActiveClient(User user, out Client client, out ErrorInfo error4User)
		{
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("GetActiveClient START for {0}", user.ToLogString());
			}

			client = null;
			// Either a user name or anonymous hint data is enough here, since the hash key also
			// takes the anonymous hint data.
			if (string.IsNullOrWhiteSpace(user.LoginUserName) && string.IsNullOrWhiteSpace(user.LoginUserAnonymousHintData))
			{
				m_Log.Warn("GetActiveClient Failed: Username or anonymousHint is empty {0}", user.ToLogString());
				error4User = new ErrorInfo(-13, -1002, "The username is empty!", E_ERRORSOURCE.CONNECTOR);
				return false;
			}

			if (string.IsNullOrWhiteSpace(user.LoginUCServer))
			{
				m_Log.Warn("GetActiveClient Failed: UCServerName is empty {0}", user.ToLogString());
				error4User = new ErrorInfo(-13, -1002, "The hostname is empty!", E_ERRORSOURCE.CONNECTOR);
				return false;
			}

			error4User = null;
			string sUserNameLower = user.LoginUserName.ToLower();
			// Server and user name are lowercased, matching the lowercased values CreateNewClient
			// passes to the Client constructor.
			string connteststr = Client.CreateClientHashKey(user.LoginUCServer.ToLower(), user._UCServerPort, sUserNameLower, user.LoginUserAnonymousHintData,
				user._eAuthentificationType, user._TlsSecurityOption, user.DeviceIdentifier);

			client = null;
			// A hit also renews the client's lifetime inside TryGetClient, even if a later check
			// here rejects the client.
			if (!TryGetClient(connteststr, out client))
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("GetActiveClient Failed: Client not in list {0}", user.ToLogString());
				}
				error4User = new ErrorInfo(-1, -1, "Client for User [" + sUserNameLower + "] hint [" + user.LoginUserAnonymousHintData + "] not in list!", E_ERRORSOURCE.CONNECTOR);
				client = null;
				return false;
			}

			string sClientHashKey = client.GetClientHashKey();
			E_STATUSTYP eConnectionStatus = client.eConnectionStatus;
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("GetActiveClient [Hash={0}] [ConnState={1}] {2}", sClientHashKey, eConnectionStatus, user.ToLogString());
			}

			if (eConnectionStatus == E_STATUSTYP.DISCONNECTED || eConnectionStatus == E_STATUSTYP.LOGGINGOFF)
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("GetActiveClient Client object found - but state is [{0}] [Hash={1}] {2}", eConnectionStatus, sClientHashKey, user.ToLogString());
				}
				error4User = new ErrorInfo(-1, -1, "Client has wrong state", E_ERRORSOURCE.CONNECTOR);
				client = null;
				return false;
			}

			// WINUSER and ANONYMOUS users skip the password check on reuse; CreateNewClient skips
			// it only for WINUSER.
			if (user._eAuthentificationType != E_AUTHENTIFICATION_TYPE.WINUSER && user._eAuthentificationType != E_AUTHENTIFICATION_TYPE.ANONYMOUS)
			{
				if (!client.VerifyPassword(user.LoginUserPassword))
				{
					error4User = new ErrorInfo(-13, -1003, "Invalid password", E_ERRORSOURCE.CONNECTOR);
					m_Log.Error("GetActiveClient Failed: invalid password [Hash={0}] {1}", sClientHashKey, user.ToLogString());
					client = null;
					return false;
				}

				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("GetActiveClient VerifyPassword OK [Hash={0}] {1}", sClientHashKey, user.ToLogString());
				}
			}
		
			// Reached only after every check passes, so a rejected user is never attached to the
			// client.
			client.RegisterUser(user);		

			bool bReturn = true;
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("GetActiveClient succeeded [Hash={0}] {1} {2}", sClientHashKey, client.ToLogString(), user.ToLogString());
			}
			return bReturn;
		}

		/// <summary>
		/// Builds a Client from the lowercased user name and server, connects and logs it in,
		/// checks the password for non-WINUSER authentication, then attaches the user and registers
		/// the client under its hash key. Every failure after construction disconnects the new
		/// client and returns false with client null.
		/// </summary>
		internal bool CreateNewClient(User user, out Client client, out ErrorInfo error4User)
		{
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CreateNewClient START for {0}", user.ToLogString());
			}

			client = null;
			// Unlike GetActiveClient, a user name is required here; anonymous hint data alone goes
			// through CreateNewAnonymousClient.
			if (string.IsNullOrWhiteSpace(user.LoginUserName))
			{
				m_Log.Warn("CreateNewClient Failed: Username is empty {0}", user.ToLogString());
				error4User = new ErrorInfo(-13, -1002, "The username is empty!", E_ERRORSOURCE.CONNECTOR);
				return false;
			}

			if (string.IsNullOrWhiteSpace(user.LoginUCServer))
			{
				m_Log.Warn("CreateNewClient Failed: UCServerName is empty {0}", user.ToLogString());
				error4User = new ErrorInfo(-13, -1002, "The hostname is empty!", E_ERRORSOURCE.CONNECTOR);
				return false;
			}

			error4User = null;
			string sUserNameLower = user.LoginUserName.ToLower();
            string servernameLower = user.LoginUCServer.ToLower();
            // The third argument is empty where CreateNewAnonymousClient passes the anonymous hint
            // data.
            client = new Client(sUserNameLower, user.LoginUserPassword, "", servernameLower, user._UCServerPort,
				user._eAuthentificationType, user._TlsSecurityOption, user.DeviceIdentifier, user.DeviceName);

			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CreateNewClient/eConnectionStatus={0} {1}", client.eConnectionStatus.ToString(), client.ToLogString());
			}

			// ConnectAndLoginClient disconnects only connections it opened itself; the Disconnect
			// below runs on this failure path regardless.
			if (ConnectAndLoginClient(client, user.ClientAppId, user._bServer2Server, out error4User) == false)
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewClient/ConnectAndLoginClient failed {0} {1} ", error4User.GetError4Log(), client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			if (user._eAuthentificationType != E_AUTHENTIFICATION_TYPE.WINUSER)
			{
				if (!client.VerifyPassword(user.LoginUserPassword))
				{
					error4User = new ErrorInfo(-13, -1003, "Invalid password", E_ERRORSOURCE.CONNECTOR);
					m_Log.Error("CreateNewClient Failed: invalid password {0} {1}", user.ToLogString(), client.ToLogString());
					client.Disconnect();
					client = null;
					return false;
				}

				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewClient VerifyPassword OK {0} {1}", user.ToLogString(), client.ToLogString());
				}
			}
            
			// The key is read from the client after login, and RegisterUser runs before
			// RegisterClient, so the client is published with its user already attached.
			string sClientHashKey = client.GetClientHashKey();
			client.RegisterUser(user);
			RegisterClient(sClientHashKey, client);

			bool bReturn = true;
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CreateNewClient succeeded [Hash={0}] {1} {2}", sClientHashKey, client.ToLogString(), user.ToLogString());
			}

			return bReturn;
		}

		/// <summary>
		/// Connects in explicit steps instead of ConnectAndLoginClient: transport layer,
		/// negotiation with the anonymous flag and hint data, TLS check, client authentication,
		/// session keep-alive, then login. Each failed step disconnects the client and returns
		/// false with client null.
		/// </summary>
		internal bool CreateNewAnonymousClient(User user, out Client client, out ErrorInfo error4User)
		{
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CreateNewAnonymousClient START for {0}", user.ToLogString());
			}

			client = null;
			if (string.IsNullOrWhiteSpace(user.LoginUserAnonymousHintData))
			{
				m_Log.Warn("CreateNewAnonymousClient Failed: AnonymousHintData is empty {0}", user.ToLogString());
				error4User = new ErrorInfo(-13, -1002, "The AnonymousHintData is empty!", E_ERRORSOURCE.CONNECTOR);
				return false;
			}

			if (string.IsNullOrWhiteSpace(user.LoginUCServer))
			{
				m_Log.Warn("CreateNewAnonymousClient Failed: UCServerName is empty {0}", user.ToLogString());
				error4User = new ErrorInfo(-13, -1002, "The hostname is empty!", E_ERRORSOURCE.CONNECTOR);
				return false;
			}

			error4User = null;
			string servernameLower = user.LoginUCServer.ToLower();
			client = new Client(user.LoginUserName, user.LoginUserPassword, user.LoginUserAnonymousHintData, servernameLower, user._UCServerPort,
				user._eAuthentificationType, user._TlsSecurityOption, user.DeviceIdentifier, user.DeviceName);

			if (client.SrvConnectTransportLayer(out error4User) == false)
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewAnonymousClient/SrvConnectTransportLayer failed {0} {1} ", error4User.GetError4Log(), client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			if (client.SrvConnectNegotiate(user._bServer2Server, true, user.LoginUserAnonymousHintData, out error4User) == false) 
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewAnonymousClient/SrvConnectNegotiate failed {0} {1} ", error4User.GetError4Log(), client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			if (client.SrvConnectCheckTLS(out error4User) == false)
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewAnonymousClient/SrvConnectCheckTLS failed {0} {1} ", error4User.GetError4Log(), client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			// User name, password and authentication type are read back from the client after the
			// TLS check and written into the user, so from here on the user carries the values the
			// client holds.
			user.LoginUserName = client.sUserName;
			user.LoginUserPassword = client.sPassword;
			user._eAuthentificationType = client.AuthType;

			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CreateNewAnonymousClient Verify OK {0} {1}", user.ToLogString(), client.ToLogString());
			}

			if (client.SrvConnectSetClientAuthentication(user.ClientAppId, out error4User) == false) 
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewAnonymousClient/SrvConnectTransportLayer failed {0} {1} ", error4User.GetError4Log(), client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			if (client.SrvConnectSessionKeepAlive() == false)
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewAnonymousClient/SrvConnectSessionKeepAlive failed {0} ", client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			if (client.Login(out error4User) == false)
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CreateNewAnonymousClient/Login failed {0} {1} ", error4User.GetError4Log(), client.ToLogString());
				}
				client.Disconnect();
				client = null;
				return false;
			}

			// Same finish as CreateNewClient: attach the user, then register under the client's
			// hash key, replacing any earlier entry for that key.
			string sClientHashKey = client.GetClientHashKey();
			client.RegisterUser(user);
			RegisterClient(sClientHashKey, client);

			bool bReturn = true;
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CreateNewClient succeeded [Hash={0}] {1} {2}", sClientHashKey, client.ToLogString(), user.ToLogString());
			}

			return bReturn;
		}

		// gets user from activeClient list based on UserData 
		public bool GetUser(string userIdentifier, Guid deviceID, string sUserName, string sPassword, string sAnonymousHintData, string sServerName, int iPort, E_AUTHENTIFICATION_TYPE authentificationType,
			E_TLSSecurityOption tlsSecurityOption, out User user, out long lError)
		{
			// Finds the user with userIdentifier on a registered client matching the given
			// connection data. lError is -108 on input, lookup and state failures; once
			// VerifyCredentials runs it holds whatever that call produced. user stays null on
			// every false return.
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("GetUser START for [U={0}] [D={1}]", userIdentifier, deviceID);
			}

			user = null;
			if ((string.IsNullOrWhiteSpace(sUserName) && string.IsNullOrWhiteSpace(sAnonymousHintData)) || string.IsNullOrWhiteSpace(sServerName))
			{
				lError = -108;
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("Username or Servername is empty - return null [{0}/{1}]", sUserName, sServerName);
				}
				return false;
			}

			lError = -108;

			// correct sUserName and sServerName if specified
			if (!string.IsNullOrWhiteSpace(sUserName))
			{
				// Blank values are left unchanged, so an anonymous lookup keeps its empty user
				// name; the hint data is never lowercased.
				sUserName = sUserName.ToLower();
			}
			if (!string.IsNullOrWhiteSpace(sServerName))
			{
				sServerName = sServerName.ToLower();
			}

			// build TunnelConnection-HashKey

			string connteststr = Client.CreateClientHashKey(sServerName, iPort, sUserName, sAnonymousHintData, authentificationType, tlsSecurityOption, deviceID);

			Client foundClient = null;
			if (!TryGetClient(connteststr, out foundClient))
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("GetUser Failed: Client not in list [UI={0}] [U={1}] [D={2}]", userIdentifier, sUserName, deviceID);
				}
				return false;
			}

			if (foundClient == null)
			{
				m_Log.Error("GetUser Failed: Client object is null [UI={0}] [U={1}] [D={2}]", userIdentifier, sUserName, deviceID);
				return false;
			}

			E_STATUSTYP eConnectionStatus = foundClient.eConnectionStatus;
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("GetUser [UI={0}] [ConnState={1}] [U={2}] [D={3}]", userIdentifier, eConnectionStatus, sUserName, deviceID);
			}

			if (eConnectionStatus == E_STATUSTYP.DISCONNECTED || eConnectionStatus == E_STATUSTYP.LOGGINGOFF)
			{
				m_Log.Warn("GetUser Client object found - but state is [{0}] [UI={1}] [U={2}] [D={3}]", eConnectionStatus, userIdentifier, sUserName, deviceID);
				return false;
			}

			if (!foundClient.VerifyCredentials(sUserName, sPassword, sServerName, iPort, authentificationType, out lError))
			{
				m_Log.Error("GetUser VerifyCredentials failed [UI={0}] [U={1}] [D={2}]", userIdentifier, sUserName, deviceID);
				return false;
			}

			User foundUser;
			// Credentials are checked before the user lookup, so wrong credentials fail even when
			// the user identifier exists on the client.
			if (!foundClient.TryGetUser(userIdentifier, true, out foundUser))
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("GetUser Failed: Client found, but user in list [UI={0}] [U={1}] [D={2}]", userIdentifier, sUserName, deviceID);
				}
				return false;
			}

			user = foundUser;

			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("GetUser found user {0} {1}", user.ToLogString(), foundClient.ToLogString());
			}
			return true;
		}

		/// <summary>
		/// Brings a client toward a logged-in state: Connect runs only when the status is
		/// DISCONNECTED, and Login only when the status afterwards is NO. A client in any other
		/// state returns true without either call.
		/// </summary>
		internal bool ConnectAndLoginClient(Client client, E_CLIENTAPPID clientAppId, bool bServer2Server, out ErrorInfo error4User)
		{
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("*** ConnectAndLoginClient [{0}] [{1}]", client.ID, client.sUserName);
			}
			error4User = null;
			bool bSucceeded = true;

			bool needsDisconnect = false;

			if (client.eConnectionStatus == E_STATUSTYP.DISCONNECTED)
			{
				bSucceeded = client.Connect(clientAppId, bServer2Server, out error4User);
				// Marks that this call opened the connection, so a failed Login tears down only a
				// connection made here; a failed Connect returns false without a Disconnect in
				// this method.
				needsDisconnect = true;
			}
			if (bSucceeded == true && client.eConnectionStatus == E_STATUSTYP.NO && client.Login(out error4User) == false)
			{
				if (needsDisconnect)
				{
					client.Disconnect();
				}
				bSucceeded = false;
			}
			return bSucceeded;
		}

		/// <summary>
		/// Disposes each client's event store that has an event session, drops every client's
		/// lifetime to 1 and pulls the next log-off run forward, so that run can remove and dispose
		/// the clients.
		/// </summary>
		internal void LogoffClientsForced()
		{
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CleanupClientsEventingAndForceLogoff");
			}
			lock (((ICollection)m_ActiveClients).SyncRoot)
			{
				foreach (KeyValuePair<string, Client> pair in m_ActiveClients)
				{
					Client client = pair.Value;

					if (client._ClientEventStore.GetHasEventSession())
                    {
						client._ClientEventStore.Dispose();
                    }

					// to logoff all clients !!
					client.UpdateClientLifeTime(1);
				}
			}

			if (m_LogOffTimer != null)
			{
				m_LogOffTimer.Change(1234, iTimeOutCheckCyclicIntervall);
			}
			else
			{
				LogOffTimerTimerAction(this);
			}
		}

		/// <summary>
		/// Runs one last sweep if device ids are still queued, clears the queue and the client map,
		/// stops and disposes the timer and resets the singleton.
		/// </summary>
		public void Dispose()
		{
			if (m_cleanupUserDevices != null)
			{
				lock (((ICollection)m_cleanupUserDevices).SyncRoot)
				{
					if (m_cleanupUserDevices.Count > 0)
					{
						// The sweep locks this same SyncRoot again, which succeeds because Monitor
						// locks are reentrant on the owning thread.
						LogOffTimerTimerAction(this);
					}
					m_cleanupUserDevices.Clear();
					m_Log.Debug("CleanupUserDevices cleared");
					m_cleanupUserDevices = null;
				}
			}

			if (m_ActiveClients != null)
			{
				lock (((ICollection)m_ActiveClients).SyncRoot)
				{
					m_ActiveClients.Clear();
					m_Log.Debug("ActiveClients cleared");
				}
			}

			lock (_syncroot4Instance)
			{
				m_LogOffTimer.Change(Timeout.Infinite, Timeout.Infinite);      // stop timer
				m_LogOffTimer.Dispose();
				// Resetting m_Instance lets the next Instance access build a fresh manager with
				// empty maps and a new timer.
				m_Instance = null;
			}
		}

		/// <summary>
		/// Adds or replaces the entry for sKey, so the map holds one client per key; a null client
		/// returns false without touching the map. On success the lifetime is renewed with 30, the
		/// same value TryGetClient uses.
		/// </summary>
		private bool RegisterClient(string sKey, Client client)
		{
			if (client == null)
			{
				return false;
			}

			bool bsucceeded = false;

			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("RegisterClient {0}", client.ToLogString());
			}
			lock (((ICollection)m_ActiveClients).SyncRoot)
			{
				if (m_ActiveClients.ContainsKey(sKey))
				{
					m_ActiveClients.Remove(sKey);

					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("ActiveClients removed [{0}]", sKey);
					}
				}
				m_ActiveClients.Add(sKey, client);

				bsucceeded = m_ActiveClients.ContainsKey(sKey);
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("Client {0}/{1} added to internal list: {2}", sKey, bsucceeded, client.ToLogString());
				}
			}
			if (bsucceeded)
			{
				client.UpdateClientLifeTime(30);
			}

			return bsucceeded;
		}

		// searches for client
		private bool TryGetClient(string pClientHashValue, out Client client)
		{
			// Reads under the map's lock but renews the lifetime after releasing it;
			// GetActiveClient and GetUser resolve clients by key only through here.
			bool bReturn = false;

			client = null;
			if (m_Log.IsTraceEnabled)
			{
				m_Log.Trace("TryGetClient [Hash={0}]", pClientHashValue);
			}

			lock (((ICollection)m_ActiveClients).SyncRoot)
			{
				if (m_ActiveClients.ContainsKey(pClientHashValue))
				{
					client = m_ActiveClients[pClientHashValue];
				}
			}

			if (client != null)
			{
				//the getClient will renew the life time of that client
				client.UpdateClientLifeTime(30);

				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("TryGetClient [Hash={0}] found {1} ", pClientHashValue, client.ToLogString());
				}

				bReturn = true;
			}
			else
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("TryGetClient [Hash={0}] found no client!", pClientHashValue);
				}
				bReturn = false;
			}
			return bReturn;
		}

		/// <summary>
		/// Builds three tables: one Clients row per registered client, with Users and SearchIDs
		/// rows added by each client's GetUsers4Analyse under client.ID. Any exception ends the
		/// walk and is logged at debug level, and the rows filled so far are returned.
		/// </summary>
		internal System.Data.DataSet GetClients4Analyse()
		{
			System.Data.DataSet dataSetClientManane = new System.Data.DataSet("ConnectorAnalyse");

			try
			{
				System.Data.DataTable dataTableClients = dataSetClientManane.Tables.Add("Clients");
				dataTableClients.Columns.Add("ClientId", typeof(System.String));
				dataTableClients.Columns.Add("ClientHashKey", typeof(System.String));
				dataTableClients.Columns.Add("TlsSecurityOption", typeof(System.String));
				dataTableClients.Columns.Add("Status", typeof(System.String));
				dataTableClients.Columns.Add("minLifeTime", typeof(System.String));
				dataTableClients.Columns.Add("UserName", typeof(System.String));
				dataTableClients.Columns.Add("SIP", typeof(System.String));
				dataTableClients.Columns.Add("UCServer", typeof(System.String));
				dataTableClients.Columns.Add("Connection", typeof(System.String));
				dataTableClients.Columns.Add("UserDevice", typeof(System.String));
				dataTableClients.Columns.Add("UserDeviceName", typeof(System.String));

				System.Data.DataTable dataTableUsers = dataSetClientManane.Tables.Add("Users");
				dataTableUsers.Columns.Add("ClientId", typeof(System.String));
				dataTableUsers.Columns.Add("UserId", typeof(System.String));
				dataTableUsers.Columns.Add("UserName", typeof(System.String));
				dataTableUsers.Columns.Add("ContactState", typeof(System.String));
				dataTableUsers.Columns.Add("OpenContacts", typeof(System.Int32));
				dataTableUsers.Columns.Add("AutoLogoffTime", typeof(System.String));
				dataTableUsers.Columns.Add("LastUsed", typeof(System.String));
				dataTableUsers.Columns.Add("InUse", typeof(System.String));

				System.Data.DataTable dataTableSearch = dataSetClientManane.Tables.Add("SearchIDs");
				dataTableSearch.Columns.Add("UserId", typeof(System.String));
				dataTableSearch.Columns.Add("UserName", typeof(System.String));
				dataTableSearch.Columns.Add("SearchID", typeof(System.Int64));
				dataTableSearch.Columns.Add("SearchGuid", typeof(Guid));

				foreach (Client client in m_ActiveClients.Values)
				{
					// The most specific available name wins: the client's user name, replaced by
					// the contact id when a contact exists, replaced in turn by the remote
					// contact's display name when that exists.
					string sDisplayName = client.sUserName;
					if (client._MyContactController != null && client._MyContactController._Contact != null)
					{
						sDisplayName = client._MyContactController._Contact.sContactId;
						if (client._MyContactController._Contact.remoteContact != null)
						{
							sDisplayName = client._MyContactController._Contact.remoteContact.sDisplayName;
						}
					}

					// In these format strings '/' and ':' are the culture's date and time
					// separators, so the text can differ between cultures.
					string sConnectionTimes = $"{client._Connection.GetConnectionId()}{Environment.NewLine}[Created={client.ServerConnectionEstablishedTimestamp.ToString("yyyy/MM/ddTHH:mm:ss")}]" +
						$"{Environment.NewLine}(LastCmd={client._Connection._dtLastCommandSend.ToString("yyyy/MM/ddTHH:mm:ss")})";

					string sDeviceConnectionInfo = $"[AppId={(client.ClientAppId).ToString()}] {client._userDeviceID}";

					dataTableClients.Rows.Add(client.ID.ToString(), client.GetClientHashKey(), client.TlsSecurityOption.ToString(), client.eConnectionStatus.ToString(), client.m_dtObjectDestroy.ToString("yyyy/MM/ddTHH:mm:ss"),
						sDisplayName, client._sContactId,
						string.Format("{0}:{1}", client.sHostname, client.iPortnumber),
						sConnectionTimes, sDeviceConnectionInfo, client._userDeviceName);
					
					client.GetUsers4Analyse(client.ID, dataTableUsers, dataTableSearch);
				}
			}
			catch (Exception ex)
            {
				m_Log.Debug("in Analyse", ex);
			}
			return dataSetClientManane;
		}

		/// <summary>
		/// Unlike GetClients4Analyse, each client has its own try block, so one failing event store
		/// is logged and skipped while the others are still read; the outer catch covers failures
		/// of the walk itself.
		/// </summary>
		internal System.Data.DataSet GetEventStore4Analyse()
		{
			System.Data.DataSet dataSetEvents = new System.Data.DataSet("ClientEventStore");

			System.Data.DataTable dataTableSessions = dataSetEvents.Tables.Add("EventingSessions");
			dataTableSessions.Columns.Add("SessionId", typeof(System.String));
			dataTableSessions.Columns.Add("ClientId", typeof(System.String));
			dataTableSessions.Columns.Add("CreationTime", typeof(System.String));
			dataTableSessions.Columns.Add("LifeTime", typeof(System.String));
			dataTableSessions.Columns.Add("CurrentETag", typeof(System.String));
			dataTableSessions.Columns.Add("Parameters", typeof(System.String));

			System.Data.DataTable dataTableQueues = dataSetEvents.Tables.Add("LastUse");
			dataTableQueues.Columns.Add("TimeStamp", typeof(System.String));
			dataTableQueues.Columns.Add("SessionId", typeof(System.String));
			dataTableQueues.Columns.Add("EventType", typeof(System.String));
			dataTableQueues.Columns.Add("User in Event", typeof(System.String));
			dataTableQueues.Columns.Add("Status", typeof(System.String));

			try
			{
				foreach (Client client in m_ActiveClients.Values)
				{
					try
					{
						client._ClientEventStore.GetAnalyseEventSessions(dataTableSessions, client.ID.ToString());
						client._ClientEventStore.GetAnalyseEventQueues(dataTableQueues);
					}
					catch (Exception ex)
					{
						m_Log.Debug("Exception in GetEventStore4Analyse/ClientItem", ex);
					}
				}
			}
			catch (Exception ex)
			{
				m_Log.Debug("Exception in GetEventStore4Analyse", ex);
			}

			// return the working copy
			return dataSetEvents;
		}
	}
}
