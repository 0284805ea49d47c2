/*
 * Tests and resolves network endpoints with static helpers. Host names go through
 * GetHostIPAddresses, which returns a literal IP unchanged and sends anything else to system DNS.
 * IsPortInUse filters the resolved addresses by the shared AllowedIpAddressFamily setting and
 * probes them with TCP connects. Both ScanForFreePort overloads call IsPortInUse for each
 * candidate in turn. The remaining helpers classify strings as IPv4 addresses, IPv6 addresses or
 * host names, look up a DNS SRV record through a Resolver that is created once and then reused,
 * and build the local machine's host name with or without its domain.
 */
namespace Jallavik.Shared.Common
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using NLog;
    using Jallavik.Shared.Common.DNS;

    /// <summary>
    /// Result of IsValidServerOrIpAddress. invalidValue covers blank input, names the pattern
    /// rejects, and parsed addresses of any other family; no method in this class returns
    /// not_found.
    /// </summary>
    public enum E_ServerOrIpValid
    {
        invalidValue = 0,
        validServerName = 1,
        validIPv4 = 2,
        validIPv6 = 3,
        not_found = 0x0000ffff
    }

    public enum E_IpAddressFamily
    {
        Both,
        IPv4,
        IPv6
    }
    [ComVisible(false)]
    public static class NetworkTools
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        private static Resolver m_Resolver = null;
        
        public static E_IpAddressFamily AllowedIpAddressFamily = E_IpAddressFamily.IPv4;


        /// <summary>
        /// Reports a port as in use when a TCP connect to any allowed address of the host succeeds.
        /// Addresses are tried in resolver order, and the loop stops at the first success. A
        /// refused or failed connect is logged at Debug level and counts as free.
        /// </summary>
        public static bool IsPortInUse(string hostname, int portNumber)
        {
            bool bRet = false;
            if (string.IsNullOrWhiteSpace(hostname))
            {
                throw new ArgumentNullException("hostname");
            }
            if (portNumber <= 0 || portNumber > (IPEndPoint.MaxPort))
            {
                throw new ArgumentOutOfRangeException("portNumber", portNumber, $"AllowedRange: 0-{IPEndPoint.MaxPort}");
            }

            // A null list means resolution failed, so the port is reported free. As a result,
            // ScanForFreePort returns the first candidate for a host that cannot be resolved.
            List<IPAddress> hostIPAddresses = GetHostIPAddresses(hostname);
            if(hostIPAddresses == null)
            {
                return false;
            }

            foreach (IPAddress hostIPAddress in hostIPAddresses)
            {
                #region Check, if AddressFamilies for HostNames-IPAddresses match to our restrictions ...
                // Inside this switch, continue skips to the next address, while break only leaves
                // the switch. Addresses of a disallowed family are therefore never probed, and
                // families other than IPv4 and IPv6 are always skipped.
                AddressFamily resFamily = hostIPAddress.AddressFamily;
                switch (resFamily)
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
                #endregion Check, if AddressFamilies for HostNames-IPAddresses match to our restrictions


                IPEndPoint ipEndPoint = new IPEndPoint(hostIPAddress, portNumber);
                Socket socket = new Socket(ipEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    // Connect blocks until the target accepts or refuses. Only SocketException is
                    // caught here, so bRet then falls back to socket.Connected, which is false.
                    socket.Connect(ipEndPoint);
                }
                catch (SocketException se)
                {
                    m_Log.Debug<SocketException>("socket Connect error", se);
                }

                bRet = socket.Connected;

                try
                {
                    // Socket.Connected will be updated by Shutdown/Close()
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                        bRet = true;
                    }

                    // The socket is disposed whether or not it connected, so each probe releases
                    // its handle before the next address or port is tried.
                    socket.Dispose();
                }
                catch (SocketException se)
                {
                    m_Log.Debug<SocketException>("socket Connect error", se);
                }
                catch (ObjectDisposedException ode)
                {
                    m_Log.Debug<ObjectDisposedException>("ObjectDisposedException", ode);
                }

                if (bRet == true)
                {
                    // port is used - stop querying more IpAddresses in case we're given a hostname ...
                    break;
                }
            }

            return bRet;
        }


        /// <summary>
        /// Checks the ports in array order and returns the first one not in use. For {80, 8080},
        /// with 80 taken, the result is 8080. The result is -1 when every port is taken or the
        /// array is empty.
        /// </summary>
        public static int ScanForFreePort(string hostname, int[] ports)
        {
            int nRet = -1;
            for (int i = 0; i < ports.Length; i++)
            {
                if (!IsPortInUse(hostname, ports[i]))
                {
                    return ports[i];
                }
            }
            return nRet;
        }


        public static int ScanForFreePort(string hostname, int startPortNumber, int endPortNumber)
        {
            int nRet = -1;
            if (endPortNumber < startPortNumber)
            {
                throw new ArgumentException("EndPortNr must by smaller then StartPortNr");
            }
            // The range is inclusive. Start 7222 and end 7224 give three ports: 7222, 7223 and
            // 7224. Equal bounds give a single port. Values outside 1..MaxPort make IsPortInUse
            // throw.
            int iLength = endPortNumber - startPortNumber + 1;
            int[] ports = new int[iLength];
            for (int port = startPortNumber; port <= endPortNumber; port++)
            {
                ports[(port - startPortNumber)] = port;
            }
            if (ports.Length > 0)
            {
                return ScanForFreePort(hostname, ports);
            }
            return nRet;
        }


        /// <summary>
        /// Returns null only when DNS lookup throws; otherwise it returns a list, possibly empty. A
        /// string that parses as an IP address is returned as a one-element list without any DNS
        /// query.
        /// </summary>
        public static List<IPAddress> GetHostIPAddresses(string sHostName)
        {
            List<IPAddress> list = new List<IPAddress>();
            IPAddress resolvedIP;
            if (IsValidIpAddress(sHostName, out resolvedIP))
            {
                list.Add(resolvedIP);
                return list;
            }

            IPHostEntry ipHostEntry = null;
            try
            {
                ipHostEntry = Dns.GetHostEntry(sHostName);
            }
            catch (SocketException se)
            {
                m_Log.Error<SocketException>("GetHostEntry error", se);
                return null;
            }
            catch (System.Exception e)
            {
                m_Log.Error<System.Exception>("GetHostEntry error", e);
                return null;
            }

            if (ipHostEntry != null)
            {
                if (ipHostEntry.AddressList.Length == 0)
                {
                    // some machines do not return something in the AddressList (especially in a VPN it might matter)
                    if (IPAddress.TryParse(sHostName, out resolvedIP))
                    {
                        list.Add(resolvedIP);
                    }
                }
                else
                {
                    // The resolver's order is kept, and IsPortInUse probes the addresses in that
                    // same order.
                    list.AddRange(ipHostEntry.AddressList);
                }
            }

            return list;
        }


        /// <summary>
        /// Checks the string as an IP literal first and maps its family to validIPv4 or validIPv6.
        /// Only when parsing fails is it matched against the host-name pattern.
        /// </summary>
        public static E_ServerOrIpValid IsValidServerOrIpAddress(string sNameOrIpAddressString)
        {
            E_ServerOrIpValid result = E_ServerOrIpValid.invalidValue;
            if (string.IsNullOrWhiteSpace(sNameOrIpAddressString))
            {
                return result;
            }

            IPAddress resolvedIP;
            if (IsValidIpAddress(sNameOrIpAddressString, out resolvedIP))
            {
                switch (resolvedIP.AddressFamily)
                {
                    case AddressFamily.InterNetwork:
                        result = E_ServerOrIpValid.validIPv4;
                        break;
                    case AddressFamily.InterNetworkV6:
                        result = E_ServerOrIpValid.validIPv6;
                        break;
                    default:
                        result = E_ServerOrIpValid.invalidValue;
                        break;
                }
                return result;
            }

            // Accepts dot-separated labels of 1 to 63 characters. Letters and digits are allowed
            // anywhere; hyphen and underscore are allowed only inside a label. For example,
            // "srv-01.corp.local" matches, while "-srv", "srv-" and "a..b" do not.
            string pattern = @"^([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\-_]{0,61}[a-zA-Z0-9])(\.([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\-_]{0,61}[a-zA-Z0-9]))*$";
            Regex regex = new Regex(pattern, RegexOptions.IgnorePatternWhitespace);
            Match anotherPbxMatcher = regex.Match(sNameOrIpAddressString);
            if (anotherPbxMatcher.Success)
            {
                result = E_ServerOrIpValid.validServerName;
            }
            return result;
        }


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
            IPAddress ipAddress;
            if (IPAddress.TryParse(ipAddressString, out ipAddress))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// When the string parses but is IPv6, the result is false, yet ipAddress still holds the
        /// parsed address. Callers must check the return value before using it. IsValidIpV6Address
        /// behaves the same way for IPv4 input.
        /// </summary>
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
        /// serverName and serverPort are changed only when an SRV answer is found. Otherwise they
        /// keep the caller's values and the result is false. The lookup is traced to the given
        /// logger if there is one, or else to the class logger.
        /// </summary>
        public static bool GetSIPSrvRecordFromLocal(string domName, ref string serverName, ref int serverPort, Logger logger = null)
        {
            bool bRet = false;
            if (m_Resolver == null)
            {
                m_Resolver = new Resolver();
            }
            Question qchLocal = m_Resolver.Query("_ctiserver._tcp." + domName, QType.SRV);
            // Every SRV record overwrites the outputs, so when the answer holds several records,
            // the last one is returned.
            foreach (var rr in qchLocal.RecordsRR)
            {
                if (rr.Type == DNS.Type.SRV)
                {
                    serverName = ((RecordSRV)rr.RECORD).TARGET;
                    serverPort = ((RecordSRV)rr.RECORD).PORT;
                    // Removes the final character of the target, the trailing root dot of a DNS
                    // name. For example, "cti.corp.local." becomes "cti.corp.local".
                    serverName = serverName.Substring(0, serverName.Length - 1);
                    bRet = true;
                }
            }
            if (logger != null)
            {
                logger.Trace("GetSIPSrvRecordFromLocal, domName: {0}, return sTarget: {1} (Port {2})", domName, serverName, serverPort);
            }
            else
            {
                m_Log.Trace("GetSIPSrvRecordFromLocal, domName: {0}, return sTarget: {1} (Port {2})", domName, serverName, serverPort);
            }
            return bRet;
        }


        /// <summary>
        /// Returns the short host name unless bAddDomainName is set and the machine's domain name
        /// is non-blank. For example, "pc01" with domain "corp.local" gives "pc01.corp.local".
        /// </summary>
        public static string GetLocalhostFqdn(bool bAddDomainName)
        {
            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            string shortHostname = computerProperties.HostName;
            if (!bAddDomainName)
            {
                return shortHostname;
            }
            string sDomainName = computerProperties.DomainName;
            if (string.IsNullOrWhiteSpace(sDomainName))
            {
                return shortHostname;
            }
            return string.Format("{0}.{1}", shortHostname, sDomainName);
        }

    }
}
