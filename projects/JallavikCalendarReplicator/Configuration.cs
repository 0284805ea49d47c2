/*
 * Loads the replicator's settings into a general section and an EWS section, and can remove the
 * program's registry entries. The settings come either from the 32-bit registry view under HKLM or
 * from an XML document that mirrors the same tree. Init picks the source by whether the document
 * is null, then hands each section's registry key or XML elements to that section's reader. The
 * section objects are created in the constructors and exposed read-only, so Init fills them in
 * place. An exception during loading is logged and turned into a false result.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Net.Mail;
using System.Xml.Linq;
using NLog;
using Jallavik.Shared;

namespace Jallavik.Client.CalendarReplicator
{

    public class Configuration
    {
        static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();
        ConfigurationDataGeneral m_ConfigurationDataGeneral;
        ConfigurationDataEWS m_ConfigurationDataEws;

        public Configuration()
        {
            m_ConfigurationDataGeneral = new ConfigurationDataGeneral();
            m_ConfigurationDataEws = new ConfigurationDataEWS();
        }

        public Configuration(string logLevel)
        {
            // Passes the level text to the general section; the EWS section starts from its
            // defaults either way.
            m_ConfigurationDataGeneral = new ConfigurationDataGeneral(logLevel);
            m_ConfigurationDataEws = new ConfigurationDataEWS();
        }

        internal ConfigurationDataEWS ConfigurationDataEws
        {
            get { return m_ConfigurationDataEws; }
        }

        internal ConfigurationDataGeneral ConfigurationDataGeneral
        {
            get { return m_ConfigurationDataGeneral; }
        }

        /// <summary>
        /// Sets the configuration settings - either from a given XDocument or (if parameter is null) from registry 
        /// </summary>
        /// <param name="xmlContent">if provided, is used to set the configuration settings</param>
        /// <returns>true if seetings could be set, false otherwise</returns>
        public bool Init(XDocument xmlContent)
        {

            try
            {
                //Configuration aus Registry holen
                if (xmlContent == null)
                {
                    bool success = true;
                    // Registry32 makes a 64-bit process read the same 32-bit view a 32-bit process
                    // sees, which lives under WOW6432Node.
                    RegistryKey subkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                    // OpenSubKey opens the key read-only and returns null when absent; a missing
                    // JALLAVIK or CalendarReplication key is reported below.
                    RegistryKey rootkey = subkey.OpenSubKey("SOFTWARE\\JALLAVIK");
                    RegistryKey calendarReplicationKey = rootkey != null ? rootkey.OpenSubKey("CalendarReplication") : null;
                    if (calendarReplicationKey != null)
                    {
                        // A missing general or EWS subkey is not an error; that section simply
                        // keeps its defaults.
                        if (calendarReplicationKey.OpenSubKey("general") != null)
                        {
                            if (!m_ConfigurationDataGeneral.ReadFromRegistry(calendarReplicationKey.OpenSubKey("general")))
                            {
                                success = false;
                            }
                        }

                        // The EWS section is still read when the general section failed, so both
                        // sections report their problems before Init returns false.
                        if (calendarReplicationKey.OpenSubKey("EWS") != null)
                        {
                            if (!m_ConfigurationDataEws.ReadFromRegistry(calendarReplicationKey.OpenSubKey("EWS")))
                            {
                                success = false;
                            }
                        }

                        m_Log.Debug("Read of Registry Configuration complete.");
                    }
                    else
                    {
                        // Reached when either SOFTWARE\JALLAVIK or its CalendarReplication subkey
                        // is absent.
                        WEL.Error("No RegistryKey hk_local_machine\\software\\jallavik found in registry.");
                        m_Log.Error("No RegistryKey hk_local_machine\\software\\jallavik found in registry.");
                        success = false;
                    }
                    // On the normal path the keys are released before the result is checked, so
                    // returning false here does not leave them open.
                    if (calendarReplicationKey != null)
                        calendarReplicationKey.Dispose();

                    if (rootkey != null)
                        rootkey.Dispose();
                    subkey.Dispose();

                    if (!success) return false; //stop reading if something failed
                }
                else
                {
                    // XML element names are case-sensitive, so the path must be spelled exactly as
                    // serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK. Descendants
                    // matches at any depth, not only direct children.
                    var jallavikElements = from c in xmlContent.Descendants("serverbaseclientsettings").
                                                             Descendants("HKEY_LOCAL_MACHINE").
                                                             Descendants("Software").
                                                             Descendants("JALLAVIK")
                                      select c;

                    if (jallavikElements.Any())
                    {
                        // Unlike the registry path, the XML path requires both the general and the
                        // EWS elements, and fails on the first one missing.
                        if (jallavikElements.Descendants("general").Any())
                        {
                            m_ConfigurationDataGeneral.ReadFromXML(jallavikElements.Descendants("general"));
                        }
                        else
                        {
                            WEL.Error(@"Invalid calendarreplicationconfig.xml structure! No Tags serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK/general found!");
                            m_Log.Error(@"Invalid calendarreplicationconfig.xml structure! No Tags serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK/general found!");
                            return false;
                        }
                        if (jallavikElements.Descendants("EWS").Any())
                        {
                            m_ConfigurationDataEws.ReadFromXML(jallavikElements.Descendants("EWS"));
                        }
                        else
                        {
                            WEL.Error(@"Invalid calendarreplicationconfig.xml structure! No Tags serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK/MAPI found!");
                            m_Log.Error(@"Invalid calendarreplicationconfig.xml structure! No Tags serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK/MAPI found!");
                            return false;
                        }
                    }
                    else
                    {
                        WEL.Error(@"Invalid calendarreplicationconfig.xml structure! No Tags serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK found!");
                        m_Log.Error(@"Invalid calendarreplicationconfig.xml structure! No Tags serverbaseclientsettings/HKEY_LOCAL_MACHINE/Software/JALLAVIK found!");
                        return false;
                    }
                }
            }
        catch (Exception e)
        {
            // Exceptions from the section readers end up here and make Init return false. One
            // example is a registry value whose type does not match the cast used in a reader.
            WEL.Exception("Exception occurred in configuration.init(): " + e.Message, e );
            m_Log.Error("Exception occurred in configuration.init():{0}", e.Message);
            return false;
        }

        return true;
    }

        /// <summary>
        /// Cleans up the registry entries.
        /// </summary>
        public void CleanupRegistry()
        {
            // Deletes the subtree named by Pcoem.OEMGetString(13) in the 32-bit HKLM view, then
            // removes Software\JALLAVIK as well if it is left empty. Any exception stops the
            // sequence and is discarded, so the caller gets no sign of failure.
            try
            {
                RegistryKey regvirtkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                regvirtkey.DeleteSubKeyTree(Pcoem.OEMGetString(13));
                RegistryKey estoskey = regvirtkey.OpenSubKey("Software\\JALLAVIK");

                // The parent key is removed only when it has neither subkeys nor values.
                if (estoskey.SubKeyCount == 0 && estoskey.ValueCount == 0)
                {
                    estoskey.Close(); // must close before deleting it
                    regvirtkey.DeleteSubKeyTree("Software\\JALLAVIK");
                }

                regvirtkey.Dispose();
                estoskey.Dispose();

            }
            catch (Exception)
            {
            }
        }

    }
}
