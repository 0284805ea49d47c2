/*
 * Manages one client connection to a UC server over a three-layer stack: a TCP transport at the
 * bottom, an ASN.1 framing layer in the middle and a ROSE protocol object on top that issues the
 * typed requests. Connect runs a fixed sequence: resolve the address through SrvLocator if needed,
 * open the transport and wire the layers, negotiate with the server to learn its versions and
 * authentication key, optionally switch to TLS, authenticate the client application, then start a
 * periodic keep-alive timer. Logon and Logoff run later over the same ROSE object and reuse the
 * server authentication key captured during negotiation. Stop tears the stack down in order
 * (keep-alive timer, framing, protocol, transport). It runs when a step of Connect after its
 * address lookup fails, and when the transport reports a disconnect; transport connect and
 * disconnect notifications are passed on as SrvConnect and SrvDisconnect.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using Jallavik.Shared;
using Jallavik.Shared.Common;
using NLog;
using IxmeRen;
using BradaZa;
using RennoTro;
using Com.Garlabex.Asn1.Runtime;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Owns the transport, framing and protocol objects it creates; Dispose only calls Stop, so
    /// SrvConnect and SrvDisconnect subscribers stay attached afterwards.
    /// </summary>
    public class SrvConnection : IDisposable
    {
        #region private variables

        /// <summary>
        /// Set by Connect and NegotiateServerConnection; outside anonymous mode its value is always
        /// sent as the Server2Server parameter, 1 or 0.
        /// </summary>
        private bool _bServer2ServerCommunication;
        /// <summary>
        /// Stays false unless NegotiateServerConnection is called with anonymous login and passes
        /// its own checks; AnonymousUsername returns null while it is false.
        /// </summary>
        private bool _bUseAnonymousLogin;

        /// <summary>
        /// Only written to log messages; the protocol version actually sent in the negotiation is
        /// the literal 70.
        /// </summary>
        private const ENETCTIVERSION _ENetCtiVersionCurrent = ENETCTIVERSION.V700;
        /// <summary>
        /// Created by SessionKeepAlive(true) and released by SessionKeepAlive(false),
        /// KeepAliveTimerDispose, Stop, Logoff and a failed Logon; null means no keep-alive is
        /// running.
        /// </summary>
        private System.Threading.Timer m_keepAliveTimer = null;
        /// <summary>
        /// Lock object that serializes timer creation, timer disposal and each keep-alive tick, so
        /// a tick cannot run while the timer is being replaced or released.
        /// </summary>
        private volatile object _syncroot = null;

        /// <summary>
        /// Keep-alive period in milliseconds: 30 * 1000 = 30000, one tick every 30 seconds.
        /// </summary>
        private const int iTimeOutCheckIntervall = 30 * 1000;
        /// <summary>
        /// Delay in milliseconds before the first keep-alive tick after SessionKeepAlive(true),
        /// also 30 seconds.
        /// </summary>
        private const int iTimeOutCheckStartIntervall = 30 * 1000;
        private const int iKeepAliveAfterSecIdle = 30;

        /// <summary>
        /// Key that Common.EncryptString combines with the server authentication value in
        /// SetClientAuthentication.
        /// </summary>
        private const string ClientAuthenticationKey = "<client-authentication-key>";

        /// <summary>
        /// Result of CheckStartTLS: true only when a TLS option was requested and the server
        /// accepted StartTLS; a refused request under TLS_Secured resets it to false.
        /// </summary>
        private bool _useTLS;
        /// <summary>
        /// Text decoded from the server's authentication bytes in NegotiateServerConnection; it is
        /// the encryption key for SIMPLE_CRYPT and WINUSER logons and is itself encrypted for
        /// SetClientAuthentication, so those calls need a finished negotiation.
        /// </summary>
        private string _serverAuthentication;
        private string _sAnonymousHintData = string.Empty;
        /// <summary>
        /// Bottom layer of the stack, replaced with a new TCP transport on every
        /// ConnectTransportLayer call; the getters below treat null as not connected.
        /// </summary>
        private volatile ITransportLayer m_transport;
        /// <summary>
        /// Middle layer, created in CreateASN1Framing; it is the data sink of the transport and the
        /// transport the protocol writes to.
        /// </summary>
        private volatile ENetAsnFraming m_asn1Framing;
        /// <summary>
        /// Top layer that sends the typed requests; every request method reaches it through the
        /// protocol property.
        /// </summary>
        private volatile ENetROSEInterfaceROSEImpl m_ROSEprotocol;

        /// <summary>
        /// Text of the most recent failure from resolution, transport, TLS, keep-alive or a server
        /// reply; it is not cleared on success.
        /// </summary>
        internal string sLastErrorString                    { get; set; }
        /// <summary>
        /// Origin of the last recorded failure; set on transport, resolution and logon failures,
        /// but not by every path that sets sLastErrorString.
        /// </summary>
        internal E_ERRORSOURCE eErrorSource                 { get; set; }

        private static readonly Logger m_Log                = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Id derived from a new GUID, set once in the private constructor; used in every log line
        /// and sent to the server as UCNETConnectorConnectionId.
        /// </summary>
        private string m_objectId;

        // Event if Server disconnects connection from Client
        #region Events

        // SrvConnect event
        public event SrvConnectHandler  SrvConnect;
        /// <summary>
        /// Raised only after Stop has torn the stack down, so handlers see an already stopped
        /// connection.
        /// </summary>
        public event SrvDisconnectHandler SrvDisconnect;

        /// <summary>
        /// PRIVATE DEPRECATED - USE AT OWN RISK !!
        /// </summary>
        internal ENetROSEInterfaceROSEImpl protocol
        {
            get { return m_ROSEprotocol;  }
        }

        internal string ObjId
        {
            get { return m_objectId; }
        }

        private UCAddressInformation m_UCAddressInformation;
        /// <summary>
        /// Holds the address used to connect; ConnectionState_ConnectEvent replaces it with the
        /// address reported by the transport.
        /// </summary>
        internal UCAddressInformation ucAddressInformation
        {
            get { return m_UCAddressInformation; }
        }

        private long _serverUMSecurityOption;
        /// <summary>
        /// Filled from the negotiation result; 0 until a negotiation gets past its anonymous-login
        /// check.
        /// </summary>
        internal long ServerUMSecurityOption
        {
            get { return _serverUMSecurityOption; }
        }

        private long _serverProtocolVersion;
        /// <summary>
        /// Server protocol version from the last completed negotiation; 0 before one.
        /// </summary>
        public long ServerProtocolVersion
        {
            get { return _serverProtocolVersion; }
        }

        internal DateTime _dtLastCommandSend
        {
            // DateTime.MinValue while no transport exists; otherwise the transport's timestamp of
            // its last sent command.
            get { return (m_transport == null) ? DateTime.MinValue : m_transport.GetDateLastCommandSend(); }
        }

        private List<string> _serverPresenceDomains;
        /// <summary>
        /// Null until the server first sends a PRESENCEDOMAINS parameter; after that the same list
        /// instance is cleared and refilled by each negotiation that carries it.
        /// </summary>
        public List<string> ServerPresenceDomains
        {
            get { return _serverPresenceDomains; }
        }

        internal IConnectionState _TransportLayerConnectionState
        {
            // Plain cast of the transport: null when no transport exists, and an
            // InvalidCastException if the transport doesn't implement IConnectionState.
            get { return (IConnectionState)m_transport; }
        }

        internal E_STATUSTYP _ConnectionState
        {
            // Reports STATUSTYP_DISCONNECTED before the first ConnectTransportLayer; after Stop it
            // still asks the transport, because Stop keeps the reference.
            get { return (m_transport == null) ? E_STATUSTYP.STATUSTYP_DISCONNECTED : m_transport.GetStatus(); }
        }

        private int m_iServerBusyTimeoutSec;
        /// <summary>
        /// Value of the server's SERVERBUSYTIMEOUT parameter; keeps its previous value, initially
        /// 0, when a negotiation doesn't carry it.
        /// </summary>
        public Int32 iServerBusyTimeout
        {
            get { return m_iServerBusyTimeoutSec; }
            private set { m_iServerBusyTimeoutSec = value;}
        }

        private string m_sUCServerVersion = "";
        /// <summary>
        /// Cleared at the start of every negotiation and refilled only if the server sends
        /// SERVERVERSION; the product version and connection id below follow the same rule.
        /// </summary>
        public string UCServerVersion
        {
            get { return m_sUCServerVersion; }
            private set { m_sUCServerVersion = value; }
        }

        private string m_sUCServerProductVersion = "";
        public string UCServerProductVersion
        {
            get { return m_sUCServerProductVersion; }
            private set { m_sUCServerProductVersion = value; }
        }

        private string m_sUCServerConnectionId = "";
        public string UCServerConnectionId
        {
            get { return m_sUCServerConnectionId; }
            private set { m_sUCServerConnectionId = value; }
        }

        private string m_sAnonymousUsername;
        public string AnonymousUsername
        {
            // Returns the stored name only while anonymous login is active, so a name from an
            // earlier anonymous negotiation is hidden after a normal one.
            get { return _bUseAnonymousLogin ? m_sAnonymousUsername : null; }
            private set { m_sAnonymousUsername = value; }
        }

        private E_CLIENTAPPID m_oClientAppId;
        /// <summary>
        /// UNKNOWN until Connect or SetClientAuthentication stores the caller's id.
        /// </summary>
        internal E_CLIENTAPPID _ClientAppId
        {
            get { return m_oClientAppId; }
            private set { m_oClientAppId = value; }
        }

        private string m_oClientDeviceId = string.Empty;
        /// <summary>
        /// Set only by the internal constructor; when non-blank it is sent as ClientDeviceId in
        /// both negotiation and client authentication.
        /// </summary>
        internal string _ClientDeviceID
        {
            get { return m_oClientDeviceId; }
            private set { m_oClientDeviceId = value; }
        }

        private string m_sClientDeviceName = string.Empty;
        internal string _ClientDeviceName
        {
            get { return m_sClientDeviceName; }
            private set { m_sClientDeviceName = value; }
        }

        /// <summary>
        /// Replaces the presence domain list with the entries of a semicolon-separated string,
        /// passing each segment through StringManipulation.ToLowerTrimmedString. Split keeps empty
        /// segments, so "x;y;" yields three entries, the last one built from an empty segment.
        /// </summary>
        private void SetPresenceDomainsForServer(string itemList)
        {
            if (_serverPresenceDomains == null)
            {
                // Created lazily on first use; the same instance is kept afterwards, so callers
                // holding ServerPresenceDomains see later updates.
                _serverPresenceDomains = new List<string>();
            }

            // Locks on the list itself, so a reader that also locks on ServerPresenceDomains never
            // sees it half rebuilt.
            lock (_serverPresenceDomains)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("SetPresenceDomainsForServer from itemList: [{0}]", itemList));
                }

                // presence domains set by server parameters only
                _serverPresenceDomains.Clear();

                foreach (string domain in itemList.Split(';'))
                {
                    _serverPresenceDomains.Add(StringManipulation.ToLowerTrimmedString(domain, false));
                }
            }
        }

        protected virtual void OnSrvConnect(ConnectionStateEventArgs e)
        {
            // Copies the delegate to a local first, so a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var raiseEvent = SrvConnect;
            if (raiseEvent != null)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Raise OnSrvConnect Event"));
                }
                raiseEvent(this, e);
            }
        }

        protected virtual void OnSrvDisconnect(ConnectionStateEventArgs e)
        {
            // Same local copy of the delegate as in OnSrvConnect.
            var raiseEvent = SrvDisconnect;
            if (raiseEvent != null)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Raise OnSrvDisconnect Event"));
                }
                raiseEvent(this, e);
            }
        }

        // Stop if Server disconnected by active call ...
        private void ConnectionState_Disconnect(object sender, ConnectionStateEventArgs argument)
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("Received ConnectionState_Disconnect Event ({0})", argument.sReason));
            }
            // Stop runs before the event, so subscribers are notified only after the timer is
            // released and all layers are stopped.
            Stop();
            OnSrvDisconnect(argument);
        }

        private void ConnectionState_ConnectEvent(object sender, ConnectionStateEventArgs argument)
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("Received ConnectionState_ConnectEvent Event ({0})", argument.sReason));
            }

            // the TransportLayer should contain the last connected AddresssInformation for logging
            m_UCAddressInformation = argument.AddressInformation;

            // Addresses not yet in SrvLocator's storage are inserted there; stored ones are left
            // as they are.
            if (!m_UCAddressInformation.bIsInStorage)
            {
                SrvLocator.InsertOrUpdateUCAddressInformation(m_UCAddressInformation);
            }

            OnSrvConnect(argument);
        }

        private SrvConnection()
        {
            // Created once per instance and never replaced, which every lock statement on it
            // relies on.
            _syncroot = new object();
            // GUID text with its hyphens removed, unique per instance; GetConnectionId combines it
            // with the server's connection id.
            m_objectId = StringManipulation.ToLowerTrimmedString(Guid.NewGuid(), false).Replace("-", "");
            // Defaults only; Connect overwrites both with the caller's values.
            _bServer2ServerCommunication = false;
            _ClientAppId = E_CLIENTAPPID.UNKNOWN;

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("Create new SrvConnection"));
            }
        }

        /// <summary>
        /// Builds the connection from host and port only; Connect resolves the address through
        /// SrvLocator whenever bIsValid is false.
        /// </summary>
        internal SrvConnection(string sHostname, int iPortnumber, Guid clientDeviceId, string clientDeviceName) : this() {
            m_UCAddressInformation.sHostName    = sHostname;
            m_UCAddressInformation.iPort        = iPortnumber;
            // Stored in GUID string form and sent to the server as ClientDeviceId.
            _ClientDeviceID                     = clientDeviceId.ToString();
            _ClientDeviceName                  = clientDeviceName;
        }

        public SrvConnection(UCAddressInformation UCAddressInformation) : this() {
            // Uses the caller's address information as it is; device id and name stay empty, so
            // they are not sent to the server.
            m_UCAddressInformation              = UCAddressInformation;
        }

       #endregion //events

     #endregion // private variables

      #region new SRVConnection       

          public void Dispose()
            {
             // Only stops the stack; no Logoff is sent and event subscribers are not removed.
             Stop();
            }
           #region Connection

          /// <summary>
          /// Requests a connection to the UCServer, using an TransportLayer, ROSEInterface and ASN.1/UPer-Framing, ROSEInterfaces are mapped by their dataSink to top of the communication stack '[ROSEProtocol]->[AsnFraming]->[TransportLayer]'
          /// </summary>
          /// <param name="clientTlsSecurityOption">The TLS security option of the client.</param>
          /// <param name="bServer2ServerCommunication">if set to <c>true</c> [server to server communication].</param>
          /// <param name="clientAppId">The client application id.</param>
          /// <param name="nSocketTimeoutSec">The socket timeout in seconds used to resolve the server address.</param>
          /// <returns>0 on success</returns>
          public long Connect(E_TLSSecurityOption clientTlsSecurityOption, bool bServer2ServerCommunication, E_CLIENTAPPID clientAppId, int nSocketTimeoutSec = 3)
            {
            // Stored before any network step so the values are in place for the negotiation and
            // authentication below.
            _bServer2ServerCommunication = bServer2ServerCommunication;
            _ClientAppId = clientAppId;

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("TransportLayer connect [clientTlsSecurityOption={0}]", clientTlsSecurityOption));
            }

            SocketError socketError;

            // Resolution is skipped when the address is already valid, e.g. when built from stored
            // address information.
            if (!m_UCAddressInformation.bIsValid)
            {
                // On a resolution failure nothing has been created yet, so no Stop is needed; the
                // socket error code is returned as the result.
                if (!SrvLocator.GetUCAddressInformation(ref m_UCAddressInformation, out socketError, nSocketTimeoutSec, false))
                {
                    sLastErrorString = m_UCAddressInformation.sLastError;
                    eErrorSource = E_ERRORSOURCE.TransportLayer;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(FormatLogMessage(sLastErrorString));
                    }

                    // we have no UCAddressInformation for logging
                    return (int)socketError;
                }
            }


            // Creates and connects the TCP transport and wires framing and protocol on top; every
            // later request goes through that stack.
            long lRetVal = ConnectTransportLayer();
            if (lRetVal != 0)
            {
                sLastErrorString = m_transport.GetLastErrorString();
                eErrorSource = m_transport.GetErrorSource();
                // Every transport failure reaches the caller as -2, with the details left in
                // sLastErrorString and eErrorSource.
                lRetVal = -2;
                if (m_Log.IsWarnEnabled)
                {
                    m_Log.Warn(
                        FormatLogMessage(
                            "TransportLayer connection failed: {0} - [{1}]", lRetVal, sLastErrorString));
                }
                Stop();
                return lRetVal;
            }
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("TransportLayer successfully connected - try NegotiateServerConnection"));
            }

            // Connect never uses anonymous login, so it passes false and no hint data; the server
            // authentication key obtained here is needed by SetClientAuthentication.
            lRetVal = NegotiateServerConnection(bServer2ServerCommunication, false, null);
            if (lRetVal != 0)
            {
                if (m_Log.IsWarnEnabled)
                {
                    m_Log.Warn(FormatLogMessage("NegotiateServerConnection failed: [{0}]", lRetVal));
                }
                Stop();
                return lRetVal;
            }

            // TLS is switched on after negotiation and before client authentication, so when it
            // succeeds the authentication request and later logons travel over TLS.
            if (!CheckStartTLS(clientTlsSecurityOption))
            {
                // -14 marks a TLS failure; CheckStartTLS has already called Stop on both paths
                // that return false.
                return -14;                                     
            }

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("try SetClientAuthentication"));
            }
            // Proves the client to the server with the key from NegotiateServerConnection; a
            // failure stops the whole stack.
            lRetVal = SetClientAuthentication(_ClientAppId);                                // now we are ready to execute commands
            if (lRetVal != 0)
            {
                if (m_Log.IsWarnEnabled)
                {
                    m_Log.Warn(FormatLogMessage("SetClientAuthentication failed: [{0}]", lRetVal));
                }
                Stop();
                return lRetVal;
            }

            // The keep-alive timer starts only once every step has succeeded; its first tick comes
            // 30 seconds later.
            SessionKeepAlive(true);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("TransportLayer connect established (TLS={0})", _useTLS));
            }
            // Always 0 here, since every earlier nonzero result returned early.
            return lRetVal;
            }

        /// <summary>
        /// Chooses TLS from the client option: TLS_Trusted means TLS with certificate authority
        /// validation, TLS_Secured means TLS without it, and any other value skips TLS and returns
        /// true. Under TLS_Secured a refused StartTLS request falls back to the unencrypted
        /// connection; under TLS_Trusted it stops the connection and returns false. A failed
        /// handshake after the server accepted stops the connection in both cases.
        /// </summary>
        public bool CheckStartTLS(E_TLSSecurityOption clientSecurityOption)
        {
            bool bValidateCertAuthority = (clientSecurityOption == E_TLSSecurityOption.TLS_Trusted);
            if (bValidateCertAuthority)
            {
                _useTLS = true;
            }
            else
            {
                _useTLS = (clientSecurityOption == E_TLSSecurityOption.TLS_Secured);
            }

            if (_useTLS)
            {
                // The transport is prepared before the request is sent, and the preparation is
                // undone below if the server refuses.
                m_transport.PrepareStartTLS(true);

                // Asks the server over ROSE; the local handshake happens only after the server has
                // agreed.
                long lRetVal = StartTLS();          // startTLS handshake
                if (lRetVal != 0)
                {
                    m_transport.PrepareStartTLS(false);
                    // Only TLS_Trusted treats a refusal as fatal; TLS_Secured carries on
                    // unencrypted with _useTLS reset to false.
                    if (bValidateCertAuthority)
                    {
                        lRetVal = -2;
                        sLastErrorString = string.Format(
                            "TLS socket encryption failed on server [{0}]",
                            m_UCAddressInformation.GetInfoForLog());
                        if (m_Log.IsErrorEnabled)
                        {
                            m_Log.Error(FormatLogMessage("TransportLayer connect failed: {0}", sLastErrorString));
                        }
                        Stop();
                        return false;
                    }
                    _useTLS = false;
                }
                else
                {
                    // Local TLS handshake on the socket, passing bValidateCertAuthority, which is
                    // true only for TLS_Trusted.
                    lRetVal = m_transport.StartTLS(bValidateCertAuthority);           // startTLS handshake
                    if (lRetVal != 0)
                    {
                        sLastErrorString = m_transport.GetLastErrorString();
                        eErrorSource = m_transport.GetErrorSource();
                        lRetVal = -2;  // CONNECTION FAILED
                        if (m_Log.IsWarnEnabled)
                        {
                            m_Log.Warn(
                                FormatLogMessage(
                                    "StartTLS failed: {0} - (ValidateCert={1}) [{2}]", lRetVal, bValidateCertAuthority,
                                    sLastErrorString));
                        }
                        Stop();
                        return false;
                    }
                }
            }
            // Reached when TLS was not requested, was switched on, or was skipped after a
            // TLS_Secured refusal.
            return true;
        }

        /// <summary>
          /// Stops all processing by the ROSE Interface and disconnect ITransportLayers
          /// </summary>
          /// <returns>StopProcessing().Disconnect()</returns>
          public Boolean Stop() {
            // Teardown runs top down: the keep-alive timer goes first so no tick sends through
            // layers being stopped, then framing, protocol and finally the transport.
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("Proxy Server stop"));
            }

            // KeepAliveTimerDispose checks again under the lock; this unlocked check only avoids
            // taking the lock when no timer exists.
            if (m_keepAliveTimer != null)
            {
                KeepAliveTimerDispose();
            }

            // Starts as true, so Stop reports success when no transport was ever created.
            bool bReturn = true;
            if (m_asn1Framing != null)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Stop/Disconnect Asn1 Framing"));
                }
                m_asn1Framing.StopProcessing();
                m_asn1Framing.Disconnect();
            }

            // in very rare case we disconnect here with running threads
            if (protocol != null)
            {
                if(m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("try complete all pending operations"));
                }
                protocol.StopProcessing();
				// Detaches all subscribers from the stopped protocol object.
				protocol.RemoveAllEventHandlers();
            }

            if (m_transport != null) {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Disconnect TransportLayer"));
                }
                m_transport.StopProcessing();
                // Only the transport's Disconnect result decides the return value: true when it
                // returns 0.
                bReturn =  m_transport.Disconnect() == 0;
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Disconnect TransportLayer [{0}]", bReturn));
                }
            }
            // The layer references are kept after Stop; a new ConnectTransportLayer call replaces
            // them with new instances.
            return bReturn;
           }

          #endregion

          #region Setup & Base Layers

          /// <summary>
          /// Builds the framing and protocol layers above the current transport and links them both
          /// ways: requests go protocol to framing to transport, and received data goes transport
          /// to framing to protocol through the data sinks. It must run after m_transport is set.
          /// It starts the framing's processing before returning, while the caller starts the
          /// transport afterwards.
          /// </summary>
          private ENetAsnFraming CreateASN1Framing()
          {
              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("Create asn1 framing"));
              }
              m_asn1Framing = new ENetAsnFraming();

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("create ENetROSE/Protocol interface"));
              }
              m_ROSEprotocol = new ENetROSEInterfaceROSEImpl();
              // Invoke wait timeout converted from seconds to milliseconds; e.g. a setting of 30
              // seconds becomes 30000.
              protocol.SetMaxInvokeWaitTime(Common.Asn1ROSEprotocolInvokeTimeoutSec * 1000);

              if (Common.Asn1ROSEoutLoggingActivated)
              {
                  // Optional ROSE logging tagged with this connection's ObjId, switched on by a
                  // common setting.
                  protocol.ActivateROSEProtocol(true, ObjId);
              }

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("map interfaces"));
              }
              // Downward path: the framing writes to the TCP transport, and the protocol writes to
              // the framing as if it were a transport.
              m_asn1Framing.transportLayer = m_transport;                   // Tcp implementation of ITransportLayer
              protocol.transportLayer = (ITransportLayer)m_asn1Framing;
                                                          // asn1Framing as ITransportLayer for upper layer (ROSEProtocol)
              m_transport.dataSink = (ITransportLayerDataSink)m_asn1Framing;                      // bottom - up the single data path, ASNFraming as the data sink of TcpLayer
              m_asn1Framing.dataSink = (ITransportLayerDataSink)protocol;                       // GetWrite (FromFramed) if asn1Framing to data sink ROSEProtocol

              // Framing is started here, before the caller starts the transport, so the upward
              // chain is running before received data arrives.
              m_asn1Framing.StartProcessing();
              return m_asn1Framing;
          }

          /// <summary>
          /// Resolves the address if needed, creates a fresh TCP transport, subscribes to its
          /// connect and disconnect events, connects it, then builds framing and protocol on top
          /// and starts the transport. Returns 0, a socket error code from resolution, or -2 after
          /// a failed connect, in which case Stop has already run.
          /// </summary>
          internal long ConnectTransportLayer()
          {
              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("ConnectTransportLayer"));
              }

              SocketError socketError;

              if (!m_UCAddressInformation.bIsValid)
              {
                  // Uses a fixed 5 second resolution timeout, independent of the timeout Connect
                  // passes to its own resolution.
                  if (!SrvLocator.GetUCAddressInformation(ref m_UCAddressInformation, out socketError, 5, false))
                  {
                      sLastErrorString = m_UCAddressInformation.sLastError;
                      eErrorSource = E_ERRORSOURCE.TransportLayer;
                      if (m_Log.IsDebugEnabled)
                      {
                          m_Log.Debug(FormatLogMessage(sLastErrorString));
                      }

                      // we have no UCAddressInformation for logging
                      return (int) socketError;
                  }
              }

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("Create new TransportLayer_TCP Instance"));
              }
              m_transport = new TransportLayer_TCP(m_UCAddressInformation);

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("Register connectionState events"));
              }
              // Subscribed before Connect so the connect event of this attempt reaches
              // ConnectionState_ConnectEvent; each call subscribes on the new transport instance.
              _TransportLayerConnectionState.ConnectEvent += ConnectionState_ConnectEvent;
              _TransportLayerConnectionState.DisconnectEvent += ConnectionState_Disconnect;

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("Try connect TransportLayer"));
              }
              long lRetVal = m_transport.Connect();
              if (lRetVal != 0)
              {
                  sLastErrorString = m_transport.GetLastErrorString();
                  eErrorSource = m_transport.GetErrorSource();
                  lRetVal = -2;  // CONNECTION FAILED
                  if (m_Log.IsWarnEnabled)
                  {
                      m_Log.Warn(
                          FormatLogMessage(
                              "TransportLayer connection failed: {0} - [{1}]", lRetVal, sLastErrorString));
                  }
                  Stop();
                  return lRetVal;
              }

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("Try CreateASN1Framing"));
              }
              // Reached only after a successful connect, so the upper layers are never built over
              // an unconnected transport.
              CreateASN1Framing();

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("Try StartProcessing TransportLayer"));
              }
              // Started last, after the data sinks exist; from here received data flows up to the
              // protocol.
              m_transport.StartProcessing();

              // Always 0 at this point.
              return lRetVal;
          }

          /// <summary>
          /// Negotiates the server connection, get the servers authentication key, to be encrypted
          /// </summary>
          /// <returns>0 on success, AsnFault on error</returns>
          internal long NegotiateServerConnection(bool bServer2ServerCommunication, bool bUseAnonymousLogin, string sAnonymousHintData)
          {
              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(
                      FormatLogMessage(
                          "call NegotiateServerConnection({0}) [Server2Server={1}] [Anonymous={2}/{3}]",
                          _ENetCtiVersionCurrent, bServer2ServerCommunication, bUseAnonymousLogin, sAnonymousHintData));
              }

              // Cleared first so values from an earlier negotiation on this instance don't survive
              // when the server omits them.
              UCServerVersion = string.Empty;
              UCServerProductVersion = string.Empty;
              UCServerConnectionId = string.Empty;

              _bServer2ServerCommunication = bServer2ServerCommunication;
              ErrorInfo error = null;

              // Anonymous login is rejected locally, before anything is sent, when the hint data
              // is blank or server-to-server is requested as well; both cases return -1.
              if (bUseAnonymousLogin)
              {
                  if (string.IsNullOrWhiteSpace(sAnonymousHintData))
                  {
                      sLastErrorString = string.Format(
                          "AnonymousLogin requires HintData [HintData={0}]",
                          sAnonymousHintData);
                      error = new ErrorInfo(-1, 22, sLastErrorString, E_ERRORSOURCE.Internal);
                  }
                  else if (bServer2ServerCommunication)
                  {
                      sLastErrorString = string.Format(
                          "Invalid Anonymous Login with additional Server2Server communication [HintData={0}]",
                          sAnonymousHintData);
                      error = new ErrorInfo(-1, 22, sLastErrorString, E_ERRORSOURCE.Internal);
                  }

                  if (error != null)
                  {
                      if (m_Log.IsErrorEnabled)
                      {
                          m_Log.Error(FormatLogMessage("NegotiateServerConnection ErrorInfo: [{0}]", error.GetError4Log()));
                      }
                      return -1;
                  }
              }

              // Stored only after the checks pass, so a rejected anonymous request leaves the
              // previous mode in place.
              _bUseAnonymousLogin = bUseAnonymousLogin;
              _sAnonymousHintData = sAnonymousHintData;

              // File version and connection id are always sent; anonymous mode adds AnonymousLogin
              // and the hint data, otherwise Server2Server is sent as 1 or 0.
              var connectionParameters    = new OptionalParameters();
              connectionParameters.Add(new OptionalParam("UCNETConnectorFileVersion", Common.GetAssemblyFileVersion()));
              connectionParameters.Add(new OptionalParam("UCNETConnectorConnectionId", ObjId));
             
              if(_bUseAnonymousLogin)
              {
                // Always 1 here, as this branch runs only in anonymous mode.
                connectionParameters.Add(new OptionalParam("AnonymousLogin", (long)(_bUseAnonymousLogin ? 1 : 0)));
                connectionParameters.Add(new OptionalParam("AnonymousHintData", _sAnonymousHintData));
              }
              else
              { 
                connectionParameters.Add(new OptionalParam("Server2Server", (long)(_bServer2ServerCommunication ? 1 : 0)));  
              }

              // Device id and name are sent only when non-blank, so connections made with the
              // public constructor omit them.
              if(!string.IsNullOrWhiteSpace(_ClientDeviceID))
              {
                connectionParameters.Add(new OptionalParam("ClientDeviceId", _ClientDeviceID));  
              }

              if(!string.IsNullOrWhiteSpace(_ClientDeviceName))
              {
                connectionParameters.Add(new OptionalParam("ClientDeviceName", _ClientDeviceName));  
              }

              AsnNegotiateServerConnectionArgument arg     = new AsnNegotiateServerConnectionArgument();
              // Client protocol version sent to the server as the literal 70.
              arg.iClientProtocolVersion                  = new Asn1Integer(70);
              arg.optionalParams                          = connectionParameters.GetAsnObject();

              AsnNegotiateServerConnectionResult result   = new AsnNegotiateServerConnectionResult();
              AsnNegotiateServerConnectionError error4Srv = new AsnNegotiateServerConnectionError();

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(
                      FormatLogMessage(
                          "asn1Call Invoke_asnNegotiateServerConnection ({0}) [Anonymous={1}/{2}]",
                          _ENetCtiVersionCurrent, _bUseAnonymousLogin, _sAnonymousHintData));
              }

              // Synchronous request through the protocol layer; result and error4Srv are filled
              // from the reply, and a nonzero code means there is no usable result.
              E_PROTOCOLERROR lRetVal = (E_PROTOCOLERROR) protocol.Invoke_asnNegotiateServerConnection(arg, result, error4Srv, -1);
              if(lRetVal != 0)
              {
                // RESULTERROR means the server answered with an error, whose detail and text
                // replace the defaults; other nonzero codes come from the protocol layer itself
                // and are turned into text by SnaccROSEBase.
                if(lRetVal == E_PROTOCOLERROR.RESULTERROR) {
                    // Detail falls back to the result code when the server sent none.
                    long eDetail = (long)lRetVal;
                    if ((error4Srv.iErrorDetail) != null)
                        {
                            eDetail = error4Srv.iErrorDetail.mValue;
                        }
                    if ((error4Srv.u8sErrorString) != null)
                        {
                            sLastErrorString = IxmeRen.Common.Asn1ToString(error4Srv.u8sErrorString);
                        }
                        error = new ErrorInfo((long)lRetVal, eDetail, sLastErrorString, E_ERRORSOURCE.External);
                        if (m_Log.IsErrorEnabled)
                        {
                            m_Log.Error(FormatLogMessage("NegotiateServerConnection Result == {0}: ErrorInfo: [{1}]", lRetVal, error.GetError4Log()));
                        }
                        return (long)lRetVal;
                }
                else {
                    long lReturnValue = (long)lRetVal;
                    sLastErrorString = string.Format("ROSE protocol error; [{0}]", SnaccROSEBase.GetErrorString(lReturnValue));
                    error = new ErrorInfo((long)lRetVal, lReturnValue, sLastErrorString);
                    if (m_Log.IsErrorEnabled)
                    {
                        m_Log.Error(FormatLogMessage("NegotiateServerConnection Result == {0}: ErrorInfo: [{1}]", lRetVal, error.GetError4Log()));
                    }
                    return (long)lRetVal;
                }
              }
              else
              {
                if (m_Log.IsDebugEnabled)
                {
                  m_Log.Debug(FormatLogMessage("NegotiateServerConnection Result == {0}", lRetVal));
                }
              }

              // Server parameters are optional; a reply without them leaves the version, id and
              // timeout properties as cleared or set before.
              if(result.optionalParams != null) {
                    if(m_Log.IsDebugEnabled)
                    {
                      m_Log.Debug(FormatLogMessage("NegotiateServerConnection has optional parameters ..."));
                    }
                    foreach (var param in new OptionalParameters(result.optionalParams))
                    {
                      // Keys pass through ToUpperTrimmedString and are compared with the
                      // upper-case literals in the switch below.
                      var sKeyUpper = StringManipulation.ToUpperTrimmedString(param.skey, false);
                      string sValue = string.Empty;

                      // Values become text: integers and strings through ToString, binary data
                      // only as the marker "binaryData", and a null value as an empty string.
                      if(param.value != null) 
                      {
                        switch (param.value.ChoiceID)
                        {
                          case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
                            sValue = "binaryData";
                            break;

                          case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
                          case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
                            sValue = param.value.GetElement().ToString();
                            break;
                        }
                      }

                      if(m_Log.IsDebugEnabled)
                      {
                        m_Log.Debug(FormatLogMessage("NegotiateServerConnection optional parameter [{0}={1}]", param.skey, sValue));
                      }

                      switch(sKeyUpper)
                      {
                        case "SERVERBUSYTIMEOUT":
                          // A blank value leaves the previous timeout unchanged.
                          if(!string.IsNullOrWhiteSpace(sValue))
                          {
                            iServerBusyTimeout = Convert.ToInt32(sValue);
                          }
                          break;
                          
                        case "SERVERVERSION":
                          UCServerVersion = sValue;
                          break;

                        case "PRODUCTVERSION":
                          UCServerProductVersion = sValue;
                          break;

                        case "SERVERCONNECTIONID":
                          UCServerConnectionId = sValue;
                          break;

                        case "PRESENCEDOMAINS":
                            // Replaces the whole domain list with the entries of this value.
                            SetPresenceDomainsForServer(sValue);
                            break;

                        case "ANONYMOUSUSERNAME":
                          // Taken only in anonymous mode; in normal mode the name is ignored.
                          if(_bUseAnonymousLogin)
                          {
                            AnonymousUsername = sValue;
                          }
                          break;
                        default:
                          // Unknown keys are ignored and logged only at trace level.
                          if(m_Log.IsTraceEnabled)
                          {
                            m_Log.Trace(FormatLogMessage("optional parameter from NegotiateServerConnection not in use [{0}]", param.skey));
                          }
                          break;
                      }
                    }
                }

                // In anonymous mode a server that returns no user name is treated as not
                // supporting it: 42 is returned and the server parameters below are not stored.
                if(_bUseAnonymousLogin && string.IsNullOrWhiteSpace(AnonymousUsername))
                {
                  sLastErrorString = string.Format(
                        "AnonymousLogin not supported by this UCServer [HintData={0}]",
                        sAnonymousHintData);
                  error = new ErrorInfo((long)E_PROTOCOLERROR.RESULTERROR, 42, sLastErrorString, E_ERRORSOURCE.External);
                  if (m_Log.IsErrorEnabled)
                  {
                      m_Log.Error(FormatLogMessage("NegotiateServerConnection Result == {0}: ErrorInfo: [{1}]", lRetVal, error.GetError4Log()));
                  }
                  return 42;
                }

                if(m_Log.IsDebugEnabled)
                {
                  m_Log.Debug(FormatLogMessage("NegotiateServerConnection set server parameters ..."));
                }


                // Decodes the authentication bytes with ASCIIEncoding; the resulting text is the
                // key that SetClientAuthentication and Logon use later.
                var utf8Enc = new ASCIIEncoding();
                _serverAuthentication       = utf8Enc.GetString(result.sServerAuthentication.mValue); 
                _serverProtocolVersion      = result.iServerProtocolVersion.mValue;
                _serverUMSecurityOption     = result.iServerUMSecurityOption.mValue;

                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("NegotiateServerConnection: [{0}={1}]", "_serverProtocolVersion", _serverProtocolVersion));
                    m_Log.Debug(FormatLogMessage("NegotiateServerConnection: [{0}={1}]", "_serverUMSecurityOption", _serverUMSecurityOption));
                    // Logs only a SHA-1 hash of the authentication value, not the value itself.
                    m_Log.Debug(FormatLogMessage("NegotiateServerConnection: [{0}={1}]", "_serverAuthentication", StringManipulation.ToSHA1Hash(_serverAuthentication, (Encoding)null)));
                if (!string.IsNullOrWhiteSpace(UCServerConnectionId))
                {
                  m_Log.Debug(FormatLogMessage("NegotiateServerConnection: [{0}={1}]", "ServerConnectionId", UCServerConnectionId)); 
                }
                     if (_bUseAnonymousLogin)
                     {
                  m_Log.Debug(FormatLogMessage("NegotiateServerConnection: [{0}={1}]", "AnonymousUsername", AnonymousUsername));    
                     }
                    m_Log.Debug(FormatLogMessage("NegotiateServerConnection final result value: {0}", lRetVal));
                }

              // 0 on this path, since every nonzero result returned earlier.
              return (long)lRetVal;
          }

          #endregion

          #region Logon/Logoff & KeepAlive Functions

          /// <summary>
          /// Set Module Authentication after Server connection was established
          /// </summary>
          /// <param name="clientAppId">The client application id.</param>
          /// <returns>0 on success, protocol error otherwise</returns>
          internal long SetClientAuthentication(E_CLIENTAPPID clientAppId)
          {
              // UNKNOWN is only logged as an error; the request is still sent.
              if (clientAppId == E_CLIENTAPPID.UNKNOWN)
              {
                  if (m_Log.IsErrorEnabled)
                  {
                      m_Log.Error(FormatLogMessage("ClientAppId is unknown {0}", clientAppId));
                  }
              }

              _ClientAppId = clientAppId;                                                                        
              ASCIIEncoding utf8Enc = new ASCIIEncoding();

              // The argument carries the application id and the server authentication value
              // encrypted with ClientAuthenticationKey, encoded as ASCII bytes.
              AsnSetClientAuthenticationArgument  arg   = new AsnSetClientAuthenticationArgument((long)_ClientAppId, utf8Enc.GetBytes(Common.EncryptString(_serverAuthentication, ClientAuthenticationKey)));
              OptionalParameters connectionParameters   = new OptionalParameters();
              connectionParameters.Add(new OptionalParam("UCNETConnectorFileVersion", Common.GetAssemblyFileVersion()));
              connectionParameters.Add(new OptionalParam("UCNETConnectorConnectionId", ObjId));

              if(!string.IsNullOrWhiteSpace(_ClientDeviceID))
              {
                connectionParameters.Add(new OptionalParam("ClientDeviceId", _ClientDeviceID.ToString()));  
              }

              if(!string.IsNullOrWhiteSpace(_ClientDeviceName))
              {
                connectionParameters.Add(new OptionalParam("ClientDeviceName", _ClientDeviceName));  
              }

              AsnSetClientAuthenticationResult  result  = new AsnSetClientAuthenticationResult();
              AsnRequestError                    error  = new AsnRequestError();

              if (m_Log.IsDebugEnabled)
              {
                  m_Log.Debug(FormatLogMessage("asn1Call Invoke_asnSetClientAuthentication [{0}]", _ClientAppId));
              }

              // Synchronous request; error is filled when the server rejects the authentication.
              E_PROTOCOLERROR lRetVal = (E_PROTOCOLERROR) protocol.Invoke_asnSetClientAuthentication(arg, result, error, -1);

              ErrorInfo error4Srv = null;
              if(lRetVal != 0)
              {
                // RESULTERROR builds ErrorInfo from the server's error reply, while other nonzero
                // codes come from the protocol layer; both are only logged and returned, and
                // Connect then calls Stop.
                if(lRetVal == E_PROTOCOLERROR.RESULTERROR) {
                    error4Srv = new ErrorInfo(lRetVal, error);
                        if (m_Log.IsErrorEnabled)
                        {
                            m_Log.Error(
                                FormatLogMessage(
                                    "SetClientAuthentication [Result={0}]: ErrorInfo: [{1}]", lRetVal,
                                    error4Srv.GetError4Log()));
                        }
                        return (long)lRetVal;
                }
                else {
                    long lReturnValue = (long)lRetVal;
                    sLastErrorString = string.Format("ROSE protocol error; [{0}]", SnaccROSEBase.GetErrorString(lReturnValue));
                    error4Srv = new ErrorInfo((long)lRetVal, lReturnValue, sLastErrorString);
                        if (m_Log.IsErrorEnabled)
                        {
                            m_Log.Error(
                                FormatLogMessage(
                                    "SetClientAuthentication Result == {0}: ErrorInfo: [{1}]", lRetVal,
                                    error4Srv.GetError4Log()));
                        }
                        return (long)lRetVal;
                    }
              }
              else
              {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("SetClientAuthentication [Result={0}]", lRetVal));
                }
              }
              return (long)lRetVal;

          }

          internal Boolean SessionKeepAlive(bool bActivateTimer)
          {
            // Activating while a timer runs, or deactivating while none exists, changes nothing;
            // the method always returns true.
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Creating KeepAlive TimerCallBack [Activate={0}]", bActivateTimer));
                }

                if ((bActivateTimer) && (m_keepAliveTimer == null))
                {
                    TimerCallback timerCallback = new TimerCallback(KeepAliveTimerCallBack);
                    // First tick after 30000 ms, then one every 30000 ms until the timer is
                    // released.
                    m_keepAliveTimer            = new System.Threading.Timer(timerCallback, this, iTimeOutCheckStartIntervall, iTimeOutCheckIntervall);
                }
                else if (!bActivateTimer && m_keepAliveTimer != null)
                {
                    // Change to Infinite halts further ticks before the timer is disposed and the
                    // field cleared.
                    m_keepAliveTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    m_keepAliveTimer.Dispose();
                    m_keepAliveTimer = null;
                }

                return true;
            }
          }

          private void KeepAliveTimerCallBack(Object stateInfo)
          {
              // Runs on a thread-pool thread holding the same lock as timer creation and disposal,
              // so overlapping ticks run one after another.
              lock (_syncroot)
              {
                  // Without a transport there is no stack to send through, so the tick does
                  // nothing.
                  if (m_transport == null)
                  {
                      if (m_Log.IsDebugEnabled)
                      {
                          m_Log.Debug(FormatLogMessage("KeepAlive FAILED - TransportLayer not initialized"));
                      }
                      return;
                  }

                  if (m_Log.IsTraceEnabled)
                  {
                      m_Log.Trace(FormatLogMessage("KeepAlive TimerCallBack for [{0}]", m_UCAddressInformation.GetInfoForLog()));
                  }
                
                  // The keep-alive carries only an ASN.1 NULL as payload.
                  AsnKeepAliveArgument asnKeepAlive = new AsnKeepAliveArgument();
                  asnKeepAlive.dummy                = new Asn1Null();

                  if (m_Log.IsDebugEnabled)
                  {
                      m_Log.Debug(FormatLogMessage("asn1Call Event_asnKeepAlive"));
                  }
                  // Sent as a one-way ROSE event, so the result is a local send status, not a
                  // server answer.
                  E_PROTOCOLERROR lRetVal = (E_PROTOCOLERROR)protocol.Event_asnKeepAlive(asnKeepAlive);

                  ErrorInfo error4Srv = null;
                  // A failure is recorded in sLastErrorString and logged; the timer keeps running
                  // and the connection is not stopped.
                  if (lRetVal != 0)
                  {
                      long lReturnValue = (long)lRetVal;
                      sLastErrorString = string.Format("ROSE protocol error; [{0}]", SnaccROSEBase.GetErrorString(lReturnValue));
                      error4Srv        = new ErrorInfo((long)lRetVal, lReturnValue, sLastErrorString);

                      if (m_Log.IsErrorEnabled)
                      {
                          m_Log.Error(FormatLogMessage("Event_asnKeepAlive Result == {0}: ErrorInfo: [{1}]", lRetVal, error4Srv.GetError4Log()));
                      }
                  }
              }
          }

          private void KeepAliveTimerDispose()
          {
            // Same release steps as SessionKeepAlive(false); when no timer exists it only logs.
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Disposing KeepAlive TimerCallBack"));
                }
                if (m_keepAliveTimer != null)
                {
                    m_keepAliveTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    m_keepAliveTimer.Dispose();
                    m_keepAliveTimer = null;
                }
            }
          }

          #endregion


      #endregion


    #region private 

        #region old SRVConnection     

        /// <summary>
        /// Requests the server to start TLS on the current connection
        /// </summary>
        /// <returns>0 on success, protocol error otherwise</returns>
        internal long StartTLS()
        {
            // Sends the StartTLS request with an empty argument and returns the protocol result;
            // the local handshake is left to CheckStartTLS.
            AsnStartTLSArgument arg    = new AsnStartTLSArgument();
            AsnStartTLSResult result   = new AsnStartTLSResult();
            AsnRequestError error      = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("asn1Call Invoke_asnStartTLS"));
            }
            E_PROTOCOLERROR lRetVal  = (E_PROTOCOLERROR)protocol.Invoke_asnStartTLS(arg, result, error, -1);

            ErrorInfo error4Srv      = null;
            if (lRetVal != 0)
            {
                if (lRetVal == E_PROTOCOLERROR.RESULTERROR)
                {
                    error4Srv = new ErrorInfo(lRetVal, error);
                    // Error 1062 from the server is logged as a warning and any other as an error;
                    // both return RESULTERROR, which CheckStartTLS treats as a refusal.
                    if (error4Srv.lError == 1062)
                    {
                        if (m_Log.IsWarnEnabled)
                        {
                            m_Log.Warn(
                                FormatLogMessage(
                                    "StartTLS [Result={0}]: ErrorInfo: [{1}]", lRetVal, error4Srv.GetError4Log()));
                        }
                    }
                    else
                    {
                        if (m_Log.IsErrorEnabled)
                        {
                            m_Log.Error(
                                FormatLogMessage(
                                    "StartTLS [Result={0}]: ErrorInfo: [{1}]", lRetVal, error4Srv.GetError4Log()));
                        }
                    }
                    return (long) lRetVal;
                }
                else {
                    long lReturnValue = (long)lRetVal;
                    sLastErrorString = string.Format("ROSE protocol error; [{0}]", SnaccROSEBase.GetErrorString(lReturnValue));
                    error4Srv = new ErrorInfo((long)lRetVal, lReturnValue, sLastErrorString);
                    if (m_Log.IsErrorEnabled)
                    {
                        m_Log.Error(
                            FormatLogMessage("StartTLS Result == {0}: ErrorInfo: [{1}]", lRetVal,       error4Srv.GetError4Log()));
                    }
                    return (long)lRetVal;
                }
            }
            else
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("StartTLS [Result={0}]", lRetVal));
                }
            }

            return (long)lRetVal;
        }

        /// <summary>
        /// Logs the client on at the server.
        /// </summary>
        /// <param name="client">The client to log on.</param>
        /// <param name="myContact">The own contact returned by the server.</param>
        /// <param name="error4User">The error information on failure.</param>
        /// <returns>0 on success, protocol error otherwise</returns>
        internal long Logon(Client client, out RennoTro.Model.Contact myContact, out ErrorInfo error4User)
        {
            myContact   =  null;
            error4User  =  null;

            // The authentication choice depends on the client's type; SIMPLE_CRYPT and WINUSER
            // encrypt with the server authentication value, so a negotiation must have completed
            // first.
            AsnAuthenticationChoice authChoice  = new AsnAuthenticationChoice();
            switch(client.AuthType)
            {
                case E_AUTHENTIFICATION_TYPE.SIMPLE:
                    AsnAuthenticationSimple simple = new
                        AsnAuthenticationSimple(client.sUserName, client.sPassword);
                    authChoice.Set_simple(simple);
                    break;
                case E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT:
                    AsnAuthenticationSimpleCrypt simpleCrypt = new
                        AsnAuthenticationSimpleCrypt
                        (client.sUserName, Common.EncryptString(client.sPassword, _serverAuthentication));
                    authChoice.Set_simplecrypt(simpleCrypt);
                    break;
                case E_AUTHENTIFICATION_TYPE.WINUSER:
                    // WINUSER sends the current Windows account name without its domain:
                    // "DOMAIN\name" becomes "name", and the name encrypted with the server key
                    // serves as the credential.
                    var user = WindowsIdentity.GetCurrent();
                    if (user != null) {
                        string name             = user.Name.Split('\\')[1];
                        var choice              = new AsnAuthenticationWinuser(name, Common.EncryptString(name, _serverAuthentication));
                        authChoice.Set_winuser(choice);
                    }
                    else
                    {
                        m_Log.Error(FormatLogMessage("Can´t read windows credentials!"));
                        error4User = new ErrorInfo(-1, -1001, "Can´t read windows credentials!");
                        return -1;
                    }
                    break;
                // ENHANCED and any other type throw NotImplementedException instead of returning
                // an error code.
                case E_AUTHENTIFICATION_TYPE.ENHANCED:
                    m_Log.Error(FormatLogMessage("The enhanced authentification on the Server is not yet supported by the UCConnector!"));
                    throw new NotImplementedException("The enhanced authentification on the Server is not yet supported by the UCConnector!");
                default:
                    string text = string.Format("AuthentificationType [{0}] not yet supported by UCConnector!", client.AuthType);
                    m_Log.Error(FormatLogMessage(text));
                    throw new NotImplementedException(text);
            }

            // Machine name prefers the COMPUTERNAME environment variable and falls back to
            // Environment.MachineName.
            string sClientMachineName   = System.Environment.GetEnvironmentVariable("COMPUTERNAME") ?? System.Environment.MachineName;
            string sMachineVersion      = Common.GetAssemblyFileVersion();
            AsnLogonArgument             arg     = new AsnLogonArgument(1, sMachineVersion, 1, sClientMachineName, authChoice);
            AsnLogonResult               result  = new AsnLogonResult();
            AsnLogonError                error4  = new AsnLogonError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("asn1Call Invoke_asnLogon {0} - [Computer={1}] [ClientVersion={2}] [ClientName={3}]", client.ToLogString(), sClientMachineName, sMachineVersion, client.sUserName));
            }
            // Synchronous logon request; on success result.ownContact holds the user's own
            // contact.
            E_PROTOCOLERROR lRetVal  = (E_PROTOCOLERROR)protocol.Invoke_asnLogon(arg, result, error4, -1);

            if (lRetVal != 0)
            {
                if (lRetVal == E_PROTOCOLERROR.RESULTERROR)
                {
                    // Detail falls back to the result code, and the server's text is read only
                    // when the server also sent a detail.
                    long eDetail = (long)lRetVal;
                    if ((error4.iErrorDetail) != null)
                    {
                        eDetail = error4.iErrorDetail.mValue;

                        sLastErrorString = IxmeRen.Common.Asn1ToString(error4.u8sErrorString);
                        if (String.IsNullOrEmpty(sLastErrorString) == false)
                        {
                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug(sLastErrorString);
                            }
                        }
                        else {
                            sLastErrorString = "";
                        }
                    }

                    // A refusal by the server is recorded as an external error.
                    eErrorSource = E_ERRORSOURCE.External;                // from UCServer
                    error4User = new ErrorInfo((long)lRetVal, eDetail, sLastErrorString, E_PROTOCOL_ERROR_TYP.PET_RESULTERROR);
                    if (m_Log.IsErrorEnabled)
                    {
                        m_Log.Error(
                            FormatLogMessage(
                                "Logon [Result={0}]: ErrorInfo: [{1}] [ClientName={2}]", lRetVal,
                                error4User.GetError4Log(), client.sUserName));
                    }
                    // A failed logon stops the keep-alive timer but keeps the transport connected;
                    // the caller decides whether to call Stop.
                    KeepAliveTimerDispose();
                    return (long) lRetVal;
                }
                else 
                {
                    long lReturnValue   = (long)lRetVal;
                    sLastErrorString    = string.Format("ROSE protocol error; [{0}]", SnaccROSEBase.GetErrorString(lReturnValue));
                    error4User          = new ErrorInfo((long)lRetVal, lReturnValue, sLastErrorString);
                    if (m_Log.IsErrorEnabled)
                    {
                        m_Log.Error(FormatLogMessage("Logon [Result={0}]: ErrorInfo: [{1}] [ClientName={2}]",
                                      lRetVal, error4User.GetError4Log(), client.sUserName));
                    }
                    KeepAliveTimerDispose();
                    return (long)lRetVal;
                }
            }

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("Logon Result == {0}", lRetVal));
            }
            
            // The contact is built only on success; on every failure path myContact stays null.
            myContact = new RennoTro.Model.Contact(result.ownContact);

            return (long)lRetVal;
        }

        /// <summary>
        /// Logs the client off at the server.
        /// </summary>
        /// <returns>true on success</returns>
        internal Boolean Logoff(Client client, out ErrorInfo error4User)
        {
            // client is used only for the log text and may be null.
            error4User      = null;
            string sClient  = string.Empty;

            if(client != null) {
                sClient = client.ToLogString();
            }

            // Keep-alive stops before the logoff event so no tick follows the logoff.
            KeepAliveTimerDispose();

            AsnLogoffArgument arg   = new AsnLogoffArgument();
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(FormatLogMessage("asn1Call Event_asnLogoff {0}", sClient));
            }
            // One-way event: no server answer is awaited, and the transport stays open afterwards.
            long lRetVal            = protocol.Event_asnLogoff(arg);

            if (lRetVal == 0)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(FormatLogMessage("Logoff Result == {0}", lRetVal));
                }
                return true;
            }
            else {
                sLastErrorString  = string.Format("ROSE protocol error; [{0}]", SnaccROSEBase.GetErrorString(lRetVal));
                // The protocol code serves as both result and detail in this ErrorInfo.
                ErrorInfo error4Srv       = new ErrorInfo(lRetVal, lRetVal, sLastErrorString);
                if (m_Log.IsErrorEnabled)
                {
                    m_Log.Error(FormatLogMessage("Logoff Result == {0}: ErrorInfo: [{1}]", lRetVal, error4Srv.GetError4Log()));
                }
                return false;
            }
        }

        #endregion

        #region private utils

        /// <summary>
        /// Returns the connection id, prefixed by the server connection id if known.
        /// </summary>
        public string GetConnectionId()
        {
          // With a server connection id the result is "<server id>.<ObjId>", e.g. "17." followed
          // by ObjId; before negotiation, or when the server sent none, it is ObjId alone.
          string sIdent = string.Empty;
          if(!string.IsNullOrWhiteSpace(UCServerConnectionId)) {
            sIdent = string.Format("{0}.{1}", UCServerConnectionId, ObjId);
          }
          else {
            sIdent = ObjId;
          }
          return sIdent;
        }

        /// <summary>
        /// Prefixes each log line with the connection id and appends ports and server address;
        /// ports appear only once a transport exists. E.g. "[SrvConnId=17.ab] Disconnect
        /// TransportLayer [Ports=50321-&gt;7222] [UCSrv=...]", and without a transport
        /// "[SrvConnId=ab] Create new SrvConnection [UCSrv=...]".
        /// </summary>
        private string FormatLogMessage(string format, params object[] args)
        {
            string srvConnId = string.Format("[SrvConnId={0}]", GetConnectionId());

            string ports = string.Empty;
            if (m_transport != null)
            {
                ports = string.Format("[Ports={0}->{1}] ", m_transport.LocalPort, m_transport.RemotePort);
            }

            string ucSrv = string.Format("[UCSrv={0}]", m_UCAddressInformation.ToString()); 

            // When only a format string is passed, args is an empty array, not null, so
            // string.Format still processes the format.
            string logMessage = args != null ? string.Format(format, args) : format;
            return string.Format("{0} {1} {2}{3}", srvConnId, logMessage, ports, ucSrv);
        }

    #endregion

    #endregion

  }
}
