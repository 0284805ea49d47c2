/*
 * Holds the Exchange Web Services connection settings: account, password, server host name, SSL
 * and SOAP trace switches, and schema version. It fills them from registry values or from XML
 * elements with a value attribute. Both readers match names case-sensitively, mask passwords in
 * the log, and fold Exchange2013 and Exchange2010_SP2 into Exchange2010_SP1 before parsing the
 * version. They differ in details. Only the registry path decrypts a marker-prefixed password, and
 * registry switches treat any positive DWORD as on, while XML needs exactly "1". For an unparsable
 * version, XML sets Exchange2007_SP1 explicitly, while the registry path keeps whatever
 * Enum.TryParse writes on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using System.Xml.Linq;
using Microsoft.Win32;
using Microsoft.Exchange.WebServices.Data;
using Jallavik.Shared;

namespace Jallavik.Client.CalendarReplicator
{
    class ConfigurationDataExchange
    {
        static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();
        string m_userName = "Administrator";
        string m_password = "";
        string m_exchangeServerName = "";


        bool m_enableSSL = true;
        bool m_enableSOAPTrace = false;
        /// <summary>
        /// ExchangeVersion is an enum, so the value is copied at construction, and later changes to
        /// Common.ExchangeVersion do not reach an existing instance.
        /// </summary>
        ExchangeVersion m_exchangeVersion = Common.ExchangeVersion;

        public ConfigurationDataExchange()
        { }
  
        public string Username {
           get { return m_userName; }
        }

        public string Password {
            // A failed decryption can leave the field null, so the getter returns an empty string
            // instead.
            get { return (m_password == null) ? "" : m_password; }
        }
   
        public string ExchangeServerName {
           get { return m_exchangeServerName; }
        }

        public bool EnableSSL {
           get { return m_enableSSL; }
        }

        public bool EnableSOAPTrace {
           get { return m_enableSOAPTrace; }
        }

        public ExchangeVersion ExchangeVersion {
           get { return m_exchangeVersion; }
        }

        internal bool ReadFromRegistry(RegistryKey key)
        {

            // Names are compared case-sensitively, so a registry value named "hostname" or
            // "useSSL" is ignored. Null values are skipped.
            foreach (var name in key.GetValueNames())
            {
                if (key.GetValue(name) != null)
                {
                    string vlog = key.GetValue(name).ToString();

                    if (name.ToLower().IndexOf("password") >= 0)
                    {
                        vlog = "***************";
                    }
                    m_Log.Debug("Key {0} from Registry read, value {1}", name, vlog);

                    switch (name)
                    {
                        case "Username":
                            m_userName = (string)key.GetValue(name);
                            break;
                        case "Password":
                            // The string casts expect string values; a DWORD here throws, and the
                            // exception reaches Configuration.Init's catch.
                            m_password = (string)key.GetValue(name);

                            // Same marker handling as the Active Directory reader: the prefix is
                            // removed, and the remainder goes to DecryptString together with
                            // Common.MStatusString. A null result is only logged, and Password
                            // then returns an empty string.
                            if (m_password.IndexOf("!§!") == 0)
                            {
                                m_password = m_password.Substring(3);
                                m_password = RennoTro.Common.DecryptString(m_password, Common.MStatusString);
                                if (m_password == null)
                                {
                                    m_Log.Error("Password check error.");
                                }
                            }
                            break;
                        case "Hostname":
                            // The registry name is Hostname, although the property is
                            // ExchangeServerName.
                            m_exchangeServerName = (string)key.GetValue(name);
                            break;

                        case "ExchangeVersion":
                            // For example, "Exchange2013" and "Exchange2010_SP2" are both
                            // rewritten to "Exchange2010_SP1" before parsing, while "Exchange2010"
                            // passes through unchanged.
                            string exchangeVersion = (string)key.GetValue(name);

                            // SP2 for 2010 && 2013 coeexists only for compatibility in EWS MAPI profiles, we have no special SP2 functions
                            if ( exchangeVersion.CompareTo( Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2013.ToString() ) == 0 
                                || exchangeVersion.CompareTo( Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP2.ToString() ) == 0)
                            {
                                exchangeVersion = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP1.ToString();
                                m_Log.Debug("Reduced to ExchangeVersion: " + exchangeVersion);
                            }

                            // Enum.TryParse without ignoreCase is case-sensitive, so
                            // "exchange2010" fails; a numeric string also parses. On failure the
                            // enum's default is written into the field, the error is logged, and
                            // reading continues.
                            if (!Enum.TryParse(exchangeVersion, out m_exchangeVersion))
                            {
                                m_Log.Error("Invalid value of RegistryKey {0}, is not valid, 'Exchange2007_SP1' , 'Exchange2010' or 'Exchange2010_SP1' is possible", name);
                            }
                            break;
                        case "UseSSL":
                            // Any positive DWORD turns SSL on, for example 1 or 2; 0 or a negative
                            // value turns it off.
                            m_enableSSL = ((int)key.GetValue(name) > 0) ? true : false;
                            break;
                        case "EnableSOAPTrace":
                            m_enableSOAPTrace = ((int)key.GetValue(name) > 0) ? true : false;
                            break;
                    }
                }
            }

            // Invalid values are logged but never make this reader return false; only exceptions
            // escape it.
            return true;
        }


        internal bool ReadFromXML(IEnumerable<XElement> xElementNode)
        {

            if (xElementNode.Any())
            {

                // Every nested element under the given exchange elements is visited, and a later
                // element with the same name overrides an earlier one.
                foreach (XNode xNode in xElementNode.DescendantNodes())
                {
                    if (xNode is XElement)
                    {
                        XElement xValue = (XElement)xNode;
                        string keyName = xValue.Name.LocalName;
                        if (xValue.Attribute("value") != null)
                        {
                            String vValue = "";

                            XAttribute attr = xValue.Attribute("value");
                            if (attr != null)
                                vValue = attr.Value;

                            string vlog = vValue;

                            if (keyName.ToLower().IndexOf("password") >= 0)
                            {
                                vlog = "***************";
                            }
                            m_Log.Debug(String.Format("Key {0} from xml read, value {1}", keyName, vlog));

                            // Unlike the Active Directory reader, names are not lowercased here,
                            // so "hostname" or "USESSL" fall through unused.
                            switch (keyName)
                            {
                                case "Username":
                                    m_userName = vValue;  
                                    break;
                                case "Password":
                                    // Stored as written; this path applies no marker-prefix
                                    // decryption.
                                    m_password = vValue;
                                    break;
                                case "Hostname":
                                    m_exchangeServerName = vValue;
                                    break;
                                case "ExchangeVersion":
                                    m_Log.Debug("ExchangeVersion: " + vValue);

                                    // SP2 for 2010 && 2013 coeexists only for compatibility in EWS MAPI profiles, we have no special SP2 functions
                                    if (vValue.CompareTo(Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2013.ToString()) == 0
                                        || vValue.CompareTo(Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP2.ToString()) == 0)
                                    {
                                        vValue = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP1.ToString();
                                        m_Log.Debug("Reduced to ExchangeVersion: " + vValue);
                                    }     

                                    ExchangeVersion ev;
                                    // For example, "Exchange 2010" with a space fails, so the
                                    // version falls back to Exchange2007_SP1 and reading continues
                                    // with the next element.
                                    if ( !Enum.TryParse(vValue, out ev) )
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is not valid, 'Exchange2007_SP1' , 'Exchange2010' or 'Exchange2010_SP1' is possible", keyName);
                                        m_exchangeVersion = ExchangeVersion.Exchange2007_SP1;
                                        break;
                                    }
                                    m_exchangeVersion = ev;
                                  
                                    break;
                                case "UseSSL":
                                    string valString;
                                    // Only the exact text "1" means true; "true", "yes" or "2" all
                                    // give false, so TryParse below always receives one of the two
                                    // canonical strings.
                                    if (vValue == "1") { valString = bool.TrueString; }  else   { valString = bool.FalseString; }
                                    if (!bool.TryParse(valString, out m_enableSSL))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid boolean", keyName);
                                        return false;
                                    }
                                    break;
                                case "EnableSOAPTrace":
                                    string soapTraceString;
                                    // Same rule as UseSSL: exactly "1" enables SOAP tracing, and
                                    // anything else disables it.
                                    if (vValue == "1") { soapTraceString = bool.TrueString; } else { soapTraceString = bool.FalseString; }
                                    if (!bool.TryParse(soapTraceString, out m_enableSOAPTrace))
                                    {
                                        m_Log.Error("Invalid value of RegistryKey {0}, is no valid boolean", keyName);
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
