/*
 * Collects the general service settings from either an XML section or a registry key into private
 * fields that are exposed through read-only properties, and hands the ctiserver subsection to a
 * nested reader that both constructors create. Configuration.Init calls only one of the two
 * readers, depending on whether it got an XDocument. Both readers switch on exact value names and
 * ignore any other name after logging it. A value that cannot be parsed ends the read with false,
 * and fields set before it keep their new values. Any setting the source leaves out keeps its
 * field default.
 */
using System;
using System.Linq;
using NLog;
using Microsoft.Win32;
using System.Xml.Linq;
using System.Collections.Generic;
using Jallavik.Shared;

namespace Jallavik.Client.CalendarReplicator
{
    /// <summary>
    /// Holds logging, interval, private-appointment and instance settings plus the UC server
    /// subsection.
    /// </summary>
    class ConfigurationDataGeneral
    {
        static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created in both constructors, so the property never returns null and the ctiserver
        /// readers can be called on it right away.
        /// </summary>
        ConfigurationDataUCServer m_ConfigurationDataUcServer;

        string m_logLevel = "";
        /// <summary>
        /// Defaults of 3 files and size 5 stay in place unless the source has a matching value. A
        /// failed parse leaves 0 here, because TryParse writes 0 to its out argument on failure.
        /// </summary>
        int m_logRolloverfiles = 3;
        int m_logRolloversize = 5;
        string m_logFilePath = "";
        /// <summary>
        /// Replaced as plain text with no check, so an empty value attribute gives an empty
        /// instance name.
        /// </summary>
        string m_instanceName = "EWS";
        /// <summary>
        /// The raw value is kept even when it is 0 or negative; only the Interval getter applies
        /// the fallback.
        /// </summary>
        int m_interval = 900;
        bool m_privateAppointments = false;
        bool m_privateAppointmentsFreeBusyOnly = false;


        public string LogLevel
        {
            get { return m_logLevel; }
        }

        public int LogRolloverFiles
        {
            get { return m_logRolloverfiles; }
        }

        public int LogRolloverSize
        {
            get { return m_logRolloversize; }
        }

        public string LogFilePath
        {
            get { return m_logFilePath; }
        }

        public ConfigurationDataUCServer ConfigurationDataUcServer
        {
            get { return m_ConfigurationDataUcServer; }
        }

        public string InstanceName
        {
            get { return m_instanceName; }
        }

        public int Interval
        {
            // Zero or negative values, including the 0 left by a failed parse, fall back to 900.
            get { return m_interval <= 0 ? 900 : m_interval; }
        }

        public bool PrivateAppointments
        {
            get { return m_privateAppointments; }
        }

        public bool PrivateAppointmentsFreeBusyOnly
        {
            get { return m_privateAppointmentsFreeBusyOnly; }
        }
        
