using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;


namespace Jallavik.Analytics.Server
{
    /// <summary>
    /// select the IP address family here that is supported by the system
    /// </summary>
    public enum E_IpAddressFamily
    {
        /// <summary>
        /// Values are plain tags; Both is not a bit combination of IPv4 and IPv6, so compare
        /// against each value rather than masking.
        /// </summary>
        IPv4 = 4,
        IPv6 = 6,
        Both = 10,
    }


    static class NetworkTools
    {
        /// <summary>
        /// One logger per class; all socket and DNS failures in this class are only logged, never
        /// rethrown.
        /// </summary>
        static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// select the IP address family here that is supported by the system
        /// </summary>
        public static E_IpAddressFamily AllowedIpAddressFamily = E_IpAddressFamily.IPv4;

        /// <summary>
        /// scan if some port number is alreay in use
        /// </summary>
        /// <param name="hostname">the hostname to connect to (example: localhost)</param>
        /// <param name="portNumber">the port number to bind to</param>
        /// <returns>true if the port number used, else false</returns>
        public static bool IsPortInUse(string hostname, int portNumber)
        {
            // Stays false unless a TCP connect succeeds on at least one allowed address.
            bool bPortUsed = false;

            // An empty or whitespace hostname is rejected as well as null.
            if (String.IsNullOrWhiteSpace(hostname))
                throw new ArgumentNullException("hostname");

            // Zero is rejected too, so the smallest accepted port is 1.
            if ((portNumber <= 0) || (portNumber > 65535))
                throw new ArgumentOutOfRangeException("portNumber", portNumber, "AllowedRange: 0-65535");

            // check if the port is used
            List<IPAddress> listIpAddress = GetHostIPAddresses(hostname);
            // A failed DNS lookup counts as "not in use", so callers may get a port they cannot
            // verify.
            if (null == listIpAddress)
                return false;

            // Probes every resolved address and stops at the first one that accepts a connection.
            foreach (IPAddress ipaddress in listIpAddress)
            {
                // skip families here depending on our kind of IP we support
                switch (ipaddress.AddressFamily)
                {
                    // IPv4 addresses are probed only when the setting is IPv4 or Both.
                    case AddressFamily.InterNetwork:
                        if ((AllowedIpAddressFamily != E_IpAddressFamily.Both)
                            && (AllowedIpAddressFamily != E_IpAddressFamily.IPv4))
                            continue; // next one here
                        break;

                    // IPv6 addresses are probed only when the setting is IPv6 or Both.
                    case AddressFamily.InterNetworkV6:
                        if ((AllowedIpAddressFamily != E_IpAddressFamily.Both)
                            && (AllowedIpAddressFamily != E_IpAddressFamily.IPv6))
                            continue; // next one here
                        break;

                    // Other address families can never be probed by a TCP stream socket here, so
                    // they are skipped.
                    default:
                        continue; // next one here
                }

                IPEndPoint endPoint = new IPEndPoint(ipaddress, portNumber);
                // A port is treated as used only if something accepts a connection; a port bound
                // but not listening looks free.
                Socket tryPort = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    // A refused or timed-out connect throws SocketException, which means the port
                    // is free on this address.
                    tryPort.Connect(endPoint);
                }
                catch (SocketException ex)
                {
                    m_Log.DebugException("sock connect error", ex);
                }

                // Connected is only true after a successful handshake.
                bPortUsed = tryPort.Connected;

                try
                {
                    if (tryPort.Connected)
                    {
                        // Shuts down both directions before closing, so the remote listener sees
                        // an orderly disconnect.
                        tryPort.Shutdown(SocketShutdown.Both);
                        tryPort.Close();

                        bPortUsed = true;
                    }

                    // Dispose runs on both paths, so a socket that never connected is released as
                    // well.
                    tryPort.Dispose();

                }
                catch(SocketException ex)
                {
                    m_Log.DebugException("sock connect error", ex);
                }
                catch(System.ObjectDisposedException ex )
                {
                    // Calling Dispose after Close can raise this; it only gets logged.
                    m_Log.DebugException("ObjectDisposedException", ex);
                }

                // One listening address is enough to treat the port as taken.
                if (bPortUsed)
                    break;

            }

            return bPortUsed;
        }

        /// <summary>
        /// scan for a free port number
        /// </summary>
        /// <param name="hostname">the hostname to connect to (example: localhost)</param>
        /// <param name="ports">array of port numbers</param>
        /// <returns>the first free port found</returns>
        public static Int32 ScanForFreePort(string hostname, Int32[] ports)
        {
            // Ports are tried in array order, so the first free one wins; an empty array gives -1.
            for (int i = 0; i < ports.Length; ++i)
            {
                if (!IsPortInUse( hostname, ports[i]))
                {
                    return ports[i];
                }
            }

            // no port found
            return -1;
        }

