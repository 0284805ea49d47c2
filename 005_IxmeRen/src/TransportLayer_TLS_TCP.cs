/*
 * Opens a TLS-over-TCP connection to a configured server address and sends data through it, on top
 * of the plain TCP transport's shared state (socket, listener, status, last error). Connect builds
 * the socket, wraps it in a network stream and an SslStream, starts a receiver thread on that
 * stream, and then runs the client handshake. The handshake calls ValidateServerCertificate, which
 * decides acceptance and signals the event that Authenticate waits on. Send writes only after
 * Connect has set the status to connected.
 */
#region Imports

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.CompilerServices;
using Jallavik.Shared.Common;
using NLog;
using System.Net.Security;

#endregion

namespace IxmeRen
{
    /// <summary>
    /// Transport Layer definition for TCP Protocol
    /// </summary>
    public class TransportLayer_TLS_TCP : TransportLayer_TCP
    {
        private SslStream m_SslStream;
        private NetworkStream m_NetworkStream;
        /// <summary>
        /// Starts unsignaled; with AutoReset, each Set releases a single WaitOne and then resets,
        /// so a signal is consumed by the wait in Authenticate.
        /// </summary>
        private readonly EventWaitHandle m_CompletedAuthenticate = new EventWaitHandle(false, EventResetMode.AutoReset);
        
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        #region constructor

        /// <summary>
        /// Constructs a new TransportLayerClass
        /// </summary>
        /// <param name="UCAddressInformationIN">Adress Information</param>
        public TransportLayer_TLS_TCP(UCAddressInformation UCAddressInformationIN)
            : base(UCAddressInformationIN)
        {

        }
        #endregion

        /// <summary>
        /// Connect to UC-Server
        /// </summary>
        /// <returns>ErrorCode</returns>
        public override long Connect()
        {
            m_Log.Trace("Connect to UCServer");

            long lENetRetCodeValue = 0;

            // Checked outside the lock, so a repeated call while connected returns 0 without
            // touching the socket.
            if (m_eStatus == E_STATUSTYP.TL_STATUS_CONNECTED || m_eStatus == E_STATUSTYP.TL_STATUS_CONNECTING)
            {
                m_Log.Trace("Transport Layer Status is " + m_eStatus.ToString() + " Return");
                return lENetRetCodeValue;
            }

            lock (m_socketLockObject)
            {
                // If the socket connect below throws, the status stays disconnected, because it is
                // only raised after the TCP connect succeeds.
                m_eStatus = E_STATUSTYP.TL_STATUS_DISCONNECTED;
                try
                {

                    // IPAddress.Parse accepts only a literal address; a host name here throws
                    // FormatException, which the general catch turns into a result of -1.
                    IPEndPoint remoteIpEndPoint = new IPEndPoint(IPAddress.Parse(m_UCAddressInformation.sIPAddress), m_UCAddressInformation.iPort);

                    // Create a TCP/IP  socket.
                    m_TcpSocket = new Socket(m_UCAddressInformation.eAddressFamily, SocketType.Stream, ProtocolType.Tcp);

                    // Connect to the remote endpoint.
                    m_TcpSocket.Connect(remoteIpEndPoint);

                    // Status is CONNECTED once TCP is up, before TLS is authenticated; a failed
                    // handshake sets it back to DISCONNECTED and returns -1.
                    m_eStatus = E_STATUSTYP.TL_STATUS_CONNECTED;
                    m_UCAddressInformation.bIsValid = true;

                    m_NetworkStream = new NetworkStream(m_TcpSocket);
                    // leaveInnerStreamOpen is true, so closing the SslStream does not close the
                    // network stream; the failure path therefore closes the network stream and
                    // socket explicitly.
                    m_SslStream = new SslStream(m_NetworkStream, true, 
                        new RemoteCertificateValidationCallback(ValidateServerCertificate));

                    // The listener gets both the socket and the TLS stream and is started before
                    // the handshake, so received data is read through the SslStream on its own
                    // thread and passed to dataSink.
                    m_Listener = new TCP_Listener(m_TcpSocket, m_SslStream);
                    m_Listener.dataSink = dataSink;
                    m_ListenerThread = new Thread(m_Listener.Listen);
                    m_ListenerThread.Name = "TransportLayerReceiverThread";
                    m_Listener.DisconnectTCP += new TCPDisconnectHandler(m_Listner_DisconnectEvent);
                    m_ListenerThread.Start();

                    // Wait until connection is got established.

                    bool authenticated = Authenticate();

                    // Returns -1 with no OnConnect event; the listener is stopped and the
                    // connection closed on this path.
                    if (!authenticated)
                    {
                        m_eStatus = E_STATUSTYP.TL_STATUS_DISCONNECTED;
                        m_UCAddressInformation.bIsValid = false;
                        m_Listener.StopReceive();
                        m_SslStream.Close();
                        m_NetworkStream.Close();
                        m_TcpSocket.Close();
                        return -1;
                    }

                    // Raised only after a successful handshake, carrying whatever m_sLastError
                    // holds at that point.
                    this.RaiseOnConnect(new ConnectionStateEventArgs(m_sLastError, 
                        m_UCAddressInformation));
                }
                catch (SocketException SockEx)
                {
                    m_Log.InfoException("Sock connect error:", SockEx);
                    // The socket error code becomes the return value, so callers see a nonzero
                    // code instead of -1 for socket failures.
                    lENetRetCodeValue = SockEx.ErrorCode;
                    m_sLastError = SockEx.Message;
                    m_UCAddressInformation.bIsValid = false;
                    if (m_Listener != null)
                        m_Listener.StopReceive();
                }
                catch (Exception Ex)
                {
                    m_Log.ErrorException("Error:",Ex);
                    lENetRetCodeValue = -1;
                    m_sLastError = Ex.Message;
                    if (m_Listener != null)
                        m_Listener.StopReceive();
                }
            }

            return lENetRetCodeValue;
        }

