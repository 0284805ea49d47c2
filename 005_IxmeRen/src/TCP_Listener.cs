/*
 * Runs an asynchronous receive loop on an already connected socket. Each completed read is copied
 * into a new array and handed to the data sink, then the next read is posted unless the listener
 * was stopped or suspended. A zero-byte read or a failure ends the loop and raises DisconnectTCP.
 * For a TLS upgrade, PrepareStartTLS(true) stops the loop from posting another plain read, and
 * SetSslStream switches every later read to the SslStream and restarts the loop. _syncroot keeps
 * posting a read, ending a read and building log text from running at the same time.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace IxmeRen
{
    /// <summary>
    /// Reports which socket dropped, so the handler can tear down that connection.
    /// </summary>
    public delegate void TCPDisconnectHandler(object sender, Socket TcpSocket);

    internal class TCP_Listener
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Volatile because it is written by the owner thread and read on I/O callback threads.
        /// Once true, callbacks return early and no new read is posted; nothing in this class sets
        /// it back to false.
        /// </summary>
        private volatile bool m_StopReceiveThread = false;
        /// <summary>
        /// While true, a completed read does not post the next one. This leaves the socket idle
        /// while the caller switches the stream to TLS.
        /// </summary>
        private volatile bool m_SuspendListen = false;
        private IAsyncResult m_asynResult = null;
        private Socket m_TcpSocket = null;
        private System.Net.Security.SslStream m_SslStream = null;
        private bool m_bUseTLS = false;
        private object _syncroot = new object();

        public event TCPDisconnectHandler DisconnectTCP;

        /// <summary>
        /// Created on the first Listen and reused for every read after that.
        /// </summary>
        private AsyncCallback ReceivingData = null;

        public bool UseTLS { get { return m_bUseTLS;  } }

        private ITransportLayerDataSink m_DataSink = null;
        public ITransportLayerDataSink dataSink
        {
            get { return m_DataSink; }
            set { m_DataSink = value; }
        }

        /// <summary>
        /// Created Managed Buffer for Data Transfers in/from -- Memory Pinning not required for managed calls
        /// </summary>
        private byte[] m_DataBuffer = new byte[8192];

        #region Construktor/Init

        /// <summary>
        /// Create the Listner
        /// </summary>
        /// <param name="tcpSocket"></param>
        internal TCP_Listener(Socket tcpSocket)
        {
            // The socket must already be connected: no read is started here, only by Listen.
            m_TcpSocket = tcpSocket;
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("TcpListner Constructor: {0}", GetLogInfo());
        }

        /// <summary>
        /// True only sets the suspend flag, so the read that is pending now still completes but no
        /// new one follows. False clears the flag and posts a read at once, but only if the loop
        /// was suspended, so a repeated call does not post a second overlapping read. Always
        /// returns 0.
        /// </summary>
        public long PrepareStartTLS(bool bEnable)
        {
            if (bEnable)
            { 
                m_SuspendListen = true;
            }
            else
            {
                if (m_SuspendListen)
                {
                    m_SuspendListen = false;
                    Listen();
                }
            }
            return 0;
        }

        /// <summary>
        /// Both flags must be set before Listen, because Listen chooses between the SslStream and
        /// the raw socket from m_bUseTLS.
        /// </summary>
        public void SetSslStream(System.Net.Security.SslStream sslStream)
        {
            m_SslStream = sslStream;
            m_bUseTLS = true;
            m_SuspendListen = false;
            Listen();
        }

        /// <summary>
        /// Stop/Beendet den CLIENT/INCOMING Listner
        /// </summary>
        public void StopReceive()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Signaling Listener to stop processing: {0}", GetLogInfo());

            // Only sets the flag and does not cancel a read in progress. When that read completes,
            // OnDataReceived sees the flag and returns without delivering data.
            m_StopReceiveThread = true;
        }

        public void Listen()
        {
            // Serializes posting a read with ReceiveCallback, which may be ending the previous
            // read on another thread.
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("ListenMethod {0}", GetLogInfo());
                if (ReceivingData == null)
                    ReceivingData = new AsyncCallback(OnDataReceived);
                // If a read cannot be started (for example, because the socket is already closed),
                // the failure is treated like a lost connection.
                try
                {
                    //NOTE: BeginRecieve with max 8192byte Buffer
                    if (m_bUseTLS)
                    {
                        // TLS is on
                        m_asynResult = m_SslStream.BeginRead(m_DataBuffer, 0,
                                                              m_DataBuffer.Length,
                                                              ReceivingData,
                                                              null);
                    }
                    else
                    {
                        // TLS is off
                        m_asynResult = m_TcpSocket.BeginReceive(m_DataBuffer, 0,
                                                              m_DataBuffer.Length,
                                                              SocketFlags.None,
                                                              ReceivingData,
                                                              null);
                    }
                }
                catch (Exception e)
                {
                    m_Log.Debug("ListenMethod Error", e);
                    RaiseOnDisconnect(m_TcpSocket);
                }
            }
        }

        /// <summary>
        /// Sets the stop flag and drops the buffer, so the loop ends for good. It reads
        /// DisconnectTCP into a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null reference.
        /// </summary>
        private void RaiseOnDisconnect(Socket tcpSocket)
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("RaiseOnDisconnect: {0}", GetLogInfo(tcpSocket));

            m_DataBuffer = null;
            m_StopReceiveThread = true;
            var localDisconnectTCP = DisconnectTCP;
            localDisconnectTCP?.Invoke(this, tcpSocket);
        }

        /// <summary>
        /// OnDataReceived
        /// </summary>
        /// <param name="asyn"></param>
        public void OnDataReceived(IAsyncResult asyn)
        {
            // A read that was still pending when StopReceive ran ends here. It is not completed
            // and its data is not delivered.
            if (m_StopReceiveThread)
                return;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("OnDataReceived: {0}", GetLogInfo());

            try
            {
                // Returns 0 both when the peer closed the connection and when ending the read
                // failed.
                int iBuflength = ReceiveCallback(asyn);

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("Reveiving {0} bytes {1}", iBuflength, GetLogInfo());

                // Only the bytes actually read are passed on. For example, 300 bytes read into the
                // 8192-byte buffer yield a 300-byte array. The sink owns that array, while the
                // shared buffer is reused by the next read.
                if (iBuflength > 0)
                {
                    byte[] TransferData = new byte[iBuflength];
                    System.Array.Copy((Array)m_DataBuffer, (Array)TransferData, iBuflength);
                    m_DataSink.OnData(TransferData);
                }
                else if (m_StopReceiveThread == false)
                {
                    // A zero-byte read from a live loop means the peer closed the connection.
                    RaiseOnDisconnect(m_TcpSocket);
                }

                // The next read is posted only when the loop is neither stopped nor suspended. A
                // suspended loop is restarted later by SetSslStream or PrepareStartTLS(false).
                if (m_StopReceiveThread == false)
                {                    
                    if (m_SuspendListen == false)
                    {
                        Listen();
                    }
                }
                else
                {
                    m_DataBuffer = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown by the sink's OnData, so a failing consumer
                // ends the connection.
                m_StopReceiveThread = true;
                m_Log.Error("Error on Data Receiving", ex);
                RaiseOnDisconnect(m_TcpSocket);
            }
        }

        /// <summary>
        /// Ends the pending operation on the stream that started it, chosen by m_bUseTLS. Any
        /// disconnect raised here runs its handlers while _syncroot is held.
        /// </summary>
        private int ReceiveCallback(IAsyncResult asyncResult)
        {
            lock (_syncroot)
            {
                SocketError eSocketError = SocketError.Success;
                int iLength = 0;
                try
                {
                    eSocketError = SocketError.Success;

                    if (m_bUseTLS)
                    {
                        // TLS is on
                        iLength = m_SslStream.EndRead(asyncResult);
                    }
                    else
                    {
                        // TLS is off
                        if (m_TcpSocket.Connected)
                        {
                            // This overload reports socket errors through eSocketError instead of
                            // throwing. On an error the returned length is 0, and only a warning
                            // is logged.
                            iLength = m_TcpSocket.EndReceive(asyncResult, out eSocketError);
                        }
                        else
                        {
                            // The pending receive is not ended here. The loop is stopped and a
                            // disconnect is raised, and 0 is returned.
                            eSocketError = SocketError.NotConnected;
                            m_StopReceiveThread = true;
                            RaiseOnDisconnect(m_TcpSocket);
                        }
                        if (eSocketError != SocketError.Success)
                        {
                            m_Log.Warn("ReceiveCallback - Socket has error: [{0}] {1}", eSocketError, GetLogInfo());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After this, 0 is returned with the stop flag set, so OnDataReceived skips a
                    // second disconnect and takes the branch that releases the buffer.
                    m_Log.Error("Error on ReceiveCallback: SocketError=" + eSocketError.ToString(), ex);
                    m_StopReceiveThread = true;
                    RaiseOnDisconnect(m_TcpSocket);
                }
                return iLength;
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Uses the listener's own socket when none is given. Reading endpoints or the handle of a
        /// closed or disposed socket can throw, so any failure yields a fallback text and never
        /// reaches the caller.
        /// </summary>
        private string GetLogInfo(Socket tcpSocket = null)
        {
            try
            {
                lock (_syncroot)
                {
                    string sLocalEndPoint = string.Empty;
                    string sRemoteEndPoint = string.Empty;

                    if (tcpSocket == null)
                        tcpSocket = m_TcpSocket;

                    if (tcpSocket == null)
                        return string.Empty;

                    if (tcpSocket.LocalEndPoint != null)
                    {
                        if (tcpSocket.LocalEndPoint is IPEndPoint localIpEndPoint)
                        {
                            sLocalEndPoint = string.Format("[Local:{0}/{1}]", localIpEndPoint.Address, localIpEndPoint.Port);
                        }
                    }

                    if (tcpSocket.RemoteEndPoint != null)
                    {
                        if (tcpSocket.RemoteEndPoint is IPEndPoint remoteIpEndPoint)
                        {
                            sRemoteEndPoint = string.Format("[Remote:{0}/{1}]", remoteIpEndPoint.Address, remoteIpEndPoint.Port);
                        }
                    }

                    bool bIsConnected = tcpSocket.Connected;
                    // Produces the handle, the remote and local endpoints as [Remote:address/port]
                    // and [Local:address/port], and the TLS and connected flags. An endpoint that
                    // is not an IPEndPoint is left empty.
                    return string.Format("[Handle:{0}] {1}-{2} (TLS={3}) (CON={4})", tcpSocket.Handle, sRemoteEndPoint, sLocalEndPoint, m_bUseTLS, bIsConnected);
                }
            }
            catch (Exception ex)
            {
                return string.Format(" no socket information available: {0}", ex.Message);
            }
        }

        #endregion
    }
}
