/*
 * Holds Active Directory connection settings and fills them from either registry values or XML
 * elements that carry a value attribute. The defaults are user Administrator, an empty password
 * and host, port 389, and no SSL. Registry names are matched case-sensitively, and a password with
 * the marker prefix goes through RennoTro.Common.DecryptString. XML names are matched
 * case-insensitively, and the password is taken as written. Both readers log each setting with
 * password values masked, and return false at the first port number that is not an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using System.Xml.Linq;
using RennoTro;
using Microsoft.Win32;

namespace Jallavik.Client.CalendarReplicator
{
    class ConfigurationDataActiveDirectory
    {
        static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();
        string m_userName = "Administrator";
        string m_password = "";
        string m_hostName = "";
        int m_portNumber = 389;
        bool m_useSSL = false;

        public ConfigurationDataActiveDirectory()
        { }
  
      
        public string Username {
           get { return m_userName; }
        }
        public string Password {  
           // DecryptString can leave the field null, so the getter returns an empty string in that
           // case.
           get { return (m_password == null) ? "" : m_password; }
        }
        
        public string Hostname {
           get { return m_hostName; }
        }
         
        public int PortNumber {
           get { return m_portNumber; }
        }

        public bool UseSSL
        {
           get { return m_useSSL; }
        }

        internal bool ReadFromRegistry(RegistryKey key)
        {

            // Values are applied in the order the registry lists them. Null values and names
            // outside the switch are skipped.
            foreach (var name in key.GetValueNames())
            {
                if (key.GetValue(name) != null)
                {
                    string vlog = key.GetValue(name).ToString();

                    // Any name containing "password" in any case is masked in the log, not only
                    // the exact Password entry.
                    if(name.ToLower().IndexOf("password") >= 0){
                        vlog = "***************";
                    }
                    m_Log.Debug("Key {0} from Registry read, value {1}", name, vlog);
                    
                    switch (name)
                    {
                        case "Username":
                            // The direct casts expect a string value here and a DWORD for UseSSL.
                            // A value of another type throws, and the exception propagates out to
                            // Configuration.Init's catch.
                            m_userName = (string)key.GetValue(name);
                            break;
                        case "Password":
                            m_password = (string)key.GetValue(name);

                            // Only a value starting with the three-character marker is decrypted:
                            // the marker is cut off, and the rest goes to DecryptString together
                            // with Common.MStatusString. Any other value is used as plain text.
                            if (m_password.IndexOf("!§!") == 0)
                            {
                                m_password = m_password.Substring(3);
                                m_password = RennoTro.Common.DecryptString(m_password, Common.MStatusString);
                                // A null result is only logged. Reading continues, and Password
                                // then reports an empty string.
                                if (m_password == null)
                                {
                                    m_Log.Error("Password check error.");
                                }
                            }
                            break;
                        case "Hostname":
                            m_hostName = (string)key.GetValue(name);
                            break;
                        case "UseSSL":
                            // Only the DWORD 1 enables SSL; 0, 2 or any other number disables it.
                            m_useSSL = ((int)key.GetValue(name) == 1) ? true : false;
                            break;
                        case "Portnumber":
                            // Going through ToString lets both a DWORD and a numeric string parse,
                            // so "636" gives 636. On failure TryParse leaves the field at 0 and
                            // the method returns false at once. Values listed after this one are
                            // then not read, while those before it stay set.
                            if (!Int32.TryParse(key.GetValue(name).ToString(), out m_portNumber))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", name);
                                return false;
                            }
                            break;
                    }
                }
            }

            return true;
        }

        
        internal bool ReadFromXML(IEnumerable<XElement> xElementNode)
        {

            if (xElementNode.Any())
            {

                // DescendantNodes walks every nested element of every matched section. A deeper
                // element with a known name and a value attribute therefore also sets the value,
                // and a later element wins over an earlier one.
                foreach (XNode xNode in xElementNode.DescendantNodes())
                {
                    if (xNode is XElement)
                    {
                        XElement xValue = (XElement)xNode;
                        string keyName = xValue.Name.LocalName;
                        // Elements without a value attribute, such as grouping elements, are
                        // skipped.
                        if (xValue.Attribute("value") != null)
                        {
                            string vValue = "";

                            XAttribute attr = xValue.Attribute("value");
                            if (attr != null)
                                vValue = attr.Value;

                            string vlog = vValue;

                            if (keyName.ToLower().IndexOf("password") >= 0)
                            {
                                vlog = "***************";
                            }
                            m_Log.Debug("Key {0} from xml read, value {1}", keyName, vlog);

                            switch (keyName.ToLower()) //.ToLower() damit Schreibfehler abgefangen werden ( PORTNUMBER)
                            {
                                case "username":
                                    m_userName = vValue;
                                    break;
                                case "password":
                                    // Stored verbatim; the marker-prefix decryption of the
                                    // registry path is not applied here.
                                    m_password = vValue;
                                    break;
                                case "hostname":
                                    m_hostName = vValue;
                                    break;
                                case "usessl":
                                    // As in the registry, only 1 means true.
                                    m_useSSL = vValue == "1";
                                    break;
                                case "portnumber":
                                    // For example, "636" gives 636, while "ldaps" sets the port to
                                    // 0 and returns false immediately.
                                    if (!Int32.TryParse(vValue, out m_portNumber))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", keyName);
                                        return false;
                                    }
                              
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                return false; // kein wert gefunden, entwerder falschformatiert, oder nicht vorhanden
            }

            return true;
        }
        
        
    }
}
