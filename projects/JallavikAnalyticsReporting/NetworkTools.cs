/*
 * Probes TCP ports and parses or resolves addresses. IsPortInUse resolves the host through
 * GetHostIPAddresses, skips addresses outside AllowedIpAddressFamily, and tries a TCP connect to
 * each remaining address; the port counts as in use as soon as one connection succeeds. The
 * ScanForFreePort overloads walk a list or an inclusive range through IsPortInUse and return the
 * first free port, or -1. The remaining helpers parse IP strings and build the local host name.
 */
using System;
using System.Collections.Generic;

using System.Net;
using System.Net.Sockets;
using NLog;

namespace Jallavik.Analytics.Reporting
{
    internal static class NetworkTools
    {
        #region Fields
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This static field is shared by every caller, so changing it affects all later
        /// IsPortInUse calls.
        /// </summary>
        public static E_IpAddressFamily AllowedIpAddressFamily = E_IpAddressFamily.IPv4;	// IPv4 als Vorgabe
        #endregion

        #region Public Methods
        /// <summary>
        /// Throws for a blank host name and for ports outside 1 to 65535. If name resolution fails,
        /// GetHostIPAddresses returns null and the port is reported as not in use.
        /// </summary>
        public static Boolean IsPortInUse(string hostname, int portNumber)
        {
            bool portInUse = false;

            if (string.IsNullOrWhiteSpace(hostname))
            {
                throw new ArgumentNullException("hostname");
            }

            if (portNumber<=0 || portNumber> 65535)
            {
                throw new ArgumentOutOfRangeException("portNumber", portNumber, "AllowedRange: 0-65535");
            }

            List<IPAddress> hostIPAddresses = GetHostIPAddresses(hostname);
            if (hostIPAddresses==null)
            {
                return false;
            }

            foreach (IPAddress aIPAddress in hostIPAddresses)
            {
                // Inside this switch, continue moves on to the next address and break only leaves
                // the switch. Addresses of a disallowed family, or of any family other than IPv4
                // or IPv6, are therefore never probed.
                switch (aIPAddress.AddressFamily)
                {
                    case AddressFamily.InterNetwork:
                        if (AllowedIpAddressFamily != E_IpAddressFamily.Both && AllowedIpAddressFamily != E_IpAddressFamily.IPv4)
                        {
                            continue;
                        }
                        break;

                    case AddressFamily.InterNetworkV6:
                        if (AllowedIpAddressFamily != E_IpAddressFamily.Both && AllowedIpAddressFamily != E_IpAddressFamily.IPv6)
                        {
                            continue;
                        }
                        break;

                    default:
                        continue;
                }

                IPEndPoint remoteEndPoint = new IPEndPoint(aIPAddress, portNumber);
                Socket socket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    // This is a blocking connect. A refused or unreachable connection raises
                    // SocketException, which is only logged, and socket.Connected stays false.
                    socket.Connect(remoteEndPoint);
                }
                catch (SocketException ex)
                {
                    m_Log.Debug("Sock connect error: ", ex);
                }

                // A successful connect means a listener accepted on this address and port.
                portInUse = socket.Connected;

                try
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();

                        portInUse = true;
                    }

                    // Disposal happens in all cases. Socket errors during shutdown are logged and
                    // do not change the result already set.
                    socket.Dispose();
                }
                catch (SocketException ex)
                {
                    m_Log.Debug("Sock connect error: ", ex);
                }
                catch (ObjectDisposedException ex)
                {
                    m_Log.Debug("ObjectDisposedException: ", ex);
                }