        /// <summary>
        /// scan for free ports between start and end range
        /// </summary>
        /// <param name="hostname">the hostname to connect to (example: localhost)</param>
        /// <param name="startPortNumber">the first port number (including to the scan)</param>
        /// <param name="endPortNumber">the last port number (including to the scan)</param>
        /// <returns>the first free port found in the range or -1 if nothing found</returns>
        public static Int32 ScanForFreePort(string hostname, Int32 startPortNumber, Int32 endPortNumber)
        {
            // The range includes both ends, so equal values scan exactly one port.
            if (endPortNumber < startPortNumber)
                throw new ArgumentException("EndPortNr must by smaller then StartPortNr");

            // Example: 8000 to 8255 gives 256 entries.
            int[] ports = new int[endPortNumber - startPortNumber + 1];
            for (int i = startPortNumber; i <= endPortNumber; i++)
            {
                // Index is offset from the start port, so ports[0] holds startPortNumber.
                ports[i - startPortNumber] = i;
            }

            // After the check above the length is always at least 1.
            if (ports.Length > 0)
            {
                return ScanForFreePort(hostname, ports);
            }

            // no port found
            return -1;
        }

        /// <summary>
        /// convert hostname to list of IP addresses
        /// </summary>
        /// <param name="sHostName">the hostname to lookup</param>
        /// <returns>list of IP addresses or null if lookup fails</returns>
        public static List<IPAddress> GetHostIPAddresses(string sHostName)
        {
            // An empty list, not null, means the name resolved but produced no usable address.
            List<IPAddress> listResult = new List<IPAddress>();

            IPAddress ipaddress;
            // A literal IP address skips DNS entirely and is returned as its single entry.
            if (IsValidIpAddress(sHostName, out ipaddress))
            {
                listResult.Add(ipaddress);

                return listResult;
            }

            IPHostEntry hostEntry = null;

            try
            {
                hostEntry = Dns.GetHostEntry(sHostName);
            }
            catch (SocketException ex)
            {
                m_Log.ErrorException("GetHostEntry error", ex);
                // Null tells callers the lookup itself failed, as opposed to an empty result.
                return null;
            }
            catch (Exception ex)
            {
                m_Log.ErrorException("GetHostEntry error", ex);
                return null;
            }

            if (null != hostEntry)
            {
                // When DNS returns no addresses, the name is tried once more as a literal address.
                if (hostEntry.AddressList.Length == 0)
                {
                    if (IPAddress.TryParse(sHostName, out ipaddress) == true)
                        listResult.Add(ipaddress);


                }
                else
                {
                    foreach (IPAddress ip in hostEntry.AddressList)
                    {
                        listResult.Add(ip);
                    }
                }
            }

            return listResult;
        }

        /// <summary>
        /// validate and convert an IPAddress
        /// </summary>
        /// <param name="ipAddressString">the (string) IP address</param>
        /// <param name="ipAddress">the converted IP address</param>
        /// <returns>true if success, false if failed/no address</returns>
        public static bool IsValidIpAddress(string ipAddressString, out IPAddress  ipAddress)
        {
            // TryParse never throws; ipAddress is null when it returns false.
            if (IPAddress.TryParse(ipAddressString, out ipAddress))
                return true;

            return false;
        }

        /// <summary>
        /// validate an IPAddress
        /// </summary>
        /// <param name="ipAddressString">the (string) IP address</param>
        /// <returns>true if valid IP address</returns>
        public static bool IsValidIpAddress(string ipAddressString)
        {
            IPAddress  ipAddress;
            if (IPAddress.TryParse(ipAddressString, out ipAddress))
                return true;

            return false;
        }

        /// <summary>
        /// validate and convert an IPAddress
        /// </summary>
        /// <param name="ipAddressString">the (string) IP address</param>
        /// <param name="ipAddress">the converted IP address</param>
        /// <returns>true if success, false if failed/no address</returns>
        public static bool IsValidIpV4Address(string ipAddressString, out IPAddress  ipAddress)
        {
            if (IsValidIpAddress(ipAddressString, out ipAddress) == false)
                return false;

            // Only IPv4 counts here, so an IPv6 literal parses but still returns false.
            return (ipAddress.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>
        /// validate and convert an IPAddress
        /// </summary>
        /// <param name="ipAddressString">the (string) IP address</param>
        /// <param name="ipAddress">the converted IP address</param>
        /// <returns>true if success, false if failed/no address</returns>
        public static bool IsValidIpV6Address(string ipAddressString, out IPAddress  ipAddress)
        {
            if (IsValidIpAddress(ipAddressString, out ipAddress) == false)
                return false;

            return (ipAddress.AddressFamily == AddressFamily.InterNetworkV6);
        }

        /// <summary>
        /// get the localhost name
        /// </summary>
        /// <param name="bAddDomainName">true if the domain name must be added to the localhost computer</param>
        /// <returns></returns>
        public static string GetLocalhostFqdn(bool bAddDomainName)
        {
            // Uses the machine's own host and domain name, not a DNS lookup.
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            string sHostname = properties.HostName;
            if (false == bAddDomainName)
                return sHostname;

            string sDomainName = properties.DomainName;
            // With no domain configured, the plain host name is returned even when the domain was
            // asked for.
            if (String.IsNullOrWhiteSpace(sDomainName))
                return sHostname;

            return String.Format("{0}.{1}", sHostname, sDomainName);
        }

    }
}
