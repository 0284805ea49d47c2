using System;
using NLog;
using NLog.Config;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Diagnostics;
using System.IO;
using Jallavik.Analytics.DataService;
using CalteDex;

namespace Jallavik.Analytics.Configuration
{   
    //Neu IConfigurationMangerUCServerfür neue DLL 
    public class ConfigurationManager : IConfigurationMangerUCServer
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        private static object _syncroot = new object();

        public enum ConfigurationCategory { LOGGING, UC_SERVER, DATABASE, SMTP };
        public static event ConfigurationChanged Changed;

        private static RegistryMonitor _monitor = null;

        
        private static LogLevel _level = LogLevel.Trace;
        private static string _logPath = "";
        private static int _logRolloverSize = 5;
        private static int _logArchiveFilesMax = 10;
        private static int _logCleaning = 0;
        
        private static string _ctiServerAdminPwd = "";
        private static string _ctiServerAdminUser = "";
        private static string _ucServerHost = "";
        private static int _ucServerPort = 7222;
        private static int _ctiServerTlsRequired = 0;

        private static string _dbPassword = "";
        private static string _dbUserName = "";
        private static string _dbServerInstance = "";

        private static string _dbConnectionString = "";
        private static string _dbTestConnectionString = "";

        private static string _smtpServerPwd = "";
        private static string _smtpServerUser = "";
        private static string _smtpServer = "";
        private static string _smtpServerSenderAddress = "analytics@server.de";
        private static String _smtpServerSenderDisplayName = "Analytics";
        private static int _smtpServerPort = 25;        
        private static bool _smtpServerUseSsl = false;
        private static bool _useSmtpWindowsCredentials = false;

        private static int? _maximalCountOfCustomers = null;
        private static bool? _ignorePrivateCalls = null;

        private static int _ucServerConnectionState = -1;
        private static int _dbServerConnectionState = -1;
        private static bool? _performanceLoggingActive = null;
        private static bool? _statisticAnonymizationActive = null;        
        public const IP_PROTOCOL DEFAULT_PROTOCOL = IP_PROTOCOL.AF_UNSPEC;
        // Schema prefix that a statement may put before the cube name.
        public const string QueryResultsCatalogName = "dbo.";

        private ConfigurationManager()
        {

        }

        //Neu für neu DLL
        public static IConfigurationMangerUCServer GetIConfigurationMangerUCServer()
        {
            return new ConfigurationManager();
        }

        //Neu für neu DLL IConfigurationMangerUCServer

        string IConfigurationMangerUCServer.GetUcServerAdminUser()
        {
            return GetUcServerAdminUser();
        }

        string IConfigurationMangerUCServer.GetUcServerAdminPassword()
        {
            return GetUcServerAdminPassword();
        }

        bool IConfigurationMangerUCServer.IsUCServerTLSRequired()
        {
            return IsUCServerTLSRequired();
        }

        IP_PROTOCOL IConfigurationMangerUCServer.GetIPProtocol()
        {
            return GetIPProtocol();
        }

        string IConfigurationMangerUCServer.GetUcServerConnection()
        {
            return GetUcServerConnection();
        }

