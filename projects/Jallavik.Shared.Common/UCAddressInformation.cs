/*
 * Holds one network endpoint (presence domain, host name, port, IP address and address family)
 * together with validity, error and storage flags, and converts it to and from a colon-separated
 * text form. ToString writes the five fields in the same order that UCAddressInformationFromString
 * reads them, with the family as its integer value. The constructors chain to the five-argument
 * one, which starts every flag false and the connection ID empty.
 */
using System;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace Jallavik.Shared.Common
{
  public struct UCAddressInformation
    {
        public string sIPAddress;
        public string sHostName;
        public int iPort;
        public string sPresenceDomain;
        public AddressFamily eAddressFamily;
        public bool bIsInStorage;
        public bool bIsValid;
        public bool bHasError;
        public string sLastError;
        public Guid GConnectionID;

        public UCAddressInformation(string sIPAddressIN, string sPresenceDomainIN, string sHostNameIN, int iPortIN, AddressFamily eAddressFamilyIN)
        {
            GConnectionID = System.Guid.Empty;
            bIsValid = false;
            bHasError = false;
            sLastError = string.Empty;
            bIsInStorage = false;
            sIPAddress = sIPAddressIN;
            eAddressFamily = eAddressFamilyIN;
            sHostName = sHostNameIN;
            iPort = iPortIN;
            sPresenceDomain = sPresenceDomainIN;
        }
        
        /// <summary>
        /// Copies the address fields and the validity and error state, but bIsInStorage stays false
        /// and GConnectionID stays empty, so a copy starts unstored and with no connection ID.
        /// </summary>
        public UCAddressInformation(UCAddressInformation UCAddressInformationIN) : this(UCAddressInformationIN.sIPAddress, UCAddressInformationIN.sPresenceDomain, UCAddressInformationIN.sHostName, UCAddressInformationIN.iPort, UCAddressInformationIN.eAddressFamily)
        {
            bIsInStorage = false;
            GConnectionID = System.Guid.Empty;
            sIPAddress = UCAddressInformationIN.sIPAddress;
            iPort = UCAddressInformationIN.iPort;
            eAddressFamily = UCAddressInformationIN.eAddressFamily;
            sPresenceDomain = UCAddressInformationIN.sPresenceDomain;
            sHostName = UCAddressInformationIN.sHostName;
            bIsValid = UCAddressInformationIN.bIsValid;
            bHasError = UCAddressInformationIN.bHasError;
            sLastError = UCAddressInformationIN.sLastError;
        }

        public UCAddressInformation(string sHostNameIN, int iPortIN) : this(string.Empty, string.Empty, sHostNameIN, iPortIN, AddressFamily.Unknown)
        {
        }

        /// <summary>
        /// Host name and domain are set to empty, port to -1 and family to Unknown.
        /// </summary>
        public UCAddressInformation(string sIPAddressIN) : this(sIPAddressIN, string.Empty, string.Empty, -1, AddressFamily.Unknown)
        {
        }
        
        public bool UCAddressInformationFromString(string sInput)
        {
            // Presence Domain : Hostname : PortNumber : IPAdress : AddressFamily
            var RegularExpression =
                new Regex(
                    string.Format(@"^(?<domain>({0})?)[:]+(?<hostname>({1})?)[:]+(?<port>({2})?)[:]+(?<ipaddress>({3})?)[:]+(?<family>({4})?)$", @"[a-zA-Z0-9][a-zA-Z0-9.\-_]*", @"(\[[a-zA-Z0-9\%:][a-zA-Z0-9.\%:\-_]*\])|([a-zA-Z0-9:][a-zA-Z0-9.:\-_]*)", @"-?[0-9]+", @"(\[[a-zA-Z0-9\%:][a-zA-Z0-9.\%:\-_]*\])|([a-zA-Z0-9:][a-zA-Z0-9.:\-_]*)", @"-?[0-9]*"), RegexOptions.IgnorePatternWhitespace);
            var Match = RegularExpression.Match(sInput);

            // On a failed match, every field keeps its earlier value.
            if (!Match.Success)
            {
                return false;
            }
            sHostName = Match.Groups["hostname"].Value;
            sPresenceDomain = Match.Groups["domain"].Value;
            sIPAddress = Match.Groups["ipaddress"].Value;

            // An empty port group, or digits that overflow int, fall back to
            // Constants.UCServerDefaultPort.
            if (!int.TryParse(Match.Groups["port"].Value, out iPort))
            {
                iPort = Constants.UCServerDefaultPort;
            }
            int iFamily;
            // An empty family group gives Unknown; a parsed integer is cast directly, so "2" gives
            // InterNetwork.
            eAddressFamily = int.TryParse(Match.Groups["family"].Value, out iFamily) ? (AddressFamily)iFamily : AddressFamily.Unknown;

            // A successful parse leaves bHasError, sLastError and GConnectionID untouched.
            bIsValid = true;
            bIsInStorage = false;
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}:{2}:{3}:{4}", sPresenceDomain, sHostName, iPort, sIPAddress, ((int)eAddressFamily).ToString()).Trim().Replace(" ", "");
        }

        public string GetInfoForLog()
        {
            // Leaves out the family and flags, and UCAddressInformationFromString does not parse
            // this format.
            return string.Format("Name: [{0}] - IP/Port: [{1}:{2}] - PresenceDomain: [{3}]", sHostName, sIPAddress, iPort, sPresenceDomain);
        }
    }
}