        internal ConfigurationDataGeneral()
        {
            //cti serverconnector configuration
            m_ConfigurationDataUcServer = new ConfigurationDataUCServer();
            // Default log path when nothing is configured. A replicatorsvc-log-path value
            // overrides it, even when that value is empty.
            m_logFilePath = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// This constructor leaves m_logFilePath empty instead of the application base directory,
        /// and the given level is overwritten if the source contains a log-level value.
        /// </summary>
        internal ConfigurationDataGeneral(string logLevel)
        {
            // Comes from the caller and stands until a replicatorsvc-log-level value is read.
            m_logLevel = logLevel;
            m_ConfigurationDataUcServer = new ConfigurationDataUCServer();
        }

        /// <summary>
        /// Returns false when no node is given or a number cannot be parsed; when the ctiserver
        /// subsection exists its result becomes the result of this method.
        /// </summary>
        internal bool ReadFromXML(IEnumerable<XElement> xElementNode)
        {

            // Init only calls this after it has found a general element, so the false branch is
            // reached only when another caller passes an empty sequence.
            if (xElementNode.Any())
            {
                // read general information
                foreach (XNode xNode in xElementNode.DescendantNodes())
                {
                    // Ancestors checks every level above the element, so a replicatorsvc-interval
                    // placed anywhere under replicatorsvc-ctiserver does not change m_interval
                    // here.
                    if (xNode is XElement && !((XElement)xNode).Ancestors("replicatorsvc-ctiserver").Any())
                    {
                        XElement xValue = (XElement)xNode;
                        string keyName = xValue.Name.LocalName;
                        // Grouping elements without a value attribute are skipped. DescendantNodes
                        // is flat, so their children are still visited.
                        if (xValue.Attribute("value") != null)
                        {
                            string vValue = "";

                            XAttribute attr = xValue.Attribute("value");
                            if (attr != null)
                                vValue = attr.Value;

                            // Values are logged unmasked; any password kept in this section would
                            // appear in the debug log.
                            m_Log.Debug("Key {0} from Registry read, value {1}", keyName, vValue);
                            
                            // The match is case-sensitive here, unlike the directory XML reader,
                            // so "Replicatorsvc-Interval" is ignored.
                            switch (keyName)
                            {
                                case "replicatorsvc-interval":
                                    // Example: "600" stores 600. "-5" parses and is stored, but
                                    // Interval reports 900. "abc" leaves 0 and returns false.
                                    if (!Int32.TryParse(vValue, out m_interval))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", keyName);
                                        return false;
                                    }
                                    break;
                                case "replicatorsvc-log-path":
                                    m_logFilePath = vValue;
                                    break;
                                case "replicatorsvc-private":
                                    int ipriv = 0;
                                    // Example: "1" or "7" turns the flag on, while "true" fails
                                    // the parse and ends the read with false.
                                    if (!Int32.TryParse(vValue, out ipriv))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid boolean", keyName);
                                        return false;
                                    }
                                    // Any positive integer means true; 0 or a negative number
                                    // means false.
                                    m_privateAppointments = ipriv > 0;
                                    break;
                                case "replicatorsvc-private-freebusyonly":
                                    int iprivFreeBusyOnly = 0;
                                    if (!Int32.TryParse(vValue, out iprivFreeBusyOnly))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid boolean", keyName);
                                        return false;
                                    }
                                    m_privateAppointmentsFreeBusyOnly = iprivFreeBusyOnly > 0;
                                    break;

                                case "replicatorsvc-instances":
                                    m_instanceName = vValue;
                                    break;
      
                                // Overwrites the level passed to the string constructor.
                                case "replicatorsvc-log-level":
                                    m_logLevel = vValue;
                                    break;
                                case "replicatorsvc-log-rolloverfiles":
                                    if (!Int32.TryParse(vValue, out m_logRolloverfiles))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", keyName);
                                        return false;
                                    }
                                    break;
                                case "replicatorsvc-log-rolloversize":
                                    if (!Int32.TryParse(vValue, out m_logRolloversize))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", keyName);
                                        return false;
                                    }
                                    break;
                            }
                        }
                    }
                }

                // The elements inside the ctiserver subsection are skipped by the loop above,
                // so only this reader applies them.
                if (xElementNode.Descendants("replicatorsvc-ctiserver").Any())
                {
                    // The method's result depends on the subsection: when the general values read
                    // well but the subsection fails, false is returned and the general fields are
                    // already set.
                    return m_ConfigurationDataUcServer.ReadFromXML(xElementNode.Descendants("replicatorsvc-ctiserver"));
                }
            }
            else
            {
                return false; // kein wert gefunden, entwerder falschformatiert, oder nicht vorhanden
            }

            // Reached when no ctiserver subsection exists, which counts as success on this path.
            return true;
        }

        /// <summary>
        /// Reads the values in the order the key enumerates them. It returns false when an integer
        /// value cannot be parsed, and otherwise returns the outcome of the ctiserver subkey read.
        /// </summary>
        internal bool ReadFromRegistry(RegistryKey key)
        {             
            foreach (var name in key.GetValueNames())
            {
                // Skips names whose value cannot be read as non-null, so they leave their fields
                // unchanged.
                if (key.GetValue(name) != null)
                {
                    // This log is unmasked as well. ToString turns a DWORD into decimal text,
                    // which lets the TryParse calls below accept both DWORD and string values.
                    m_Log.Debug("Key {0} from Registry read, value {1}", name, key.GetValue(name).ToString());            
                    
                    switch (name)
                    {
                        case "replicatorsvc-interval":
                            // Example: DWORD 600 becomes "600" and then 600. A multi-string value
                            // turns into its type name, fails the parse and returns false.
                            if (!Int32.TryParse(key.GetValue(name).ToString(), out m_interval))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", name);
                                return false;
                            }
                            break;

                        case "replicatorsvc-log-path":
                            // The cast throws for a DWORD value. Configuration.Init catches that
                            // exception and reports the configuration as failed.
                            m_logFilePath = (string) key.GetValue(name);
                            break;
                        
                        case "replicatorsvc-private":
                            int ipriv = 0;
                            // Works with DWORD 1 and string "1" alike, because the value is
                            // converted to text first.
                            if (!Int32.TryParse(key.GetValue(name).ToString(), out ipriv))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid boolean", name);
                                return false;
                            }
                            m_privateAppointments = ipriv > 0;
                            break;
                        
                        case "replicatorsvc-private-freebusyonly":
                            int iprivFreeBusyOnly = 0;
                            if(! Int32.TryParse(key.GetValue(name).ToString(), out iprivFreeBusyOnly))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid boolean", name);
                                return false;
                            }
                             m_privateAppointmentsFreeBusyOnly = iprivFreeBusyOnly > 0;       
                            break;

                        case "replicatorsvc-instances":
                            // Needs a string value. A DWORD throws on the cast, just as with the
                            // log path.
                            m_instanceName = (string) key.GetValue(name);
                            break;
                        
                        case "replicatorsvc-log-level":
                            // Same string requirement as above, and it replaces the level given to
                            // the string constructor.
                            m_logLevel = (string) key.GetValue(name);
                            break;
                     
                        case "replicatorsvc-log-rolloverfiles":
                            // A value of 0 or a negative number parses and is stored unchanged,
                            // since no range check follows.
                            if (!Int32.TryParse(key.GetValue(name).ToString(), out m_logRolloverfiles))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", name);
                                return false;
                            }
                            break;
                        
                        case "replicatorsvc-log-rolloversize":
                            if (!Int32.TryParse(key.GetValue(name).ToString(), out m_logRolloversize))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", name);
                                return false;
                            }
                            break;
                    }
                }
            }

            // Unlike the XML path, a missing ctiserver subkey makes the whole general read fail,
            // and so Init. The subkey is opened writable: a plain password is written back encrypted.
            return key.OpenSubKey("replicatorsvc-ctiserver") != null && m_ConfigurationDataUcServer.ReadFromRegistry(key.OpenSubKey("replicatorsvc-ctiserver", true));
        }
    }
}
