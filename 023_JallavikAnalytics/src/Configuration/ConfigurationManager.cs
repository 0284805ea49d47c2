/*
 * Keeps the analytics service's settings in a registry key under HKEY_LOCAL_MACHINE and caches the
 * last value read for each one in static fields. Getters read the key under a shared lock, update
 * their cache field and fall back to built-in defaults when a value is missing. StartMonitor
 * registers monitor_RegChanged on the same key. On each registry change that handler compares the
 * cached values with fresh reads, raises the Changed event per category, and rebuilds the NLog
 * configuration through ConfigurateLogger when logging settings differ. The two password getters
 * also encrypt plain-text passwords in place and decrypt marked ones before returning them.
 */
using System;
using System.Security.Authentication;
using Microsoft.Win32;
using NLog;
using NLog.Config;
using NLog.Targets;
using Pcoem.Common;
using RennoTro.Crypto;
using MelmeDex.SDK;

namespace Jallavik.Analytics.Configuration
{
    /// <summary>
    /// Manager class for configuration file
    /// </summary>
    public class ConfigurationManager : IConfigurationMangerUCServer
    {
        #region Constants

        /// <summary>
        /// IP protocol used by GetIPProtocol when the registry has no SupportedIPProtocol value.
        /// </summary>
        public const IP_PROTOCOL DEFAULT_PROTOCOL = IP_PROTOCOL.IPV4_AND_IPV6;

        #endregion Constants

        #region private properties


        /// <summary>
        /// Object for logging
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared lock for the registry reads, the registry writes and the cache fields. Monitor
        /// locks are re-entrant, so ConfigurateLogger can hold it while GetLogLevel, GetLogPath and
        /// the other getters take it again on the same thread.
        /// </summary>
        private static object _syncroot = new object();

        /// <summary>
        /// Assigned only by StartMonitor, so StopMonitor needs StartMonitor to have run first.
        /// </summary>
        private static RegistryMonitor monitor = null;

        #endregion private properties


        #region private caching member variables

        /// <summary>
        /// Cached log level, compared with a fresh read in monitor_RegChanged. It starts at Trace
        /// until a LogDirLevel value is read or SetLogLevel is called.
        /// </summary>
        private static LogLevel _level = LogLevel.Trace;

        /// <summary>
        /// Cache fields, each overwritten by its getter. monitor_RegChanged compares these old
        /// values with new reads, so a getter that skips its cache update also hides that setting's
        /// changes from the handler.
        /// </summary>
        private static string _logPath = "";
        private static int _logRolloverSize = 5;
        private static int _logArchiveFilesMax = 10;
        private static string _ctiServerAdminPwd = "";
        private static string _ctiServerAdminUser = "";
        private static string _ucServerHost = "";
        private static int _ucServerPort = 7222;
        private static string _dbPassword = "";
        private static string _dbUserName = "";
        private static string _dbServerInstance = "";
        private static string _dbConnectionString = "";
        private static string _dbTestConnectionString = "";
        /// <summary>
        /// Last connection state written to the registry. -1 is the starting value, so a first call
        /// to a setter with -1 writes nothing.
        /// </summary>
        private static int _ucServerConnectionState = -1;
        private static int _dbServerConnectionState = -1;
        /// <summary>
        /// Tri-state cache: null means "not read yet". True or false is kept only once the registry
        /// value has been found.
        /// </summary>
        private static bool? _statisticAnonymizationActive = null;

        #endregion

        #region constructor

        /// <summary>
        /// Private, so the interface instance comes only from GetIConfigurationMangerUCServer.
        /// Every instance shares the static state.
        /// </summary>
        private ConfigurationManager()
        {
        }

        #endregion

        /// <summary>
        /// Each call returns a new instance. Its explicit interface members only forward to the
        /// static methods.
        /// </summary>
        public static IConfigurationMangerUCServer GetIConfigurationMangerUCServer()
        {
            return new ConfigurationManager();
        }
        #region Interface
        /// <summary>
        /// Passed to Changed handlers to tell them which group of settings moved. One registry
        /// change can raise several categories in turn.
        /// </summary>
        public enum ConfigurationCategory
        {
            LOGGING,
            UC_SERVER,
            DATABASE
        }
        #region static members

        #region events

        /// <summary>
        /// Event called when a change in the Configuration File occurrs
        /// </summary>
        public static event ConfigurationChanged Changed;


        #endregion