                // Stops at the first address that accepts; later addresses are not probed.
                if (portInUse)
                {
                    break;
                }
            }

            return portInUse;
        }

        /// <summary>
        /// Ports are tried in array order and the first one not in use is returned. The result is
        /// -1 when every port is in use or the array is empty.
        /// </summary>
        public static int ScanForFreePort(string hostname, int[] ports)
        {
            for (int portIndex = 0; portIndex < ports.Length; ++portIndex)
            {
                if (!IsPortInUse(hostname, ports[portIndex]))
                {
                    return ports[portIndex];
                }
            }
            return -1;
        }

        /// <summary>
        /// The range includes both ends. Example: 8735 to 8737 builds [8735, 8736, 8737]. An end
        /// below the start throws.
        /// </summary>
        public static int ScanForFreePort(string hostname, int startPortNumber, int endPortNumber)
        {
            if (endPortNumber < startPortNumber)
            {
                throw new ArgumentException("EndPortNr must by smaller then StartPortNr");
            }

            int[] ports = new int[endPortNumber - startPortNumber + 1];
            for (int i = startPortNumber; i <= endPortNumber; ++i)
            {
                ports[i - startPortNumber] = i;
            }

            if (ports.Length > 0)
            {
                return ScanForFreePort(hostname, ports);
            }

            return -1;
        }

        /// <summary>
        /// A literal IP string is returned as a one-element list without a DNS query. DNS failures
        /// return null rather than an empty list, and IsPortInUse relies on that difference.
        /// </summary>
        public static List<IPAddress> GetHostIPAddresses(string sHostName)
        {
            List<IPAddress> hostAddresses = new List<IPAddress>();

            IPAddress outIpAddress = null;
            if (IsValidIpAddress(sHostName, out outIpAddress))
            {
                hostAddresses.Add(outIpAddress);
                return hostAddresses;
            }

            IPHostEntry hostEntry = null;

            try
            {
                hostEntry = Dns.GetHostEntry(sHostName);
            }
            catch (SocketException ex)
            {
                m_Log.Error("GetHostEntry error: ", ex);
                return null;
            }
            catch (Exception ex)
            {
                m_Log.Error("GetHostEntry error: ", ex);
                return null;
            }

            if (hostEntry != null)
            {
                if (hostEntry.AddressList.Length == 0)
                {
                    // Es wurde kein einziger Netzwerkadapter aufgelistet

                    if (IPAddress.TryParse(sHostName, out outIpAddress))
                    {
                        hostAddresses.Add(outIpAddress);
                    }
                }
                else
                {
                    hostAddresses.AddRange(hostEntry.AddressList);
                }
            }

            return hostAddresses;
        }

        /// <summary>
        /// The out parameter receives the parsed address, or null when parsing fails.
        /// </summary>
        public static bool IsValidIpAddress(string ipAddressString, out IPAddress ipAddress)
        {
            if (IPAddress.TryParse(ipAddressString, out ipAddress))
            {
                return true;
            }

            return false;
        }

        public static bool IsValidIpAddress(string ipAddressString)
        {
            IPAddress outIpAddress;
            if (IPAddress.TryParse(ipAddressString, out outIpAddress))
            {
                return true;
            }

            return false;
        }

        public static bool IsValidIpV4Address(string ipAddressString, out IPAddress ipAddress)
        {
            if (!IsValidIpAddress(ipAddressString, out ipAddress))
            {
                return false;
            }

            return ipAddress.AddressFamily == AddressFamily.InterNetwork;
        }

        public static bool IsValidIpV6Address(string ipAddressString, out IPAddress ipAddress)
        {
            if (!IsValidIpAddress(ipAddressString, out ipAddress))
            {
                return false;
            }

            return ipAddress.AddressFamily == AddressFamily.InterNetworkV6;
        }

        /// <summary>
        /// Example: host "srv01" with domain "example.local" gives "srv01.example.local". A blank
        /// domain, or bAddDomainName false, returns the bare host name.
        /// </summary>
        public static string GetLocalhostFqdn(bool bAddDomainName)
        {
            System.Net.NetworkInformation.IPGlobalProperties ipGlobalProperties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();

            string strComputerName = ipGlobalProperties.HostName;

            if (!bAddDomainName)
            {
                return strComputerName;
            }

            string strDomainName =  ipGlobalProperties.DomainName ;
            if (string.IsNullOrWhiteSpace(strDomainName))
            {
                return strComputerName;
            }

            return string.Format("{0}.{1}", strComputerName, strDomainName);
        }
        #endregion
    }
}
