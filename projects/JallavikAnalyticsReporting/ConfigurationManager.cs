/*
 * Reads the service settings from the local machine registry key JALLAVIK\Analytics, using the
 * Wow6432Node path on 64-bit systems, and builds the NLog configuration from them. When a key or
 * value is absent, the getters fall back either to fixed defaults or to the cached static fields,
 * and the logging getters also store what they read in those fields. ConfigurateLogger combines
 * GetLogLevel, GetLogPath, GetLogRolloverSize and GetLogArchiveFilesMax into one file target and a
 * rule for "Jallavik.Analytics.*" loggers. StartMonitor hooks a registry monitor whose handler
 * compares the cached fields with fresh reads, rebuilds logging and raises Changed.
 */
using System;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using NLog;
using NLog.Targets;
using System.IO;
using NLog.Config;
using Jallavik.Analytics;

namespace Jallavik.Analytics.Reporting
{
    public class ConfigurationManager
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards the registry access and the logger setup. C# lock is re-entrant, so
        /// ConfigurateLogger can hold it while calling getters that take it again without
        /// deadlocking.
        /// </summary>
        private static object _syncroot = new object();
        /// <summary>
        /// Assigned only by StartMonitor; StopMonitor dereferences it, so StartMonitor has to run
        /// first.
        /// </summary>
        private static Jallavik.Analytics.Configuration.RegistryMonitor monitor = null;

        /// <summary>
        /// These four fields hold the last values the logging getters read. monitor_RegChanged
        /// compares them with fresh reads to detect a change, and they are also the fallback when a
        /// registry value is missing.
        /// </summary>
        private static LogLevel _level = LogLevel.Trace;
        private static string _logPath = "";
        /// <summary>
        /// Later multiplied by 1024 * 1000 to give the archive threshold in bytes; the default 5
        /// gives 5,120,000.
        /// </summary>
        private static int _logRolloverSize = 5;
        private static int _logArchiveFilesMax = 10;
        #region brandingConfig


        /// <summary>
        /// Only LOGGING exists, and it is the value passed to Changed after a logging
        /// reconfiguration.
        /// </summary>
        public enum ConfigurationCategory
        {
            LOGGING
        };

        #endregion

        #region RegKeys

