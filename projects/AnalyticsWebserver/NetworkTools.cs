namespace DrabeRa
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using NLog;

    /// <summary>
    ///  Implements useful network methods
    /// </summary>
    internal static class NetworkTools
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// IpAdressFamily wich is allowed in connection tests like <see cref="IsPortInUse"/>
        /// </summary>
        public static E_IpAddressFamily AllowedIpAddressFamily = E_IpAddressFamily.IPv4;

        /// <summary>
        /// Check hostname and port
        /// </summary>
        /// <param name="hostname">hostname/ ip address</param>
        /// <param name="portNumber">port number 0 - 65535</param>
        /// <returns>true if port is in use</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static bool IsPortInUse(string hostname, int portNumber)
        {
            // The result becomes true as soon as one resolved address of an allowed family accepts
            // a TCP connection. Later addresses are then not tried.
            bool portInUse = false;

            if (string.IsNullOrWhiteSpace(hostname))
            {
                throw new ArgumentNullException(nameof(hostname));
            }

            // Port 0 is rejected as well, so the accepted range is 1 to 65535.
            if ((portNumber <= 0) || (portNumber > 65535))
            {
                throw new ArgumentOutOfRangeException(nameof(portNumber), portNumber, "AllowedRange: 0-65535");
            }

            List<IPAddress> list = GetHostIPAddresses(hostname);
            // A failed name lookup returns false. An unresolvable host therefore reads as "port
            // not in use", and ScanForFreePort returns its first candidate.
            if (list == null)
            {
                return false;
            }

            foreach (IPAddress oAddress in list)
            {
                // Check if IP Version is allowed ...
                switch (oAddress.AddressFamily)
                {
                    // With Both, every IPv4 and IPv6 address is tried. Otherwise only addresses of
                    // the configured family are tried.
                    case AddressFamily.InterNetwork:
                        if (NetworkTools.AllowedIpAddressFamily != E_IpAddressFamily.Both)
                        {
                            if (NetworkTools.AllowedIpAddressFamily != E_IpAddressFamily.IPv4)
                            {
                                continue;
                            }
                        }

                        break;

                    case AddressFamily.InterNetworkV6:
                        if (NetworkTools.AllowedIpAddressFamily != E_IpAddressFamily.Both)
                        {
                            if (NetworkTools.AllowedIpAddressFamily != E_IpAddressFamily.IPv6)
                            {
                                continue;
                            }
                        }

                        break;

                    // Addresses of any other family are never tried.
                    default:
                        continue;
                }

                IPEndPoint oIPEndPoint = new IPEndPoint(oAddress, portNumber);
                // Connect blocks. A host that drops packets instead of refusing them holds up the
                // answer until the operating system's connect timeout, once per address.
                var sock = new Socket(oIPEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    sock.Connect(oIPEndPoint);
                }
                catch (SocketException x)
                {
                    // A failed connect only means the port is not in use at this address, and the
                    // loop goes on with the next one.
                    m_Log.Debug("Sock connect error", x);
                }

                portInUse = sock.Connected;

                try
                {
                    // The socket is shut down only when the connect succeeded. Errors while
                    // closing are logged and do not change the result.
                    if (sock.Connected)
                    {
                        sock.Shutdown(SocketShutdown.Both);
                        sock.Close();
                        portInUse = true;
                    }
                    sock.Dispose();
                }
                catch (SocketException x)
                {
                    m_Log.Debug("Sock connect error:{0}", x);
                }
                catch (ObjectDisposedException x)
                {
                    m_Log.Debug("ObjectDisposedException:{0}", x);
                }

                if (portInUse)
                {
                    break;
                }
            }

            return portInUse;
        }

        /// <summary>
        /// Scan localhost for a free tcp port
        /// </summary>
        /// <param name="hostname">hostname</param>
        /// <param name="ports">port list to check.</param>
        /// <returns>least portnumer which is currently available</returns>
        public static int ScanForFreePort(string hostname, int[] ports)
        {
            // Ports are tried in array order, so the first free entry is returned, which need not
            // be the lowest. The result is -1 when every port is in use or the array is empty. A
            // null array throws.
            for (int i = 0; i < ports.Length; i++)
            {
                if (!IsPortInUse(hostname, ports[i]))
                {
                    return ports[i];
                }
            }

            return -1;
        }

        /// <summary>
        /// Scan localhost for a free tcp port from the given endpoint nr.
        /// </summary>
        /// <param name="hostname">hostname</param>
        /// <param name="startPortNumber">startPortNr to check (including)</param>
        /// <param name="endPortNumber">Endport number to check (including)</param>
        /// <returns>least portnumer which is currently available</returns>
        /// <exception cref="ArgumentException"></exception>
        public static int ScanForFreePort(string hostname, int startPortNumber, int endPortNumber)
        {
            // Equal start and end are allowed and check that single port.
            if (endPortNumber < startPortNumber)
            {
                throw new ArgumentException("EndPortNr must by smaller then StartPortNr");
            }

            // Both ends are included. For example, 8000 to 8002 gives {8000, 8001, 8002}.
            int[] ports = new int[endPortNumber - startPortNumber + 1];
            for (int i = startPortNumber; i <= endPortNumber; i++)
            {
                ports[i - startPortNumber] = i;
            }

            if (ports.Length == 0)
            {
                return -1;
            }

            return ScanForFreePort(hostname, ports);
        }

        /// <summary>
        /// Get IPAddress By HostName
        /// </summary>
        /// <param name="sHostName">HostName</param>
        /// <returns>IP Return</returns>
        public static List<IPAddress> GetHostIPAddresses(string sHostName)
        {
            var hostAddresses = new List<IPAddress>();

            // A literal IP address is used as it is, without a DNS lookup.
            if (IsValidIpAddress(sHostName, out IPAddress iPAddress))
            {
                hostAddresses.Add(iPAddress);
                return hostAddresses;
            }

            IPHostEntry oIPHostEntry = null;
            try
            {
                oIPHostEntry = Dns.GetHostEntry(sHostName);
            }
            catch (SocketException x)
            {
                // Any lookup failure is logged and yields null. Callers must tell this apart from
                // an empty list.
                m_Log.Error("GetHostEntry error: ", x);
                return null;
            }
            catch (Exception x)
            {
                m_Log.Error("GetHostEntry error: ", x);
                return null;
            }

            if (oIPHostEntry != null)
            {
                if (oIPHostEntry.AddressList.Length == 0)
                {
                    if (IPAddress.TryParse(sHostName, out iPAddress))
                    {
                        hostAddresses.Add(iPAddress);
                    }
                }
                else
                {
                    hostAddresses.AddRange(oIPHostEntry.AddressList);
                }
            }

            // An empty list means the name resolved without addresses. Null means the lookup
            // itself failed.
            return hostAddresses;
        }

        /// <summary>
        /// Validate IPAddress
        /// </summary>
        /// <param name="ipAddressString">String with IPAddress</param>
        /// <param name="ipAddress">OutPut: ipAddress on success</param>
        /// <returns>true if ipAddressString is a valid ipAddress</returns>
        public static bool IsValidIpAddress(string ipAddressString, out IPAddress ipAddress)
        {
            if (IPAddress.TryParse(ipAddressString, out ipAddress))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validate IPAddress
        /// </summary>
        /// <param name="ipAddressString">String with IPAddress</param>
        /// <returns>true if ipAddressString is a valid ipAddress</returns>
        public static bool IsValidIpAddress(string ipAddressString)
        {
            if (IPAddress.TryParse(ipAddressString, out var ipAddress))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validate string to be a valid IpV4 address
        /// </summary>
        /// <param name="ipAddressString">strin with addres</param>
        /// <param name="ipAddress">Ip Adresseobject, if any</param>
        /// <returns>false if validation fails</returns>
        public static bool IsValidIpV4Address(string ipAddressString, out IPAddress ipAddress)
        {
            if (!IsValidIpAddress(ipAddressString, out ipAddress))
            {
                return false;
            }

            if (ipAddress.AddressFamily == AddressFamily.InterNetwork)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validate string to be a valid IpV6 address
        /// </summary>
        /// <param name="ipAddressString">strin with addres</param>
        /// <param name="ipAddress">Ip Adresseobject, if any</param>
        /// <returns>false if validation fails</returns>
        public static bool IsValidIpV6Address(string ipAddressString, out IPAddress ipAddress)
        {
            if (!IsValidIpAddress(ipAddressString, out ipAddress))
            {
                return false;
            }

            if (ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the host name alone, or "host.domain" when the domain is asked for and one is
        /// set. For example, "srv01" with domain "corp.local" gives "srv01.corp.local".
        /// </summary>
        public static string GetLocalhostFqdn(bool bAddDomainName)
        {
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            var sHostName = ipGlobalProperties.HostName;
            if (!bAddDomainName)
            {
                return sHostName;
            }
            else
            {
                string sDomainName = ipGlobalProperties.DomainName;
                if (string.IsNullOrWhiteSpace(sDomainName))
                {
                    return sHostName;
                }
                else
                {
                    return $"{sHostName}.{sDomainName}";
                }
            }
        }
    }
}
