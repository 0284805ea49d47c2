/*
 * Probes TCP ports and resolves host names so the service can pick a port to listen on.
 * IsPortInUse resolves the host through GetHostIPAddresses and filters the addresses by the shared
 * AllowedIpAddressFamily setting. It then tries a TCP connect to each address until one succeeds,
 * and a successful connect means the port is taken. The ScanForFreePort overloads walk a list or
 * an inclusive range of ports through IsPortInUse and return the first port on which nothing
 * accepts. The remaining helpers wrap IPAddress.TryParse and read the local host and domain names
 * from IPGlobalProperties.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using NLog;
using System.Net.NetworkInformation;

namespace Jallavik.Analytics.Server
{
    /// <summary>
    /// Selects which address families IsPortInUse probes; the values are only compared for equality
    /// here, so the numbers carry no other role in this class.
    /// </summary>
    public enum E_IpAddressFamily
    {
        IPv4 = 4,
        IPv6 = 6,
        Both = 10
    }

    static class NetworkTools
    {
        static Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Process-wide setting read by every IsPortInUse call; with the IPv4 default, IPv6
        /// addresses returned by name resolution are skipped without a connect attempt.
        /// </summary>
        public static E_IpAddressFamily AllowedIpAddressFamily = E_IpAddressFamily.IPv4;

        /// <summary>
        /// Returns true when a TCP connection to hostname:portNumber succeeds on at least one
        /// resolved address of an allowed family, and false when every attempt fails, when no
        /// address qualifies, or when name resolution fails.
        /// </summary>
        public static bool IsPortInUse(string hostname, int portNumber)
        {
            bool bSuccess = false; 

            if (String.IsNullOrWhiteSpace(hostname))
            {
                throw new ArgumentNullException("hostname");                
            }

            // Accepted ports are 1 through 65535; zero and negative numbers are rejected as well.
            if ((portNumber <= 0) || (portNumber > 0xffff))
            {
                throw new ArgumentOutOfRangeException("portNumber", portNumber, "AllowedRange: 0-65535");
            }           

            // A null list means the DNS lookup threw, and that is reported as not in use rather
            // than as an error, so a scan for a free port treats an unresolvable host as having
            // every port free.
            List<IPAddress> lIPAddresses = NetworkTools.GetHostIPAddresses(hostname);
            if (lIPAddresses == null)
            {
                return false;
            }

            foreach (IPAddress ipRemoteAdr in lIPAddresses)
            {
                // Addresses outside the allowed family, and any family other than IPv4 or IPv6,
                // jump to the next address via continue before any socket is created.
                switch (ipRemoteAdr.AddressFamily)
                {
                    case AddressFamily.InterNetwork:
                        {
                            if (AllowedIpAddressFamily != E_IpAddressFamily.Both && AllowedIpAddressFamily != E_IpAddressFamily.IPv4)
                            {
                                continue;
                            }
                        }
                        break;
                    case AddressFamily.InterNetworkV6:
                        {
                            if (AllowedIpAddressFamily != E_IpAddressFamily.Both && AllowedIpAddressFamily != E_IpAddressFamily.IPv6)
                            {
                                continue;
                            }
                        }
                        break;
                    default:
                        {
                            continue;
                        }                        
                }

                // Connect blocks until the peer accepts or the attempt fails; a SocketException
                // such as a refusal is only logged, which leaves socket.Connected false.
                IPEndPoint endPoint = new IPEndPoint(ipRemoteAdr, portNumber);
                var socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    socket.Connect(endPoint);
                }
                catch (SocketException exp)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("sock connect error", exp);
                    }
                }

                bSuccess = socket.Connected;

                // Shutdown and Close run only on a live connection; errors during teardown are
                // logged and do not change the result already stored in bSuccess.
                try
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                        bSuccess = true;
                    }

                    socket.Dispose();
                }
                catch (SocketException exp)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("sock connect error", exp);
                    }
                }
                catch (ObjectDisposedException exp)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("ObjectDisposedException", exp);
                    }
                }

                
                // The first address that accepts ends the loop, so later addresses are not probed
                // once the port is known to be taken.
                if (bSuccess)
                {
                    break;
                }
                
            }

            return bSuccess;
        }        

        /// <summary>
        /// Returns the first entry, in array order, that IsPortInUse reports as not in use, or -1
        /// when every entry is in use or the array is empty; for example, ports {8080, 8081} with a
        /// listener only on 8080 yield 8081 after two probes.
        /// </summary>
        public static int ScanForFreePort(string hostname, int[] ports )
        {
            for (int i = 0; i < ports.Length; i++)
            {
                if (IsPortInUse(hostname, ports[i]))
                {
                    continue;
                }

                return ports[i];
            }

            return -1;         
        }

        /// <summary>
        /// Builds the inclusive range startPortNumber through endPortNumber as an array and scans
        /// it in ascending order; 9000 and 9255 give 256 ports, 9000 through 9255. An end below the
        /// start throws ArgumentException.
        /// </summary>
        public static int ScanForFreePort(string hostname, int startPortNumber, int endPortNumber)
        {
            if(endPortNumber < startPortNumber)
            {
                throw new System.ArgumentException("EndPortNr must by smaller then StartPortNr");
            }

            int[] freePortArray = new int[endPortNumber - startPortNumber + 1];
            for (int port = startPortNumber; port <= endPortNumber; port++)
            {
                freePortArray[port - startPortNumber] = port;
            }

            if (freePortArray.Length == 0)
            {
                return -1;
            }

            return ScanForFreePort(hostname, freePortArray);
        }        


        /// <summary>
        /// A literal IP address is parsed and returned alone without a DNS query; otherwise
        /// Dns.GetHostEntry supplies the list. Any exception from the lookup is logged and yields
        /// null, which callers must tell apart from an empty list.
        /// </summary>
        public static List<IPAddress> GetHostIPAddresses(string sHostName)
        {
            List<IPAddress> lRet = new List<IPAddress>();
            IPAddress ipAddr = null;

            if (IsValidIpAddress(sHostName, out ipAddr))
            {
                lRet.Add(ipAddr);
                return lRet;
            }
            
            IPHostEntry hostEntry = null;

            try
            {                
                hostEntry = Dns.GetHostEntry(sHostName);
            }
            catch (SocketException exp) 
            {
                m_Log.Error("GetHostEntry error", exp);
                return null;
            }
            catch (Exception exp)
            {
                m_Log.Error("GetHostEntry error", exp);
                return null;
            }

            if (hostEntry != null)
            {                
                if (hostEntry.AddressList.Length == 0)  
                {                    
                    // The host does not have an ip address.
                    if(IPAddress.TryParse(sHostName, out ipAddr))
                    {
                        lRet.Add(ipAddr);
                    }
                }
                else
                {
                    lRet.AddRange(hostEntry.AddressList);
                }
            }

            return lRet;
        }

        public static bool IsValidIpAddress(string ipAddressString, out IPAddress ipAddress)
        {
            if(IPAddress.TryParse(ipAddressString, out ipAddress ))
            {
                return true;
            }

            return false;
        }

        public static bool IsValidIpAddress(string ipAddressString)
        {
            IPAddress ipAddress = null;
            if (IPAddress.TryParse(ipAddressString, out ipAddress))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The out parameter holds the parsed address even when the result is false because the
        /// address is IPv6, and it is null when parsing fails.
        /// </summary>
        public static bool IsValidIpV4Address(string ipAddressString, out IPAddress ipAddress)
        {
            if(!IsValidIpAddress(ipAddressString, out ipAddress))
            {
                return false;
            }

            return (ipAddress.AddressFamily == AddressFamily.InterNetwork);
        }

        public static bool IsValidIpV6Address(string ipAddressString, out IPAddress ipAddress)
        {
            if (!IsValidIpAddress(ipAddressString, out ipAddress))
            {
                return false;
            }

            return (ipAddress.AddressFamily == AddressFamily.InterNetworkV6);
        }


        /// <summary>
        /// Returns the bare host name, or host.domain when bAddDomainName is true and a non-blank
        /// domain is configured; host srv01 with domain example.local gives srv01.example.local.
        /// </summary>
        public static string GetLocalhostFqdn(bool bAddDomainName)
        {
            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();

            string hostName = ipProperties.HostName;

            if(bAddDomainName == false)
            {
                return hostName;
            }

            string domainName = ipProperties.DomainName;
            if(String.IsNullOrWhiteSpace(domainName))
            {
                return hostName;
            }

            return String.Format("{0}.{1}", hostName, domainName);
        }
    }


}
