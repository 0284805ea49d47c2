using System;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using NLog;


namespace IxmeRen
{
    /// <summary>
    ///     This is the call back class used by the tcp transport layer.
    /// </summary>
    internal class TCP_Listener
    {
        //Default Buffer Size
        private const int DATA_BUFFER_SIZE = 8192;

        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        private volatile bool m_StopReceiveThread;
        private volatile bool m_SuspendListen;
        private IAsyncResult m_asynResult;

        private byte[] m_DataBuffer = new byte[DATA_BUFFER_SIZE];
        private Socket m_TcpSocket;
        private SslStream m_SslStream;
        private bool m_bUseTLS;
        private object _syncroot;
        private AsyncCallback ReceivingData;
        private ITransportLayerDataSink m_DataSink;

        internal TCP_Listener(Socket tcpSocket)
        {
            _syncroot = new object();
            m_bUseTLS = false;
            m_TcpSocket = tcpSocket;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("TcpListner Constructor: {0}", GetLogInfo());
        }

        public long PrepareStartTLS(bool bEnable)
        {
            if (bEnable)
                m_SuspendListen = true;
            else if (m_SuspendListen)
            {
                m_SuspendListen = false;
                Listen();
            }

            return 0;
        }

        public void SetSslStream(SslStream sslStream)
        {
            m_SslStream = sslStream;
            m_bUseTLS = true;
            m_SuspendListen = false;
            Listen();
        }

        public void StopReceive()
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("Signaling Listener to stop processing: {0}", GetLogInfo());

            m_StopReceiveThread = true;
        }

        /// <summary>
        ///     This method is used to initialize the connection with the server. This method is called to
        ///     stretegicaly
        ///     make the processor wait for the data to arrive, so that it doesn't take up the whole CPU
        ///     time.
        /// </summary>
        public void Listen()
        {
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("ListenMethod {0}", GetLogInfo());

                //Start receiving the data from the server.
                if (ReceivingData == null)
                    ReceivingData = OnDataReceived;

                try
                {
                    if (m_bUseTLS)
                        m_asynResult = m_SslStream.BeginRead(m_DataBuffer, 0, m_DataBuffer.Length, ReceivingData, null);
                    else
                        m_asynResult = m_TcpSocket.BeginReceive(m_DataBuffer, 0, m_DataBuffer.Length, SocketFlags.None,
                            ReceivingData, null);
                }
                catch (Exception e)
                {
                    m_Log.Debug("ListenMethod Error", e);

                    //should be ok here because the listner is stoped. (no other thread can toch the lis
                    // Dieser Aufruf blockiert die Methode
                    RaiseOnDisconnect(m_TcpSocket);
                }
            }
        }

        /// <summary>
        ///     This method raises the disconnect event. It is called when the connection with the server
        ///     is
        ///     lost.
        /// </summary>
        private void RaiseOnDisconnect(Socket tcpSocket)
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("RaiseOnDisconnect: {0}", GetLogInfo(tcpSocket));

            m_DataBuffer = null;
            m_StopReceiveThread = true;

            if (DisconnectTCP != null)
                DisconnectTCP(this, tcpSocket);
        }

        /// <summary>
        ///     This Callback is raised, when data was sent from the UCserver to the TAP.
        /// </summary>
        public void OnDataReceived(IAsyncResult asyn)
        {
            if (m_StopReceiveThread)
                return;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("OnDataReceived: {0}", GetLogInfo());

            try
            {
                var dataLength = ReceiveCallback(asyn);
                // Read before the data is handed on: the answer handed on may wake a caller that
                // suspends listening for StartTLS, and that applies only to the next answer.
                bool bSuspendListen = m_SuspendListen;

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("Reveiving {0} bytes {1}", dataLength, GetLogInfo());

                if (dataLength > 0)
                {
                    byte[] dataCopy = new byte[dataLength];

                    Array.Copy(m_DataBuffer, dataCopy, dataLength);

                    m_DataSink.OnData(dataCopy);
                }
                else if (!m_StopReceiveThread)
                {
                    // 0 bytes: the remote side closed the connection
                    RaiseOnDisconnect(m_TcpSocket);
                    return;
                }

                // Wait for the Next Incoming Message
                if (!m_StopReceiveThread)
                {
                    if (!bSuspendListen)
                        Listen();
                }
                else
                    m_DataBuffer = null;
            }
            catch (Exception e)
            {
                m_StopReceiveThread = true;

                Volatile.Read(ref m_Log).Error("Error on Data Receiving", e);
                //should be ok here because the listner is stoped. (no other thread can toch the listner)
                // Dieser Aufruf blockiert die Methode m_Listner_DisconnectEvent
                RaiseOnDisconnect(m_TcpSocket);
            }
        }

        public event TCPDisconnectHandler DisconnectTCP;

        public bool UseTLS
        {
            get { return m_bUseTLS; }
        }

        public ITransportLayerDataSink dataSink
        {
            get { return m_DataSink; }
            set { m_DataSink = value; }
        }

        /// <summary>
        ///     This method is called from the recieving
        /// </summary>
        /// <param name="asyncResult"></param>
        private int ReceiveCallback(IAsyncResult asyncResult)
        {
            lock (_syncroot)
            {
                SocketError errorCode = SocketError.Success;
                int length = 0;

                try
                {
                    errorCode = SocketError.Success;

                    if (m_bUseTLS)
                        length = m_SslStream.EndRead(asyncResult);
                    else
                    {
                        if (m_TcpSocket.Connected)
                            length = m_TcpSocket.EndReceive(asyncResult, out errorCode);
                        else
                        {
                            errorCode = SocketError.NotConnected;
                            m_StopReceiveThread = true;
                            RaiseOnDisconnect(m_TcpSocket);
                        }

                        if (errorCode != SocketError.Success)
                            m_Log.Warn("ReceiveCallback - Socket has error: [{0}] {1}", errorCode, GetLogInfo());
                    }
                }
                catch (Exception e)
                {
                    m_Log.Error("Error on ReceiveCallback: SocketError=" + errorCode, e);
                    m_StopReceiveThread = true;
                    RaiseOnDisconnect(m_TcpSocket);
                }

                return length;
            }
        }

        private string GetLogInfo(Socket tcpSocket = null)
        {
            string sLocalIP;
            string sRemoteIP;
            string sLogInfo = string.Empty;

            try
            {
                lock (_syncroot)
                {
                    sLocalIP = string.Empty;
                    sRemoteIP = string.Empty;

                    if (tcpSocket == null)
                        tcpSocket = m_TcpSocket;

                    if (tcpSocket == null)
                        return string.Empty;

                    if (tcpSocket.LocalEndPoint != null)
                        if (tcpSocket.LocalEndPoint is System.Net.IPEndPoint localIP)
                            sLocalIP = string.Format("[Local:{0}/{1}]", localIP.Address, localIP.Port);


                    if (tcpSocket.RemoteEndPoint != null)
                        if (tcpSocket.RemoteEndPoint is System.Net.IPEndPoint remoteIP)
                            sRemoteIP = string.Format("[Remote:{0}/{1}]", remoteIP.Address, remoteIP.Port);

                    var bConnected = tcpSocket.Connected;

                    sLogInfo = string.Format("[Handle:{0}] {1}-{2} (TLS={3}) (CON={4})",
                        tcpSocket.Handle,
                        sRemoteIP, sLocalIP,
                        m_bUseTLS,
                        bConnected);
                }
            }
            catch (Exception e)
            {
                sLogInfo = string.Format(" no socket information available: {0}", e.Message);
            }

            return sLogInfo;
        }
    }
}