        #region static methods
        /// <summary>
        /// Watches the key that GetRegistryRootForReading opens and routes every change
        /// notification to monitor_RegChanged.
        /// </summary>
        public static void StartMonitor()
        {
            RegistryKey regKey = GetRegistryRootForReading();
            monitor = new RegistryMonitor(regKey);
            monitor.RegChanged +=
                new EventHandler(monitor_RegChanged);
            monitor.Start();
        }
        /// <summary>
        /// Throws if StartMonitor was never called, because monitor is still null then.
        /// </summary>
        public static void StopMonitor()
        {
            monitor.Stop();
        }
        /// <summary>
        /// Runs on every registry change notification. Logging settings are gathered into one flag
        /// and handled last. UC server and database changes raise their own Changed categories
        /// right away. Any exception is logged and swallowed, so one failed read does not stop
        /// later notifications.
        /// </summary>
        private static void monitor_RegChanged(object sender, EventArgs e)
        {
            try
            {
                bool isConfigChanged = false;
                // Captures the old anonymization state before the cache is cleared. Only a change
                // from active to inactive marks the logging configuration as changed. Going from
                // inactive to active does not.
                bool wasAnonymizationActive = _statisticAnonymizationActive == true;
                // Clearing the cache forces IsStatisticAnonymizationActive to read the registry
                // again instead of returning the stale value.
                _statisticAnonymizationActive = null;
                if (wasAnonymizationActive && IsStatisticAnonymizationActive() == false)
                {
                    isConfigChanged = true;
                }

                // C# evaluates the left operand first, so each comparison reads the old cache
                // field before the getter overwrites it with the new registry value. For example,
                // a cached _logRolloverSize of 5 against a new registry value of 10 sets the flag
                // and leaves the cache at 10.
                if (_level != GetLogLevel()) isConfigChanged = true;
                if (_logPath != GetLogPath()) isConfigChanged = true;
                if (_logRolloverSize != GetLogRolloverSize()) isConfigChanged = true;
                if (_logArchiveFilesMax != GetLogArchiveFilesMax()) isConfigChanged = true;

                //Check UC Server Admin Config
                if ((_ucServerHost != GetUCServerHost() || _ucServerPort != GetUCServerPort()))
                {
                    // Changed is raised synchronously on the monitor's callback, so a handler that
                    // throws is caught by the handler below, and the later checks are skipped for
                    // this notification.
                    if (Changed != null)
                    {
                        Changed(ConfigurationCategory.UC_SERVER);
                    }
                }

                //Check DB Server Admin Config
                string dbPwd = _dbPassword;
                // The old cached values are copied into locals first, because each getter below
                // replaces its own cache field. The password getter may also write an encrypted
                // value back to the registry, which can itself trigger another notification.
                string dbUser = _dbUserName;
                string dbInstance = _dbServerInstance;
                string dbConnectionString = _dbConnectionString;
                if ((dbPwd != GetDBPassword() || dbInstance != GetDBServerInstance()
                    || dbUser != GetDbUserName() || dbConnectionString != GetConnectionString()))
                {
                    if (Changed != null)
                    {
                        _log.Debug("Die Konfiguration der Datenbank hat sich geändert.");
                        Changed(ConfigurationCategory.DATABASE);
                    }
                }

                // The logger is reconfigured before LOGGING handlers run, so they already see the
                // new NLog configuration.
                if (isConfigChanged)
                {
                    ConfigurateLogger();
                    if (Changed != null)
                    {
                        Changed(ConfigurationCategory.LOGGING);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.ErrorException("Error occured in event monitor_RegChanged", ex);
            }
        }

        /// <summary>
        /// Reads the path of the directory of the log files from the configuration file
        /// </summary>
        /// <returns></returns>
        public static string GetLogPath()
        {
            // The default path is assigned first, so a missing key or value always resets the
            // cache to the application base directory plus "\logs" rather than keeping an older
            // registry path.
            lock (_syncroot)
            {
                //Default
                _logPath = AppDomain.CurrentDomain.BaseDirectory + "\\logs";

                // A null key (the key is missing) is treated the same as a missing value.
                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("LogDirPath") != null)
                {
                    _logPath = (string)root.GetValue("LogDirPath");
                }
                _log.Debug(string.Format("LogDirPath: {0}", _logPath));

                return _logPath;
            }
        }

        ///<summary>
        /// Determine the installtion language for the Error Message in case of  an incompatibility
        ///</summary>

        public static string GetInstallationLanguage()
        {
            // Returns the registry value as stored. The only mapping is "uk" to "en", and "de" is
            // returned when the key or value is missing.
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();
                if (root != null && root.GetValue("InstallationLanguage") != null)
                {
                    //read the value from the registry
                    var registryLanguage = (string)root.GetValue("InstallationLanguage");

                    if (registryLanguage == "uk")
                    {
                        registryLanguage = "en";
                    }

                    return registryLanguage;
                }
                //default if no value is set in the registry
                return "de";
            }
        }

        /// <summary>
        /// Gets log level from the configuration file
        /// </summary>
        /// <returns></returns>
        public static LogLevel GetLogLevel()
        {
            // When the value is missing, the previously cached level is returned unchanged. The
            // cast requires the value to be stored as a string, and LogLevel.FromString throws on
            // an unknown name.
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();
                // A missing key or value keeps the old cached level instead of resetting it to a
                // default.
                if (root != null && root.GetValue("LogDirLevel") != null)
                {
                    _level = LogLevel.FromString((string)root.GetValue("LogDirLevel"));
                }

                _log.Debug("LogDirLevel: " + _level);

                return _level;
            }
        }

