/*
 * Represents one user's login session against a UC server. The User stores credentials and
 * connection settings. Login gets a Client from ClientManager, either reusing an active one or
 * creating a new one, and stores it in _Client. The User then forwards that client's connection
 * events and my-contact changes to its own public events. Feature controllers are created lazily
 * under _syncroot on first access, and most of them subscribe to events at creation. Members that
 * dereference _Client directly need a successful Login first. The lifetime deadline and
 * bAutoLogoffUser, set by Login, Logoff and Dispose, decide when CheckObjectDestroy reports the
 * object as expired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.Admin;
using RennoTro.Eventing;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro {
    public class User : IDisposable {
        /// <summary>
        /// Static logger shared by every User instance. Debug calls are guarded by IsDebugEnabled,
        /// so ToLogString is only formatted when debug output is on.
        /// </summary>
        private static Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Id des Objekts für das Client Dictionary
        /// </summary>
        private Guid m_id = Guid.NewGuid();
        /// <summary>
        /// UTC deadline used by CheckObjectDestroy. It starts 30 seconds after construction, and
        /// UpdateUserLifeTime replaces it with a new time counted from now.
        /// </summary>
        internal DateTime m_dtObjectDestroy = DateTime.UtcNow.AddSeconds(30);
        /// <summary>
        /// Error from the last failed operation, read and written only through LastError under
        /// _syncroot. Null means no error; bHasError and Login's return value depend on that.
        /// </summary>
        private ErrorInfo m_LastError = null;

        #region Parameters für Server Connection
        /// <summary>
        /// Guards LastError, bObjectStopped, the _Client setter, lazy controller creation, and the
        /// whole of Login and Logoff. C# Monitor locks are reentrant, so ClearLastError and the
        /// LastError accessors can lock it again while Login or Logoff already hold it.
        /// </summary>
        private volatile object _syncroot = new object();
        private bool m_bObjectStopped = false;

        private string m_sLogin = "";
        private string m_sPassword = "";
        private string m_sAnonymousHintData = String.Empty;
        private string m_sUCServer = "";
        /// <summary>
        /// Same value as the default port of the main Login overload; every Login overwrites it.
        /// </summary>
        private int m_iPort = 7222;
        private E_TLSSecurityOption m_TlsSecurityOption = E_TLSSecurityOption.TLS_Secured;
        #endregion

        // Mit dem User verbundener Client (Verbindung zum Server)
        private Client m_oClient = null;

        /// <summary>
        /// Assigned only by the constructor through _bServer2Server.
        /// </summary>
        private bool m_bServer2Server = false;
        /// <summary>
        /// When true, a passed lifetime deadline makes CheckObjectDestroy return true. Login copies
        /// its autoLogoffUser argument here, and both Logoff overloads force it to true.
        /// </summary>
        private bool m_bAutoLogoffUser = false;
        private E_AUTHENTIFICATION_TYPE m_eAuthentificationType = E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT;
        /// <summary>
        /// Set once by the constructor; an empty Guid argument is replaced there, so this never
        /// stays Guid.Empty after construction.
        /// </summary>
        private Guid m_deviceIdentifier = Guid.Empty;
        private string m_sDeviceName = String.Empty;
        /// <summary>
        /// Set once by the constructor, either from the caller or as a hash of m_id.
        /// </summary>
        private string m_ObjectIdentifier = String.Empty;
        private E_CLIENTAPPID m_oClientAppId = E_CLIENTAPPID.WEBSERVICE_SDK;

        /// <summary>
        /// Created for each server request in AskServerForRightChallenge and signalled by
        /// GetMyRightChallengeRequests. It is null until the first request, which is why the
        /// handler checks it.
        /// </summary>
        private AutoResetEvent waitEvent;

        /// <summary>
        /// Contact change types listed here are not forwarded: MyContactChangesEvent raises
        /// MyContactChange only for types this filter does not contain. Callers reach it through
        /// EventFilter.
        /// </summary>
        private FilterEvents<MyContactChangeEventType> m_filterEvents = new FilterEvents<MyContactChangeEventType>();

        // Alle Verwendeden Controller Objekte
        private volatile RennoTro.Admin.Admin m_Admin = null;
        /// <summary>
        /// Controller fields are volatile so the unlocked null check in each accessor reads the
        /// reference written by another thread inside the lock.
        /// </summary>
        private volatile RennoTro.Appointments m_Appointments = null;
        private volatile RennoTro.ServerSettings m_ServerSettings = null;
        private volatile RennoTro.Contacts m_Contacts = null;
        private volatile RennoTro.ClientCapabilities m_ClientCapabilities = null;
        private volatile RennoTro.ContactStatus m_ContactStatus = null;
        private volatile RennoTro.Journal m_Journal = null;
        private volatile RennoTro.Tasks m_Tasks = null;
        private volatile RennoTro.Lines m_Lines = null;
        private volatile RennoTro.AVCall m_avCall = null;
        private volatile RennoTro.ClientContent m_ClientContent = null;
        private volatile RennoTro.ClientContentXML m_ClientContentXML = null;
        private volatile IDynamicRightProvider m_DynamicRightProvider = null;
        #region Public Interfaces
        /// <returns>last error or null</returns>
        public RennoTro.ErrorInfo LastError {
            // Reads and writes go through _syncroot, so the error can be set and cleared from
            // event and caller threads.
            get {
                lock (_syncroot) return m_LastError;
            }
            internal set {
                lock (_syncroot) m_LastError = value;
            }
        }
        /// <summary>
        /// Dispose sets this to true before it releases handlers.
        /// </summary>
        public bool bObjectStopped {
            get {
                lock (_syncroot) return m_bObjectStopped;
            }
            internal set {
                lock (_syncroot) m_bObjectStopped = value;
            }
        }

        /// <summary>
        /// The getter reads without locking and only the setter locks. Members that use _Client
        /// without a null check throw a NullReferenceException until Login has assigned a client.
        /// </summary>
        internal Client _Client {
            get { return m_oClient; }
            set {
                lock (_syncroot) m_oClient = value;
            }
        }
        /// <summary>
        /// Sets the lifetime to one second, so CheckObjectDestroy reports expiry shortly afterwards
        /// when bAutoLogoffUser is set. It then detaches this User's handlers from the client and
        /// turns event storing off. The bStoreEvents setter does nothing when there is no client.
        /// </summary>
        public void Dispose() {
            bObjectStopped = true;
            UpdateUserLifeTime(1);

            // These are the same handlers Login attaches to its client. Removing a
            // handler that was never added is a no-op.
            if (_Client != null) {
                _Client.ConnectionLost -= ServerConnectionLost;
                _Client.ConnectionEstablish -= ServerConnectionEstablish;

                if (_Client._MyContactController != null) {
                    _Client._MyContactController.MyContactChangesEvent -= MyContactChangesEvent;
                }
            }

            this.RemoveAllEventHandlers();
            bStoreEvents = false;
        }

        /// <summary>
        /// Returns false while the deadline has not passed and bAutoLogoffUser afterwards. Example:
        /// after Logoff() the deadline is now plus one second and the flag is true, so a call two
        /// seconds later returns true. After a Login with autoLogoffUser false, an expired deadline
        /// still returns false.
        /// </summary>
        internal bool CheckObjectDestroy() {
            if (m_dtObjectDestroy >= DateTime.UtcNow) {
                return false;
            }
            return bAutoLogoffUser;
        }
        /// <summary>
        /// Replaces the deadline rather than extending it. Logoff(int) passes 0 for non-positive
        /// delays, which makes the deadline expire at once.
        /// </summary>
        public void UpdateUserLifeTime(int iSeconds = 30) {
            m_dtObjectDestroy = DateTime.UtcNow.AddSeconds(iSeconds);
        }

        internal bool _bServer2Server {
            get { return m_bServer2Server; }
            private set { m_bServer2Server = value; }
        }
        public bool bAutoLogoffUser {
            get { return m_bAutoLogoffUser; }
            private set { m_bAutoLogoffUser = value; }
        }

        public string LoginUserName {
            get { return m_sLogin; }
            internal set { m_sLogin = value; }
        }

        public string LoginUserPassword {
            get { return m_sPassword; }
            internal set { m_sPassword = value; }
        }
        internal string LoginUserAnonymousHintData {
            get { return m_sAnonymousHintData; }
            private set { m_sAnonymousHintData = value; }
        }
        public string LoginUCServer {
            get { return m_sUCServer; }
            private set { m_sUCServer = value; }
        }
        internal int _UCServerPort {
            get { return m_iPort; }
            private set { m_iPort = value; }
        }
        internal E_AUTHENTIFICATION_TYPE _eAuthentificationType {
            get { return m_eAuthentificationType; }
            set { m_eAuthentificationType = value; }
        }
        internal E_TLSSecurityOption _TlsSecurityOption {
            get { return m_TlsSecurityOption; }
            private set { m_TlsSecurityOption = value; }
        }

        /// <summary>
        /// False without a client; otherwise the client decides.
        /// </summary>
        public bool IsAnonymousUser {
            get {
                if (_Client == null) return false;
                return _Client.IsAnonymousClient;
            }
        }

        public string PresenceDomain {
            get {
                if (string.IsNullOrEmpty(sContactId)) return String.Empty;
                var domain = sContactId.ToLower().Trim();
                if (domain.IndexOf("sip:") >= 0) {
                    domain = domain.Replace("sip:", "");
                }
                int iAt = domain.IndexOf("@");
                if (iAt >= 0) {
                    domain = domain.Substring(iAt + 1);
                }
                return domain;
            }
        }

        /// <summary>
        /// This property and the two below it require a logged-in client.
        /// </summary>
        public string UCServerVersion {
            get {
                return _Client.ServerVersion;
            }
        }
        public string UCServerProductVersion {
            get {
                return _Client.ServerProductVersion;
            }
        }
        /// <summary>
        /// Casts the client's numeric protocol version to ENETCTIVERSION.
        /// </summary>
        public ENETCTIVERSION UCServerProtocolVersion {
            get {
                return (ENETCTIVERSION)_Client.ServerProtocolVersion;
            }
        }

        public Guid DeviceIdentifier {
            get { return m_deviceIdentifier; }
            private set { m_deviceIdentifier = value; }
        }

        public string DeviceName {
            get { return m_sDeviceName; }
            private set { m_sDeviceName = value; }
        }

        public string ObjectIdentifier {
            get { return m_ObjectIdentifier; }
            private set { m_ObjectIdentifier = value; }
        }

        internal E_CLIENTAPPID ClientAppId {
            get { return m_oClientAppId; }
            private set { m_oClientAppId = value; }
        }

        /// <summary>
        /// Returns an empty string when there is no client, so ToLogString and PresenceDomain also
        /// work before Login.
        /// </summary>
        public string sContactId {
            get {
                if (_Client == null) return string.Empty;
                else return _Client._sContactId;
            }
        }

        /// <summary>
        /// Passes straight through to the client's invoke wait limit, so both get and set need a
        /// client.
        /// </summary>
        public int iMaxFunctionWaitTimeout {
            get { return _Client._iMaxInvokeWait; }
            set { _Client._iMaxInvokeWait = value; }
        }

        /// <summary>
        /// Instead of returning null, logs an error and throws when either the client or its
        /// connection is missing.
        /// </summary>
        public Jallavik.Shared.Common.UCAddressInformation stUCAddressInformation {
            get {
                if (_Client == null) {
                    m_Log.Error("_Client is null: {0}", this.ToLogString());
                    throw new Exception("_Client is null");
                }
                if (_Client._Connection == null) {
                    m_Log.Error("_Client._Connection is null: {0}", this.ToLogString());
                    throw new Exception("_Client._Connection is null");
                }
                return _Client._Connection.ucAddressInformation;
            }
        }

        /// <summary>
        /// Event when the server connection was established
        /// </summary>
        public event EventHandler ConnectionEstablish;

        /// <summary>
        /// Event when the server connection is lost
        /// </summary>
        public event EventHandler ConnectionLost;

        /// <summary>
        /// Delegate used by MyContactChangeEvents
        /// </summary>
        public delegate void MyContactEvent(Contact o, MyContactChangeArgs e);
        public event MyContactEvent MyContactChange;
        #endregion

        #region Initialization and Un-Initialization of User object
        /// <summary>
        /// Passes an empty Guid, an empty device name and an empty object identifier, so the main
        /// constructor generates all three.
        /// </summary>
        public User(E_CLIENTAPPID clientAppId = E_CLIENTAPPID.WEBSERVICE_SDK)
            : this(Guid.Empty, String.Empty, clientAppId, String.Empty) {
        }
        /// <param name="deviceIdentifier">identifier of the device, use System.Guid.Empty for autocreate the identifier</param>
        /// <param name="deviceName">name of the used device, pull empty for use a default name</param>
        /// <param name="clientAppId">ClientId (WEBSERVICE_SDK equals not allowed)</param>
        /// <param name="objectIdentifier">object identifier from the host application, use string.empty data for autocreate a separator for each User object</param>
        /// <param name="server2Server"> true = für server to server connections</param>
        public User(Guid deviceIdentifier, string deviceName, E_CLIENTAPPID clientAppId, string objectIdentifier, bool server2Server = false) {
            // An empty Guid is replaced by the value of
            // JallavikVersionInformation.GetAssemblyGUID(null).
            if (deviceIdentifier == Guid.Empty) {
                deviceIdentifier = JallavikVersionInformation.GetAssemblyGUID(null);
            }
            DeviceIdentifier = deviceIdentifier;
            ClientAppId = clientAppId;
            // By default the identifier is the SHA1 hash string of this instance's m_id, which is
            // unique for each instance.
            if (string.IsNullOrWhiteSpace(objectIdentifier)) {
                ObjectIdentifier = m_id.ToString().ToSHA1Hash();
            } else {
                ObjectIdentifier = objectIdentifier;
            }
            if (string.IsNullOrWhiteSpace(deviceName)) {
                if (clientAppId == E_CLIENTAPPID.WEBSERVICE_SDK) {
                    var appname = JallavikVersionInformation.GetAssemblyFullQualifier(null);
                    var version = JallavikVersionInformation.GetFileVersionInformation();
                    deviceName = String.Format("{0}-({1}.{2}.{3}.{4})", appname,
                        version.Major, version.Minor, version.Build, version.Revision);
                } else {
                    deviceName = String.Format("{0}-{1}", clientAppId.ToUpperTrimmedString(), ObjectIdentifier);
                }
                DeviceName = deviceName;
            } else {
                DeviceName = deviceName;
            }

            // Fixed for the lifetime of this object; the constructor is the only place that sets
            // it.
            this._bServer2Server = server2Server;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("**** USER created {0}", ToLogString());
        }
        #endregion

        #region Global Internal Methoden

        /// <summary>
        /// Compares the arguments with the values stored by the last Login. Port and password must
        /// match exactly, while user name and server match case-insensitively. lError is -13 on any
        /// mismatch and 0 only when all four match. Example: stored "Server1" and 7222; "server1"
        /// with 7222 and the same user and password returns true, but port 7223 returns false with
        /// -13.
        /// </summary>
        internal bool VerifyCredentials(string sLogin, string sPassword, string sUCServer, int iPort, out long lError) {
            lError = -13;
            if (!_UCServerPort.Equals(iPort)) return false;
            if (!LoginUserPassword.Equals(sPassword)) return false;
            if (!LoginUserName.Equals(sLogin, StringComparison.InvariantCultureIgnoreCase)) return false;
            if (!LoginUCServer.Equals(sUCServer, StringComparison.InvariantCultureIgnoreCase)) return false;
            lError = 0;
            return true;
        }
        #endregion

        #region Loging

        /// <summary>
        /// Aktiviere die Contact Events
        /// </summary>
        public void GetEvents() {
            // Subscribes MyContactChangesEvent to the client's my-contact controller, and returns
            // without effect when the client or controller is missing. Each call adds another
            // subscription, so two calls forward every change twice.
            if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents called: {0}", this.ToLogString());
            if (_Client == null) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("Client is Null:{0}", this.ToLogString());
                return;
            }
            if (_Client._MyContactController == null) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("_MyContactController is Null{0}", this.ToLogString());
                return;
            }
            if (m_Log.IsDebugEnabled) m_Log.Debug("Subscribe to _Client._MyContactController.MyContactChangesEvent Event {0}", this.ToLogString());
            _Client._MyContactController.MyContactChangesEvent += MyContactChangesEvent;
        }

        /// <summary>
        /// Checks and clears under one lock, so the debug line is written only when there was an
        /// error to clear.
        /// </summary>
        public void ClearLastError() {
            lock (_syncroot) {
                if (LastError != null) {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("ClearLastError called: {0}", this.ToLogString());
                    LastError = null;
                }
            }

        }

        /// <summary>
        /// Erzeuge ein Eventobject um nur aktuelle Events zu bekommen
        /// sollte die Session nicht innerhalb der Session Zeit abgerufen werden, 
        /// wird diese gelöscht.
        /// </summary>
        /// <param name="eventSessionID">Die EventSessionId aus der eine SessionId erstellt bzw. Session wurde</param>
        /// <param name="iSessionLifeTimeSec">wird hier 0 übergeben, gilt wert am Client für diese Session</param>
        /// <returns>Event Session Object</returns>
        public ClientEventSession GetEventSession(Guid eventSessionID, int iSessionLifeTimeSec = 0) {
            // The event-session members below delegate to the client's event store and return null
            // or false when there is no client.
            if (_Client == null) return null;
            return _Client._ClientEventStore.GetEventSession(eventSessionID, iSessionLifeTimeSec);
        }
        /// <summary>
        /// The default of 60 seconds is passed to the store as the session lifetime.
        /// </summary>
        public ClientEventSession CreateEventSession(int nDefaultSessionLifeTimeSec = 60) {
            if (_Client == null) return null;
            return _Client._ClientEventStore.CreateEventSession(nDefaultSessionLifeTimeSec);
        }
        public bool RemoveEventSession(Guid eventSessionID) {
            if (_Client == null) return false;
            return _Client._ClientEventStore.RemoveEventSession(eventSessionID);
        }
        /// <summary>
        /// False without a client; otherwise the event store's answer.
        /// </summary>
        internal bool GetHasEventSession() {
            if (_Client == null) return false;
            return _Client._ClientEventStore.GetHasEventSession();
        }
        public ClientEventStorage EventStore {
            get {
                if (_Client != null) {
                    return _Client._ClientEventStore;
                }
                return null;
            }
        }

        /// <summary>
        /// A User that never logged in has no client and therefore counts as disconnected.
        /// </summary>
        public bool bConnectionLost {
            get {
                if (_Client == null) return true;
                return (_Client.eConnectionStatus == E_STATUSTYP.eDisconnected);
            }
        }

        /// <summary>
        /// EventStorage aktiv ?
        /// </summary>
        public bool bStoreEvents {
            // Without a client the getter returns false, and the setter below is silently ignored,
            // so setting this before Login has no effect.
            get {
                if (_Client != null) {
                    return _Client._bStoreEvents;
                }
                return false;
            }
            // Writes through to the client, so every User sharing that client is affected.
            set {
                if (_Client != null) {
                    _Client._bStoreEvents = value;
                }
            }
        }
        /// <summary>
        /// Access auf die ID
        /// </summary>
        public Guid Id {
            get { return m_id; }
        }

        public FilterEvents<MyContactChangeEventType> EventFilter {
            get { return m_filterEvents; }
        }
        /// <summary>
        /// Login returns false when this is true, so an uncleared error from an earlier call makes
        /// the next Login fail.
        /// </summary>
        public bool bHasError {
            get { return (LastError != null); }
        }
        #endregion

        #region Control Public Accesser

        /// <summary>
        /// Double-checked lazy creation: an unlocked null check, then a second check inside the
        /// lock, so concurrent first calls create a single instance. Admin and Appointments are
        /// created without calling GetEvents.
        /// </summary>
        public RennoTro.Admin.Admin Admin {
            get {
                if (m_Admin == null) {
                    lock (_syncroot) {
                        if (m_Admin != null) return m_Admin;
                        m_Admin = new RennoTro.Admin.Admin(this);
                    }
                }
                return m_Admin;
            }
        }

        public Appointments Appointments {
            get {
                if (m_Appointments == null) {
                    lock (_syncroot) {
                        if (m_Appointments != null) return m_Appointments;
                        m_Appointments = new Appointments(this);
                    }
                }
                return m_Appointments;
            }
        }

        /// <summary>
        /// GetEvents runs once, right after the instance is created inside the lock. Later reads
        /// return the same instance and do not subscribe again. The accessors below follow the same
        /// pattern.
        /// </summary>
        public ServerSettings ServerSettings {
            get {
                if (m_ServerSettings == null) {
                    lock (_syncroot) {
                        if (m_ServerSettings != null) return m_ServerSettings;
                        m_ServerSettings = new ServerSettings(this);
                        m_ServerSettings.GetEvents();
                    }
                }
                return m_ServerSettings;
            }
        }

        public Contacts Contacts {
            get {
                if (m_Contacts == null) {
                    lock (_syncroot) {
                        if (m_Contacts != null) return m_Contacts;
                        m_Contacts = new Contacts(this);
                        m_Contacts.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for Contact: {0}", this.ToLogString());
                    }
                }
                return m_Contacts;
            }
        }

        public ClientCapabilities Capabilities {
            get {
                if (m_ClientCapabilities == null) {
                    lock (_syncroot) {
                        if (m_ClientCapabilities != null) return m_ClientCapabilities;
                        m_ClientCapabilities = new ClientCapabilities(this);
                        m_ClientCapabilities.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for ClientCapabilities: {0}", this.ToLogString());
                    }
                }
                return m_ClientCapabilities;
            }
        }

        public ContactStatus ContactStatus {
            get {
                if (m_ContactStatus == null) {
                    lock (_syncroot) {
                        if (m_ContactStatus != null) return m_ContactStatus;
                        m_ContactStatus = new ContactStatus(this);
                        m_ContactStatus.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for ContactStatus: {0}", this.ToLogString());
                    }
                }
                return m_ContactStatus;
            }
        }

        public Journal Journal {
            get {
                if (m_Journal == null) {
                    lock (_syncroot) {
                        if (m_Journal != null) return m_Journal;
                        m_Journal = new Journal(this);
                        m_Journal.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for Journal: {0}", this.ToLogString());
                    }
                }
                return m_Journal;
            }
        }

        public Tasks Tasks {
            get {
                if (m_Tasks == null) {
                    lock (_syncroot) {
                        if (m_Tasks != null) return m_Tasks;
                        m_Tasks = new Tasks(this);
                        m_Tasks.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for Tasks: {0}", this.ToLogString());
                    }
                }
                return m_Tasks;
            }
        }

        public Lines PhoneLines {
            get {
                if (m_Lines == null) {
                    lock (_syncroot) {
                        if (m_Lines != null) return m_Lines;
                        m_Lines = new Lines(this);
                        m_Lines.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for PhoneLines: {0}", this.ToLogString());
                    }
                }
                return m_Lines;
            }
        }

        public AVCall AVCall {
            get {
                if (m_avCall == null) {
                    lock (_syncroot) {
                        if (m_avCall != null) return m_avCall;
                        m_avCall = new AVCall(this);
                        m_avCall.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for AVCall: {0}", this.ToLogString());
                    }
                }
                return m_avCall;
            }
        }

        public ClientContent ClientContent {
            get {
                if (m_ClientContent == null) {
                    lock (_syncroot) {
                        if (m_ClientContent != null) return m_ClientContent;
                        m_ClientContent = new ClientContent(this);
                        m_ClientContent.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for ClientContent: {0}", this.ToLogString());
                    }
                }
                return m_ClientContent;
            }
        }

        internal ClientContentXML ClientContentXML {
            get {
                if (m_ClientContentXML == null) {
                    lock (_syncroot) {
                        if (m_ClientContentXML != null) return m_ClientContentXML;
                        m_ClientContentXML = new ClientContentXML(this);
                        m_ClientContentXML.GetEvents();
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for ClientContentXML: {0}", this.ToLogString());
                    }
                }
                return m_ClientContentXML;
            }
        }
        /// <summary>
        /// Copies the client's dynamic rights controller once it is non-null, and requires a
        /// client. There is no inner re-check, so concurrent first calls may each copy the same
        /// reference.
        /// </summary>
        public IDynamicRightProvider DynamicRightsProvider {
            get {
                if (m_DynamicRightProvider == null) {
                    lock (_syncroot) {
                        m_DynamicRightProvider = _Client._DynamicRightsController;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetEvents for DynamicRightProvider: {0}", this.ToLogString());
                    }
                }
                return m_DynamicRightProvider;
            }
        }

        #endregion

        #region Event or Messages from the UC Server


        /// <summary>
        /// Ignores the contact supplied by the controller and forwards a fresh clone from
        /// GetMyContact, so subscribers never receive the shared contact object. Types listed in
        /// m_filterEvents are dropped here.
        /// </summary>
        private void MyContactChangesEvent(Contact o, MyContactChangeArgs e) {
            Contact c = this.GetMyContact();
            if (m_Log.IsDebugEnabled) m_Log.Debug("MyContactChangesEvent: [{0}] ({1}) {2}", e.EventType.ToString(), c.sContactId, this.ToLogString());
            if (!m_filterEvents.Contains(e.EventType)) {
                OnMyContactChanges(c, e);
            }
        }

        /// <summary>
        /// Copies the delegate to a local so that a concurrent unsubscribe cannot null it between
        /// the check and the loop. Each subscriber is called separately and marshalled through
        /// ISynchronizeInvoke when its target requires it. Exceptions are caught per subscriber, so
        /// a failing handler does not stop the remaining ones.
        /// </summary>
        private void OnMyContactChanges(Contact o, MyContactChangeArgs e) {
            MyContactEvent newEvent = this.MyContactChange;
            if (newEvent != null) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("OnMyContactChanges: perform event invocation list!: {0}", this.ToLogString());
                foreach (MyContactEvent del in newEvent.GetInvocationList()) {
                    ISynchronizeInvoke syn = del.Target as ISynchronizeInvoke;
                    try {
                        if (syn != null && syn.InvokeRequired) {
                            syn.Invoke(del, new object[] { o, e });
                        } else {
                            del(o, e);
                        }
                    } catch (Exception x) {
                        m_Log.Error("OnMyContactChanges " + ToLogString(), x);
                    }
                } //foreach
            } else {
                if (m_Log.IsDebugEnabled) m_Log.Debug("OnMyContactChanges: Kein Event abonniert! {0}", this.ToLogString());
            }
        }

        /// <summary>
        /// weiterleitung ServerEvent an public Interface
        /// </summary>
        private void ServerConnectionEstablish(object sender, EventArgs e) {
            // The User, not the client, becomes the sender seen by subscribers.
            OnConnectionEstablish();
        }

        /// <summary>
        /// The local copy prevents a race with unsubscription between the null check and the call.
        /// </summary>
        private void OnConnectionEstablish() {
            EventHandler newEvent = this.ConnectionEstablish;
            if (newEvent != null) {
                newEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// weiterleitung ServerEvent an public Interface
        /// </summary>
        private void ServerConnectionLost(object sender, EventArgs e) {
            // The User, not the client, becomes the sender seen by subscribers.
            OnConnectionLost();
        }

        /// <summary>
        /// Same local-copy pattern as OnConnectionEstablish.
        /// </summary>
        private void OnConnectionLost() {
            EventHandler newEvent = this.ConnectionLost;
            if (newEvent != null) {
                newEvent(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// Uses no anonymous hint data and SIMPLE_CRYPT authentication.
        /// </summary>
        public bool Login(string sLogin, string sPassword, string sUCServer, int iPort, 
            E_TLSSecurityOption tlsSecurityOption = E_TLSSecurityOption.TLS_Secured, bool autoLogoffUser = false) {
            return Login(sLogin, sPassword, "", sUCServer, iPort, 
                E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT, tlsSecurityOption, autoLogoffUser);
        }
        /// <summary>
        /// Uses the current Windows identity's name as the user name and returns false when no
        /// identity is available.
        /// </summary>
        public bool Login(string sUCServer, int iPort) {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (identity != null) {
                String WinUser = identity.Name;
                return Login(sUCServer, iPort, WinUser);
            }
            return false;
        }

        /// <summary>
        /// Uses WINUSER authentication with an empty password and empty hint data, default TLS and
        /// no auto logoff.
        /// </summary>
        public bool Login(string sUCServer, int iPort, string sUserName) {
            return Login(sUserName, "", "", sUCServer, iPort, E_AUTHENTIFICATION_TYPE.WINUSER);
        }

        /// <param name="autoLogoffUser">wird bei Erfolg der Login mit true aufgerufen, dann wird nach letzten API Zugriff automatisch
        /// das Loging nach ucServer + false aufgerufen</param>
        public bool Login(string sLogin, string sPassword, string sAnonymousHintData,
            string sUCServer, int iPort = 7222, E_AUTHENTIFICATION_TYPE authentificationType = E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT, 
            E_TLSSecurityOption tlsSecurityOption = E_TLSSecurityOption.TLS_Secured, bool autoLogoffUser = false) {
            // All parameters are stored before validation, so they stay set even when Login fails,
            // and they are in place before this User is passed to ClientManager.
            this.LoginUserName = sLogin;
            this.LoginUserPassword = sPassword;
            this.LoginUCServer = sUCServer;
            this._UCServerPort = iPort;
            this.LoginUserAnonymousHintData = sAnonymousHintData;
            _eAuthentificationType = authentificationType;
            this._TlsSecurityOption = tlsSecurityOption;
            bAutoLogoffUser = autoLogoffUser;

            if (m_Log.IsDebugEnabled) m_Log.Debug("UserLogin Start {0}", this.ToLogString());
            // An empty user name fails only when the hint data is also empty, which lets an
            // anonymous login start without a name. Both checks set a client-side error with code
            // -13 and a sub-code (-1002 or -1000).
            if (String.IsNullOrWhiteSpace(LoginUserName) && string.IsNullOrWhiteSpace(LoginUserAnonymousHintData)) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("Username and anonymoushintdata is empty - return false {0}", ToLogString());
                LastError = new ErrorInfo(-13, -1002, 
                    "The username is empty!", E_ERRORSOURCE.eClient);
                return false;
            }
            if (String.IsNullOrWhiteSpace(LoginUCServer)) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("UCServername is empty - return false {0}", ToLogString());
                LastError = new ErrorInfo(-13, -1000, 
                    "The UCServername is empty!", E_ERRORSOURCE.eClient);
                return false;
            }
            // Client selection and handler wiring run entirely under _syncroot, so concurrent
            // Login and Logoff calls on one User do not interleave.
            lock (_syncroot) {
                bool bCreatedNewClient = false;
                var bIsAnonymousClient = (_eAuthentificationType == E_AUTHENTIFICATION_TYPE.ANONYMOUS);
                ClientManager clientManager = ClientManager.Instance;

                //Versuche einen aktiven Client zu bekommen
                if (m_Log.IsDebugEnabled) m_Log.Debug("try GetActiveClient {0}", ToLogString());
                //suche am Client oder andere am User den alten Client oder erstelle einen neuen
                ErrorInfo error;
                Client c = null;
                // First asks ClientManager for an active client. Otherwise it creates an anonymous
                // or a regular client depending on the authentication type. A creation failure
                // with an error sets LastError; one without an error returns false and leaves
                // LastError as it was.
                if (!clientManager.GetActiveClient(this, out c, out error)) {
                    if (error != null) {
                        if (m_Log.IsDebugEnabled) m_Log.Debug("GetActiveClient Failed {0} {1}", error.sError, ToLogString());
                    }
                    //Erzeuge einen neuen Client
                    if (bIsAnonymousClient) {
                        bCreatedNewClient = clientManager.CreateNewAnonymousClient(this, out c, out error);
                    }
                    else {
                        bCreatedNewClient = clientManager.CreateNewClient(this, out c, out error);
                    }
                    
                    if (!bCreatedNewClient || c == null) {
                        if (error != null) {
                            m_Log.Warn("UserLogin Failed Client is null {0} {1}", error.sError, ToLogString());
                            LastError = error;
                            return false;
                        }
                        else {
                            m_Log.Warn("UserLogin Failed Client is null {0}", ToLogString());
                            return false;
                        }
                    }
                }
                // Any error still present from before this Login also ends here with false, before
                // the client is assigned. Callers should call ClearLastError between attempts.
                if (this.bHasError) return false;

                // For anonymous logins the client's credentials replace the stored ones, so later
                // VerifyCredentials calls compare against them.
                if (bIsAnonymousClient) {
                    LoginUserName = c.sUserName;
                    LoginUserPassword = c.sPassword;
                }
                if (_Client != null) {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("UserLogin Replace Client {0} with {1} {2}", _Client.ToLogString(), c.ToLogString(), ToLogString());
                } else {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("UserLogin Replace Client null with {0} {1}", c.ToLogString(), ToLogString());
                }
                _Client = c;

                // Für XMPP Connections müssen wir den Client am leben lassen, auch 
                // bei einem Disconenct!
                // bzw. Client darf nur von Login Destroyed werden
                _Client.UpdateClientLifeTime(30);
                // Handlers are attached for every client, removing any earlier attachment of this
                // User first so each event is raised once. Dynamic rights are reloaded only for a
                // newly created client.
                _Client.ConnectionLost -= ServerConnectionLost;
                _Client.ConnectionLost += ServerConnectionLost;
                _Client.ConnectionEstablish -= ServerConnectionEstablish;
                _Client.ConnectionEstablish += ServerConnectionEstablish;
                // Only a newly created client reloads dynamic rights. The reload's error,
                // including null on success, overwrites LastError and so decides the final result.
                if (bCreatedNewClient) {
                    _Client._DynamicRightsController.ReloadDynamicRightsFromServer(out error);
                    this.LastError = error;
                }
                if (m_Log.IsDebugEnabled) m_Log.Debug("UserLogin Successfull {0} - {1}", _Client.ToLogString(), ToLogString());
            }
            // True only if no error is recorded after client selection and the optional rights
            // reload.
            return (!this.bHasError);
        }

        /// <summary>
        /// Leaves the client untouched: it clears the error, enables auto logoff and moves the
        /// deadline the given number of seconds ahead, with negative values treated as 0. It always
        /// returns true.
        /// </summary>
        public bool Logoff(int outLogoffAfterSeconds) {
            lock (_syncroot) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("LogOff delayed in {0} seconds [{1}] [{2}]", outLogoffAfterSeconds, this.ToLogString(), _Client.ToLogString());
                if (outLogoffAfterSeconds <= 0) {
                    outLogoffAfterSeconds = 0;
                }
                this.ClearLastError();
                this.bAutoLogoffUser = true;
                this.UpdateUserLifeTime(outLogoffAfterSeconds);
                return true;
            }
        }
        /// <summary>
        /// User UCServer Logoff
        /// </summary>
        /// <returns>true - Logoff erfolgreich</returns>
        public bool Logoff() {
            // Enables auto logoff with a one-second lifetime, then cleans up the controllers. It
            // returns false with a warning when there is no client, and true when cleanup finishes
            // with a client still present.
            bool bResult = false;
            lock (_syncroot) {
                if (m_Log.IsDebugEnabled) m_Log.Debug("LogOff {0}", ToLogString());
                this.ClearLastError();
                this.bAutoLogoffUser = true;
                this.UpdateUserLifeTime(1);

                // Der Client wird hier nicht freigegeben, damit er bei einem neuen Login
                // nicht erst wieder die Contacts etc holen muss.
                if (_Client == null) {
                    m_Log.Warn("Client is Null {0}", ToLogString());
                    return false;
                }
                if (m_Log.IsDebugEnabled) m_Log.Debug("Logoff [{0}]-[{1}]", _Client.ToLogString(), ToLogString());

                try {
                    // Cleanup der Controllers
                    CleanupControllers();
                    if (_Client == null) {
                        m_Log.Error("* * * LogOff Failed - Client is null! {0}", ToLogString());
                        LastError = new ErrorInfo(-13, -1004, "Not Logtin", E_ERRORSOURCE.eClient);
                        return false;
                    }
                    bResult = true;
                } catch (Exception x) {
                    m_Log.Error("Logoff failed " + ToLogString(), x);
                    bResult = false;
                }

            }
            
            return bResult;
        }

        /// <summary>
        /// Calls CleanUp on each created controller among eight of them; Admin, Appointments,
        /// Journal and Tasks are not included. A single try means the first exception skips the
        /// rest and is only logged. The fields are not cleared, so later accessor calls return the
        /// same instances without calling GetEvents again.
        /// </summary>
        private void CleanupControllers() {
            try {
                if (m_Log.IsDebugEnabled) m_Log.Debug("CleanupControllers {0}", ToLogString());
                if (m_Contacts != null) {
                    m_Contacts.CleanUp();
                }
                if (m_ContactStatus != null) {
                    m_ContactStatus.CleanUp();
                }
                if (m_ClientContent != null) {
                    m_ClientContent.CleanUp();
                }
                if (m_avCall != null) {
                    m_avCall.CleanUp();
                }
                if (m_Lines != null) {
                    m_Lines.CleanUp();
                }
                if (m_ClientCapabilities != null) {
                    m_ClientCapabilities.CleanUp();
                }
                if (m_ClientContentXML != null) {
                    m_ClientContentXML.CleanUp();
                }
                if (m_ServerSettings != null) {
                    m_ServerSettings.CleanUp();
                }
            } catch (Exception x) {
                m_Log.Error("CleanupControllers failed " + ToLogString(), x);
            }
        }

        // Anfrage an den Server Absentstat abzuarbeiten
        public bool SetMyAbsentState(E_ABSENTSTATE eAbsentState) {
            // Puts the contact id in both the user name and the contact id. It requires a client
            // and controller, and exceptions propagate, unlike in the AbsentState overload.
            AbsentState myAbsentState = new AbsentState();
            myAbsentState.eAbsentState = eAbsentState;
            myAbsentState.sUsername = this.sContactId;
            myAbsentState.sContactId = this.sContactId;
            ErrorInfo error;
            bool succes = _Client._MyContactController.SetAbsentState(myAbsentState, out error);
            if (!succes) this.LastError = error;
            return succes;
        }
        /// <summary>
        /// Exceptions, including a missing client, are logged and produce false without setting
        /// LastError.
        /// </summary>
        public bool SetMyAbsentState(AbsentState absentState) {
            if (m_Log.IsDebugEnabled) m_Log.Debug("{0}", ToLogString());
            bool isok = false;
            try {
                ErrorInfo error;
                isok = _Client._MyContactController.SetAbsentState(absentState, out error);
                if (!isok) this.LastError = error;
                return isok;
            } catch (Exception x) {
                m_Log.Error("Fehler " + ToLogString(), x);
            }
            return isok;
        }
        /// <summary>
        /// Passes null as the first argument to the controller; absentState stays null when an
        /// exception is caught.
        /// </summary>
        public bool GetMyAbsentState(out AbsentState absentState) {
            if (m_Log.IsDebugEnabled) m_Log.Debug("{0}", ToLogString());
            bool isok = false;
            absentState = null;
            try {
                ErrorInfo error;
                isok = _Client._MyContactController.GetAbsentState(null, out absentState, out error);
                if (!isok) this.LastError = error;
                return isok;
            } catch (Exception x) {
                m_Log.Error("Fehler " + ToLogString(), x);
            }
            return isok;
        }
        /// <summary>
        /// Requires a client. LastError is set only on failure and is not cleared on success.
        /// </summary>
        public bool ResetAbsentState() {
            ErrorInfo error;
            bool isok = _Client._MyContactController.ResetAbsentState(this.sContactId, out error);
            if (!isok) this.LastError = error;
            return isok;
        }

        /// <summary>
        /// Same pattern: a direct call that records the error only when the call fails.
        /// </summary>
        public bool SetIdleState(E_CONTACT_STATE_PRIMARY lIdleState) {
            ErrorInfo error;
            bool isok = _Client._MyContactController.SetIdleState(this.sContactId, lIdleState, out error);
            if (!isok) this.LastError = error;
            return isok;
        }

        /// <summary>
        /// Like the absent state call, both the contact id and the user name carry sContactId.
        /// </summary>
        public bool SetMyCustomNote(string sNote) {
            CustomNote myCustomeNote = new CustomNote();
            myCustomeNote.sContactID = this.sContactId;
            myCustomeNote.sUsername = this.sContactId;
            myCustomeNote.sNote = sNote;
            ErrorInfo error;
            bool succes = _Client._MyContactController.SetCustomNote(myCustomeNote, out error);
            if (!succes) this.LastError = error;
            return succes;
        }


        /// <summary>
        /// Locks the shared my-contact object, the same object that GetMyContact,
        /// GetMyDynamicRights and GetPresenceRightsChallengeRequests lock, so these calls and
        /// contact clones do not interleave.
        /// </summary>
        public bool SetMyDynamicRights(List<UserDynamicRights> userDynamicRights) {
            lock (_Client._MyContactController._Contact) {
                ErrorInfo error;
                bool succes = _Client._MyContactController.SetMyDynamicRights(this.sContactId, userDynamicRights, out error);
                if (!succes) this.LastError = error;
                return succes;
            }
        }

        /// <summary>
        /// Any exception, including a missing client, is logged and turned into an empty list, so
        /// callers can always read Count.
        /// </summary>
        public List<NetDatabaseContact> GetPresenceRightsChallengeRequests() {
            try {
                lock (_Client._MyContactController._Contact) {
                    return _Client._MyContactController.GetPresenceRightsChallengeRequests();
                }
            } catch (Exception x) {
                m_Log.Error("GetPresenceRightsChallengeRequests has exception " + ToLogString(), x);
                return new List<NetDatabaseContact>();
            }
        }
        /// <summary>
        /// The controller fills the caller's list by reference under the same contact lock.
        /// </summary>
        public bool GetMyDynamicRights(ref List<UserDynamicRights> dynamicUserRights) {
            lock (_Client._MyContactController._Contact) {
                ErrorInfo error;
                bool succes = _Client._MyContactController.GetMyDynamicRights(ref dynamicUserRights, out error);
                if (!succes) this.LastError = error;
                return succes;
            }
        }

        /// <summary>
        /// When cached requests exist and forceServerRequest is false, it returns true with the
        /// cache and sends no request. Otherwise it temporarily subscribes
        /// GetMyRightChallengeRequests, sends the request and waits up to millisecondsTimeout for
        /// the challenge event. A timeout still returns true, with an empty list. False means only
        /// that sending failed. The wait can end early only if GetEvents was called and
        /// MY_PRESENCE_RIGHTS_CHALLENGE is not filtered.
        /// </summary>
        public bool AskServerForRightChallenge(int millisecondsTimeout, bool forceServerRequest, out List<NetDatabaseContact> rightChallengeRequestList) {
            rightChallengeRequestList = GetPresenceRightsChallengeRequests();
            if (rightChallengeRequestList.Count == 0 | forceServerRequest) {
                rightChallengeRequestList = new List<NetDatabaseContact>();
                if (m_Log.IsDebugEnabled) m_Log.Debug("Subscribe MyContactControllerEvent {0}", ToLogString());
                MyContactChange += GetMyRightChallengeRequests;
                bool success;
                if (AskServerForRightChallenge()) {
                    waitEvent = new AutoResetEvent(false);
                    waitEvent.Reset();
                    if ( waitEvent.WaitOne( millisecondsTimeout)){
                        rightChallengeRequestList = GetPresenceRightsChallengeRequests();
                        m_Log.Info("AskServerForRightChallenge request succeeded {0}", this.ToLogString());

                    }else{
                        m_Log.Info("AskServerForRightChallenge request timed out after {0} msec {1}", millisecondsTimeout, this.ToLogString());
                    }
                    MyContactChange -= GetMyRightChallengeRequests;
                    success= true;
                }else{
                    MyContactChange -= GetMyRightChallengeRequests;
                    success = false;
                }
                return success;
            }
            return true;
        }


        /// <summary>
        /// Reacts only to MY_PRESENCE_RIGHTS_CHALLENGE; the null check covers events that arrive
        /// before any request created waitEvent.
        /// </summary>
        private void GetMyRightChallengeRequests(Contact o, MyContactChangeArgs e) {
            if (e.EventType == MyContactChangeEventType.MY_PRESENCE_RIGHTS_CHALLENGE) {
                if( waitEvent != null ) {
                    waitEvent.Set();

                }
                
            }
        }
        /// <summary>
        /// Returns false without setting LastError when the controller is missing; a missing client
        /// throws.
        /// </summary>
        public bool AskServerForRightChallenge() {
            if (_Client._MyContactController != null) {
                ErrorInfo error;
                if (!_Client._MyContactController.AskServerForRightChallenge(out error)) {
                    LastError = error;
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get a Copy from the Login Contact
        /// </summary>
        public Contact GetMyContact() {
            // Returns a clone taken under a lock on the shared contact, so changes by the caller
            // do not reach it. It returns null when the controller is missing or cloning throws.
            if (m_Log.IsDebugEnabled) m_Log.Debug("GetMyContact");
            if (_Client._MyContactController == null) {
                m_Log.Error("GetMyContact _Client._MyContactController is null: {0}", this.ToLogString());
                return null;
            }
            try {
                lock (_Client._MyContactController._Contact) {
                    return (Contact)_Client._MyContactController._Contact.Clone();
                }
            } catch (Exception x) {
                m_Log.Error("Fehler bei GetMyContact() - return null" + ToLogString(), x);
                return null;
            }
        }

        /// <summary>
        /// Unlike bConnectionLost, this requires a client.
        /// </summary>
        public E_STATUSTYP State {
            get { return _Client.eConnectionStatus; }
        }
        /// <summary>
        /// Produces "[User=(Id/login) (DevId=device/app-name) (CID=contact)]" and works before
        /// Login, because sContactId is empty without a client.
        /// </summary>
        public string ToLogString() {
            return string.Format("[User=({0}/{1}) (DevId={2}/{3}-{4}) (CID={5})]", this.Id, this.LoginUserName, 
                this.DeviceIdentifier.ToString(), this.ClientAppId.ToString(), this.DeviceName, this.sContactId);
        }
    }
}