        #region GetFirstDayOfWeek
        /**
         * Configures the first day of the calendar week. The value can be set
         * in the registry value FirstDayOfWeek of the Analytics registry folder.
         * @param cultureInfo default culture of the report since it contains the
         * language specific attributes that defines the configuration
         * @return first day of calendar week
         */
        public static DayOfWeek GetFirstDayOfWeek(System.Globalization.CultureInfo cultureInfo)
        {
            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if (key != null)
                {
                    if (key.GetValue("FirstDayOfWeek") != null)
                    {
                        Enum.TryParse(key.GetValue("FirstDayOfWeek").ToString(), true, out DayOfWeek configuredValue);
                        return configuredValue;
                    }
                }
            }
            _log.Debug(
                "The first day of the calendar week for language '{0}' is {1}",
                cultureInfo.DisplayName,
                cultureInfo.DateTimeFormat.FirstDayOfWeek.ToString());
            return cultureInfo.DateTimeFormat.FirstDayOfWeek;
        }
        #endregion

        #region SOAP Service Stuff

        public static string StatisticServiceUri
        {
            get
            {
                lock (_syncroot)
                {
                    RegistryKey registryKey = GetRegistryRootForReading();
                    if (registryKey.GetValue("EndpointAddress") != null)
                    {
                        string endpointAddress = (string)registryKey.GetValue("EndpointAddress");
                        _log.Debug("Registrykey EndpointAddress is '{0}'", endpointAddress);
                        return endpointAddress;
                    }

                    return "";
                }
            }

            set
            {
                lock (_syncroot)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        RegistryKey registryKey = ConfigurationManager.GetRegistryRootForWriting();
                        _log.Debug("Set registrykey EndpointAddress to '{0}'", value);
                        registryKey.SetValue("EndpointAddress", value);
                    }
                }
            }
        }


        public static bool SetServiceStatus(string message)
        {
            try
            {
                RegistryKey registryKey = GetRegistryRootForWriting();


                if (registryKey != null)
                {
                    _log.Debug("Set registrykey ServiceStatusInfo to '{0}'", message);
                    registryKey.SetValue("ServiceStatusInfo", message);
                    return true;
                }
            }
            catch (Exception exn)
            {
                _log.Error("Can´t set RegistryKey ServiceStatusInfo, error: ", exn);
            }


            return false;

        }

        #endregion

        #region Methods and Variables for UCServer

        public static string GetUCServerHost()
        {
            //Laden der UC-Server Konfiguration
            RegistryKey registryKey = GetRegistryRootForReading();
            if (registryKey != null)
            {
                var host = registryKey.GetValue("CtiServerHostname");

                if (host != null)
                {
                    _log.Debug("Registrykey CtiServerHostname to '{0}'", host);
                    _ucServerHost = host.ToString();
                    return _ucServerHost;
                }
                _log.Info("The Registrykey CtiServerHostname not exists. ");
            }
            _ucServerHost = "";
            return _ucServerHost;
        }

        public static int GetUCServerPort()
        {
            RegistryKey registryKey = GetRegistryRootForReading();
            if (registryKey != null)
            {
                if (registryKey.GetValue("CtiServerPortnumber") != null)
                {
                    _ucServerPort = (int)registryKey.GetValue("CtiServerPortnumber");
                    _log.Debug("The port of the Ucserver is {0}", _ucServerPort);
                    return _ucServerPort;
                }
            }
            _log.Debug("The port of the Ucserver is not defined so use the standardport 7222");
            _ucServerPort = 7222;
            return _ucServerPort;


        }
        public static bool IsUCServerTLSRequired()
        {
            RegistryKey registryKey = GetRegistryRootForReading();
            if (registryKey != null && registryKey.GetValue("CtiServerRequireTLS") != null)
            {
                _ctiServerTlsRequired = (int)registryKey.GetValue("CtiServerRequireTLS");
                _log.Debug("Ucserver connect use TLS  {0}", _ctiServerTlsRequired);
                return _ctiServerTlsRequired > 0;
            }

            return _ctiServerTlsRequired > 0;

        }

        public static string GetUcServerConnection()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();


                int port = 7222;

                if (registryKey.GetValue("CtiServerPortnumber") != null)
                {
                    port = (int)registryKey.GetValue("CtiServerPortnumber");
                }

                if (registryKey.GetValue("CtiServerHostname") != null)
                {
                    string connectionString = string.Format("{0}:{1}", registryKey.GetValue("CtiServerHostname"), port);
                    _log.Debug("The ucServer {0} is used.", connectionString);
                    return connectionString;
                }

                _log.Warn("No ucserver is configurated.");
                return "";
            }
        }

        public static string GetUcServerAdminUser()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();

                if (registryKey.GetValue("CtiServerAdminUser") != null)
                {
                    _ctiServerAdminUser = (string)registryKey.GetValue("CtiServerAdminUser");
                    _log.Debug("The administrator user of the ucServer is '{0}'", _ctiServerAdminUser);
                    return _ctiServerAdminUser;
                }

                _log.Warn("No CtiServerAdminUser is configurated.");
                _ctiServerAdminUser = "";
                return _ctiServerAdminUser;
            }
        }

        internal string GetUcServerAdminPassword()
        {
            lock (_syncroot)
            {
                String str = "";
                if (CheckAndDecryptRegistryValue("CtiServerAdminPwd", out str))
                {
                    _ctiServerAdminPwd = str;
                    return _ctiServerAdminPwd;
                }

                _log.Debug("Returning empty password");
                return "";
            }
        }

        public static string FeakUserDomains
        {
            get
            {
                lock (_syncroot)
                {
                    RegistryKey registryKey = GetRegistryRootForReading();

                    if (registryKey.GetValue("FeakUserDomains") != null)
                    {
                        return (string)registryKey.GetValue("FeakUserDomains");
                    }

                    return "";
                }
            }
        }

        #endregion

        #region Registry Handling

        private static RegistryKey GetRegistryRootForReading()
        {
            string path = string.Format("SOFTWARE\\JALLAVIK\\Analytics");
            if (Environment.Is64BitOperatingSystem)
            {
                path = string.Format("SOFTWARE\\Wow6432Node\\JALLAVIK\\Analytics");
            }
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(path, false);
            _log.Trace("The Folder of the registrykeys is '{0}, opend for read", path);
            return registryKey;
        }

        private static RegistryKey GetRegistryRootForWriting()
        {
            string path = string.Format("SOFTWARE\\JALLAVIK\\Analytics");
            if (Environment.Is64BitOperatingSystem)
            {
                path = string.Format("SOFTWARE\\Wow6432Node\\JALLAVIK\\Analytics");
            }
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(path, true);

            _log.Trace("The Folder of the registrykeys is '{0}, opend for write.", path);

            return registryKey;
        }

        #endregion

        #region Encryption Handling
        public static string EncryptString(string text, string key)
        {
            try
            {
                string cipherText = "";
                RennoTro.Crypto.EDefaultEncryptionWithMAC.Encode(text, key, ref cipherText);

                return cipherText;
            }
            catch (Exception exn)
            {
                _log.Error("Can´t encrypt the password: ", exn);
            }

            return null;
        }

        public static string DecryptString(string text, string key)
        {
            try
            {
                string cipherText = "";
                RennoTro.Crypto.EDefaultEncryptionWithMAC.Decode(text, key, ref cipherText);

                return cipherText;
            }
            catch (Exception exn )
            {
                _log.Error("Can´t decrypt the password: ", exn);
            }

            return null;
        }

        private static bool CheckAndDecryptRegistryValue(string strRegKey, out string strDecryptedValue)
        {
            strDecryptedValue = "";
            RegistryKey registryKey = GetRegistryRootForWriting();
            if (registryKey != null && registryKey.GetValue(strRegKey) != null)
            {
                string cipherValue = registryKey.GetValue(strRegKey).ToString();
                if (cipherValue.IndexOf("!§!") == -1)
                {
                    strDecryptedValue = cipherValue;
                    if (Common.MStatusString.Length > 3)
                    {
                        cipherValue = "!§!" + EncryptString(strDecryptedValue, Common.MStatusString);
                        try
                        {
                            _log.Debug("Write encrypted {0} value to registry", strRegKey);
                            registryKey.SetValue(strRegKey, cipherValue);
                        }
                        catch (Exception exn)
                        {
                            _log.Error("Can´t write key {0} in registry, error.", strRegKey, exn);
                            cipherValue = cipherValue.Substring(3);

                            strDecryptedValue = DecryptString(cipherValue, Common.MStatusString);
                            if (strDecryptedValue == null)
                            {
                                _log.Error("DecryptValue {0} error", strRegKey);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    cipherValue = cipherValue.Substring(3);

                    strDecryptedValue = DecryptString(cipherValue, Common.MStatusString);
                    if (strDecryptedValue == null)
                    {
                        _log.Error("DecryptValue {0} error", strRegKey);
                        return false;
                    }
                }
                _log.Trace("Decrypted value available {0}",strRegKey);
                return true;
            }

            _log.Trace("Empty registry key {0}",strRegKey);
            return false;
        }


        #endregion

        #region Registry Monitore

        public static void StartMonitor()
        {

            _monitor = new RegistryMonitor(GetRegistryRootForReading());
            _monitor.RegChanged += new EventHandler(monitor_RegChanged);
            _monitor.Start();
        }


        public static void StopMonitor()
        {
            _monitor.Stop();
        }

        // Die prüfung ob das UCServer neu gesetzt werden muss oder nicht kann auch ganz einfach im ConfigurationManager passieren ohne stress.
        // Es kommt hier zu problemen wenn nur ein dienst arbeiten darf aufgrund von lokalen Installationen.
        public static bool HasDatabaseConnection()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null)
                {
                    if (registryKey.GetValue("StatusDBServerConnection") != null)
                    {
                        return ((int)registryKey.GetValue("StatusDBServerConnection") > 0);
                    }
                }
                return false;
            }
        }
        public static bool HasUcServerConnection()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null)
                {
                    if (registryKey.GetValue("StatusUCServerConnection") != null)
                    {
                        return ((int)registryKey.GetValue("StatusUCServerConnection") > 0);
                    }
                }
                return false;
            }
        }

        static void monitor_RegChanged(object sender, EventArgs e)
        {
            try
            {
                bool logChanged = false;

                bool anonymizationWasActive = _statisticAnonymizationActive == true;
                _statisticAnonymizationActive = null;
                if (anonymizationWasActive && !IsStatisticAnonymizationActive())
                {
                    logChanged = true;
                }

                if (_level != GetLogLevel())
                {
                    logChanged = true;
                }

                if (_logPath != GetLogPath())
                {
                    logChanged = true;
                }

                if (_logRolloverSize != GetLogRolloverSize())
                {
                    logChanged = true;
                }

                if (_logCleaning != GetLogCleaning())
                {
                    logChanged = true;
                }

                if (_logArchiveFilesMax != GetLogArchiveFilesMax())
                {
                    logChanged = true;
                }

                bool tlsRequierdBool = false;

                if (_ctiServerTlsRequired > 0)
                {
                    tlsRequierdBool = true;
                }

                if (_ucServerHost != GetUCServerHost() || _ucServerPort != GetUCServerPort() || tlsRequierdBool != IsUCServerTLSRequired())
                {
                    if (Changed != null)
                    {
                        Changed(ConfigurationCategory.UC_SERVER);
                    }
                }
                bool tlsRequired= _smtpServerUseSsl;

                bool windowsCredentialsRequired = _useSmtpWindowsCredentials;

                string smtpserver = _smtpServer;

                int smtpport = _smtpServerPort;

                string smtpuser = _smtpServerUser;

                string smtppassword = _smtpServerPwd;

                string smtpsenderaddress = _smtpServerSenderAddress;

                string smtpsenderdisplayname = _smtpServerSenderDisplayName;

                if (tlsRequired != GetSmtpUseSSL() || smtpuser != GetSmtpUser() ||
                    smtppassword != GetSmtpPassword() || smtpserver != GetSmtpServer() ||
                    smtpport != GetSmtpServerPort() || smtpsenderaddress != GetSmtpServerSenderAddress() ||
                    smtpsenderdisplayname != GetSmtpSenderDisplayName() || windowsCredentialsRequired != UseSmtpWindowsCredentials())
                {
                    if(Changed != null)
                    {
                        Changed(ConfigurationCategory.SMTP);
                    }
                }


                string dbPassword = _dbPassword;

                string dbUsername = _dbUserName;

                string dbServerInstance = _dbServerInstance;

                string connectionString = _dbConnectionString;

                if (dbPassword != GetDBPassword() || dbServerInstance != GetDBServerInstance() ||
                    dbUsername != GetDbUserName() || connectionString != GetConnectionString())
                {
                    if (Changed != null)
                    {
                        _log.Debug("Die Konfiguration der Datenbank hat sich geändert.");
                        Changed(ConfigurationCategory.DATABASE);
                    }
                }

                if (logChanged)
                {
                    ConfigurateLogger();
                    if (Changed != null)
                    {
                        Changed(ConfigurationCategory.LOGGING);
                    }
                }
            }
            catch (Exception exn)
            {
                _log.Error("Error occured in event monitor_RegChanged", exn);
            }
        }

        #endregion

        #region Public functions
        /// <summary>
        /// Reads the registry value IgnorePrivateCalls, default is true.
        /// </summary>
        public static bool IgnorePrivateCalls()
        {
            lock (_syncroot)
            {
                if (_ignorePrivateCalls == null)
                {
                    RegistryKey registryKey = GetRegistryRootForReading();
                    if (registryKey != null)
                    {
                        if (registryKey.GetValue("IgnorePrivateCalls") != null)
                        {
                            _ignorePrivateCalls = ((int)registryKey.GetValue("IgnorePrivateCalls") > 0);
                        }
                        else
                        {
                            _ignorePrivateCalls = true;
                        }
                    }
                }
                return (_ignorePrivateCalls == true);
            }
        }

        /// <summary>
        /// Reads the registry value MaximalCountOfCustomers, default is 5000.
        /// </summary>
        public static int MaximalCountOfCustomers()
        {
            lock (_syncroot)
            {
                if (_maximalCountOfCustomers == null)
                {
                    RegistryKey registryKey = GetRegistryRootForReading();
                    if (registryKey != null)
                    {
                        if (registryKey.GetValue("MaximalCountOfCustomers") != null)
                        {
                            _maximalCountOfCustomers = (int)registryKey.GetValue("MaximalCountOfCustomers");
                        }
                        else
                        {
                            _maximalCountOfCustomers = 5000;
                            return 5000;
                        }
                    }
                }

                return (int)_maximalCountOfCustomers;
            }
        }

        /// <summary>
        /// Das Verzeichnis in dem die Log Files geschrieben werden sollen
        /// </summary>
        /// <returns></returns>
        public static string GetLogPath()
        {
            lock (_syncroot)
            {
                _logPath = AppDomain.CurrentDomain.BaseDirectory + @"\logs";
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("LogDirPath") != null)
                {
                    _logPath = (string)registryKey.GetValue("LogDirPath");
                }
                _log.Debug("LogDirPath: " + _logPath);
                return _logPath;
            }
        }

        /// <summary>
        /// Die Installationssprache für NLOGmessages, dort sind alle wichtigen Meldungen übersetzt
        /// </summary>
        /// <returns></returns>
        public static string GetInstallationLanguage()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("InstallationLanguage") != null)
                {
                    return (string)registryKey.GetValue("InstallationLanguage");
                }
                return "de";
            }
        }

        /// <summary>
        /// Die Installierte Version aus der Registry Abfragen und zurück geben
        /// </summary>
        /// <returns></returns>
        public static string GetInstalledVersion()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("InstalledVersion") != null)
                {
                    return (string)registryKey.GetValue("InstalledVersion");
                }
            }
            return "";
        }

        /// <summary>
        /// Das Log Level das beim Schreiben der Log-Dateien verwendet werden soll
        /// </summary>
        /// <returns></returns>
        public static LogLevel GetLogLevel()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("LogDirLevel") != null)
                {
                    _level = LogLevel.FromString((string)registryKey.GetValue("LogDirLevel"));
                }
                _log.Debug("LogDirLevel: " + _level?.ToString());
                return _level;
            }
        }

        /// <summary>
        /// Die Aufbewahrungszeit von Log_Dateien.
        /// </summary>
        /// <returns></returns>
        public static int GetLogCleaning()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("LogCleanup") != null)
                {
                    _logCleaning = (int)registryKey.GetValue("LogCleanup");
                }
                _log.Debug("Log file delete after {0} days. Value 0 means never", _logCleaning);
                return _logCleaning;
            }
        }


        public static string GetSmtpServer()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SmtpServer") != null)
                {
                    _smtpServer = registryKey.GetValue("SmtpServer").ToString();
                    return _smtpServer;
                }
                return "";
            }
        }


        public static bool GetSmtpUseSSL()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SmtpServerSSL") != null)
                {
                    _smtpServerUseSsl = System.Convert.ToInt32(registryKey.GetValue("SmtpServerSSL").ToString()) > 0;
                    _log.Debug("SSL for smtp server: {0} ", _smtpServerUseSsl);
                    return _smtpServerUseSsl;
                }
                return false;
            }
        }

        public static bool UseSmtpWindowsCredentials()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("UseSmtpWindowsCredentials") != null)
                {
                    _useSmtpWindowsCredentials = System.Convert.ToInt32(registryKey.GetValue("UseSmtpWindowsCredentials").ToString()) > 0;
                    _log.Debug("Use UseSmtpWindowsCredentials for smtp server authentification if user/pwd is empty: {0} ", _useSmtpWindowsCredentials);
                    return _useSmtpWindowsCredentials;
                }
                return false;
            }
        }

        public static string GetSmtpUser()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SmtpServerUser") != null)
                {
                    _smtpServerUser = registryKey.GetValue("SmtpServerUser").ToString();
                    return _smtpServerUser;
                }
                return "";
            }
        }

        internal static string GetSmtpPassword()
        {
            lock (_syncroot)
            {
                String str = "";
                if (CheckAndDecryptRegistryValue("SmtpServerPwd", out str))
                {
                    _smtpServerPwd = str;
                    return _smtpServerPwd;
                }

                _log.Debug("Returning empty password");
                return "";
            }
        }

        public static int GetSmtpServerPort()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SmtpServerPort") != null)
                {
                    _smtpServerPort = (int)registryKey.GetValue("SmtpServerPort");
                    _log.Debug("Use Smtp port {0}", _smtpServerPort);
                    if (_smtpServerPort != 0)
                    {
                        return _smtpServerPort;
                    }
                }

                if (GetSmtpUseSSL())
                {
                    _log.Debug("No Smtp Port defined and tls active, user default port 587");
                    return 587; // TLS-Port by default
                }

                _log.Debug("No Smtp Port defined and no tls active, user default port 25");
                return 25; // Non-TLS-Port by default
            }

        }


        public static string GetSmtpSenderDisplayName()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SmtpSenderDisplayName") != null)
                {
                    _smtpServerSenderDisplayName = registryKey.GetValue("SmtpSenderDisplayName").ToString();
                    return _smtpServerSenderDisplayName;
                }
                return "ProCall Analytics Notifyer";
            }
        }


        public static string GetSmtpServerSenderAddress()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SmtpSenderAddress") != null)
                {
                    _smtpServerSenderAddress = registryKey.GetValue("SmtpSenderAddress").ToString();
                    return _smtpServerSenderAddress;
                }
                return "analytics@server.de";
            }
        }

        /// <summary>
        /// This method is called at the end of the database schema update process.
        /// It resets the flag indicating that a database schema update is required.
        /// </summary>
        public static void ResetUpdateFlag()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForWriting();
                if (registryKey != null)
                {
                    registryKey.SetValue("AnalyticsUpdate", 0);
                }
                _log.Info("Reset the AnalyticsUpdate Flag, DatabaseShemaUpdate is complete...");
            }
        }

        public static void SetUCServerConnectionStatus(int value)
        {
            lock (_syncroot)
            {
                if (_ucServerConnectionState != value)
                {
                    _ucServerConnectionState = value;
                    RegistryKey registryKey = GetRegistryRootForWriting();
                    if (registryKey != null)
                    {
                        registryKey.SetValue("StatusUCServerConnection", value);
                    }
                    _log.Info("Set StatusUCServerConnection.");
                }
            }
        }

        public static void SetDBServerConnectionStatus(int value)
        {
            lock (_syncroot)
            {
                if (_dbServerConnectionState != value)
                {
                    _dbServerConnectionState = value;
                    RegistryKey registryKey = GetRegistryRootForWriting();
                    if (registryKey != null)
                    {
                        registryKey.SetValue("StatusDBServerConnection", value);
                    }
                    _log.Info("Set StatusDBServerConnection to {0}", value);
                }
            }
        }

        /// <summary>
        /// Set the logging level and configure NLOG. LogLevel = Trace means logging all events, LogLevel.Off switch the logging off.
        /// </summary>
        /// <param name="loglevel"></param>
        public static void SetLogLevel(LogLevel loglevel)
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForWriting();
                if (registryKey != null)
                {
                    registryKey.SetValue("LogDirLevel", loglevel.ToString());
                    _level = loglevel;
                    ConfigurateLogger();
                }
                _log.Info("Set the LogDirLevel to: " + loglevel.ToString());
            }
        }

        public static bool TestMode()
        {
            lock (_syncroot)
            {
#if DEBUG
                if (_level == LogLevel.Trace)
                {
                    _log.Debug("TestMode: on");
                    return true;
                }
#endif
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("TestMode") != null)
                {
                    return (registryKey.GetValue("TestMode").ToString() == "1");
                }

                _log.Debug("TestMode: off");
                return false;
            }
        }


        public static IP_PROTOCOL GetIPProtocol()
        {

            IP_PROTOCOL protocol = DEFAULT_PROTOCOL;

            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("SupportedIPProtocol") != null)
                {
                    protocol = (IP_PROTOCOL)registryKey.GetValue("SupportedIPProtocol");
                }
                _log.Debug("GetIPProtocol: " + protocol.ToString());
                return protocol;
            }
        }

        /// <summary>
        /// Provides the staring port for TCP port scanning that is also used to consume statistic packages
        /// </summary>
        /// <returns></returns>
        public static int GetStartPortScanValue()
        {

            int startPortScan = 8735;

            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("FreePortScanningVal") != null)
                {
                    startPortScan = (int)registryKey.GetValue("FreePortScanningVal");
                }
                _log.Debug("FreePortScanningVal: " + startPortScan.ToString());
                return startPortScan;
            }
        }
        #endregion

        public static string GetDBPassword()
        {
            lock (_syncroot)
            {
                String str = "";
                if (CheckAndDecryptRegistryValue("DBPassword", out str))
                {
                    _dbPassword = str;
                    return _dbPassword;
                }

                _log.Debug("Returning empty password");
                return "";

            }
        }

        public static void SetTestDbConnectionString(string dbTestConnectionString)
        {
            _dbTestConnectionString = dbTestConnectionString;
        }


        public static bool IsPerformanceLoggingActive()
        {
            lock (_syncroot)
            {
                if (_performanceLoggingActive != null)
                {
                    return (bool)_performanceLoggingActive;
                }

                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("PerformanceInfoLogging") != null)
                {
                    _performanceLoggingActive = (registryKey.GetValue("PerformanceInfoLogging").ToString() == "1");
                    return (bool)_performanceLoggingActive;
                }

                return false;
            }
        }


		public static bool IsStatisticAnonymizationActive()
        {
            lock (_syncroot)
            {
                if (_statisticAnonymizationActive != null)
                {
                    return (bool)_statisticAnonymizationActive;
                }

                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("StatisticAnonymization") != null)
                {
                    _statisticAnonymizationActive = (registryKey.GetValue("StatisticAnonymization").ToString() == "1");
                    return (bool)_statisticAnonymizationActive;
                }

                return false;
            }
        }

        public static string GetConnectionString()
        {
            lock (_syncroot)
            {

                if (!String.IsNullOrEmpty(_dbTestConnectionString))
                {
                    return _dbTestConnectionString;
                }

                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("DBConnectionString") != null)
                {
                    _dbConnectionString = registryKey.GetValue("DBConnectionString").ToString();
                    return _dbConnectionString;
                }
                return "";

            }
        }

        public static int GetLogArchiveFilesMax()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("LogArchiveFilesMax") != null)
                {
                    _logArchiveFilesMax = ((int)registryKey.GetValue("LogArchiveFilesMax"));
                    return _logArchiveFilesMax;
                }
                return _logArchiveFilesMax;
            }
        }


        public static string GetDbUserName()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("DBUser") != null)
                {
                    _dbUserName = registryKey.GetValue("DBUser").ToString();
                    return _dbUserName;
                }
                return null;
            }
        }

        public static string GetDBServerInstance()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("DBServerInstance") != null)
                {
                    _dbServerInstance = registryKey.GetValue("DBServerInstance").ToString();
                    return _dbServerInstance;
                }
                return null;
            }
        }

        public static int GetLogRolloverSize()
        {
            lock (_syncroot)
            {
                RegistryKey registryKey = GetRegistryRootForReading();
                if (registryKey != null && registryKey.GetValue("LogRolloverSize") != null)
                {
                    _logRolloverSize = ((int)registryKey.GetValue("LogRolloverSize"));
                    return _logRolloverSize;
                }
                return _logRolloverSize;
            }
        }

        /// <summary>
        /// Use always "Jallavik.Analyitcs.*" as logger name.
        /// Use always NLog.LogManager.GetCurrentClassLogger()
        /// 
        /// </summary>
        /// <returns></returns>
        public NLog.Config.LoggingConfiguration GetLogConfiguration()
        {
            return GetLogConfigurationPrivate(out string logFileName);
        }

        private static LoggingConfiguration GetLogConfigurationPrivate(out string logFileName)
        {
            /**
             * Convert the loglevel
             */
            LogLevel level = GetLogLevel();

            LoggingConfiguration config;

            if (LogManager.Configuration != null)
            {
                config = LogManager.Configuration;
            }
            else
            {
                config = new LoggingConfiguration();
            }

            /**
             * Configurate the logger target, write log events into a file
             */
            NLog.Targets.FileTarget fileTarget = null;

            try
            {
                if (config.ConfiguredNamedTargets.Count > 0)
                {

                    foreach (var target in config.AllTargets)
                    {
                        if (target is NLog.Targets.FileTarget)
                        {
                            fileTarget = (NLog.Targets.FileTarget)target;
                            string fileName = fileTarget.FileName.Render(NLog.LogEventInfo.CreateNullEvent());
                            string logpath = GetLogPath();

                            if (!string.IsNullOrEmpty(logpath))
                            {
                                fileName = Path.Combine(logpath, "EAnalyticsDataService.log");
                                fileTarget.FileName = fileName;
                            }

                            fileTarget.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000;
                            fileTarget.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                            fileTarget.MaxArchiveFiles = GetLogArchiveFilesMax();

                            //Break up the loop the first target is found
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            if (fileTarget == null)
            {
                fileTarget = new NLog.Targets.FileTarget();

                string path = GetLogPath();

                if (!string.IsNullOrEmpty(path))
                {
                    fileTarget.FileName = Path.Combine(path, "EAnalyticsDataService.log");
                }
                else
                {
                    path = AppDomain.CurrentDomain.BaseDirectory;
                    fileTarget.FileName = Path.Combine(path, "EAnalyticsDataService.log");
                }

                fileTarget.Layout = "${longdate};[${threadid}];${callsite};${level:upperCase=true};${message};${exception};    ******* [${stacktrace}]";
                fileTarget.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000;
                fileTarget.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                fileTarget.MaxArchiveFiles = GetLogArchiveFilesMax();

                config.AddTarget("file", fileTarget);
            }

            LoggingRule ruleJallavik = null;

            foreach (LoggingRule rule in config.LoggingRules)
            {
                if (rule.LoggerNamePattern.ToLower().IndexOf("jallavik.analytics.*") >= 0)
                {
                    ruleJallavik = rule;
                    InternalSetLogLevel(rule, level);
                    break;
                }
            }

            if (ruleJallavik == null)
            {
                ruleJallavik = new NLog.Config.LoggingRule("Jallavik.Analytics.*", level, fileTarget);
                InternalSetLogLevel(ruleJallavik, level);
                config.LoggingRules.Add(ruleJallavik);
                _log.Debug("NLog LoggingRole, add successful.{0}", ruleJallavik.ToString());
            }

            logFileName = fileTarget.FileName.ToString();

            return config;
        }

        /// <summary>
        /// Nlog configuration
        /// </summary>
        public static void ConfigurateLogger()
        {
            lock (_syncroot)
            {
                try
                {
#pragma warning disable CS0618 // Typ oder Element ist veraltet
                    if (Common.MStatusString.Length == 1)
                    {
                        Common.MStatusString += "c";
                    }
#pragma warning restore CS0618 // Typ oder Element ist veraltet

                    string logFileName = "";
                    LogManager.Configuration = GetLogConfigurationPrivate(out logFileName);
                    _log.Debug("NLog successful configured, LogFile: {0}", logFileName);
                    WEL.Info("NLog successful configured, LogFile: " + logFileName);
                }
                catch (Exception exn)
                {
                    WEL.Exception("Error occured during the configuration of nLog: " + exn.Message, exn);
                    _log.Error("Error occured during the configuration of n_log", exn);
                }
            }
        }

        private static void InternalSetLogLevel(LoggingRule rule, LogLevel level)
        {
            rule.DisableLoggingForLevel(LogLevel.Debug);
            rule.DisableLoggingForLevel(LogLevel.Error);
            rule.DisableLoggingForLevel(LogLevel.Fatal);
            rule.DisableLoggingForLevel(LogLevel.Info);
            rule.DisableLoggingForLevel(LogLevel.Trace);
            rule.DisableLoggingForLevel(LogLevel.Warn);


            switch (level.ToString().ToUpper())
            {
                case "TRACE":
                    rule.EnableLoggingForLevel(LogLevel.Debug);
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    rule.EnableLoggingForLevel(LogLevel.Trace);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "DEBUG":
                    rule.EnableLoggingForLevel(LogLevel.Debug);
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "INFO":
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "WARN":
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "ERROR":
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    break;
                case "FATAL":
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    break;
            }
        }


    }
}
