/*
 * Groups the Active Directory and Exchange settings of the EWS section and forwards reading to
 * them, from either a registry key or XML elements. Each part is optional, and a missing
 * activedirectory or exchange child leaves that part's defaults. The Active Directory part is read
 * first in both methods, so if it fails, false is returned before the Exchange part is touched.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using Microsoft.Win32;
using System.Xml.Linq;

namespace Jallavik.Client.CalendarReplicator
{
    class ConfigurationDataEWS
    {
        /// <summary>
        /// Configuration des Loggins
        /// </summary>
        static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();
        ConfigurationDataExchange m_ConfigurationDataExchange;
        ConfigurationDataActiveDirectory m_ConfigurationDataActiveDirectory;

        internal ConfigurationDataEWS()
        {
            m_ConfigurationDataActiveDirectory = new ConfigurationDataActiveDirectory();
            m_ConfigurationDataExchange = new ConfigurationDataExchange();
        }

        public ConfigurationDataExchange ConfigurationDataExchange
        {
            get { return m_ConfigurationDataExchange; }
        }

        public ConfigurationDataActiveDirectory ConfigurationDataActiveDirectorty
        {
            get { return m_ConfigurationDataActiveDirectory; }
        }

        internal bool ReadFromXML(IEnumerable<XElement> xElementNode)
        {
            // Descendants searches at any depth below the given elements, so the activedirectory
            // element need not be a direct child.
            if (xElementNode.Descendants("activedirectory").Any())
            {
                if (!m_ConfigurationDataActiveDirectory.ReadFromXML(xElementNode.Descendants("activedirectory")))
                {
                    return false;
                }
            }

            if (xElementNode.Descendants("exchange").Any())
            {
                if (!m_ConfigurationDataExchange.ReadFromXML(xElementNode.Descendants("exchange")))
                {
                    return false;
                }

            }
            return true;
        }

        internal bool ReadFromRegistry(RegistryKey key)
        {
            // Registry subkey names are case-insensitive, unlike the XML element names in
            // ReadFromXML.
            if (key.OpenSubKey("activedirectory") != null)
            {
                if (!m_ConfigurationDataActiveDirectory.ReadFromRegistry(key.OpenSubKey("activedirectory")))
                {
                    return false;
                }
            }

            if (key.OpenSubKey("exchange") != null)
            {
                if (!m_ConfigurationDataExchange.ReadFromRegistry(key.OpenSubKey("exchange")))
                {
                    return false;
                }
            }

            return true;
        }


    }
}
