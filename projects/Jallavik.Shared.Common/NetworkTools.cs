/*
 * Network helpers built around host resolution. IsPortInUse resolves a host and tries a TCP
 * connect to the port on each address of an allowed family, and the ScanForFreePort overloads walk
 * a port list or range and return the first port nothing accepted. Address and name checks rest on
 * IPAddress.TryParse plus a host-name pattern. A lazily created DNS Resolver answers SRV queries,
 * and the local FQDN comes from the machine's IP properties. The static AllowedIpAddressFamily is
 * shared by all callers and decides which resolved addresses the port probe uses.
 */
using Jallavik.Shared.Common.DNS;
using NLog;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace Jallavik.Shared.Common
{
  public static class NetworkTools
  {
    private static Logger m_Log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Created on the first SRV query and reused afterwards.
    /// </summary>
    private static Resolver m_Resolver = null;

    /// <summary>
    /// Changing this affects all later port probes in the process; with the IPv4 default, IPv6
    /// addresses of a host are skipped.
    /// </summary>
    public static E_IpAddressFamily AllowedIpAddressFamily = E_IpAddressFamily.IPv4;

    public static bool IsPortInUse(string hostname, int portNumber)
    {
      bool bResult = false;
      if(string.IsNullOrWhiteSpace(hostname))
      {
        throw new ArgumentNullException("hostname");
      }

      // Accepted ports are 1 to 65535; zero and negative values are rejected.
      if (portNumber <= 0 || portNumber > 65535)
      {
        throw new ArgumentOutOfRangeException("portNumber", portNumber, "AllowedRange: 0-65535");
      }

      List<IPAddress> ipAddressList = GetHostIPAddresses(hostname);
      // A host that cannot be resolved counts as not in use.
      if (ipAddressList == null)
      {
        return false;
      }

      foreach (IPAddress ipAddress in ipAddressList)
      {
        switch (ipAddress.AddressFamily)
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

        IPEndPoint ep = new IPEndPoint(ipAddress, portNumber);
        Socket probeSocket = new Socket(ep.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
        try
        {
          // A blocking connect; a refused or unreachable endpoint throws SocketException, which is
          // only logged and leaves the socket unconnected.
          probeSocket.Connect(ep);
        }
        catch (SocketException ex)
        {
          m_Log.Debug("socket Connect error", ex);
        }
        // The port counts as in use only if something accepted the connection.
        bResult = probeSocket.Connected;
        try
        {
          if (probeSocket.Connected)
          {
            probeSocket.Shutdown(SocketShutdown.Both);
            probeSocket.Close();
            bResult = true;
          }
          probeSocket.Dispose();
        }
        catch (SocketException ex)
        {
          m_Log.Debug("socket Connect error", ex);
        }
        catch (ObjectDisposedException ex)
        {
          m_Log.Debug("ObjectDisposedException", ex);
        }

        // The first address that accepted ends the loop, so the result is true if any probed
        // address has a listener.
        if(bResult)
        {
          break;
        }
      }

      return bResult;
    }

    public static int ScanForFreePort(string hostname, int[] ports)
    {
      // Ports are tried in array order; an empty array returns -1.
      for (int i = 0; i < ports.Length; i++)
      {
        // Because an unresolvable host reads as not in use, the first listed port is returned in
        // that case.
        if (!IsPortInUse(hostname, ports[i]))
        {
          return ports[i];
        }
      }

      return -1;   // no port found
    }

    public static int ScanForFreePort(string hostname, int startPortNumber, int endPortNumber)
    {
      if (endPortNumber < startPortNumber)
      {
        throw new ArgumentException("EndPortNr must by smaller then StartPortNr");
      }

      // Both ends are inclusive: 7222 to 7224 gives {7222, 7223, 7224}.
      int[] ports = new int[(endPortNumber - startPortNumber) + 1];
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

    public static List<IPAddress> GetHostIPAddresses(string sHostName)
    {
      List<IPAddress> lst = new List<IPAddress>();
      
      IPAddress addr = null;
      // A literal address is returned as the only entry, without any DNS lookup.
      if(IsValidIpAddress(sHostName, out addr))
      {
        lst.Add(addr);
        return lst;
      }

      IPHostEntry hostEntry = null;
      try
      {
        hostEntry = Dns.GetHostEntry(sHostName);
      }
      catch (SocketException ex)
      {
        m_Log.Error("GetHostEntry error", ex);
        // null marks a failed lookup, unlike the empty list returned when no host entry comes
        // back, so callers must tell the two apart.
        return null;
      }
      catch(Exception ex)
      {
        m_Log.Error("GetHostEntry error", ex);
        return null;
      }

      if(hostEntry != null)
      {
        if(hostEntry.AddressList.Length == 0 && IPAddress.TryParse(sHostName, out addr))
        {
          lst.Add(addr);
        }
        else
        {
          lst.AddRange(hostEntry.AddressList);
        }
      }

      return lst;
    }

    public static E_ServerOrIpValid IsValidServerOrIpAddress(string sNameOrIpAddressString)
    {
      E_ServerOrIpValid lnValidState = E_ServerOrIpValid.invalidValue;

      if(string.IsNullOrWhiteSpace(sNameOrIpAddressString))
      {
        return lnValidState;
      }

      IPAddress ip;
      if (IsValidIpAddress(sNameOrIpAddressString, out ip))
      {
        switch (ip.AddressFamily)
        {
          case AddressFamily.InterNetwork:
            lnValidState = E_ServerOrIpValid.validIPv4;
            break;
          case AddressFamily.InterNetworkV6:
            lnValidState = E_ServerOrIpValid.validIPv6;
            break;
          default:
            lnValidState = E_ServerOrIpValid.invalidValue;
            break;
        }
        return lnValidState;
      }

      // Dot-separated labels of 1 to 63 letters, digits, hyphens or underscores, where a hyphen or
      // underscore may not start or end a label: "uc-server.corp.local" matches, "-server" and
      // "server." do not.
      string sNamePatternString = @"^([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\-_]{0,61}[a-zA-Z0-9])(\.([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\-_]{0,61}[a-zA-Z0-9]))*$";
      Regex serverNameRegEx = new Regex(sNamePatternString, RegexOptions.IgnorePatternWhitespace);

      Match servernameMatch = serverNameRegEx.Match(sNameOrIpAddressString);
      if (servernameMatch.Success)
      {
        lnValidState = E_ServerOrIpValid.validServerName;
      }

      return lnValidState;
    }

    /// <summary>
    /// Check if string can be parsed to IP address by comparing with IPAddress.TryParse
    /// </summary>
    public static bool IsValidIpAddress(string ipAddressString, out IPAddress ipAddress)
    {
      // TryParse also accepts shortened IPv4 forms, so a bare "1" is valid and parses to 0.0.0.1.
      if (IPAddress.TryParse(ipAddressString, out ipAddress))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Check if string can be parsed to IP address by comparing with IPAddress.TryParse
    /// </summary>
    public static bool IsValidIpAddress(string ipAddressString)
    {
      IPAddress iPAddress;
      if (IPAddress.TryParse(ipAddressString, out iPAddress))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Check if string can be parsed to IPV4 address by comparing with IPAddress.TryParse
    /// </summary>
    public static bool IsValidIpV4Address(string ipAddressString, out IPAddress ipAddress)
    {
      if (!IsValidIpAddress(ipAddressString, out ipAddress))
      {
        return false;
      }
      return ipAddress.AddressFamily == AddressFamily.InterNetwork;
    }

    /// <summary>
    /// Check if string can be parsed to IPV6 address by comparing with IPAddress.TryParse
    /// </summary>
    public static bool IsValidIpV6Address(string ipAddressString, out IPAddress ipAddress)
    {
      if (!IsValidIpAddress(ipAddressString, out ipAddress))
      {
        return false;
      }
      return ipAddress.AddressFamily == AddressFamily.InterNetworkV6;
    }

    /// <summary>
    /// Executing a NS-Lookup of the _ctiserver._tcp SRV record of a given domain name to find its server and port.
    /// Returns true if a record match was found and stores the matching host information
    /// in serverName and serverPort
    /// </summary>
    public static bool GetSIPSrvRecordFromLocal(string domName, ref string serverName, ref int serverPort, NLog.Logger logger = null)
    {
      bool bResult = false;

      if (m_Resolver == null)
      {
        m_Resolver = new Resolver();
      }

      // The service label and protocol are put in front of the domain: domName "example.com"
      // queries "_ctiserver._tcp.example.com".
      var dnsResult = m_Resolver.Query("_ctiserver._tcp." + domName, QType.SRV);
      var rrList = dnsResult.RecordsRR;

      foreach (var item in rrList)
      {
        // Each SRV record overwrites the outputs, so the last one in the answer wins and priority
        // and weight are not compared; with no SRV record the ref arguments keep the caller's
        // values and false is returned.
        if (item.Type == DNS.Type.SRV)
        {
          serverName = ((RecordSRV)item.RECORD).TARGET;
          serverPort = ((RecordSRV)item.RECORD).PORT;
          // Drops the final character of the target, e.g. "uc.example.com." becomes
          // "uc.example.com".
          serverName = serverName.Substring(0, serverName.Length - 1);
          bResult = true;
        }
      }
      // A caller-supplied logger takes precedence over the class logger.
      if (logger != null)
      {
        logger.Trace("GetSIPSrvRecordFromLocal, domName: {0}, return sTarget: {1} (Port {2})", domName, serverName, serverPort);
      }
      else
      {
        m_Log.Trace("GetSIPSrvRecordFromLocal, domName: {0}, return sTarget: {1} (Port {2})", domName, serverName, serverPort);
      }
      return bResult;
    }

    public static string GetLocalhostFqdn(bool bAddDomainName)
    {
      IPGlobalProperties IPglobalProp = IPGlobalProperties.GetIPGlobalProperties();
      string localhostName = IPglobalProp.HostName;
      if (!bAddDomainName)
      {
        return localhostName;
      }

      string localhostDom = IPglobalProp.DomainName;
      if (string.IsNullOrWhiteSpace(localhostDom))
      {
        // Without a domain the bare host name is returned even though the domain was requested.
        return localhostName;
      }

      // Host "pc01" with domain "corp.local" gives "pc01.corp.local".
      return string.Format("{0}.{1}", localhostName, localhostDom);
    }
  }
}
