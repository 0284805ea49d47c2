using System;
using System.Net;
using System.Net.Sockets;
using Jallavik.Shared;
using Jallavik.Shared.Common;

namespace RennoTro
{
    public static class SrvLocator
    {
        static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Return UC AddressInformation and try to connect UC-Server by given settings
        /// </summary>
        /// <param name="AddressInformation"></param>
        /// <param name="socketError"></param>
        /// <param name="nTimeoutSec"></param>
        /// <param name="bAllowIPV6Addresses"></param>
        /// <returns></returns>
        public static bool GetUCAddressInformation(ref UCAddressInformation AddressInformation, out SocketError socketError, int nTimeoutSec = 5, bool bAllowIPV6Addresses = false)
        {
            bool bRetValue = false;

            socketError = System.Net.Sockets.SocketError.Success;

            // Try to get known result from Storage first
            if (SrvLocatorStorage.Instance.GetUCAddressInformation(ref AddressInformation))
            {
                bRetValue = true;
            }
            else
            {
                // sLastError is written directly as an out argument, so it is reset to empty even
                // before any connect attempt.
                System.Collections.Generic.List<IPEndPoint> neIPEndPoints = GetHostIPAddresses(AddressInformation.sHostName, AddressInformation.iPort, out AddressInformation.sLastError, out socketError, bAllowIPV6Addresses);

                if (socketError == System.Net.Sockets.SocketError.Success)
                {
                    // Endpoints are tried in order until one connects; the first that connects is
                    // returned with bHasError false, and a failed attempt before it leaves its error
                    // only in sLastError and socketError.
                    foreach (IPEndPoint item in neIPEndPoints)
                    {
                        Socket testSocket = new Socket(item.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                        try
                        {
                            // Test connect to (Ip)Address
                            if (nTimeoutSec > 0)
                            {
                                //Without modifying ReceiveTimeout and SendTimeout the socket will run to a timeout and you can't interrupt
                                //the Socket.Connect() Method because this is a blocking call when using .NET < 4.0.
                                testSocket.ReceiveTimeout = nTimeoutSec * 1000;
                                // Timeouts are in milliseconds. For example, the default of 5 s
                                // gives 5000.
                                testSocket.SendTimeout = nTimeoutSec * 1000;

                                //Socket.Connect() is a blocking call. You can't interrupt it. But
                                //including Socket.BeginConnect() you get an interruptible "Connect".
                                IAsyncResult connectResult = testSocket.BeginConnect(item, null, null);
                                if (!connectResult.AsyncWaitHandle.WaitOne(nTimeoutSec * 1000, true))
                                {
                                    testSocket.Close();
                                    throw new SocketException(10060);
                                }
                                testSocket.EndConnect(connectResult);
                            }
                            else
                            {
                                testSocket.Connect(item);
                            }

                            //Success. Not yet validate, because not all logout sync over the connection
                            AddressInformation.bHasError = false;
                            AddressInformation.eAddressFamily = item.AddressFamily;
                            AddressInformation.sIPAddress = item.Address.ToString();
                            AddressInformation.iPort = item.Port;
                            bRetValue = true;
                            break;
                        }
                        catch (SocketException ex)
                        {
                            AddressInformation.bHasError = true;
                            AddressInformation.sLastError = ex.Message;
                            socketError = ex.SocketErrorCode;

                            m_Log.Debug("Connect SocketException", ex);
                        }
                        catch (Exception ex)
                        {
                            AddressInformation.bHasError = true;
                            AddressInformation.sLastError = ex.Message;
                            socketError = SocketError.SocketError;

                            m_Log.Debug("Connect Exception", ex);
                        }
                        finally
                        {
                            // Disconnect is only valid on a connected socket. Dispose runs in
                            // every case.
                            if (testSocket.Connected)
                            {
                                testSocket.Disconnect(false);
                                testSocket.Close();
                            }

                            testSocket.Dispose();
                        }
                    }
                }
                else
                {
                    // Resolution failure leaves sLastError and socketError as set by
                    // GetHostIPAddresses.
                    AddressInformation.bHasError = true;
                }
            }

            return bRetValue;
        }

        /// <summary>
        /// Returns a list of found hosts
        /// </summary>
        /// <param name="sHostName">Hostname to resolve</param>
        /// <param name="iPort">Used Port </param>
        /// <param name="sError">Errorstring if something goes wrong</param>
        /// <param name="socketError">SocketError if something goes wrong</param>
        /// <param name="bAllowIPV6Addresses">True if inclusive IPV6 is allowed</param>
        /// <returns>List of IPEndPoints for valid hosts</returns>
        private static System.Collections.Generic.List<IPEndPoint> GetHostIPAddresses(string sHostName, int iPort, out string sError, out SocketError socketError, bool bAllowIPV6Addresses)
        {
            socketError = System.Net.Sockets.SocketError.Success;
            sError = string.Empty;
            System.Collections.Generic.List<IPEndPoint> HostIPEndPoints = new System.Collections.Generic.List<IPEndPoint>();

            // First check if entered string is an IP-Address
            IPAddress ipaddress;
            // Literal addresses skip DNS. IPv6 is accepted only when bAllowIPV6Addresses is set,
            // and any other family is rejected.
            if (IPAddress.TryParse(sHostName, out ipaddress))
            {
                if (ipaddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    // IPv4 Address!
                    HostIPEndPoints.Add(new IPEndPoint(ipaddress, iPort));
                }
                else if (ipaddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 && bAllowIPV6Addresses)
                {
                    // IPv6 Address! 
                    HostIPEndPoints.Add(new IPEndPoint(ipaddress, iPort));
                }
                else
                {
                    // Only IPv4 allowed!
                    socketError = SocketError.ProtocolFamilyNotSupported;
                    sError = "Protocol not allow by Configuration";
                }
            }
            else
            {
                // Not an IP-Addres, try to DNS resolve
                IPHostEntry hostEntry = null;
                try
                {
                    hostEntry = System.Net.Dns.GetHostEntry(sHostName);
                }
                catch (SocketException ex)
                {
                    sError = ex.Message;
                    socketError = ex.SocketErrorCode;

                    m_Log.Debug("GetHostEntry error",ex);
                }
                catch (Exception ex)
                {
                    sError = ex.Message;
                    socketError = SocketError.SocketError;

                    m_Log.Debug("GetHostEntry error",ex);
                }

                // All IPAdresses will be added
                bool bProtocolFamilyAllowed = false;
                // DNS exceptions are not rethrown. They end up here as HostNotFound, which
                // replaces the socket error code caught above.
                if (hostEntry != null && socketError == SocketError.Success)
                {
                    foreach (var address in hostEntry.AddressList)
                    {
                        if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            // IPv4 Address!
                            HostIPEndPoints.Add(new IPEndPoint(address, iPort));
                            bProtocolFamilyAllowed = true;
                        }
                        else if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 && bAllowIPV6Addresses)
                        {
                            // IPv6 Address! 
                            HostIPEndPoints.Add(new IPEndPoint(address, iPort));
                            bProtocolFamilyAllowed = true;
                        }
                    }

                    // The lookup succeeded but yielded no allowed family. The returned list is
                    // then empty and ProtocolFamilyNotSupported is reported.
                    if (!bProtocolFamilyAllowed)
                    {
                        // Only IPv4 allowed!
                        socketError = SocketError.ProtocolFamilyNotSupported;
                        sError = "Protocol not allow by Configuration";
                    }
                }
                else
                {
                    socketError = SocketError.HostNotFound;
                    sError = "DNS Resolve not Successfully";
                }
            }

            return HostIPEndPoints;
        }

        /// <summary>
        /// Insert or update AddressInformation into storage (e.g. after a successfull login)
        /// </summary>
        /// <param name="AddressInformation"></param>
        public static bool InsertOrUpdateUCAddressInformation(Jallavik.Shared.Common.UCAddressInformation AddressInformation)
        {
            return SrvLocatorStorage.Instance.InsertOrUpdateUCAddressInformation(AddressInformation);
        }
    }
}
