/*
 * Reads and writes the service's settings as values under one registry key, keeps several of them
 * in static fields, and builds the NLog setup from the logging values. GetRegistryRoot picks the
 * key for the OS and process bitness, and every getter and setter opens that key again on each
 * call. When the key or a value is absent, the getters fall back to a fixed default or to the last
 * value they stored. StartMonitor connects two registry monitors to one handler. That handler
 * compares the stored fields with fresh reads, raises Changed with WEBSERVER or LOGGING, and calls
 * ConfigurateLogger when a logging value differs. A field holds a registry value only after its
 * getter has run, so a comparison may be against an initial default.
 */
using Microsoft.Win32;
using NLog;
using NLog.Targets;
using RegistryUtils;
using System;
using System.ServiceProcess;
using NLog.Config;
using System.IO;

namespace DrabeRa
{
    public class ConfigurationManager
    {
        /// <summary>
        /// The logger's name falls under the "DrabeRa.*" pattern, so its output follows the rule
        /// that ConfigurateLogger adds or adjusts.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The category tells subscribers whether the web server values (port or certificate) or
        /// the logging values differed.
        /// </summary>
        public delegate void ConfigurationChanged(ConfigurationCategory category);
        /// <summary>
        /// Raised synchronously inside the registry-change handler. If a subscriber throws, the
        /// handler's catch logs it, and any notification or step still to come in that run is
        /// skipped.
        /// </summary>
        public static event ConfigurationChanged Changed;
        public enum ConfigurationCategory
        {
            WEBSERVER,
            LOGGING
        }

        /// <summary>
        /// Holds the last port read by GetWebserverPort and stays 0 until that method first runs. A
        /// registry change before any read therefore compares the configured port against 0.
        /// </summary>
        private static int _webserverPort;
        /// <summary>
        /// Starts at Trace and is replaced only when GetLogLevel finds a LogDirLevel value. A
        /// missing value keeps the last level.
        /// </summary>
        private static NLog.LogLevel _level = NLog.LogLevel.Trace;
        /// <summary>
        /// Rewritten on every GetLogPath call, including when the default path is used.
        /// </summary>
        private static string _logPath = "";
        /// <summary>
        /// Multiplied by 1024*1000 in ConfigurateLogger to give the archive size in bytes. Keeps 5,
        /// or the last value read, when the registry value is missing.
        /// </summary>
        private static int _logRolloverSize = 5;
        /// <summary>
        /// Keeps 10, or the last value read, when LogArchiveFilesMax is missing.
        /// </summary>
        private static int _logArchiveFilesMax = 10;
        /// <summary>
        /// An empty string means no certificate value was found. GetCertificate sets it on every
        /// call.
        /// </summary>
        private static string _httpsCertificate = "";

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private ConfigurationManager()
        {

        }

        /// <summary>
        /// Both stay null until StartMonitor runs, which StopMonitor tolerates. One watches the
        /// plain path and the other the Wow6432Node path.
        /// </summary>
        private static RegistryUtils.RegistryMonitor monitor32 = null;
        private static RegistryUtils.RegistryMonitor monitor64 = null;


