/*
 * Keeps one client TCP connection to the address held in a UCAddressInformation and reports its
 * state through ConnectEvent and DisconnectEvent. Connect opens a blocking socket. StartProcessing
 * must follow it, because it hands that socket and the current dataSink to a new TCP_Listener,
 * which reads asynchronously and passes each received chunk to the sink. For TLS,
 * PrepareStartTLS(true) stops the listener from starting its next read, StartTLS runs the
 * handshake on the same socket and gives the SslStream to the listener, and from then on Send
 * writes through it. Creating and tearing down the socket in Connect, Disconnect and the
 * listener's disconnect callback happens under m_socketLockObject, and m_eStatus decides which of
 * these calls actually act.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Jallavik.Shared.Common;
using NLog;


namespace IxmeRen
{
    [ComVisible(false)]
    public class TransportLayer_TCP : ITransportLayer, IConnectionState
    {
        // Logger
        private static Logger m_Log = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Starts as DISCONNECTED. Send and the listener disconnect handler act only in CONNECTED
        /// or ONLINE, and Connect does nothing in those two states.
        /// </summary>
        protected E_STATUSTYP m_eStatus = E_STATUSTYP.DISCONNECTED;
        /// <summary>
        /// Held by Connect, Disconnect and m_Listner_DisconnectEvent while they create, close and
        /// dispose m_TcpSocket; Send uses the socket without taking it.
        /// </summary>
        protected object m_socketLockObject = new object();
        /// <summary>
        /// Set by StartTLS and cleared by Connect, together with m_NetworkStream; while it is
        /// non-null, Send writes through it instead of the raw socket.
        /// </summary>
        private SslStream m_SslStream;

        private NetworkStream m_NetworkStream;
        private ITransportLayerDataSink m_DataSink;
        /// <summary>
        /// Copied from StartTLS's argument and read by ValidateServerCertificate during the
        /// handshake to decide whether a certificate error ends it.
        /// </summary>
        private bool m_bValidateCertRequired;
        protected E_ERRORSOURCE m_eErrorSource;
        protected Socket m_TcpSocket;
        protected string m_sLastError;
        /// <summary>
        /// Replaced on each StartProcessing call and left in place by StopProcessing, so
        /// PrepareStartTLS, StartTLS and a meaningful UseTLS need StartProcessing to have run
        /// first.
        /// </summary>
        internal TCP_Listener m_Listener;
        /// <summary>
        /// Last port read from the socket, returned by LocalPort and RemotePort once the socket is
        /// gone.
        /// </summary>
        private int m_nLocalPort;
        private int m_nRemotePort;
        protected UCAddressInformation m_UCAddressInformation;

        public event ConnectHandler ConnectEvent;
        public event DisconnectHandler DisconnectEvent;

        /// <summary>
        /// Read only when StartProcessing creates a listener; a sink set afterwards does not reach
        /// the running listener.
        /// </summary>
        public ITransportLayerDataSink dataSink
        {
            get { return m_DataSink; }
            set { m_DataSink = value; }
        }

        public bool UseTLS
        {
            // True only after StartTLS succeeded and gave the listener its SslStream; false while
            // no listener exists.
            get { return m_Listener != null && m_Listener.UseTLS; }
        }

        public int LocalPort
        {
            get
            {
                // The live endpoint port is cached in m_nLocalPort, so after Disconnect has nulled
                // the socket the last value read is still returned; a failing read, such as on a
                // disposed socket, resets it to 0.
                try
                {
                    if (m_TcpSocket != null)
                    {
                        var ep = m_TcpSocket.LocalEndPoint as IPEndPoint;
                        if (ep != null)
                            m_nLocalPort = ep.Port;
                    }
                }
                catch (Exception e)
                {
                    m_Log.Debug("Error retrieving TcpSocket.LocalPort", e);
                    m_nLocalPort = 0;
                }

                return m_nLocalPort;
            }
        }

        public int RemotePort
        {
            get
            {
                // Same caching as LocalPort: for example, if 4000 is read while connected, the
                // getter still returns 4000 after Disconnect, because m_TcpSocket is null and the
                // cache is left untouched.
                try
                {
                    if (m_TcpSocket != null)
                    {
                        var ep = m_TcpSocket.RemoteEndPoint as IPEndPoint;
                        if (ep != null)
                            m_nRemotePort = ep.Port;
                    }
                }
                catch (Exception e)
                {
                    m_Log.Debug("Error retrieving TcpSocket.RemotePort", e);
                    m_nRemotePort = 0;
                }

                return m_nRemotePort;
            }
        }

        /// <summary>
        /// Set to DateTime.UtcNow after each send that did not throw; stays MinValue until then.
        /// </summary>
        private DateTime m_dtLastCommandSend = DateTime.MinValue;

        public TransportLayer_TCP(UCAddressInformation ucAddressInformationIN)
        {
            // A zero or negative port falls back to Constants.UCServerDefaultPort before the
            // address is stored.
            if (ucAddressInformationIN.iPort <= 0)
                ucAddressInformationIN.iPort = Constants.UCServerDefaultPort;

            m_UCAddressInformation = ucAddressInformationIN;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Constructor for Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());
        }

        public TransportLayer_TCP(string sHostIPAddress, int iPortnumber = Constants.UCServerDefaultPort)
        {
            // Same fallback as in the other constructor: for example, iPortnumber -1 becomes
            // Constants.UCServerDefaultPort.
            if (iPortnumber <= 0)
                iPortnumber = Constants.UCServerDefaultPort;

            m_UCAddressInformation.sIPAddress = sHostIPAddress;
            m_UCAddressInformation.iPort = iPortnumber;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Constructor for Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());
        }

        /// <summary>
        /// Returns the UTC time of the last send that did not throw, or DateTime.MinValue if there
        /// was none.
        /// </summary>
        public DateTime GetDateLastCommandSend()
        {
            return m_dtLastCommandSend;
        }

        #region ITransportLayer Members

        public string GetLastErrorString()
        {
            return m_sLastError;
        }

        public E_ERRORSOURCE GetErrorSource()
        {
            return m_eErrorSource;
        }

        public E_STATUSTYP GetStatus()
        {
            return m_eStatus;
        }

        /// <summary>
        ///     This method raises the disconnect event. It is called when the connection with the UC
        ///     server is lost.
        /// </summary>
        protected void RaiseOnDisconnect(ConnectionStateEventArgs e)
        {
            if (DisconnectEvent != null)
            {
                // Each handler is called on its own, so a handler that throws is logged and the
                // remaining ones still run.
                foreach (DisconnectHandler disconnectHandler in DisconnectEvent.GetInvocationList())
                {
                    var sync = disconnectHandler.Target as ISynchronizeInvoke;
                    try
                    {
                        // A handler whose target is an ISynchronizeInvoke needing marshalling runs
                        // on that target's thread through the blocking Invoke. Any other handler
                        // runs on the calling thread, which may be the listener's receive thread.
                        if (sync != null && sync.InvokeRequired)
                            sync.Invoke(disconnectHandler, new object[] {this, e});
                        else
                            disconnectHandler(this, e);
                    }
                    catch (Exception exc)
                    {
                        m_Log.Error("Error:", exc);
                    }
                }
            }
        }

        /// <summary>
        ///     This method raises the connect event. It is called when a succesfull connection with the
        ///     UCServer was established
        /// </summary>
        protected void RaiseOnConnect(ConnectionStateEventArgs e)
        {
            if (ConnectEvent != null)
            {
                // Same per-handler dispatch and marshalling as RaiseOnDisconnect.
                foreach (ConnectHandler connectHandler in ConnectEvent.GetInvocationList())
                {
                    var sync = connectHandler.Target as ISynchronizeInvoke;
                    try
                    {
                        if (sync != null && sync.InvokeRequired)
                            sync.Invoke(connectHandler, new object[] {this, e});
                        else
                            connectHandler(this, e);
                    }
                    catch (Exception exc)
                    {
                        m_Log.Error("Error:", exc);
                    }
                }
            }
        }

        /// <summary>
        ///     This method is used to connect with the UC server.
        /// </summary>
        public virtual long Connect()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Connect TransportLayer to UCServer ([{0}])", m_UCAddressInformation.GetInfoForLog());

            long hResult = 0;

            // An already open connection is kept, and the call returns 0 without reconnecting.
            if (m_eStatus == E_STATUSTYP.CONNECTED || m_eStatus == E_STATUSTYP.ONLINE)
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("TransportLayer Status is [{0}] RETURN. ([{1}])", m_eStatus.ToString(),
                        m_UCAddressInformation.GetInfoForLog());
            }
            else
            {
                lock (m_socketLockObject)
                {
                    // Reset before the attempt; every failure below ends in Disconnect, which also
                    // leaves the state DISCONNECTED.
                    m_eStatus = E_STATUSTYP.DISCONNECTED;

                    try
                    {
                        // IPAddress.Parse accepts only a literal address; a host name throws
                        // FormatException, which ends in the general catch with result -1.
                        var remoteEP = new IPEndPoint(IPAddress.Parse(m_UCAddressInformation.sIPAddress),
                            m_UCAddressInformation.iPort);

                        // Streams from an earlier TLS session are dropped, so Send writes in plain
                        // text on the new socket until StartTLS runs again.
                        m_SslStream = null;
                        m_NetworkStream = null;
                        m_TcpSocket = new Socket(remoteEP.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                        // Blocks until the TCP connection is made or a SocketException is thrown.
                        m_TcpSocket.Connect(remoteEP);

                        m_eStatus = E_STATUSTYP.CONNECTED;
                        m_UCAddressInformation.bIsValid = true;
                        // Connect handlers run while m_socketLockObject is still held. No listener
                        // is started here, so StartProcessing must be called before any data is
                        // received.
                        RaiseOnConnect(new ConnectionStateEventArgs(m_sLastError, m_UCAddressInformation));
                    }
                    catch (SocketException e)
                    {
                        m_Log.Info("Socket connect error:", e);
                        // The socket error code, not -1, becomes the result; Disconnect then
                        // removes the half-made socket.
                        hResult = e.ErrorCode;
                        m_sLastError = e.Message;

                        m_UCAddressInformation.bIsValid = false;
                        Disconnect();
                    }
                    catch (Exception e)
                    {
                        m_Log.Error("Error:", e);
                        hResult = -1;
                        m_sLastError = e.Message;

                        Disconnect();
                    }
                }
            }

            return hResult;
        }

        public virtual long Disconnect()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Disconnect Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());

            try
            {
                // Set first, so a disconnect the listener reports during teardown is ignored by
                // m_Listner_DisconnectEvent, which acts only in CONNECTED or ONLINE;
                // DisconnectEvent is therefore not raised for a requested disconnect.
                m_eStatus = E_STATUSTYP.DISCONNECT_IN_PROGRESS;

                // Stops and unsubscribes the listener before its socket is closed beneath a
                // pending read; the result is always 0 and is only logged.
                var hResult = StopProcessing();

                lock (m_socketLockObject)
                {
                    // Shutdown, Close and Dispose each sit in their own try, so a socket that is
                    // already closed or reset does not skip the later steps.
                    if (m_TcpSocket != null)
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Shutdown Socket [{0}] ([{1}])", hResult,
                                    m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Shutdown(SocketShutdown.Both);
                        }
                        catch (Exception e)
                        {
                            m_Log.Debug("TcpSocket/Shutdown Exception:", e);
                            //Nothing to, socket closed locally.
                            //Already closed. So nothing to do here
                        }

                    if (m_TcpSocket != null)
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Close Socket [{0}] ([{1}])", hResult,
                                    m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Close();
                        }
                        catch (Exception e)
                        {
                            m_Log.Debug("TcpSocket/Close Exception:", e);
                            // Nothing to do here. Socket not closed on remote side, but we shutdown the socket
                            // anyway, so the remote side has to close its open socket.
                        }

                    if (m_TcpSocket != null)
                    {
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("Dispose Socket [{0}] ([{1}])", hResult,
                                m_UCAddressInformation.GetInfoForLog());
                        m_TcpSocket.Dispose();
                        // Nulling the field lets the next Connect create a fresh socket, and makes
                        // LocalPort and RemotePort return their cached values.
                        m_TcpSocket = null;
                    }
                }

                // Errors anywhere above are only logged, and the method returns 0 either way.
                m_eStatus = E_STATUSTYP.DISCONNECTED;
            }
            catch (Exception e)
            {
                m_Log.Error("Error:", e);
            }

            return 0;
        }

        public long StartProcessing()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Create and Start Listener ([{0}])", m_UCAddressInformation.GetInfoForLog());

            long hResult = 0;

            try
            {
                // Uses the socket opened by Connect; the new listener replaces any earlier one.
                m_Listener = new TCP_Listener(m_TcpSocket);
                // Subscribed before Listen, because Listen itself raises DisconnectTCP when the
                // first read cannot be started.
                m_Listener.DisconnectTCP += m_Listner_DisconnectEvent;
                // The sink is copied here; each receive callback passes a copied chunk of at most
                // 8192 bytes to it.
                m_Listener.dataSink = dataSink;

                //Request the callback thread to manage incoming buffers.
                m_Listener.Listen();
            }
            catch (Exception e)
            {
                m_Log.Error("Error:", e);

                hResult = -1;
                m_sLastError = e.Message;
                StopProcessing();
            }

            return hResult;
        }

        public long StopProcessing()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Disconnect Transport Layer ([{0}])", m_UCAddressInformation.GetInfoForLog());

            long hResult = 0;

            try
            {
                if (m_Listener != null)
                {
                    // Unsubscribing first keeps a disconnect the listener reports after stopping
                    // from reaching m_Listner_DisconnectEvent.
                    m_Listener.DisconnectTCP -= m_Listner_DisconnectEvent;
                    // Only sets a flag. A read already pending still completes, but its callback
                    // returns without passing data on or starting another read.
                    m_Listener.StopReceive();
                }
            }
            catch (Exception e)
            {
                m_Log.Error("Error:", e);
            }

            return hResult;
        }

        public virtual long PrepareStartTLS(bool bEnable)
        {
            // Needs StartProcessing first. With true, the listener does not start another read
            // after the next chunk it receives, leaving the socket to the handshake in StartTLS;
            // with false, a suspended listener resumes reading.
            return m_Listener.PrepareStartTLS(bEnable);
        }

        public virtual long StartTLS(bool bValidateCert)
        {
            m_bValidateCertRequired = bValidateCert;

            // The NetworkStream wraps the existing socket, so the TLS handshake runs over the same
            // connection the listener had been reading in plain text.
            m_NetworkStream = new NetworkStream(m_TcpSocket);

            // Passing true keeps m_NetworkStream open when the SslStream is disposed; every
            // certificate check goes through ValidateServerCertificate.
            m_SslStream = new SslStream(m_NetworkStream, true, ValidateServerCertificate);

            try
            {
                // The server certificate is matched against this host name; a mismatch reaches the
                // callback as RemoteCertificateNameMismatch.
                m_SslStream.AuthenticateAsClient(m_UCAddressInformation.sHostName);
            }
            catch (AuthenticationException e)
            {
                m_Log.Error("SSL AuthenticateAsClient failed", e);

                // On failure the listener is not resumed, and the result is -1. The cause is in
                // the log, and also in m_sLastError when the certificate was rejected.
                return -1;
            }
            catch (Exception e)
            {
                m_Log.Error("SSL AuthenticateAsClient failed", e);

                return -1;
            }

            // Switches the listener to reading through the SslStream and starts the read that
            // PrepareStartTLS(true) had held back.
            m_Listener.SetSslStream(m_SslStream);

            return 0;
        }

        /// <summary>
        ///     This method is called from the Event Listener when data needs to be transmitted to the
        ///     UCServer.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual long Send(byte[] data)
        {
            // A null buffer counts as nothing to send and reports success.
            if (data == null)
                return 0;

            var length = data.Length;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Sending Data to UCServer: [{0}] bytes ([{1}])", length,
                    m_UCAddressInformation.GetInfoForLog());

            // Result codes: 0 when sent, 1 when not connected (message in m_sLastError), -1 when
            // the write threw.
            if (m_eStatus != E_STATUSTYP.ONLINE && m_eStatus != E_STATUSTYP.CONNECTED)
            {
                m_sLastError = "Can't send TransportLayer is " + m_eStatus.ToString();

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("Can't send: TransportLayer is [{0}] ([{1}])", m_eStatus,
                        m_UCAddressInformation.GetInfoForLog());

                return 1;
            }

            try
            {
                var iSend = 0;

                // SslStream.Write either writes the whole buffer or throws, so the full length is
                // counted; the plain socket's blocking Send returns the count it actually sent.
                if (m_SslStream != null)
                {
                    m_SslStream.Write(data);
                    iSend = data.Length;
                }
                else
                {
                    iSend = m_TcpSocket.Send(data);
                }

                // A short plain send is only logged; the rest of the buffer is not retried, and
                // the result is still 0.
                if (iSend != data.Length)
                    m_Log.Warn("Not all Data send get [{0}] <-> Send [{1}] - ([{2}])", data.Length, iSend,
                        m_UCAddressInformation.GetInfoForLog());

                m_dtLastCommandSend = DateTime.UtcNow;
            }
            catch (Exception e)
            {
                m_Log.Debug("Error sending data to UCServer", e);
                m_sLastError = e.Message;
                return -1;
            }

            return 0;
        }

        /// <summary>
        ///     This method stops the listener thread when disconnect event is received from the callback
        ///     thread
        /// </summary>
        protected void m_Listner_DisconnectEvent(object sender, Socket TcpSocket)
        {
            // Runs on the listener's receive thread. A report that arrives after Disconnect set
            // DISCONNECT_IN_PROGRESS, or after an earlier report set ERROR, is ignored.
            if (m_eStatus != E_STATUSTYP.ONLINE && m_eStatus != E_STATUSTYP.CONNECTED)
                return;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Disconnect Event from Listner ([{0}])", m_UCAddressInformation.GetInfoForLog());

            try
            {
                lock (m_socketLockObject)
                {
                    // Same Shutdown, Close and Dispose sequence as in Disconnect, each step in its
                    // own try.
                    if (m_TcpSocket != null)
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Shutdown Socket ([{0}])", m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Shutdown(SocketShutdown.Both);
                        }
                        catch (Exception e)
                        {
                            m_Log.Debug("TcpSocket/Shutdown Exception:", e);
                            //Nothing to, socket closed locally.
                            //Already closed. So nothing to do here
                        }

                    if (m_TcpSocket != null)
                        try
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("Close Socket ([{0}])", m_UCAddressInformation.GetInfoForLog());
                            m_TcpSocket.Close();
                        }
                        catch (Exception e)
                        {
                            m_Log.Debug("TcpSocket/Close Exception:", e);
                            // Nothing to do here. Socket not closed on remote side, but we shutdown the socket
                            // anyway, so the remote side has to close its open socket.
                        }

                    if (m_TcpSocket != null)
                    {
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("Socket dispose");
                        m_TcpSocket.Dispose();
                        m_TcpSocket = null;
                    }
                }

                m_UCAddressInformation.bIsValid = false;
                // ERROR rather than DISCONNECTED marks a lost connection: Send now returns 1, and
                // Connect may be called again to reconnect.
                m_eStatus = E_STATUSTYP.ERROR;
                // The listener is stopped and loses its sink, so no further data is delivered once
                // DisconnectEvent reports the loss.
                m_Listener.StopReceive();
                m_Listener.dataSink = null;
                RaiseOnDisconnect(new ConnectionStateEventArgs("Disconnected", m_UCAddressInformation));
            }
            catch (Exception e)
            {
                m_Log.Error("!!! Fehler", e);
            }
        }

        /// <summary>
        ///     The following method is invoked by the RemoteCertificateValidationDelegate.
        /// </summary>
        public bool ValidateServerCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // A certificate without policy errors is accepted at once.
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            // Recorded even when the error is then ignored, for example "The server certificate is
            // not valid: RemoteCertificateChainErrors" for a certificate whose chain cannot be
            // built.
            m_sLastError = "The server certificate is not valid: " + sslPolicyErrors.ToString();

            // When validation is not required, any certificate error is accepted with a warning
            // and the handshake goes on.
            if (!m_bValidateCertRequired)
            {
                m_Log.Warn("Certificate error ({0}) will be ignored", sslPolicyErrors);
                return true;
            }

            m_Log.Error("Certificate error: ({0})", sslPolicyErrors);
            // Returning false makes AuthenticateAsClient throw AuthenticationException, so
            // StartTLS returns -1.
            return false;
        }

        #endregion
    }
}
