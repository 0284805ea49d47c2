/*
 * Holds shared static values used by the service: a numeric string from getInitialLogString, a
 * status string extended by ConfigurationManager.ConfigurateLogger, and an RSA public key in XML
 * form, which GetPublicKey returns.
 */
using NLog;

namespace Jallavik.Analytics.Reporting
{
    public class Commons
    {
        public static string getInitialLogString()
        {
            var configVersion = 20132802.ToString();
            return configVersion;
        }

        /// <summary>
        /// Starts as one character; ConfigurateLogger appends "c" only while the length is 1, so
        /// repeated calls leave it at two characters.
        /// </summary>
        public static string MStatusString = "p";

        #region COMPARE PUBLICKEY

        const string pKey = "<RSAKeyValue><Modulus>" +
            "2uMViQ/fWbQCxseleClwvyQ90JFRhK9IeqE6i9toOkYqXLw1hL0iPV+iT42kT7X8vizxdlYqrWsH/BkWCBDco54jh0RC77uwA8XMzxq4zZZ4XprFG7LdhnzvPgcHeNYMqjGtCS/dToVjqsHoQJcgaDkb67nM+rjGwRaQr0LYfUc=</Modulus>" +
            "<Exponent>AQAB</Exponent></RSAKeyValue>";

        const int pKeyChksum = 10066402;

        public static string GetPublicKey()
        {
            return pKey;
        }

        #endregion
    }
}