        /// <summary>
        /// Init de Reschecks
        /// </summary>
        public static void StartMonitor()
        {
            // WOW6432Node
            monitor32 = new RegistryUtils.RegistryMonitor(RegistryHive.LocalMachine, @"Software\JALLAVIK\Analytics");
            // Both monitors feed the same handler, so a change under either path runs the full
            // comparison once per raised event.
            monitor32.RegChanged += new EventHandler(monitor_RegChanged);
            monitor32.Start();


            // Windows(x64)
            monitor64 = new RegistryUtils.RegistryMonitor(RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics");
            monitor64.RegChanged += new EventHandler(monitor_RegChanged);
            monitor64.Start();

        }


        /// <summary>
        /// Reschecks Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void monitor_RegChanged(object sender, EventArgs e)
        {
            // Keeps registry errors from escaping the monitor callback. These include missing
            // access, a value of an unexpected type hitting an (int) cast, and an unknown level
            // name in LogLevel.FromString. Such errors are logged instead.
            try
            {
                bool logchanged = false;
           
                // C# evaluates the left operand first, so the old cached level is read before
                // GetLogLevel overwrites the field. Each comparison therefore also refreshes the
                // cache that the next change is compared against.
                if (_level != GetLogLevel())
                {
                    logchanged = true;
                }

                // The same left-first order holds here. GetLogPath always rewrites _logPath, so
                // removing the registry value makes the default path count as a change.
                if (_logPath != GetLogPath())
                {
                    logchanged = true;
                }

                if (_logRolloverSize != GetLogRolloverSize())
                {
                    logchanged = true;
                }

                if (_logArchiveFilesMax != GetLogArchiveFilesMax())
                {
                    logchanged = true;
                }

                // Snapshots are taken before GetWebserverPort and GetCertificate overwrite the
                // fields.
                int port = _webserverPort;
                string cert = _httpsCertificate;

                // The || short-circuits. When the port differs (for example 80 becoming 8080),
                // GetCertificate is not called in this run, and _httpsCertificate keeps its old
                // value until the next read. Either difference raises WEBSERVER only once.
                if (port != GetWebserverPort() || cert != GetCertificate())
                {
                    // An event with no subscribers is null, so it is checked before being invoked.
                    if (Changed != null)
                    {
                        Changed(ConfigurationCategory.WEBSERVER);
                    }
                }

                // every time the web client is started, _wcfProxyCaching is set to null. Notification is not necessary.
                _wcfProxyCaching = null;

                // The logger is rebuilt before LOGGING is raised, so subscribers already see the
                // new configuration applied.
                if (logchanged)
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
                _log.Error(@"Error occured in event monitor_RegChanged: ", ex);
            }
        }


        /// <summary>
        /// Stop RegMonitor
        /// </summary>
        public static void StopMonitor()
        {
            // Both monitors are null until StartMonitor was called.
            monitor32?.Stop();
            monitor64?.Stop();
        }

        /// <summary>
        /// Gibt die richtige Registry
        /// </summary>
        /// <returns></returns>
        private static RegistryKey GetRegistryRoot()
        {
            // On a 32-bit OS there is no Wow6432Node redirection, so the plain path is the actual
            // key.
            if (Environment.Is64BitOperatingSystem == false)
            {
                return Registry.LocalMachine.OpenSubKey(@"Software\JALLAVIK\Analytics", true);
            }
            else
            {
                RegistryKey localKey;
                if (Environment.Is64BitProcess)
                {
                    // Windows (x64)
                    localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                }
                else
                {
                    // Windows(x86) on Windows(x64)
                    localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                }
                // Opened writable, so reads also need write access; returns null when the key does
                // not exist, which every caller checks. The returned key is never disposed here.
                // The WOW6432Node path is named, as Mono's registry has no 32-bit view.
                return localKey.OpenSubKey(@"SOFTWARE\Wow6432Node\JALLAVIK\Analytics", true);
            }
        }

        /// <summary>
        /// Schreibt in Registy den Bearsebeitungsstatus vom ClientService.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool SetServiceStatus(string message)
        {
            try
            {
                // A null key makes the method return false. An exception, such as missing write
                // access on the writable open, is logged and also ends in false.
                Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
                if (analyticsKey != null)
                {
                    // Stored as a string value, replacing any earlier status text.
                    analyticsKey.SetValue("ServiceStatusInfo", message);
                    return true;
                }

            }
            catch (Exception ex)
            {
                _log.Error("Can´t set RegistryKey ServiceStatusInfo, error: ", ex);
            }

            return false;
        }

        /// <summary>
        /// Null means not read yet. monitor_RegChanged sets it back to null on each registry
        /// change, so the next call reads the registry again.
        /// </summary>
        private static bool? _wcfProxyCaching = null;

        /// <summary>
        /// Onkey Setting, Default ist true
        /// </summary>
        /// <returns></returns>
        public static bool IsWcfProxyCachingEnabled()
        {
            if (!_wcfProxyCaching.HasValue)
            {
                try
                {
                    Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
                    if (analyticsKey != null)
                    {
                        // GetValue is called twice, once for the null check and once for the cast.
                        // Both read the live value.
                        if (analyticsKey.GetValue("WcfProxyCaching") != null)
                        {
                            // The cast needs an integer (DWORD) value. Any positive number enables
                            // caching, while 0 or a negative number disables it. A value of
                            // another type throws, is logged, and falls through to the default
                            // below.
                            _wcfProxyCaching = ((int)analyticsKey.GetValue("WcfProxyCaching") > 0);
                            return _wcfProxyCaching.Value;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Can´t read RegistryKey WcfProxyCaching, error: ", ex);
                }

                // Reached when the key or value is missing or the read failed. The true result is
                // cached, so the registry is not read again until a registry change clears the
                // cache.
                _wcfProxyCaching = true;
            }

            return _wcfProxyCaching.Value;
        }

        /// <summary>
        /// Gibt aus Resgitry den PhantomPort
        /// </summary>
        /// <returns></returns>
        public static int GetPhantomServerPort()
        {
            try
            {
                Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
                if (analyticsKey != null)
                {
                    if (analyticsKey.GetValue("PhantomServerPort") != null)
                    {
                        // An (int) cast on a non-integer value throws. It is caught below and the
                        // method returns 0.
                        return (int)analyticsKey.GetValue("PhantomServerPort");
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t get RegistryKey PhantomServerPort, error: ", ex);
            }
            // Returned for a missing key, a missing value, or a failed read.
            return 0;
        }


        /// <summary>
        /// Only IsBrowserDebuggingActive assigns this field and nothing resets it, so the first
        /// result holds for the lifetime of the process.
        /// </summary>
        private static bool? _browserDebugging = null;
        /// <summary>
        /// Prüft aus dem Analytics Registry Schlüssel ob zwischen http(s)://<host>:<port>/ (Default Seite) und http(s)://<host>:<port>/client/ umgeschalten werden soll
        /// default ist false, also nur http(s)://<host>:<port>/
        /// Wenn True, dann http(s)://<host>:<port>/ (Default Seite), http(s)://<host>:<port>/client/, http(s)://<host>:<port>/chart/
        /// Aufruf aus RequestHandler
        /// http(s)://<host>:<port>/client/ Ablageort der Produktiven Daten
        /// </summary>
        /// <returns></returns>
        public static bool IsBrowserDebuggingActive()
        {
            if (!_browserDebugging.HasValue)
            {
                // There is no try/catch here, unlike IsWcfProxyCachingEnabled. A registry error or
                // a non-integer value throws to the caller, and the cache stays unset, so the next
                // call tries again.
                Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
                if (analyticsKey != null)
                {
                    if (analyticsKey.GetValue("BrowserDebugging") != null)
                    {
                        _browserDebugging = ((int)analyticsKey.GetValue("BrowserDebugging") > 0);
                        return ((int)analyticsKey.GetValue("BrowserDebugging") > 0);
                    }
                }
                // A missing key or value is cached as false.
                _browserDebugging = false;
                return false;

            }
            // The cache is set by this point, so this just returns its value.
            return _browserDebugging == true;
        }


        /// <summary>
        /// Liest den erfolgreichen Ausdführen der AnalyticsConfiguration
        /// </summary>
        /// <returns></returns>
        public static bool IsAnalyticsConfigurationComplete()
        {
            // True only for a positive integer value. A missing key or value gives false, and a
            // non-integer value throws to the caller. Nothing is cached.
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("ConfigComplete") != null)
                {
                    if ((int)analyticsKey.GetValue("ConfigComplete") > 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same positive-integer check on StatusDBServerConnection. The registry is read
        /// on every call, so the result follows the current value.
        /// </summary>
        public static bool HasDatabaseConnection()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("StatusDBServerConnection") != null)
                {
                    if ((int)analyticsKey.GetValue("StatusDBServerConnection") > 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same positive-integer check on StatusUCServerConnection, read live on every
        /// call.
        /// </summary>
        public static bool HasUcServerConnection()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("StatusUCServerConnection") != null)
                {
                    if ((int)analyticsKey.GetValue("StatusUCServerConnection") > 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// PhantomPort ein/ausschalten wenn kein UCServer im LAN gefunden wird.
        /// </summary>
        /// <returns></returns>
        public static bool SetPhantomServerPort(int port)
        {
            try
            {
                Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
                if (analyticsKey != null)
                {
                    // An int argument is stored as a DWORD, which matches the (int) cast in
                    // GetPhantomServerPort.
                    analyticsKey.SetValue("PhantomServerPort", port);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t set RegistryKey PhantomServerPort, error: ", ex);
            }
            // Returned when the key is missing or the write threw.
            return false;
        }

        /// <summary>
        /// Sprache der Installation
        /// </summary>
        /// <returns></returns>
        public static string GetInstallationLanguage()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("InstallationLanguage") != null)
                {
                    // The cast expects a string value, and a value of another type throws to the
                    // caller.
                    return (string)analyticsKey.GetValue("InstallationLanguage");
                }
            }
            // Used when the key or the value is missing.
            return @"de";
        }

        /// <summary>
        /// Aktuelle Version des Installationsproramms (MS Installer) entnommen aus der Registry
        /// </summary>
        /// <returns></returns>
        public static string GetInstalledVersion()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("InstalledVersion") != null)
                {
                    return (string)analyticsKey.GetValue("InstalledVersion");
                }
            }
            // An empty string is returned when no version value exists.
            return "";
        }

        /// <summary>
        /// Gibt Webproxyadresse
        /// </summary>
        public static string GetWebProxyUri()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("WebProxy") != null)
                {
                    return (string)analyticsKey.GetValue("WebProxy");
                }
            }

            _log.Debug("No WebProxy configurated.");

            // Returns null rather than an empty string when no proxy is configured, so callers
            // must check for null.
            return null;
        }


        /// <summary>
        /// Gibt den Startwert Port ab dem nach freien einen Port gescannt werden soll
        /// </summary>
        /// <returns></returns>
        public static int GetStartPortScanValue()
        {
            // Used when the key or FreePortScanningVal is absent. The chosen value is logged in
            // either case.
            int value = 8735;
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("FreePortScanningVal") != null)
                {
                    value = (int)analyticsKey.GetValue("FreePortScanningVal");
                }
            }
            _log.Debug("FreePortScanningVal: " + value.ToString());
            return value;
        }