        /// <summary>
        /// Send data to UCServer
        /// </summary>
        /// <param name="data">data to send</param>
        /// <returns>ErrorCode</returns>
        public override long Send(byte[] data)
        {
            m_Log.Trace("Sending Data to UCServer " + data.Length.ToString() + " bytes");

            // Returns the not-connected code without writing; a null data array already throws at
            // the log line above.
            if (m_eStatus != E_STATUSTYP.TL_STATUS_CONNECTED && m_eStatus != E_STATUSTYP.TL_STATUS_CONNECTING)
            {
                m_sLastError = "Can't send TransportLayer is " + m_eStatus;
                m_Log.Debug(m_sLastError);
                return (long)E_ERRORCODES.TL_ERR_NOT_CONNECTED;
            }

            // Writes synchronously through TLS, so the bytes are encrypted; any exception from the
            // write goes to the caller rather than becoming an error code.
            m_SslStream.Write(data);

            return 0;
        }

        private bool Authenticate()
        {
            try
            {
                lock (m_SslStream)
                {
                    // Skips the handshake if the stream is already authenticated, so Authenticate
                    // returns true without waiting.
                    if (!m_SslStream.IsAuthenticated)
                    {
                        // The server certificate is checked against sHostName; a name mismatch
                        // reaches ValidateServerCertificate as a policy error, it returns false,
                        // and this call throws AuthenticationException.
                        m_SslStream.AuthenticateAsClient(m_UCAddressInformation.sHostName);
                        // The validation callback sets the event during the handshake, so this
                        // wait normally returns at once; otherwise it blocks for at most 20
                        // seconds, and its result is ignored.
                        m_CompletedAuthenticate.WaitOne(20000, true);  //< waits for ValidateServerCertificate() to happen
                    }
                }
            }
            catch (System.Security.Authentication.AuthenticationException authEx)
            {
                m_Log.ErrorException("AuthenticationException", authEx);
                return false;
            }
            catch (Exception ex)
            {
                m_Log.ErrorException("Exception in Authentication", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The following method is invoked by the RemoteCertificateValidationDelegate.
        /// </summary>
        public bool ValidateServerCertificate(object sender, 
            System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain, 
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Signals before judging the certificate, so the waiter is released whether the
            // certificate is accepted or rejected.
            m_CompletedAuthenticate.Set();

            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            m_Log.Error("Certificate error: {0}", sslPolicyErrors);
            // Stored as the last error so that the -1 returned from Connect can be explained by
            // the caller.
            m_sLastError = "The server certificate is not valid: " + sslPolicyErrors;
            return false;
        }

    }
}
