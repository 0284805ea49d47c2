using Jallavik.Analytics.Utilities;
using System.Xml.Serialization;

namespace Jallavik.Analytics.Settings
{
    /// <summary>
    /// Handles access to local server settings.
    /// </summary>
    public static class SettingsManager
    {
        /// <summary>
        /// Each read builds a fresh default instance, so changes made to it are not kept.
        /// </summary>
        [XmlElement("Settings")]
        public static ServerSettings Settings{get{return new ServerSettings();}}
    }
}