        /// <summary>
        /// OpenSubKey returns null when the key does not exist, so every caller tests the result
        /// for null before reading values. Environment.Is64BitOperatingSystem reflects the OS
        /// rather than the process, so the Wow6432Node path is chosen on any 64-bit Windows.
        /// </summary>
        private static Microsoft.Win32.RegistryKey GetRegistryRootForReading()
        {
            string registryPath = string.Format("SOFTWARE\\JALLAVIK\\Analytics");
            if (Environment.Is64BitOperatingSystem)
            {
                registryPath = String.Format("SOFTWARE\\Wow6432Node\\JALLAVIK\\Analytics");
            }
            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath, false);
            _log.Trace("The Folder of the registrykeys is '{0}, opend for read", registryPath);
            return key;
        }

        /// <summary>
        /// Same path selection as the read variant, but opened writable; the result can be null if
        /// the key is missing, and SetServiceStatus checks for that.
        /// </summary>
        private static Microsoft.Win32.RegistryKey GetRegistryRootForWriting()
        {
            string registryPath = string.Format("SOFTWARE\\JALLAVIK\\Analytics");
            if (Environment.Is64BitOperatingSystem)
            {
                registryPath = string.Format("SOFTWARE\\Wow6432Node\\JALLAVIK\\Analytics");
            }
            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath, true);
            _log.Debug("The Folder of the registrykeys is '{0}', opend for write.", registryPath);
            return key;
        }

        /// <summary>
        /// True only when HttpsCertificate exists and, cast to a string, is non-empty; an empty
        /// string counts as inactive.
        /// </summary>
        private static bool IsHttpActive()
        {
            RegistryKey rootKey = GetRegistryRootForReading();
            if ((rootKey != null) && (rootKey.GetValue("HttpsCertificate") != null) && ((string)rootKey.GetValue("HttpsCertificate")).Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// The value is cast to int, so it must be stored as a DWORD; without it the port defaults
        /// to 80.
        /// </summary>
        private static int GetWebserverPort()
        {
            RegistryKey rootKey = GetRegistryRootForReading();
            if ((rootKey != null) && (rootKey.GetValue("WebserverPort") != null))
                return (int)rootKey.GetValue("WebserverPort");
            return 80;
        }

        public static string GetAnalyticsUrl()
        {
            string url = "http";
            if (IsHttpActive())
            {
                url += "s";
            }
            url += "://" + "localhost" + ":" + GetWebserverPort();
            return url;
        }

        /// <summary>
        /// The registry value FreePortScanningVal holds the start port for a free port scan
        /// </summary>
        /// <returns></returns>
        public static int GetStartPortScanValue()
        {
            // Used when FreePortScanningVal is absent or the key cannot be opened.
            int portscan = 8735;

            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("FreePortScanningVal") != null))
                    portscan = (int)key.GetValue("FreePortScanningVal");
                _log.Debug("FreePortScanningVal: {0}", portscan);
                return portscan;
            }
        }

        /// <summary>
        /// A registry value overwrites the cache and is returned; when it is absent, the last
        /// cached value (initially 10) is returned rather than a fixed default.
        /// </summary>
        public static int GetLogArchiveFilesMax()
        {
            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("LogArchiveFilesMax") != null))
                {
                    _logArchiveFilesMax = (int)key.GetValue("LogArchiveFilesMax");
                    return _logArchiveFilesMax;
                }
                return _logArchiveFilesMax;
            }

        }

        /// <summary>
        /// The value is turned into text and parsed, so both a DWORD and a string work. "1" gives
        /// true, while "0" or non-numeric text parses to 0 and gives false. A missing key or value
        /// also gives false.
        /// </summary>
        public static bool GetDebugDoNotDeleteTmpReport()
        {
            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("DebugDoNotDeleteTempReport") != null))
                {
                    int outval;
                    int.TryParse(key.GetValue("DebugDoNotDeleteTempReport").ToString(), out outval);
                    return outval > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs when the registry monitor reports a change. C# evaluates the left operand first, so
        /// each comparison reads the cached field before the getter overwrites it with the fresh
        /// value, which makes it an old-versus-new check. All four getters always run, so every
        /// cache is refreshed.
        /// </summary>
        private static void monitor_RegChanged(object sender, EventArgs e)
        {
            try
            {
                bool changed = false;
                if (_level != ConfigurationManager.GetLogLevel())
                    changed = true;
                if (_logPath != GetLogPath())
                    changed = true;
                if (_logRolloverSize != GetLogRolloverSize())
                    changed = true;
                if (_logArchiveFilesMax != GetLogArchiveFilesMax())
                    changed = true;
                if (changed)
                {
                    // The logger is rebuilt before Changed is raised, so subscribers already run
                    // under the new logging settings.
                    ConfigurationManager.ConfigurateLogger();
                    if (ConfigurationManager.Changed != null)
                        ConfigurationManager.Changed(ConfigurationManager.ConfigurationCategory.LOGGING);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here so that a failing read or reconfiguration does not
                // escape into the monitor's event invocation.
                _log.Error("Error occured in event monitor_RegChanged: ", ex);
            }
        }

        /// <summary>
        /// Raised only from monitor_RegChanged, and only when one of the four logging settings
        /// differs from its cached value.
        /// </summary>
        public static event ConfigurationChanged Changed;

        /// <summary>
        /// The getter returns "" when Rpt_EndpointAddress is absent. The setter ignores null or
        /// empty input, so this property cannot clear the stored value.
        /// </summary>
        public static string StatisticServiceUri
        {
            get
            {
                lock (_syncroot)
                {
                    RegistryKey bralatro = GetRegistryRootForReading();
                    if (bralatro != null && bralatro.GetValue("Rpt_EndpointAddress") != null)
                    {
                        string url = (string)bralatro.GetValue("Rpt_EndpointAddress");
                        _log.Debug("Registrykey Rpt_EndpointAddress is '{0}'", url);
                        return url;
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
                        RegistryKey bralatro = GetRegistryRootForWriting();
                        _log.Debug("Set registrykey Rpt_EndpointAddress to '{0}'", value);
                        bralatro.SetValue("Rpt_EndpointAddress", value);
                    }
                }
            }
        }
        #endregion

        #region Logging
        /// <summary>
        /// The cache is reset to the default BaseDirectory + "\logs" before every read, so deleting
        /// LogDirPath from the registry reverts the path on the next call.
        /// </summary>
        public static string GetLogPath()
        {
            lock (_syncroot)
            {
                _logPath = AppDomain.CurrentDomain.BaseDirectory + @"\logs";

                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("LogDirPath") != null))
                {
                    _logPath = (string)key.GetValue("LogDirPath");
                }
                _log.Debug("LogDirPath: " + _logPath);
                return _logPath;
            }
        }

        /// <summary>
        /// Works like GetLogArchiveFilesMax: a registry value replaces the cache, and otherwise the
        /// last cached value (initially 5) is returned.
        /// </summary>
        public static int GetLogRolloverSize()
        {
            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("LogRolloverSize") != null))
                {
                    _logRolloverSize = (int)key.GetValue("LogRolloverSize");
                    return _logRolloverSize;
                }
                return _logRolloverSize;
            }
        }

        /// <summary>
        /// The registry string is converted with LogLevel.FromString. If the value is absent, the
        /// cached level (initially Trace) is kept.
        /// </summary>
        public static LogLevel GetLogLevel()
        {
            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("LogDirLevel") != null))
                {
                    _level = LogLevel.FromString((string)key.GetValue("LogDirLevel"));
                }
                _log.Debug("LogDirLevel: " + _level?.ToString());
                return _level;
            }
        }

        /// <summary>
        /// Falls back to "de" when InstallationLanguage is not set.
        /// </summary>
        public static string GetInstallationLanguage()
        {
            lock (_syncroot)
            {
                RegistryKey key = GetRegistryRootForReading();
                if ((key != null) && (key.GetValue("InstallationLanguage") != null))
                {
                    return (string)key.GetValue("InstallationLanguage");
                }
                return "de";
            }
        }

        /// <summary>
        /// Builds or updates the NLog configuration: it reuses an existing configuration, retargets
        /// or creates a file target, finds or creates the "Jallavik.Analytics.*" rule and applies
        /// the registry level, then assigns the configuration back to LogManager. It is called at
        /// startup and again from monitor_RegChanged.
        /// </summary>
        public static void ConfigurateLogger()
        {
            lock (_syncroot)
            {
                try
                {
                    if (Commons.MStatusString.Length == 1)
                        Commons.MStatusString += "c";

                    LogLevel level = GetLogLevel();




                    NLog.Config.LoggingConfiguration config;

                    // Reusing the active configuration keeps any targets and rules it already
                    // contains, such as ones loaded from a config file, and only adjusts the
                    // pieces below.
                    if (NLog.LogManager.Configuration != null)
                    {
                        config = NLog.LogManager.Configuration;
                    }
                    else
                    {
                        config = new NLog.Config.LoggingConfiguration();
                    }

                    FileTarget fileTarget = null;

                    try
                    {
                        // Only the first FileTarget found is adjusted. Its file is redirected to
                        // EAnalyticsReportingService.log in the registry log directory, and its
                        // archive limits are taken from the registry.
                        foreach (var t in config.AllTargets)
                        {
                            if (t is FileTarget)
                            {
                                fileTarget = (FileTarget)t;
                                string filePath = fileTarget.FileName.Render(LogEventInfo.CreateNullEvent());
                                string logPath = GetLogPath();

                                if (!string.IsNullOrEmpty(logPath))
                                {
                                    filePath = Path.Combine(logPath, "EAnalyticsReportingService.log");
                                    fileTarget.FileName = filePath;
                                }

                                // Example: LogRolloverSize 5 gives 5 * 1024 * 1000 = 5,120,000
                                // bytes before the file is archived.
                                fileTarget.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000; // Mega * Byte in Kilo * 1000(Kilo in Bytes)
                                fileTarget.ArchiveNumbering = ArchiveNumberingMode.Rolling;
                                fileTarget.MaxArchiveFiles = GetLogArchiveFilesMax();

                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // Reached when the configuration has no FileTarget, which is the case for a
                    // freshly created configuration.
                    if (fileTarget == null)
                    {
                        fileTarget = new FileTarget();
                        string logPath = GetLogPath();

                        // GetLogPath returns at least its default, so the else branch is taken
                        // only when the registry holds an empty LogDirPath.
                        if (!string.IsNullOrEmpty(logPath))
                        {
                            fileTarget.FileName = Path.Combine(logPath, "EAnalyticsReportingService.log");
                        }
                        else
                        {
                            logPath = AppDomain.CurrentDomain.BaseDirectory;
                            fileTarget.FileName = Path.Combine(logPath, "EAnalyticsReportingService.log");
                        }

                        fileTarget.Layout = "${longdate};[${threadid}];${callsite};${level:upperCase=true};${message};${exception};    ******* [${stacktrace}]";
                        fileTarget.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000; // Mega * Byte in Kilo * 1000(Kilo in Bytes)
                        fileTarget.ArchiveNumbering = ArchiveNumberingMode.Rolling;
                        fileTarget.MaxArchiveFiles = GetLogArchiveFilesMax();
                        // Registered under the name "file"; the new rule below writes to this
                        // target.
                        config.AddTarget("file", fileTarget);
                    }

                    LoggingRule rule = null;
                    // Matches the first rule whose pattern contains "jallavik.analytics.*",
                    // ignoring case. Only its level flags are reset; its targets are left as they
                    // are.
                    foreach (var r in config.LoggingRules)
                    {
                        if (r.LoggerNamePattern.ToLower().IndexOf("jallavik.analytics.*") >= 0)
                        {
                            rule = r;
                            InternalSetLogLevel(r, level);
                            break;
                        }
                    }

                    if (rule == null)
                    {
                        // The constructor enables the given level and the levels above it, and
                        // InternalSetLogLevel then reapplies the same mapping through the explicit
                        // switch.
                        rule = new LoggingRule("Jallavik.Analytics.*", level, fileTarget);
                        InternalSetLogLevel(rule, level);
                        config.LoggingRules.Add(rule);

                        _log.Debug("NLog LoggingRole, add successful.", rule.ToString());
                    }

                    // Assigning the configuration makes NLog apply it to existing loggers, so the
                    // changes above take effect here.
                    LogManager.Configuration = config;
                    _log.Debug("NLog successful configured, LogFile: {0}", fileTarget.FileName);
                    // The same message is also passed to WEL.Info.
                    WEL.Info("NLog successful configured, LogFile: " + fileTarget.FileName?.ToString());
                }
                catch (Exception ex)
                {
                    WEL.Exception("Error occured during the configuration of nLog: ", ex);
                    _log.Error("Error occured during the configuration of n_log: ", ex);
                }
            }
        }

        /// <summary>
        /// Clears all six levels, then enables the named level and every level above it. Example:
        /// "WARN" enables Warn, Error and Fatal. A level name such as FATAL or OFF matches no case,
        /// so the rule ends with every level disabled.
        /// </summary>
        private static void InternalSetLogLevel(LoggingRule rule, NLog.LogLevel level)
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
                default:
                    break;
            }
        }

        #endregion

        #region Monitor

        /// <summary>
        /// Watches the read-only root key, and its RegChanged event drives monitor_RegChanged. This
        /// must run before StopMonitor.
        /// </summary>
        public static void StartMonitor()
        {
            monitor = new Jallavik.Analytics.Configuration.RegistryMonitor(GetRegistryRootForReading());
            monitor.RegChanged += new EventHandler(monitor_RegChanged);
            monitor.Start();
        }

        public static void StopMonitor()
        {
            monitor.Stop();
        }
        #endregion

        #region SetServiceStatusInfo
        /// <summary>
        /// Returns true only when the writable key opens and the value is written. It returns false
        /// when the key is missing or the write throws; the exception is logged, not rethrown.
        /// </summary>
        public static bool SetServiceStatus(string message)
        {
            try
            {
                RegistryKey bralatro = GetRegistryRootForWriting();
                if (bralatro != null)
                {
                    _log.Debug("Set registrykey ServiceStatusInfo to '{0}'", message);
                    bralatro.SetValue("ServiceStatusInfo", message);
                    return true;
                }

            }
            catch (Exception ex)
            {
                _log.Error("Can´t set RegistryKey ServiceStatusInfo, error: ", ex);
            }

            return false;
        }
        #endregion
    }
}