        /// <summary>
        /// Gibt  den manuell konfigurierten Webserverport
        /// </summary>
        /// <returns></returns>
        public static int GetWebserverPort()
        {

            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("WebserverPort") != null)
                {
                    // Both paths update _webserverPort, which monitor_RegChanged compares against
                    // on the next change.
                    _webserverPort = (int)analyticsKey.GetValue("WebserverPort");
                    return _webserverPort;
                }
            }

            // Used when the key or the value is missing, and it also replaces the cached port.
            _webserverPort = 80;
            return _webserverPort;
        }

        /// <summary>
        /// Optioneke Anonnymisierung der Statistische Daten
        /// </summary>
        /// <returns></returns>
        public static bool IsStatisticAnonymizationActive()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                // Compares the text form with "1". A DWORD 1 or a string "1" enables
                // anonymization, while a value such as 2 gives false, unlike the >0 checks
                // elsewhere.
                if (analyticsKey.GetValue("StatisticAnonymization") != null
                    && analyticsKey.GetValue("StatisticAnonymization").ToString() == "1")
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Gibt das Logverzeichnis des Analytics Webservices
        /// </summary>
        /// <returns></returns>
        public static string GetLogPath()
        {
            // The default, the logs folder under the application base directory, is assigned first
            // so it applies when no registry value exists.
            _logPath = AppDomain.CurrentDomain.BaseDirectory + "\\logs";

            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("LogDirPath") != null)
                {
                    // An empty string stored here gives an empty path. ConfigurateLogger then
                    // keeps an existing target's file name, or uses the base directory for a new
                    // target.
                    _logPath = (string)analyticsKey.GetValue("LogDirPath");

                }
            }
            _log.Debug("LogDirPath: " + _logPath);
            return _logPath;
        }

        /// <summary>
        /// Liest das Zertifikat für https Verschlüsslung aus der Registry
        /// </summary>
        /// <returns></returns>
        public static string GetCertificate()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("HttpsCertificate") != null)
                {
                    _httpsCertificate = (string)analyticsKey.GetValue("HttpsCertificate");
                    // The configured certificate value is written to the debug log.
                    _log.Debug("Konfiguriertes Zertifikat für https Verschlüsslung (HashCode): {0}", _httpsCertificate);
                    return _httpsCertificate;
                }
            }
            // Resetting the field to "" when the value is absent means monitor_RegChanged sees a
            // removed certificate as a change.
            _httpsCertificate = "";
            return _httpsCertificate;
        }

        /// <summary>
        /// Setzt die http(s) Valdierungsflag im Regedit
        /// </summary>
        /// <returns></returns>
        public static void SetHttpCertificateValidation(int code)
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                // Nothing is written when the key is missing. There is no catch, so write errors
                // reach the caller.
                analyticsKey.SetValue("HttpCertificateValidation", code);
            }
        }

       // Aktuelles Level des LogLevel 
        public static LogLevel GetLogLevel()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("LogDirLevel") != null)
                {
                    // LogLevel.FromString accepts NLog level names and throws for an unknown one.
                    // A missing value keeps the previous _level.
                    _level = NLog.LogLevel.FromString((string)analyticsKey.GetValue("LogDirLevel"));
                }
            }
            _log.Debug("LogDirLevel: " + _level?.ToString());
            return _level;
        }

        /// <summary>
        /// Maximale Anzahl von alten Log Dateien
        /// 
        /// </summary>
        /// <returns></returns>
        public static int GetLogArchiveFilesMax()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("LogArchiveFilesMax") != null)
                {
                    // The cast needs an integer value. The result is stored so that a later
                    // missing value keeps returning it.
                    _logArchiveFilesMax = (int)analyticsKey.GetValue("LogArchiveFilesMax");
                    return _logArchiveFilesMax;
                }
            }
            return _logArchiveFilesMax;
        }

        /// <summary>
        /// Globale Konfiguration zur Berechnung der Verpasssten Anrufe
        /// </summary>
        /// <returns></returns>
        public static string GetGlobalCalculationRules()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            string retValue = "";
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("GlobalCalculationRules") != null)
                {
                    // An empty registry string is treated the same as a missing value by the check
                    // below.
                    retValue = (string)analyticsKey.GetValue("GlobalCalculationRules");
                }
            }

            // Falls back to built-in JSON rules, so callers always receive non-empty JSON text.
            if (string.IsNullOrEmpty(retValue))
                retValue = "{ \"missedCallCalculation\": { \"ifNoConnection\": true, \"lessThenSec\": 20, \"ignoreInCallDuration\": true}, \"missedCallRuleGroups\" : { \"countForAgent\": \"Last\", \"ignoreIfConnectedAnyware\":false } }";

            return retValue;
        }


        /// <summary>
        /// Liest die LogRolloverSize aus dem Registry
        /// </summary>
        /// <returns></returns>
        public static int GetLogRolloverSize()
        {
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                if (analyticsKey.GetValue("LogRolloverSize") != null)
                {
                    // The cast needs an integer value. The result is stored so that a later
                    // missing value keeps returning it.
                    _logRolloverSize = (int)analyticsKey.GetValue("LogRolloverSize");
                    return _logRolloverSize;
                }
            }
            return _logRolloverSize;
        }

        /// <summary>
        /// Richtet den Logger auf Basis der Konfiguration ein.
        /// </summary>
        public static void ConfigurateLogger()
        {
            try
            {
                // The level is read first. Together with the getters called below, this also
                // refreshes every cached logging field.
                NLog.LogLevel logLevel = ConfigurationManager.GetLogLevel();

                LoggingConfiguration config;
                // Reusing a configuration that is already loaded keeps its targets and rules.
                // Otherwise the method starts from an empty configuration.
                if (NLog.LogManager.Configuration != null)
                {
                    config = NLog.LogManager.Configuration;
                }
                else
                {
                    config = new LoggingConfiguration();
                }
                FileTarget fileTarget = null;

                // Any exception while adjusting the existing target is swallowed. fileTarget may
                // already be set at that point, so no new target is created even if the adjustment
                // stopped partway.
                try
                {
                    // Only the first FileTarget found is adjusted, because of the break below.
                    foreach (Target target in config.AllTargets)
                    {
                        if (target is FileTarget)
                        {
                            fileTarget = (FileTarget)target;

                            // The rendered name is replaced below whenever logPath is non-empty.
                            string logFileName = fileTarget.FileName.Render(LogEventInfo.CreateNullEvent());

                            string logPath = ConfigurationManager.GetLogPath();
                            if (!String.IsNullOrEmpty(logPath))
                            {
                                logFileName = Path.Combine(logPath, @"EAnalyticsWebServer.log");
                                fileTarget.FileName = logFileName;
                            }

                            // The product is computed in int arithmetic. For example, 5 gives 5 *
                            // 1024 * 1000 = 5,120,000 bytes, and the product fits in an int only
                            // for values up to 2097.
                            fileTarget.ArchiveAboveSize = ConfigurationManager.GetLogRolloverSize() * 1024 * 1000;
                            fileTarget.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                            fileTarget.MaxArchiveFiles = ConfigurationManager.GetLogArchiveFilesMax();
                            break;
                        }
                    }


                }
                catch { }

                // Runs only when the configuration has no FileTarget.
                if (fileTarget == null)
                {
                    fileTarget = new FileTarget();

                    string logPath = ConfigurationManager.GetLogPath();

                    if (!String.IsNullOrEmpty(logPath))
                    {
                        

                        fileTarget.FileName = Path.Combine(logPath, @"EAnalyticsWebServer.log");

                    }
                    else
                    {
                        // Reached only when the registry holds an empty LogDirPath.
                        logPath = AppDomain.CurrentDomain.BaseDirectory;
                        fileTarget.FileName = Path.Combine(logPath, @"EAnalyticsWebServer.log");
                    }
                    // This layout is set only on a newly created target. Existing targets keep
                    // their own layout.
                    fileTarget.Layout = "${longdate};[${threadid}];${callsite};${level:upperCase=true};${message};${exception};    ******* [${stacktrace}]";

                    fileTarget.ArchiveAboveSize = ConfigurationManager.GetLogRolloverSize() * 1024 * 1000;

                    fileTarget.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                    fileTarget.MaxArchiveFiles = ConfigurationManager.GetLogArchiveFilesMax();

                    // The new target is registered under the name "file".
                    config.AddTarget("file", fileTarget);
                }

                LoggingRule rule = null;
                foreach (LoggingRule existingRule in config.LoggingRules)
                {
                    // Matches case-insensitively on a substring, so "DrabeRa.*" and "*drabera*"
                    // both match. Only the first matching rule is adjusted.
                    if (existingRule.LoggerNamePattern.ToLower().IndexOf("drabera") >= 0)
                    {
                        rule = existingRule;
                        InternalSetLogLevel(existingRule, logLevel);
                        break;
                    }
                }

                if (rule == null)
                {

                    // The new rule writes to fileTarget, whether that is the adjusted existing
                    // target or the newly created one.
                    rule = new LoggingRule("DrabeRa.*", logLevel, fileTarget);
                    InternalSetLogLevel(rule, logLevel);
                    config.LoggingRules.Add(rule);
                    _log.Debug("NLog LoggingRole, add successful.{0}", rule.ToString());
                }

                // Assigning the configuration makes NLog apply it to existing loggers. This is
                // needed even when the reused object was changed in place.
                NLog.LogManager.Configuration = config;
                _log.Debug("NLog successful configured, LogFile: {0}", fileTarget.FileName);
                // The same success message is also sent to WEL.Info.
                WEL.Info("NLog successful configured, LogFile: " + fileTarget.FileName);
            }
            catch (Exception ex)
            {
                // Failures are reported to both WEL and the NLog logger. The previous
                // configuration stays in effect.
                WEL.Exception("Error occured during the configuration of nLog: " + ex.Message, ex);
                _log.Error(@"Error occured during the configuration of n_log: ", ex);
            }
        }

        /// <summary>
        /// Clears all six levels first, so a reused rule keeps none of its earlier levels, and then
        /// enables the chosen level and every level above it. For example, "INFO" enables Info,
        /// Warn, Error and Fatal. "FATAL" or "OFF" reach the default case and leave the rule
        /// passing nothing.
        /// </summary>
        private static void InternalSetLogLevel(LoggingRule rule, LogLevel level)
        {

            rule.DisableLoggingForLevel(LogLevel.Debug);
            rule.DisableLoggingForLevel(LogLevel.Error);
            rule.DisableLoggingForLevel(LogLevel.Fatal);
            rule.DisableLoggingForLevel(LogLevel.Info);
            rule.DisableLoggingForLevel(LogLevel.Trace);
            rule.DisableLoggingForLevel(LogLevel.Warn);

            // Levels are matched by name, upper-cased, so any level not listed here falls to
            // default.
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

        /// <summary>
        /// Holt aus der Registry die Connection information für den ReportingService
        /// </summary>
        /// <returns></returns>
        public static AnalyticsReportingService GetReportingServiceInformations(string serviceInstanceName)
        {
            // The key may be null. It is still passed to Init, whose result decides whether the
            // object is returned.
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();

            AnalyticsReportingService reportingService = new AnalyticsReportingService();
            // Logs the endpoint URI that the newly constructed object holds before Init runs.
            _log.Trace("Der Analytics Report Service wird unter folgener Adresse gesucht: {0}", reportingService.EndpointAddress.Uri);
            if (reportingService.Init(analyticsKey))
                return reportingService;
            // Null tells the caller that Init did not succeed.
            return null;
        }

        /// <summary>
        /// Holt aus der Registry die Connection information für den StatisticService
        /// </summary>
        /// <returns></returns>
        public static AnalyticsDataServiceInformation GetStatisticServiceInformations(string serviceInstanceName)
        {
            // The key may be null. It is still passed to Init, whose result decides whether the
            // object is returned.
            Microsoft.Win32.RegistryKey analyticsKey = GetRegistryRoot();

            AnalyticsDataServiceInformation serviceInformation = new AnalyticsDataServiceInformation();
            _log.Trace("Der Analytics Service wird unter folgener Adresse gesucht: {0}", serviceInformation.EndpointAddress.Uri);
            if (serviceInformation.Init(analyticsKey))
                return serviceInformation;
            // Null tells the caller that Init did not succeed.
            return null;
        }
    }
}
