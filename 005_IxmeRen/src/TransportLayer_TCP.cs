/*
 * Client side of a TCP connection with optional TLS. Connect opens a blocking socket to the
 * configured IP address and port. StartProcessing then hands that socket to a new TCP_Listener,
 * which pushes received bytes into the data sink, while Send writes directly to the socket or
 * through the SslStream once TLS is on. Callers must set dataSink before StartProcessing and call
 * StartProcessing before PrepareStartTLS and StartTLS, because both of those use the listener.
 * m_eStatus decides whether Connect, Send and the listener's disconnect notice take effect.
 * ConnectEvent and DisconnectEvent are delivered on each subscriber's own thread where that
 * subscriber requires it.
 */
using Jallavik.Shared.Common;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace IxmeRen
{
    /// <summary>
    /// Delegates for Events
    /// </summary>
    public delegate void ConnectHandler(object sender, ConnectionStateEventArgs argument);

    /// <summary>
    /// Both events receive the error or status text and the address information of the connection.
    /// </summary>
    public delegate void DisconnectHandler(object sender, ConnectionStateEventArgs argument);

    public class TransportLayer_TCP : ITransportLayer, IConnectionState
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Copied into the listener when StartProcessing runs, so setting a new sink later does not
        /// reach a listener that is already running.
        /// </summary>
        private ITransportLayerDataSink m_DataSink = null;

        /// <summary>
        /// When not null, Send writes through TLS. Connect resets it to null, so every new
        /// connection starts in plain mode.
        /// </summary>
        private SslStream m_SslStream = null;
        private NetworkStream m_NetworkStream = null;

        /// <summary>
        /// Set by StartTLS before the handshake and read by ValidateServerCertificate during it.
        /// </summary>
        private bool m_bValidateCertRequired = false;

        public ITransportLayerDataSink dataSink
        {
            get { return m_DataSink; }
            set { m_DataSink = value; }
        }

        /// <summary>
        /// Connect and Send treat s_connected and s_suspended the same way. The listener's
        /// disconnect notice is ignored in any other state.
        /// </summary>
        protected E_STATUSTYP m_eStatus = E_STATUSTYP.s_offline; //Connection Status
        protected E_ERRORSOURCE m_eErrorSource; //Fehlerquelle falls ein Error auftritt
        protected Socket m_TcpSocket = null; //TCP/IP Socket für die Verbindung
        protected string m_sLastError; //Fehlerbeschreibung falls ein Error auftritt
        /// <summary>
        /// Guards creating, shutting down and disposing the socket across Connect, Disconnect and
        /// the listener's disconnect handler.
        /// </summary>
        protected object m_socketLockObject = new object();
        /// <summary>
        /// A new instance is created by each StartProcessing call and is kept after StopProcessing.
        /// </summary>
        internal TCP_Listener m_Listener = null; //Listener für einkommende Daten
        private DateTime m_dtLastCommandSend = DateTime.MinValue;
        private int m_nLocalPort = 0;
        private int m_nRemotePort = 0;
        /// <summary>
        /// Holds the target IP address, port, host name and validity flag. It is also passed in the
        /// arguments of the connect and disconnect events.
        /// </summary>
        protected UCAddressInformation m_UCAddressInformation;

        /// <summary>
        /// Becomes true only after StartProcessing has created a listener and StartTLS has handed
        /// that listener the SslStream.
        /// </summary>
        public bool UseTLS { get { return m_Listener != null && m_Listener.UseTLS; } }

        /// <summary>
        /// Reads the port from the live socket and caches it, so the last known port is still
        /// returned after the socket has been disposed and set to null. Returns 0 if reading the
        /// endpoint throws.
        /// </summary>
        public int LocalPort
        {
            get
            {
                try
                {
                    if (m_TcpSocket != null)
                    {
                        // Local end point of TCP connection
                        if (m_TcpSocket.LocalEndPoint is IPEndPoint IPEndPt)
                        {
                            m_nLocalPort = IPEndPt.Port;
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_Log.Debug("Error retrieving TcpSocket.LocalPort", ex);
                    m_nLocalPort = 0;
                }
                return m_nLocalPort;
            }
        }

        /// <summary>
        /// Works like LocalPort, but for the peer's endpoint.
        /// </summary>
        public int RemotePort
        {
            get
            {
                try
                {
                    if (m_TcpSocket != null)
                    {
                        // Remote end point of TCP connection
                        if (m_TcpSocket.RemoteEndPoint is IPEndPoint IPEndPt)
                        {
                            m_nRemotePort = IPEndPt.Port;
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_Log.Debug("Error retrieving TcpSocket.RemotePort", ex);
                    m_nRemotePort = 0;
                }

                return m_nRemotePort;
            }
        }
        #region Event-Area
        /// <summary>
        /// For Setting Connection event
        /// </summary>
        public event ConnectHandler ConnectEvent;
        public event DisconnectHandler DisconnectEvent;
        #endregion

        #region Constructor/Init


        /// <summary>
        /// A port of 0 or below is replaced by 7222, and this default is written into the given
        /// address information before it is stored.
        /// </summary>
        public TransportLayer_TCP(UCAddressInformation ucAddressInformationIN)
        {
            const int DEFAULTPORT = 7222; // default port
            if (ucAddressInformationIN.iPort <= 0)
                ucAddressInformationIN.iPort = DEFAULTPORT;

            m_UCAddressInformation = ucAddressInformationIN;
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Constructor for Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());
        }

        /// <summary>
        /// For example, a port of 0 or -1 becomes 7222. The host name is not set here, but StartTLS
        /// uses it as the TLS target host.
        /// </summary>
        public TransportLayer_TCP(string sHostIPAddress, int iPortnumber = 7222)
        {
            const int DEFAULTPORT = 7222; // default port
            if (iPortnumber <= 0)
                iPortnumber = DEFAULTPORT;

            m_UCAddressInformation.sIPAddress = sHostIPAddress;
            m_UCAddressInformation.iPort = iPortnumber;
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Constructor for Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());
        }

        #endregion

        #region public methods

        public DateTime GetDateLastCommandSend() { return m_dtLastCommandSend; }
        public string GetLastErrorString() { return m_sLastError; }
        public E_ERRORSOURCE GetErrorSource() { return m_eErrorSource; }
        public E_STATUSTYP GetStatus() { return m_eStatus; }

        /// <summary>
        /// Calls each subscriber separately. When a subscriber's target implements
        /// ISynchronizeInvoke and is on another thread, it is called on that thread through Invoke,
        /// which blocks until it returns. An exception from one handler is logged and does not stop
        /// the others.
        /// </summary>
        protected void RaiseOnDisconnect(ConnectionStateEventArgs e)
        {
            var localDisconnectEvent = DisconnectEvent;
            if (localDisconnectEvent != null)
            {
                // Loop through all listeners (they may have changed).
                foreach (DisconnectHandler singleCast in localDisconnectEvent.GetInvocationList())
                {
                    // Try calling directly, or through the Dispatcher
                    var syncInvoke = singleCast.Target as ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(singleCast, new object[] { this, e });
                        else
                            singleCast(this, e);
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error("Error:", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same per-subscriber delivery and error handling as RaiseOnDisconnect.
        /// </summary>
        protected void RaiseOnConnect(ConnectionStateEventArgs e)
        {
            var localConnectEvent = ConnectEvent;
            if (localConnectEvent != null)
            {
                // Loop through all listeners (they may have changed).
                foreach (ConnectHandler singleCast in localConnectEvent.GetInvocationList())
                {
                    // Try calling directly, or through the Dispatcher
                    var syncInvoke = singleCast.Target as ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(singleCast, new object[] { this, e });
                        else
                            singleCast(this, e);
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error("Error:", ex);
                    }
                }
            }
        }
        #endregion

        #region abstract methods

        /// <summary>
        /// Returns 0 at once if already connected or suspended. Otherwise it makes a blocking
        /// connection and returns 0 on success, the socket error code after a SocketException, or
        /// -1 after any other failure. In both failure cases Disconnect runs to clean up.
        /// </summary>
        public virtual long Connect()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Connect TransportLayer to UCServer ([{0}])", m_UCAddressInformation.GetInfoForLog());

            long lret = 0;

            // only connect, if transport layer is suspended or offline
            if (m_eStatus == E_STATUSTYP.s_connected || m_eStatus == E_STATUSTYP.s_suspended)
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("TransportLayer Status is [{0}] RETURN. ([{1}])", m_eStatus.ToString(),m_UCAddressInformation.GetInfoForLog());

                return lret;
            }

            lock (m_socketLockObject)
            {
                // Clears the TLS streams so that Send uses the plain socket on the new connection.
                m_eStatus = E_STATUSTYP.s_offline;
                m_SslStream = null;
                m_NetworkStream = null;
                try
                {
                    // IPAddress.Parse accepts only a literal address. A host name throws
                    // FormatException, which ends in the general catch and returns -1.
                    IPEndPoint endPointObject = new IPEndPoint(IPAddress.Parse(m_UCAddressInformation.sIPAddress), m_UCAddressInformation.iPort);
                    m_TcpSocket = new Socket(endPointObject.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    m_TcpSocket.Connect(endPointObject);
                    m_eStatus = E_STATUSTYP.s_connected;
                    m_UCAddressInformation.bIsValid = true;
                    // The event carries m_sLastError, which can still hold the message of an
                    // earlier failure.
                    RaiseOnConnect(new ConnectionStateEventArgs(m_sLastError, m_UCAddressInformation));
                }
                catch (SocketException ex)
                {
                    m_Log.Info("Socket connect error:", ex);
                    lret = ex.ErrorCode;
                    m_sLastError = ex.Message;
                    m_UCAddressInformation.bIsValid = false;
                    // Disconnect also releases the socket that was created but could not connect.
                    Disconnect();
                }
                catch (Exception ex)
                {
                    m_Log.Error("Error:", ex);
                    lret = -1;
                    m_sLastError = ex.Message;
                    Disconnect();
                }
            }
            return lret;
        }

        /// <summary>
        /// Sets the status to s_disconnecting first, so a disconnect notice that the listener sends
        /// while the socket closes is ignored by m_Listner_DisconnectEvent. A caller-initiated
        /// disconnect therefore raises no DisconnectEvent. Always returns 0.
        /// </summary>
        public virtual long Disconnect()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Disconnect Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());

            try
            {
                //at first stop the listner and processing data
                m_eStatus = E_STATUSTYP.s_disconnecting;
                // Unsubscribes from and stops the listener before the socket is closed. The read
                // that fails when the socket closes then does not start a second teardown.
                long lres = StopProcessing();

                lock (m_socketLockObject)
                {
                    //shutdown the socket
                    if (m_TcpSocket != null)
                    {
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Shutdown Socket [{0}] ([{1}])", lres, m_UCAddressInformation.GetInfoForLog());
                            // Shutdown, Close and Dispose are each guarded on their own, so a
                            // failed shutdown of a socket that is not connected does not stop the
                            // socket from being closed and released.
                            m_TcpSocket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                        }
                        catch (Exception ex)
                        {
                            m_Log.Debug("TcpSocket/Shutdown Exception:", ex);
                        }
                    }

                    //close the socket
                    if (m_TcpSocket != null)
                    {
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Close Socket [{0}] ([{1}])", lres, m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Close();
                        }
                        catch (Exception ex)
                        {
                            m_Log.Debug("TcpSocket/Close Exception:", ex);
                        }
                    }

                    //dispose the socket
                    if (m_TcpSocket != null)
                    {
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("Dispose Socket [{0}] ([{1}])", lres, m_UCAddressInformation.GetInfoForLog());
                        m_TcpSocket.Dispose();
                        m_TcpSocket = null;
                    }
                }
                m_eStatus = E_STATUSTYP.s_offline;

            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            return 0;
        }

        /// <summary>
        /// Needs the socket from a successful Connect. A listener created here does not stop the
        /// previous one. Returns 0, or -1 if setting up the listener throws.
        /// </summary>
        public long StartProcessing()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Create and Start Listener ([{0}])", m_UCAddressInformation.GetInfoForLog());

            long lret = 0;
            try
            {
                m_Listener = new TCP_Listener(m_TcpSocket);
                // The handler is attached before the first read is posted, so a failure in that
                // first read already reaches it.
                m_Listener.DisconnectTCP += new TCPDisconnectHandler(m_Listner_DisconnectEvent);
                m_Listener.dataSink = dataSink;
                m_Listener.Listen();
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
                lret = -1;
                m_sLastError = ex.Message;
                // Detaches and stops the listener that could not start.
                StopProcessing();
            }
            return lret;
        }

        /// <summary>
        /// Removing a newly created delegate works because delegate equality compares the target
        /// and the method. The listener reference is kept. Always returns 0.
        /// </summary>
        public long StopProcessing()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Disconnect Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());

            long lret = 0;
            try
            {
                if (m_Listener != null)
                {
                    m_Listener.DisconnectTCP -= new TCPDisconnectHandler(m_Listner_DisconnectEvent);
                    m_Listener.StopReceive();
                }
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            return lret;
        }

        /// <summary>
        /// Throws if StartProcessing has not run. Called with true, the listener finishes its
        /// current read without posting another one on the plain socket, which leaves the socket
        /// free for the handshake in StartTLS. Called with false, plain reading resumes.
        /// </summary>
        public virtual long PrepareStartTLS(bool bEnable)
        {
            return m_Listener.PrepareStartTLS(bEnable);
        }


        /// <summary>
        /// Returns 0 after a successful handshake, or -1 if the handshake fails, in which case the
        /// listener is not switched. The handshake blocks the calling thread.
        /// </summary>
        public virtual long StartTLS(bool bValidateCert)
        {
            m_bValidateCertRequired = bValidateCert;

            m_NetworkStream = new NetworkStream(m_TcpSocket);
            // leaveInnerStreamOpen is true, so disposing the SslStream does not close the
            // NetworkStream or the socket beneath it.
            m_SslStream = new SslStream(m_NetworkStream, true, new RemoteCertificateValidationCallback(ValidateServerCertificate));
            try
            {
                // The host name is what the server certificate's name is checked against. Any
                // problem found is passed to ValidateServerCertificate.
                m_SslStream.AuthenticateAsClient(m_UCAddressInformation.sHostName);
            }
            catch (AuthenticationException ex)
            {
                m_Log.Error("SSL AuthenticateAsClient failed", ex);
                return -1;
            }
            catch (Exception ex)
            {
                m_Log.Error("SSL AuthenticateAsClient failed", ex);
                return -1;
            }

            // Only after this do incoming reads go through TLS.
            m_Listener.SetSslStream(m_SslStream);
            return 0;
        }

        /// <summary>
        /// send to server as client - Send dateline with byte Stream
        /// </summary>
        /// <param name="data">data to send</param>
        /// <returns></returns>
        public virtual long Send(byte[] data)
        {
            // Returns 0 when data is null or the send succeeded, 1 when the status allows no
            // sending, and -1 when writing throws.
            int count;
            long lret = 0;

            if (data == null)
                return 0;

            count = data.Length;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Sending Data to UCServer: [{0}] bytes ([{1}])", count, m_UCAddressInformation.GetInfoForLog());

            //only send if transport layer is connected
            if (m_eStatus != E_STATUSTYP.s_connected && m_eStatus != E_STATUSTYP.s_suspended)
            {
                m_sLastError = "Can't send TransportLayer is " + m_eStatus.ToString();
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("Can't send: TransportLayer is [{0}] ([{1}])", m_eStatus, m_UCAddressInformation.GetInfoForLog());

                // 1 is a separate result from -1, meaning nothing was attempted. The reason is
                // left in m_sLastError.
                return 1;
            }
            try
            {
                //send the request to server
                int ilen = 0;
                // SslStream.Write either writes everything or throws, so the full length is
                // recorded. Socket.Send reports how many bytes it sent, and a short count only
                // logs a warning without a retry.
                if (m_SslStream != null)
                {
                    // TLS is on
                    m_SslStream.Write(data);
                    ilen = data.Length;
                }
                else
                {
                    // TLS is off
                    ilen = m_TcpSocket.Send(data);
                }

                if (ilen != data.Length)
                {
                    m_Log.Warn("Not all Data send get [{0}] <-> Send [{1}] - ([{2}])", data.Length, ilen, m_UCAddressInformation.GetInfoForLog());
                }
                // Updated only after a send that did not throw.
                m_dtLastCommandSend = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                m_Log.Error("Error sending data to UCServer", ex);
                lret = -1;
                m_sLastError = ex.Message;
            }
            return lret;
        }

        #endregion

        #region protected/private methods
        /// <summary>
        /// Called by the listener, possibly on an I/O callback thread. The status guard makes it
        /// act only once, because the status is s_disconnected afterwards, and it skips teardown
        /// when Disconnect is already running.
        /// </summary>
        protected void m_Listner_DisconnectEvent(object sender, Socket TcpSocket)
        {
            if (m_eStatus != E_STATUSTYP.s_connected && m_eStatus != E_STATUSTYP.s_suspended)
                return;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Disconnect Event from Listner ([{0}])", m_UCAddressInformation.GetInfoForLog());

            try
            {
                lock (m_socketLockObject)
                {
                    //shutdown the socket
                    if (m_TcpSocket != null)
                    {
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Shutdown Socket ([{0}])", m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                        }
                        catch (Exception ex)
                        {
                            m_Log.Debug("TcpSocket/Shutdown Exception:", ex);
                        }
                    }

                    //close the socket
                    if (m_TcpSocket != null)
                    {
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Close Socket ([{0}])", m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Close();
                        }
                        catch (Exception ex)
                        {
                            m_Log.Debug("TcpSocket/Close Exception:", ex);
                        }
                    }

                    //dispose the socket
                    if (m_TcpSocket != null)
                    {
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("Socket dispose");
                        m_TcpSocket.Dispose();
                        m_TcpSocket = null;
                    }
                }
                // The address is marked invalid so the caller can tell that the connection was
                // lost.
                m_UCAddressInformation.bIsValid = false;
                m_eStatus = E_STATUSTYP.s_disconnected;

                // Stops the listener and takes its sink away before subscribers learn of the
                // disconnect.
                m_Listener.StopReceive();
                m_Listener.dataSink = null;
                RaiseOnDisconnect(new ConnectionStateEventArgs("Disconnected", m_UCAddressInformation));
            }
            catch (Exception ex)
            {
                m_Log.Error("!!! Fehler", ex);
            }
        }
        #endregion


        /// <summary>
        /// Accepts a certificate without policy errors. Otherwise the error goes into m_sLastError.
        /// If StartTLS was called with validation off, the certificate is accepted with a warning.
        /// If validation is required, it is rejected, and the handshake then fails with an
        /// AuthenticationException that StartTLS catches.
        /// </summary>
        public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            m_sLastError = "The server certificate is not valid: " + sslPolicyErrors.ToString();

            if (!m_bValidateCertRequired)
            {
                m_Log.Warn("Certificate error ({0}) will be ignored", sslPolicyErrors);
                return true;
            }

            m_Log.Error("Certificate error: ({0})", sslPolicyErrors);
            return false;
        }
    }
}
