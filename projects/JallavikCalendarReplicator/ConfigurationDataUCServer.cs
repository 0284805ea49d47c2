/*
 * Loads the connection settings for a server (user name, password, host, port and a TLS flag) from
 * either XML elements or a registry key into private fields that start with built-in defaults.
 * Both loaders match known setting names, log each value read with anything whose name contains
 * "password" masked, and return false on an unparsable number or, for XML, on empty input. The
 * registry loader also converts a plain stored password into an encrypted, marker-prefixed form
 * and writes it back. In both cases the in-memory password ends up decrypted.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Jallavik.Client.CalendarReplicator
{
    class ConfigurationDataUCServer
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        private const string _sRegKeyUsername = "Username";
        private const string _sRegKeyPassword = "Password";
        private const string _sRegKeyHostname = "Hostname";
        private const string _sRegKeyPortnumber = "Portnumber";
        private const string _sRegKeyTLSRequired = "TLSRequired";

        /// <summary>
        /// These defaults stay in effect for any setting that neither loader supplies, for example
        /// port 7222 with TLS off when nothing is read.
        /// </summary>
        private string m_userName = "Administrator";
        private string m_password = "";
        private string m_hostName = "localhost";
        private int m_portNumber = 7222;
        private bool m_bTLSRequired = false;

        public string Username
        {
            get
            {
                return m_userName;
            }
        }

        public string Password
        {
            // A null field, which can come from a failed decrypt in ReadFromRegistry, is returned
            // as an empty string.
            get
            {
                if (m_password == null)
                    return "";
                else
                    return m_password;
            }
        }

        public string Hostname
        {
            get
            {
                return m_hostName;
            }
        }

        public int PortNumber
        {
            get
            {
                return m_portNumber;
            }
        }

        public bool TLSRequired
        {
            get
            {
                return m_bTLSRequired;
            }
        }

        /// <summary>
        /// Applies each element that carries a "value" attribute and whose local name matches a
        /// known setting, then returns true; elements without that attribute, or with other names,
        /// are ignored.
        /// </summary>
        internal bool ReadFromXML(IEnumerable<XElement> xElementNode)
        {
            string sName;
            XAttribute xAttr;
            string sValue;
            XElement xElem;

            bool bReturn = true;

            // An empty sequence is treated as a failed read, and the defaults are kept.
            if (xElementNode.Any())
            {
                // DescendantNodes covers every nesting level below the given elements, so settings
                // may sit at any depth; text and comment nodes are skipped by the element check.
                foreach (XNode node in xElementNode.DescendantNodes())
                {
                    if (node is XElement)
                    {
                        xElem = (XElement)node;
                        sName = xElem.Name.LocalName;

                        {
                            if (xElem.Attribute("value") != null)
                            {
                                sValue = "";

                                xAttr = xElem.Attribute("value");
                                if (xAttr != null)
                                    sValue = xAttr.Value;

                                string sShowValue = sValue;

                                // Masking is by substring, so any key such as "AdminPassword" is
                                // hidden in the log, not only the exact password key.
                                if (sName.ToLower().IndexOf("password") >= 0)
                                    sShowValue = "***************";

                                m_Log.Debug("Key {0} from XML File read, value {1}", sName, sShowValue);

                                // Names match case-insensitively, and if a name appears more than
                                // once, the last occurrence wins.
                                if (sName.Equals(_sRegKeyUsername, StringComparison.InvariantCultureIgnoreCase))
                                    m_userName = sValue;

                                if (sName.Equals(_sRegKeyPassword, StringComparison.InvariantCultureIgnoreCase))
                                    m_password = sValue;

                                if (sName.Equals(_sRegKeyHostname, StringComparison.InvariantCultureIgnoreCase))
                                    m_hostName = sValue;

                                if (sName.Equals(_sRegKeyPortnumber, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // On a parse failure this returns at once, and settings
                                    // already applied earlier in the walk stay changed.
                                    if (Int32.TryParse(sValue, out m_portNumber) == false)
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", sName);
                                        return false;
                                    }
                                }

                                if (sName.Equals(_sRegKeyTLSRequired, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    int iTLSRequired = 0;
                                    if (Int32.TryParse(sValue, out iTLSRequired) == false)
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", sName);
                                        return false;
                                    }
                                    // Any nonzero integer enables TLS: "1" or "-5" gives true, "0"
                                    // gives false, and "yes" fails the parse and returns false.
                                    m_bTLSRequired = ((iTLSRequired != 0) ? true : false);
                                }
                            }
                        }
                    }

                }
            }
            else
            {
                return false;
            }

            return bReturn;
        }

        /// <summary>
        /// Walks every value name under the key and applies the known ones; only a non-integer port
        /// or TLS value makes it return false early.
        /// </summary>
        internal bool ReadFromRegistry(RegistryKey key)
        {
            List<string> list = key.GetValueNames().ToList();

            foreach (string sValue in list)
            {
                if (key.GetValue(sValue) != null)
                {
                    String s = key.GetValue(sValue).ToString();

                    String sShowValue = s;

                    if (sValue.ToLower().IndexOf("password") >= 0)
                        sShowValue = "***************";

                    m_Log.Debug("Key {0} from Registry read, value {1}", sValue, sShowValue);

                    // Unlike the XML path, these case labels match exactly, so a value named
                    // "hostname" in lower case is ignored.
                    switch (sValue)
                    {
                        case (_sRegKeyUsername):
                            m_userName = (String)key.GetValue(sValue);
                            break;
                        case (_sRegKeyPassword):
                            m_password = (String)key.GetValue(sValue);
                            if (m_password == null)
                                m_password = "";

                            // A password without the marker is treated as plain text, so it is
                            // encrypted once, stored with the marker prefix, and then decrypted
                            // back for this run's use.
                            if (m_password.IndexOf("!§!") == -1)
                            {
                                m_password = "!§!" + RennoTro.Common.EncryptString(m_password, Jallavik.Client.CalendarReplicator.Common.MStatusString);
                                try
                                {
                                    key.SetValue(sValue, m_password);
                                    // This run connects with the plain password.
                                    m_password = RennoTro.Common.DecryptString(m_password.Substring(3), Jallavik.Client.CalendarReplicator.Common.MStatusString);
                                }
                                catch (Exception ex)
                                {
                                    // If the write-back fails, the password is still recovered in
                                    // memory by stripping the three-character prefix and
                                    // decrypting. The registry keeps the plain text, so the next
                                    // run tries again.
                                    m_Log.Error("Can´t write key {0} in registry, error:{1}", sValue, ex.Message);
                                    m_password = m_password.Substring(3);
                                    m_password = RennoTro.Common.DecryptString(m_password, Jallavik.Client.CalendarReplicator.Common.MStatusString);
                                    if (m_password == null)
                                    {
                                        m_Log.Error("Password check error.");
                                    }
                                }
                            }
                            else
                            {
                                // A value containing the marker is assumed to start with it, so
                                // the first three characters are dropped before decrypting.
                                m_password = m_password.Substring(3);
                                m_password = RennoTro.Common.DecryptString(m_password, Jallavik.Client.CalendarReplicator.Common.MStatusString);
                                if (m_password == null)
                                {
                                    // A null decrypt result is only logged; the Password getter
                                    // then yields an empty string.
                                    m_Log.Error("Password check error.");
                                }
                            }

                            break;
                        case (_sRegKeyHostname):
                            m_hostName = (String)key.GetValue(sValue);
                            break;
                        case (_sRegKeyPortnumber):
                                // The stored value is converted with ToString first, so both
                                // numeric and string registry values can parse.
                                if (Int32.TryParse(key.GetValue(sValue).ToString(), out m_portNumber) == false)
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", sValue);
                                return false;
                            }
                            break;
                        case (_sRegKeyTLSRequired):
                            int iTLSRequired = 0;
                            if (Int32.TryParse(key.GetValue(sValue).ToString(), out iTLSRequired) == false)
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is no valid integer", sValue);
                                return false;
                            }
                            // Same rule as the XML path: any nonzero integer turns TLS on.
                            m_bTLSRequired = ((iTLSRequired != 0) ? true : false);   
                            break;
                    }
                }
            }

            return true;
        }
    }
}
