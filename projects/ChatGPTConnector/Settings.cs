/*
 * Holds the connector's configuration as public fields, along with a list of free-form key-value
 * advanced settings that two helpers read, and a named NLog logger.
 */
using System.Collections.Generic;
using NLog;


namespace ChatGPTConnector
{
    public class Settings
    {
        // Flag to enable/disable this extension
        public int bEnabled;

        public string u8sServer;
        public int iServerPort;
        public string u8sUserName;
        public string u8sPassword;
        public string u8sAPIKey;
        public string u8sResourceURI;
        public string u8sDeploymentOrModel;
        public string u8sDeploymentOrModelDalle;
        public string[] u8sKeywords;
        public string[] u8sKeywordsDalle;

        public List<KeyValuePair<string, string>> u8sAdvancedSettings = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Returns the value of the first pair with exactly this key; for a missing key Find yields
        /// a default pair, so the result is null.
        /// </summary>
        public string GetAdvancedString(string key)
        {
            return u8sAdvancedSettings.Find(x => x.Key == key).Value;
        }

        /// <summary>
        /// Parses the first matching value; a missing key passes null to int.Parse, which throws
        /// ArgumentNullException, and non-numeric text throws FormatException.
        /// </summary>
        public int GetAdvancedInt(string key)
        {
            return int.Parse(u8sAdvancedSettings.Find(x => x.Key == key).Value);
        }

        public Settings()
        {
        }

        public static readonly NLog.Logger m_Log = LogManager.GetLogger("ChatGPT.Settings");
    }
}