        /// <summary>
        /// Sets the Flag, that the database Shema Update is completete
        /// </summary>
        public static void ResetUpdateFlag()
        {
            // Writes 0 as a DWORD. If the key cannot be opened the write is skipped, but the info
            // message is still logged.
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForWriting();
                if (root != null)
                {
                    root.SetValue("AnalyticsUpdate", 0);
                }
                _log.Info("Reset the AnalyticsUpdate Flag, DatabaseShemaUpdate is complete...");
            }
        }

        /// <summary>
        /// Sets the UC server Connection State Flag
        /// </summary>
        /// <param name="value"></param>
        public static void SetUCServerConnectionStatus(int value)
        {
            // The registry is written only when the value differs from the cache. For example,
            // calls with 1, 1, 0 produce two writes. The cache is updated even when the key cannot
            // be opened.
            lock (_syncroot)
            {
                if (_ucServerConnectionState != value)
                {
                    _ucServerConnectionState = value;
                    RegistryKey root = GetRegistryRootForWriting();
                    if (root != null)
                    {
                        root.SetValue("StatusUCServerConnection", value);
                    }
                    _log.Info("Set StatusUCServerConnection to {0}", value);
                }

            }
        }

        /// <summary>
        /// Sets the Database Server Connection State Flag 0|1|-1
        /// </summary>
        /// <param name="value"></param>
        public static void SetDBServerConnectionStatus(int value)
        {
            // Same change-only write as SetUCServerConnectionStatus, kept in its own cache field
            // and its own registry value.
            lock (_syncroot)
            {
                if (_dbServerConnectionState != value)
                {
                    _dbServerConnectionState = value;
                    RegistryKey root = GetRegistryRootForWriting();
                    if (root != null)
                    {
                        root.SetValue("StatusDBServerConnection", value);
                    }
                    _log.Info("Set StatusDBServerConnection to {0}", value);
                }
            }
        }

        /// <summary>
        /// Sets the log level
        /// </summary>
        /// <param name="loglevel"></param>
        public static void SetLogLevel(LogLevel loglevel)
        {
            // The level is stored as its name, the form GetLogLevel reads back. The cache and the
            // NLog rule are updated only when the key opened for writing, so with no key only the
            // log line happens.
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForWriting();
                if (root != null)
                {
                    root.SetValue("LogDirLevel", loglevel.ToString());
                    _level = loglevel;
                    ConfigurateLogger();
                }
                _log.Info("Set the LogDirLevel to: " + loglevel);
            }
        }

        /// <summary>
        /// Gets the test mode from the configuration file
        /// </summary>
        /// <returns></returns>
        public static bool TestMode()
        {
            // Only a value whose string form is exactly "1" turns test mode on. Any other value,
            // or none, returns false.
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();
                if (root != null && root.GetValue("TestMode") != null)
                {
                    return (root.GetValue("TestMode").ToString() == "1");
                }
                else
                {
                    _log.Debug("TestMode: off");
                    return false;
                }
            }
        }

        /// <summary>
        /// read the supported IP protocol from the registry
        /// </summary>
        /// <returns></returns>
        public static IP_PROTOCOL GetIPProtocol()
        {
            // The default is set outside the lock. A stored value replaces it by a cast, which
            // expects a DWORD whose number matches an IP_PROTOCOL member.
            IP_PROTOCOL ip_protocol = DEFAULT_PROTOCOL;

            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("SupportedIPProtocol") != null)
                {
                    ip_protocol = (IP_PROTOCOL)root.GetValue("SupportedIPProtocol");
                }
                _log.Debug(string.Format("GetIPProtocol: {0}", ip_protocol));

                return ip_protocol;
            }
        }

        #endregion static methods
        #endregion static members
        /// <summary>
        /// Explicit interface implementations: the interface methods forward to the static getters
        /// and add no logic of their own.
        /// </summary>
        string IConfigurationMangerUCServer.GetUcServerAdminUser()
        {
            return GetUcServerAdminUser();
        }
        string IConfigurationMangerUCServer.GetUcServerAdminPassword()
        {
            return GetUcServerAdminPassword();
        }
        #endregion Interface

        #region public methods


        /// <summary>
        /// Read the admin password for the UcServer and encrypt it, if the password in the registry is not crypted.
        /// this can be happen, when the admin key the first time written in the registry encrypted during the rollout.
        /// </summary>
        /// <returns></returns>
        internal static string GetUcServerAdminPassword()
        {
            // Opens the key for writing even for a read, because a plain-text password found there
            // is replaced by its encrypted form.
            string result;
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForWriting();

                if (root != null && root.GetValue("CtiServerAdminPwd") != null)
                {
                    var password = root.GetValue("CtiServerAdminPwd").ToString();

                    // A value containing the "!§!" marker is treated as encrypted. Anything else
                    // is treated as plain text and encrypted with the shared key string, prefixed
                    // by the marker.
                    if (password.IndexOf("!§!") == -1)
                    {
                        var originalPassword = password;
                        password = "!§!" + EncryptString(password, Jallavik.Analytics.DataService.Common.MStatusString);
                        // On a successful write the caller still gets the plain password. The
                        // registry holds the marked, encrypted form from then on.
                        try
                        {
                            _log.Debug("Write encrypted password to registry");
                            root.SetValue("CtiServerAdminPwd", password);
                            _ctiServerAdminPwd = originalPassword;
                            password = originalPassword;
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Can´t write key {0} in registry, error:{1}", "CtiServerAdminPwd", ex.Message);

                            //remove the encryption flag for the next reading
                            password = password.Substring(3);

                            // If the write failed, the marker is stripped and the value just
                            // encrypted is decrypted again, so the caller still gets plain text. A
                            // null from DecryptString is only logged and then returned.
                            password = DecryptString(password, Jallavik.Analytics.DataService.Common.MStatusString);
                            if (password == null)
                            {
                                _log.Error("CtiServerAdminPwd check error.");
                            }
                        }

                    }
                    else
                    {
                        //remove the encryption flag for the next reading
                        password = password.Substring(3);

                        // The first three characters, the marker, are dropped before decrypting. A
                        // failed decryption leaves password null, and null is both cached and
                        // returned.
                        password = DecryptString(password, Jallavik.Analytics.DataService.Common.MStatusString);
                        if (password == null)
                        {
                            _log.Error("CtiServerAdminPwd check error.");
                        }
                    }

                    _ctiServerAdminPwd = password;
                    _log.Debug("Returning password");
                    result = password;
                }
                else
                {
                    _log.Debug("Returning empty password");
                    // With no stored value, the last cached password is returned. It starts as an
                    // empty string.
                    result = _ctiServerAdminPwd;
                }
            }
            return result;
        }

        public static string GetDBPassword()
        {
            string result;
            lock (_syncroot)
            {
                // Like the admin password, the key is opened for writing so that a plain-text
                // password can be replaced by its encrypted form. If write access is denied, the
                // key is opened read-only, the write-back fails, and the catch path decrypts the
                // value it has just encrypted.
                RegistryKey root;
                try
                {
                    root = GetRegistryRootForWriting();
                }
                catch (Exception)
                {
                    root = GetRegistryRootForReading();
                }

                if (root != null && root.GetValue("DBPassword") != null)
                {
                    var password = root.GetValue("DBPassword").ToString();

                    // Same marker test and encrypt-on-read as GetUcServerAdminPassword. This
                    // method returns from inside the try once the write-back succeeds.
                    if (password.IndexOf("!§!") == -1)
                    {
                        var originalPassword = password;
                        password = "!§!" + EncryptString(password, Jallavik.Analytics.DataService.Common.MStatusString);
                        try
                        {
                            // When the key was opened read-only by the fallback above, this write
                            // throws, and the catch path below runs.
                            root.SetValue("DBPassword", password);

                            _log.Debug("Returning password");
                            _dbPassword = originalPassword;
                            result = originalPassword;
                            return result;
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Can´t write key {0} in registry, error:{1}", "DBPassword", ex.Message);

                            //remove the encryption flag for the next reading
                            password = password.Substring(3);

                            // Decrypts the value it has just encrypted, so the plain password is
                            // returned even though the registry still holds plain text.
                            password = DecryptString(password, Jallavik.Analytics.DataService.Common.MStatusString);
                            if (password == null)
                            {
                                _log.Error("The encryption of the Password in registy DBPassword is invalid.");
                            }
                        }

                    }
                    else
                    {
                        //remove the encryption flag for the next reading
                        password = password.Substring(3);
                        // The marker's three characters are removed before decrypting. A null
                        // result is cached and returned, and only a log entry marks the failure.
                        password = DecryptString(password, Jallavik.Analytics.DataService.Common.MStatusString);
                        if (password == null)
                        {
                            _log.Error("The encryption of the Password in registy DBPassword is invalid.");
                        }
                    }

                    _log.Debug("Returning password");
                    _dbPassword = password;
                    result = password;
                }
                else
                {
                    _log.Debug("Returning empty password");
                    // A missing value returns an empty string but leaves the cached _dbPassword
                    // unchanged.
                    result = "";
                }
            }
            return result;
        }

        #endregion public methods

        /// <summary>
        /// Once set to a non-empty string, this value overrides the registry in
        /// GetConnectionString. Setting it to null or empty restores the registry lookup.
        /// </summary>
        public static void SetTestDbConnectionString(string dbTestConnectionString)
        {
            _dbTestConnectionString = dbTestConnectionString;
        }

        /// <summary>
        /// Returns the cached flag when there is one. Only a found registry value is cached, so a
        /// missing value is read again on every call.
        /// </summary>
        public static bool IsStatisticAnonymizationActive()
        {
            lock (_syncroot)
            {
                if (_statisticAnonymizationActive != null)
                    return _statisticAnonymizationActive.Value == true;
                RegistryKey root = GetRegistryRootForReading();
                if (root != null && root.GetValue("StatisticAnonymization") != null)
                {
                    // Only the string "1" means active. Any other stored value caches false.
                    _statisticAnonymizationActive = (root.GetValue("StatisticAnonymization").ToString() == "1");
                    return _statisticAnonymizationActive == true;
                }
                return false;
            }
        }


        /// <summary>
        /// The test string wins over the registry. A missing registry value returns an empty string
        /// without touching the cached _dbConnectionString.
        /// </summary>
        public static string GetConnectionString()
        {
            lock (_syncroot)
            {
                if (!string.IsNullOrEmpty(_dbTestConnectionString))
                    return _dbTestConnectionString;

                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("DBConnectionString") != null)
                {
                    _dbConnectionString = root.GetValue("DBConnectionString").ToString();
                    return _dbConnectionString;
                }
                return "";
            }
        }

        /// <summary>
        /// Gets the maximum number of log archive files from the configuration file
        /// </summary>
        /// <returns></returns>
        public static int GetLogArchiveFilesMax()
        {
            lock (_syncroot)
            {

                RegistryKey root = GetRegistryRootForReading();

                // The cast expects a DWORD value. When the value is missing, the last cached count
                // is returned, which starts at 10.
                if (root != null && root.GetValue("LogArchiveFilesMax") != null)
                {
                    _logArchiveFilesMax = (int)root.GetValue("LogArchiveFilesMax");
                    return _logArchiveFilesMax;
                }
                return _logArchiveFilesMax;
            }
        }

        /// <summary>
        /// Gets the database user name from the configuration file
        /// </summary>
        /// <returns></returns>
        public static string GetDbUserName()
        {
            lock (_syncroot)
            {

                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("DBUser") != null)
                {
                    _dbUserName = root.GetValue("DBUser").ToString();
                    return _dbUserName;
                }
                // Returns null when the value is missing and leaves the cached name as it was.
                // GetDBServerInstance below follows the same rule.
                return null;
            }
        }

        /// <summary>
        /// Gets the database server instance from the configuration file
        /// </summary>
        /// <returns></returns>
        public static string GetDBServerInstance()
        {
            lock (_syncroot)
            {

                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("DBServerInstance") != null)
                {
                    _dbServerInstance = root.GetValue("DBServerInstance").ToString();
                    return _dbServerInstance;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets log roll over size from the configuration file
        /// </summary>
        /// <returns></returns>
        public static int GetLogRolloverSize()
        {
            lock (_syncroot)
            {

                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("LogRolloverSize") != null)
                {
                    // The value is in the units that GetLogConfigurationPrivate multiplies by 1024
                    // * 1000. A missing value keeps the cached size, which starts at 5.
                    _logRolloverSize = (int)root.GetValue("LogRolloverSize");
                    return _logRolloverSize;
                }
                return _logRolloverSize;
            }
        }

        /// <summary>
        /// Instance entry point for the interface. It builds the configuration without taking the
        /// lock and discards the file name.
        /// </summary>
        public NLog.Config.LoggingConfiguration GetLogConfiguration()
        {
            string logFileName;
            return GetLogConfigurationPrivate(out logFileName);
        }

        /// <summary>
        /// Builds on the active NLog configuration when there is one, so targets and rules already
        /// loaded from elsewhere are kept and only adjusted. It does not activate the result;
        /// ConfigurateLogger does that.
        /// </summary>
        private static NLog.Config.LoggingConfiguration GetLogConfigurationPrivate(out string logFileName)
        {
            LogLevel logLevel = GetLogLevel();

            NLog.Config.LoggingConfiguration config;
            if (NLog.LogManager.Configuration != null)
            {
                config = NLog.LogManager.Configuration;
            }
            else
            {
                config = new NLog.Config.LoggingConfiguration();
            }

            FileTarget target = null;
            try
            {
                //Get the logdirectory File Target Objekt from the Configuration
                //in case of change
                foreach (var t in config.AllTargets)
                {
                    // Only the first FileTarget found is adjusted. Any later file targets keep
                    // their settings.
                    if (t is FileTarget)
                    {
                        target = (FileTarget)t;
                        // The rendered old name is discarded when a log path is available. Since
                        // GetLogPath always falls back to a default, the name is normally
                        // replaced.
                        var nf = target.FileName.Render(LogEventInfo.CreateNullEvent());
                        var lp = GetLogPath();
                        if (!string.IsNullOrEmpty(lp))
                        {
                            nf = System.IO.Path.Combine(lp, "EAnalyticsDataService.log");
                            target.FileName = nf;
                        }
                        // Rollover size in bytes, e.g. a registry value of 5 gives 5 * 1024 * 1000
                        // = 5,120,000 bytes before a file is archived.
                        target.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000;
                        target.ArchiveNumbering = ArchiveNumberingMode.Rolling;
                        target.MaxArchiveFiles = GetLogArchiveFilesMax();

                        break;

                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }

            // A new target is created when no FileTarget exists. This also happens if the scan
            // threw before a FileTarget was reached, because the catch above ignores the error. If
            // the exception came after a target was found, that partly updated target is kept.
            if (target == null)
            {
                target = new FileTarget();
                var logPath = GetLogPath();
                if (!string.IsNullOrEmpty(logPath))
                {
                    target.FileName = System.IO.Path.Combine(logPath, "EAnalyticsDataService.log");
                }
                else
                {
                    logPath = AppDomain.CurrentDomain.BaseDirectory;
                    target.FileName = System.IO.Path.Combine(logPath, "EAnalyticsDataService.log");
                }
                // The layout is set only for a newly created target. An existing file target keeps
                // its own layout.
                target.Layout =
                                    "${longdate} ${threadid} ${callsite} ${level} ${message} ${exception:format=tostring}";

                target.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000;
                target.ArchiveNumbering = ArchiveNumberingMode.Rolling;
                target.MaxArchiveFiles = GetLogArchiveFilesMax();

                // Registered under the name "file". The new rule below refers to the target object
                // directly rather than by this name.
                config.AddTarget("file", target);
            }

            LoggingRule rule = null;

            // A rule is matched case-insensitively by containing "jallavik.analytics.*". A found
            // rule keeps its targets and only has its levels reset.
            foreach (var r in config.LoggingRules)
            {
                if (r.LoggerNamePattern.ToLower().IndexOf("jallavik.analytics.*") >= 0)
                {
                    rule = r;
                    // adapt settings
                    InternalSetLogLevel(r, logLevel);
                    break;
                }
            }

            if (rule == null)
            {
                // A new rule sends the configured level to the chosen file target. The explicit
                // level reset then replaces the minimum-level behaviour of the constructor with
                // the exact set from InternalSetLogLevel.
                rule = new LoggingRule("Jallavik.Analytics.*", logLevel, target);
                InternalSetLogLevel(rule, logLevel);

                config.LoggingRules.Add(rule);
                _log.Debug("NLog LoggingRole, add successful.", rule.ToString());
            }

            // This is the string form of the file name layout, used only for the log messages in
            // ConfigurateLogger.
            logFileName = target.FileName.ToString();

            return config;
        }

        /// <summary>
        /// This method will configurate the EDT logger.
        /// </summary>
        public static void ConfigurateLogger()
        {
            // Runs under the shared lock, so registry reads and the configuration swap do not
            // interleave with other configuration changes.
            lock (_syncroot)
            {
                try
                {
                    if (Jallavik.Analytics.DataService.Common.MStatusString.Length == 1)
                    {
                        Jallavik.Analytics.DataService.Common.MStatusString += "c";
                    }

                    //Setting the configuration always make a reload
                    //we need to save the configuration and the add the logging rule
                    string logFileName = "";
                    // Assigning LogManager.Configuration makes NLog reload, so the rule and target
                    // are merged into a configuration object first and then assigned once.
                    NLog.Config.LoggingConfiguration currentConfiguration = GetLogConfigurationPrivate(out logFileName);
                    // Activate the configuration
                    LogManager.Configuration = currentConfiguration;

                    _log.Debug("NLog successful configured, LogFile: {0}", logFileName);
                    Jallavik.Analytics.DataService.WEL.Info("NLog successful configured, LogFile: " + logFileName);
                }
                catch (Exception ex)
                {
                    Jallavik.Analytics.DataService.WEL.Exception("Error occured during the configuration of nLog: " + ex.Message, ex);
                    _log.Error("Error occured during the configuration of n_Log: ", ex.Message);
                    _log.ErrorException("Error occured during the configuration of n_log", ex);
                }
            }
        }

        /// <summary>
        /// First port for the free-port scan, 8735 unless the registry holds a DWORD
        /// FreePortScanningVal.
        /// </summary>
        public static int GetStartPortScanValue()
        {
            int scanValue = 8735;

            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();

                if (root != null && root.GetValue("FreePortScanningVal") != null)
                {
                    scanValue = (int)root.GetValue("FreePortScanningVal");
                }
                _log.Debug(string.Format("FreePortScanningVal: {0}", scanValue));

                return scanValue;
            }
        }

        // Adaption in NLog 2.0
        // SetLoggingLevels obsolet - rules are located in NLog.Config.LoggingRule
        // The APL LogLevel changed and are structed as Struct - no more enum
        // see: http://nlog.codeplex.com/wikipage?title=NLog%202.0&referringTitle=Logging#adapting-apps-to-nlog-2
        /// <summary>
        /// Set the logging level for the logging rules
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="level"></param>
        private static void InternalSetLogLevel(LoggingRule rule, LogLevel level)
        {
            // Set all disabled - that will overide all inherited rules.
            rule.DisableLoggingForLevel(LogLevel.Debug);
            rule.DisableLoggingForLevel(LogLevel.Error);
            rule.DisableLoggingForLevel(LogLevel.Fatal);
            rule.DisableLoggingForLevel(LogLevel.Info);
            rule.DisableLoggingForLevel(LogLevel.Trace);
            rule.DisableLoggingForLevel(LogLevel.Warn);

            // The level is matched by its upper-case name. Each case enables that level and every
            // more severe one, e.g. "WARN" enables Warn, Error and Fatal.
            switch (level.ToString().ToUpper())
            {
                case "TRACE": //trace
                    rule.EnableLoggingForLevel(LogLevel.Debug);
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    rule.EnableLoggingForLevel(LogLevel.Trace);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "DEBUG": //debug
                    rule.EnableLoggingForLevel(LogLevel.Debug);
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "INFO": //informational
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "WARN": //Warning
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    rule.EnableLoggingForLevel(LogLevel.Warn);
                    break;
                case "ERROR": //Error
                    rule.EnableLoggingForLevel(LogLevel.Error);
                    rule.EnableLoggingForLevel(LogLevel.Fatal);
                    break;
                // Any other name, such as FATAL or OFF, leaves every level disabled for the rule,
                // because all were switched off above.
                default:
                    break;

            }


        }


        /// <summary>
        /// The getter reads the value through root without a null check, so it needs the registry
        /// key to exist. The setter ignores null or empty values instead of clearing the stored
        /// address.
        /// </summary>
        public static string StatisticServiceUri
        {
            get
            {
                lock (_syncroot)
                {
                    RegistryKey root = GetRegistryRootForReading();

                    if (root.GetValue("EndpointAddress") != null)
                    {
                        var value = (string)root.GetValue("EndpointAddress");
                        _log.Debug("Registrykey EndpointAddress is '{0}'", value);

                        return value;
                    }
                    return "";
                }
            }
            set
            {
                lock (_syncroot)
                {
                    // The setter opens the key for writing only when there is a value to store.
                    if (!string.IsNullOrEmpty(value))
                    {
                        var root = GetRegistryRootForWriting();
                        _log.Debug("Set registrykey EndpointAddress to '{0}'", value);
                        root.SetValue("EndpointAddress", value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the key opened and the write succeeded. Any exception is logged
        /// and reported as false. This method does not take the shared lock.
        /// </summary>
        public static bool SetServiceStatus(string message)
        {
            try
            {
                var root = GetRegistryRootForWriting();
                if (root != null)
                {
                    _log.Debug("Set registrykey ServiceStatusInfo to '{0}'", message);
                    root.SetValue("ServiceStatusInfo", message);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t set RegistryKey ServiceStatusInfo, error: {0}", ex.Message);
                _log.ErrorException("Can´t set RegistryKey ServiceStatusInfo, error: {0}", ex);
            }
            return false;
        }

        /// <summary>
        /// Not locked. A missing key or value resets the cached host to an empty string, and a
        /// missing value is logged as an error.
        /// </summary>
        public static string GetUCServerHost()
        {
            var root = GetRegistryRootForReading();
            if (root != null)
            {
                var value = root.GetValue("CtiServerHostname");
                if (value != null)
                {
                    _log.Debug("Registrykey CtiServerHostname to '{0}'", value);

                    _ucServerHost = value.ToString();
                    return _ucServerHost;
                }
                else
                {
                    _log.Error("The Registrykey CtiServerHostname not exists. ");
                }
            }
            _ucServerHost = "";
            return _ucServerHost;
        }

        /// <summary>
        /// The cast requires a DWORD value. A missing key or value resets the cached port to 7222,
        /// which lets monitor_RegChanged notice when the port value is deleted.
        /// </summary>
        public static int GetUCServerPort()
        {
            var root = GetRegistryRootForReading();
            if (root != null)
            {
                var value = root.GetValue("CtiServerPortnumber");
                if (value != null)
                {
                    _ucServerPort = (int)root.GetValue("CtiServerPortnumber");
                    _log.Debug("The port of the Ucserver is {0}", _ucServerPort);

                    return _ucServerPort;
                }
            }
            _log.Debug("The port of the Ucserver is not defined so use the standardport 7222");

            _ucServerPort = 7222;
            return _ucServerPort;

        }
        IP_PROTOCOL IConfigurationMangerUCServer.GetIPProtocol()
        {
            return GetIPProtocol();
        }

        /// <summary>
        /// Builds "host:port" straight from the registry without touching the caches. For example,
        /// host "srv" with no port value gives "srv:7222", and a missing host gives "" whatever the
        /// port is.
        /// </summary>
        public static string GetUcServerConnection()
        {
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();

                int port = 7222;
                if (root.GetValue("CtiServerPortnumber") != null)
                {
                    port = (int)root.GetValue("CtiServerPortnumber");
                }

                // Zusammenbauen
                if (root.GetValue("CtiServerHostname") != null)
                {
                    var result = string.Format("{0}:{1}", root.GetValue("CtiServerHostname"), port);
                    _log.Debug("The ucServer {0} is used.", result);
                    return result;
                }
                else
                {
                    _log.Warn("No ucserver is configurated.");
                    return "";
                }
            }
        }

        string IConfigurationMangerUCServer.GetUcServerConnection()
        {
            return GetUcServerConnection();
        }

        /// <summary>
        /// Reads the key through root without a null check. A missing value caches and returns an
        /// empty string.
        /// </summary>
        public static string GetUcServerAdminUser()
        {
            lock (_syncroot)
            {
                RegistryKey root = GetRegistryRootForReading();

                if (root.GetValue("CtiServerAdminUser") != null)
                {
                    _ctiServerAdminUser = (string)root.GetValue("CtiServerAdminUser");
                    _log.Debug("The administrator user of the ucServer is '{0}'", _ctiServerAdminUser);
                    return _ctiServerAdminUser;
                }
                else
                {
                    _log.Warn("No CtiServerAdminUser is configurated.");
                    _ctiServerAdminUser = "";
                    return _ctiServerAdminUser;
                }
            }
        }



        /// <summary>
        /// list of possible domains to fake current user lookup
        /// delimiter ;
        /// </summary>
        public static string FeakUserDomains
        {
            get
            {
                lock (_syncroot)
                {
                    RegistryKey root = GetRegistryRootForReading();

                    if (root.GetValue("FeakUserDomains") != null)
                    {
                        return (string)root.GetValue("FeakUserDomains");
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }

        #region private static methods

        /// <summary>
        /// On a 64-bit OS the path goes through Wow6432Node, where 32-bit programs keep their
        /// settings. The same path is used by the writer below. OpenSubKey returns null when the
        /// key does not exist, which is why most callers check for null.
        /// </summary>
        private static RegistryKey GetRegistryRootForReading()
        {
            string softwareNode = string.Format("SOFTWARE{0}JALLAVIK{0}Analytics", "\\");
            if (Environment.Is64BitOperatingSystem)
                softwareNode = string.Format("SOFTWARE{0}Wow6432Node{0}JALLAVIK{0}Analytics", "\\");

            var registryKeyRead = Registry.LocalMachine.OpenSubKey(softwareNode, false);

            ConfigurationManager._log.Trace("The Folder of the registrykeys is '{0}, opend for read", softwareNode);


            //read Root registry
            return registryKeyRead;
        }

        private static RegistryKey GetRegistryRootForWriting()
        {
            string softwareNode = string.Format("SOFTWARE{0}JALLAVIK{0}Analytics", "\\");
            if (Environment.Is64BitOperatingSystem)
                softwareNode = string.Format("SOFTWARE{0}Wow6432Node{0}JALLAVIK{0}Analytics", "\\");

            // Opening with write access throws when the process lacks permission. That is why
            // GetDBPassword falls back to the read-only key.
            var registryKeyWrite = Registry.LocalMachine.OpenSubKey(softwareNode, true);

            ConfigurationManager._log.Debug("The Folder of the registrykeys is '{0}, opend for write.", softwareNode);

            return registryKeyWrite;
        }

        /// <summary>Encrypt a password with an key MStatusString.</summary>
        /// <param name="text">string for encryption.</param>
        /// <param name="key">The key for encryption or decryption. </param>
        /// <returns>Returns the encrypted string.</returns>
        public static string EncryptString(string text, string key)
        {
            // Returns null instead of throwing when encryption fails, after logging the exception.
            try
            {
                var crypted = "";
                EDefaultEncryptionWithMAC.Encode(text, key, ref crypted);
                return crypted;

            }
            catch (Exception ex)
            {
                _log.Error("Can´t encrypt the password: {0}", ex.Message);
                _log.ErrorException("Can´t encrypt the password: {0}", ex);
            }
            return null;
        }

        /// <summary>Decrypt a string in an readable string with a key.</summary>
        /// <param name="text">Text for decryption .</param>
        /// <param name="key">The keyt is MStatusString in this application.</param>
        /// <returns>Returns an decrypted string.</returns>
        public static string DecryptString(string text, string key)
        {
            // Returns null on any decoding error. The password getters rely on this null to detect
            // a value they cannot decrypt.
            try
            {
                var decrypted = "";
                EDefaultEncryptionWithMAC.Decode(text, key, ref decrypted);
                return decrypted;

            }
            catch (Exception ex)
            {
                _log.Error("Can´t decrypt the password: {0}", ex.Message);
                _log.ErrorException("Can´t decrypt the password: {0}", ex);
            }
            return null;
        }

        #endregion private static methods




    }

}
