using System;
using Microsoft.Win32;
using DrabeRa.JSONDataService.Proxy;
using System.ServiceModel;

namespace DrabeRa
{
    /// <summary>
    /// Static-only access to the service settings under the Analytics registry key; each getter
    /// also refreshes the cached field that monitor_RegChanged compares against.
    /// </summary>
    public class ConfigurationManager
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public enum ConfigurationCategory
        {
            WEBSERVER,
            LOGGING
        }

        /// <summary>
        /// Both monitors are created in StartMonitor; StopMonitor throws if called before it,
        /// because these stay null.
        /// </summary>
        private static RegistryUtils.RegistryMonitor monitor32 = null;
        private static RegistryUtils.RegistryMonitor monitor64 = null;

        /// <summary>
        /// Cached values from the last read; they start as defaults so the first registry change
        /// event compares against them.
        /// </summary>
        private static NLog.LogLevel _level = NLog.LogLevel.Trace;
        private static string _logPath = "";
        private static int _logRolloverSize = 5;
        private static int _logArchiveFilesMax = 10;
        private static int _webserverPort = 0;
        private static string _httpsCertificate = "";

        public static event ConfigurationChanged Changed;

        /// <summary>
        /// Prohibit instance creation
        /// </summary>
        private ConfigurationManager()
        {
        }

        /// <summary>
        /// Startet die Überwachung der Registry für Änderungen.
        /// </summary>
        public static void StartMonitor()
        {
            monitor32 = new RegistryUtils.RegistryMonitor(RegistryHive.LocalMachine, @"Software\JALLAVIK\Analytics");
            monitor32.RegChanged += new EventHandler(monitor_RegChanged);
            monitor32.Start();
            // The same key is watched in the 32-bit redirected location too, so a change is
            // noticed whichever view the writer used.
            monitor64 = new RegistryUtils.RegistryMonitor(RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics");
            monitor64.RegChanged += new EventHandler(monitor_RegChanged);
            monitor64.Start();
        }

        /// <summary>
        /// Registry wurde geändert, Interpret ausführen
        /// </summary>
        private static void monitor_RegChanged(object sender, EventArgs e)
        {
            try
            {
                bool logChanged = false;
                // Copy the cached value before calling the getter, because the getter overwrites
                // the cache with the fresh registry value.
                NLog.LogLevel logLevel = _level;
                if (logLevel != GetLogLevel())
                    logChanged = true;
                string logDirpath = _logPath;
                if (logDirpath != GetLogPath())
                    logChanged = true;
                int logRolloverSize = _logRolloverSize;
                if (logRolloverSize != GetLogRolloverSize())
                    logChanged = true;
                int logArchiveFilesMax = _logArchiveFilesMax;
                if (logArchiveFilesMax != GetLogArchiveFilesMax())
                    logChanged = true;

                int webserverPort = _webserverPort;
                string httpsCertHashCode = _httpsCertificate;
                // A port or certificate change raises only WEBSERVER; logging changes are handled
                // separately below, so one event can raise both categories.
                if (webserverPort != GetWebserverPort() || httpsCertHashCode != GetCertificate())
                {
                    if (Changed != null)
                        Changed(ConfigurationCategory.WEBSERVER);
                }

                if (logChanged == true)
                {
                    // The logger is reconfigured before subscribers hear LOGGING, so handlers
                    // already log with the new settings.
                    ConfigurateLogger();
                    if (Changed != null)
                        Changed(ConfigurationCategory.LOGGING);
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed so a bad registry value cannot stop the
                // monitor callback.
                _log.ErrorException("Error occured in event monitor_RegChanged", ex);
            }
                
        }

        /// <summary>
        /// Beendet den Überwachung der Registry für Änderungen.
        /// </summary>
        public static void StopMonitor()
        {
            monitor32.Stop();
            monitor64.Stop();
        }

        /// <summary>
        /// Gibt den aktuellen Registry Schlüssel für die Konfiguration des Dienstes zurück.
        /// Je nach 64Bit Betriebssystem und 32/64 Bit Prozessklasse
        /// </summary>
        /// <returns>der aktuelle Registry Schlüssel für die Konfiguration des Dienstes zurück</returns>
        private static RegistryKey GetRegistryRoot()
        {
            // On a 32-bit OS there is no redirection, so the plain LocalMachine key is used.
            if (!Environment.Is64BitOperatingSystem)
                return Registry.LocalMachine.OpenSubKey(@"Software\JALLAVIK\Analytics", true);
            /*
             * Auf dem Zielsystem greift man auf den Registryeintrag direkt zu, im Debug Mode wird aber bei einem 64bit OS 
             * ein Task mit Any-CPU (das entspricht 64 bit) gestartet, somit sucht der Dienst im Debug Mode die Registry
             * unter Wow6432Node, die im x64 Debug Mode gar nicht vorhanden ist...
             */
            RegistryKey localMachine;
            // Both branches open the 32-bit view, so a 64-bit process reads the same Wow6432Node
            // data as the 32-bit installer wrote.
            if (Environment.Is64BitProcess)
                localMachine = RegistryKey.OpenBaseKey(
                    RegistryHive.LocalMachine, RegistryView.Registry32);
            else
                localMachine = RegistryKey.OpenBaseKey(
                    RegistryHive.LocalMachine, RegistryView.Registry32);
            // Opened writable; returns null when the key does not exist, which every caller
            // checks.
            return localMachine.OpenSubKey(@"Software\JALLAVIK\Analytics", true);
        }

        /// <summary>
        /// Setzt den Serviceinformationsstatus, z.B. Laufend, gestppt.... 
        /// </summary>
        /// <param name="message">Die Information</param>
        public static bool SetServiceStatus(string message)
        {
            try
            {
                RegistryKey registryKey = GetRegistryRoot();

                if (registryKey != null)
                {
                    // Requires write access to HKLM; failures are caught and reported as false.
                    registryKey.SetValue("ServiceStatusInfo", message);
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
        /// Fragt die Installationssprache von JallavikAnalytics aus der Registry ab.
        /// </summary>
        public static string GetInstallationLanguage()
        {
            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("InstallationLanguage") != null)
            {
                return (string)registryKey.GetValue("InstallationLanguage");
            }

            // Without the key or value the language defaults to "de".
            return "de";
        }

        /// <summary>
        /// Fragt den Port für den JallavikAnalytics Web server aus der Registry ab.
        /// </summary>
        /// <returns>Gibt die PortNr für den Web server zurück.</returns>
        public static int GetWebserverPort()
        {
            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("WebserverPort") != null)
            {
                // The cast requires a DWORD value; a string value throws InvalidCastException to
                // the caller.
                _webserverPort = (int)registryKey.GetValue("WebserverPort");
                return _webserverPort;
            }

            //falls leer, dann Stardard Port 80
            _webserverPort = 80;

            // A missing value yields port 80 and stores it in the cache.
            return _webserverPort;
        }

        public static bool IsStatisticAnonymizationActive()
        {
            RegistryKey registryKey = GetRegistryRoot();
            // Only a value whose text is exactly "1" enables anonymization; missing key, missing
            // value or anything else means off.
            return (registryKey != null && registryKey.GetValue("StatisticAnonymization") != null && registryKey.GetValue("StatisticAnonymization").ToString() == "1");
        }

        /// <summary>
        /// Fragt den Pfad für das Log aus der Registry ab.
        /// </summary>
        /// <returns>Den Pfad für das Log</returns>
        public static string GetLogPath()
        {
            // Reset to the default each call so a removed registry value falls back to
            // BaseDirectory\logs.
            _logPath = System.AppDomain.CurrentDomain.BaseDirectory + @"\logs";

            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("LogDirPath") != null)
            {
                _logPath = (string)registryKey.GetValue("LogDirPath");
            }
            _log.Debug("LogDirPath: " + _logPath);

            return _logPath;
        }


        /// <summary>
        /// Fragt vom HttpsCertificate ab.
        /// </summary>
        /// <returns>Gibt den HashCode des Zertifikats für https zurück, sonst einen leeren String.</returns>
        public static string GetCertificate()
        {
            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("HttpsCertificate") != null)
            {
                _httpsCertificate = (string)registryKey.GetValue("HttpsCertificate");
                _log.Debug("Konfiguriertes Zertifikat für https Verschlüsslung (HashCode): {0}", _httpsCertificate);
                return _httpsCertificate;
            }

            // The cache is cleared when no certificate is configured, so a removal is detected as
            // a change.
            _httpsCertificate = "";
            return _httpsCertificate;
        }

        /// <summary>
        /// Fragt das Log Level aus der Registry ab.
        /// </summary>
        /// <returns>Das Log Level</returns>
        public static NLog.LogLevel GetLogLevel()
        {

            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("LogDirLevel") != null)
            {
                // An unknown level name makes FromString throw; a missing value keeps the previous
                // level.
                _level = NLog.LogLevel.FromString((string)registryKey.GetValue("LogDirLevel"));
            }
            _log.Debug("LogDirLevel: " + _level);

            return _level;
        }

        /// <summary>
        /// Fragt die maximalen Anzahl von Log Archive Files aus der Registry ab
        /// </summary>
        /// <returns>Den Wert LogArchiveFilesMax der definiert wie viele Archivdaetein angelegt werden. Default Wert ist 10</returns>
        public static int GetLogArchiveFilesMax()
        {
            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("LogArchiveFilesMax") != null)
            {
                // Missing value keeps the previous cached count, initially 10.
                _logArchiveFilesMax = (int)registryKey.GetValue("LogArchiveFilesMax");
                return _logArchiveFilesMax;
            }

            return _logArchiveFilesMax;
        }

        /// <summary>
        /// Fragt die Maximale Logfile Size aus der Registry ab.
        /// Diese wird in MB angeben.
        /// </summary>
        /// <returns> Den Wert LogRolloverSize der definiert wie gross eine Logdatei werden soll, falls die max Größe erreicht ist, wird eine neue Datei angelegt (standard 5 MB).</returns>
        public static int GetLogRolloverSize()
        {
            RegistryKey registryKey = GetRegistryRoot();

            if (registryKey != null && registryKey.GetValue("LogRolloverSize") != null)
            {
                // Value in MB; missing keeps the previous size, initially 5.
                _logRolloverSize = (int)registryKey.GetValue("LogRolloverSize");
                return _logRolloverSize;
            }

            return _logRolloverSize;
        }

        /// <summary>
        /// Konfiguriert das Logging, falls das LogPath, aus der Registry ausgelesen werden kann wird diese verwendet,
        /// sonst wird das Programmdirectory verwendet.
        /// </summary>
        public static void ConfigurateLogger()
        {
            // Any failure is written to the event log and NLog and swallowed, so startup continues
            // with whatever logging already exists.
            try
            {
                NLog.LogLevel level = GetLogLevel();

                NLog.Config.LoggingConfiguration nLogConfig;
                //die Konfiguration aus der Datei "nLog.Config" einladen
                if (NLog.LogManager.Configuration != null)
                {
                    // Reuses the configuration loaded from the NLog config file so its targets and
                    // rules are adjusted rather than replaced.
                    nLogConfig = NLog.LogManager.Configuration;
                }
                else
                {
                    nLogConfig = new NLog.Config.LoggingConfiguration();
                }

                //entspricht dem oTarget, siehe Configuration File -< Tag bei den Targets
                NLog.Targets.FileTarget targetFile = null;
                try
                {
                    // Only the first FileTarget is adjusted; later file targets keep their own
                    // settings.
                    foreach (NLog.Targets.Target _target in nLogConfig.AllTargets)
                    {
                        if (_target is NLog.Targets.FileTarget)
                        {
                            targetFile = (NLog.Targets.FileTarget)_target;

                            string currentFileName = targetFile.FileName.Render(NLog.LogEventInfo.CreateNullEvent());
                            string conifgPath = GetLogPath();
                            if (!string.IsNullOrEmpty(conifgPath))
                            {
                                currentFileName = System.IO.Path.Combine(conifgPath, @"EAnalyticsWebServer.log");
                                targetFile.FileName = currentFileName;
                            }

                            // Size in bytes from MB, e.g. 5 gives 5 * 1024 * 1000 = 5,120,000
                            // bytes.
                            targetFile.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000;
                            targetFile.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                            targetFile.MaxArchiveFiles = GetLogArchiveFilesMax();
                            break;
                        }
                        else
                            continue;
                    }
                }
                catch
                {
                }
                //Das erwartet eine Targetconfiguration
                if (targetFile == null)
                {
                    targetFile = new NLog.Targets.FileTarget();
                    string path = GetLogPath();
                    if (!string.IsNullOrEmpty(path))
                        targetFile.FileName = System.IO.Path.Combine(path, "EAnalyticsWebServer.log");
                    else
                    {
                        path = System.AppDomain.CurrentDomain.BaseDirectory;
                        targetFile.FileName = System.IO.Path.Combine(path, "EAnalyticsWebServer.log");
                    }
                    targetFile.Layout = "${longdate} ${threadid} ${callsite} ${level} ${message} ${exception}";
                    targetFile.ArchiveAboveSize = GetLogRolloverSize() * 1024 * 1000;
                    targetFile.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                    targetFile.MaxArchiveFiles = GetLogArchiveFilesMax();

                    nLogConfig.AddTarget("file", targetFile);


                }

                NLog.Config.LoggingRule rule = null;
                // Matches the first rule whose logger pattern contains "jallavik.analytics",
                // case-insensitively.
                foreach (NLog.Config.LoggingRule _rule in nLogConfig.LoggingRules)
                {
                    if (_rule.LoggerNamePattern.ToLower().IndexOf(@"jallavik.analytics") >= 0)
                    {
                        rule = _rule;
                        InternalSetLogLevel(_rule, level);

                        break;
                    }
                    else
                        continue;
                }


                if (rule == null)
                {
                    //Hier wird das LogLevel ShutDown default überschrieben und auf die Config aus der Registry gesetzt
                    rule = new NLog.Config.LoggingRule("Jallavik.Analytics.*", level, targetFile);
                    // The constructor enables the level and above; InternalSetLogLevel then resets
                    // it with the same mapping.
                    InternalSetLogLevel(rule, level);

                    nLogConfig.LoggingRules.Add(rule);
                    _log.Debug("NLog LoggingRole, add successful.", rule.ToString());

                }

                // Assigning the configuration makes NLog apply the changed targets and rules.
                NLog.LogManager.Configuration = nLogConfig;
                _log.Debug("NLog successful configured, LogFile: {0}", targetFile.FileName);
                WEL.Info("NLog successful configured, LogFile: " + targetFile.FileName);

            }
            catch (Exception ex)
            {
                WEL.Exception("Error occured during the configuration of nLog: " + ex.Message, ex);
                _log.Error("Error occured during the configuration of n_Log: ", ex.Message);
                _log.ErrorException("Error occured during the configuration of n_log", ex);
            }
        }

        /// <summary>
        /// Disabled und Enabled das gesetzte LogLevel
        /// </summary>
        private static void InternalSetLogLevel(NLog.Config.LoggingRule rule, NLog.LogLevel level)
        {
            rule.DisableLoggingForLevel(NLog.LogLevel.Debug);
            rule.DisableLoggingForLevel(NLog.LogLevel.Error);
            rule.DisableLoggingForLevel(NLog.LogLevel.Fatal);
            rule.DisableLoggingForLevel(NLog.LogLevel.Info);
            rule.DisableLoggingForLevel(NLog.LogLevel.Trace);
            rule.DisableLoggingForLevel(NLog.LogLevel.Warn);


            switch (level.ToString().ToUpper())
            {
                case "TRACE":
                    rule.EnableLoggingForLevel(NLog.LogLevel.Debug);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Error);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Fatal);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Info);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Trace);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Warn);

                    break;
                case "DEBUG":
                    rule.EnableLoggingForLevel(NLog.LogLevel.Debug);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Error);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Fatal);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Info);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Warn);

                    break;
                case "INFO":
                    rule.EnableLoggingForLevel(NLog.LogLevel.Error);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Fatal);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Info);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Warn);

                    break;

                case "WARN":
                    rule.EnableLoggingForLevel(NLog.LogLevel.Error);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Fatal);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Warn);
                    break;
                case "ERROR":
                    rule.EnableLoggingForLevel(NLog.LogLevel.Error);
                    rule.EnableLoggingForLevel(NLog.LogLevel.Fatal);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The instance name is not used; returns null when Init rejects the registry key,
        /// including a null one.
        /// </summary>
        public static AnalyticsDataServiceInformation GetStatisticServiceInformations(string serviceInstanceName)
        {
            RegistryKey registryKey = GetRegistryRoot();

            AnalyticsDataServiceInformation analyticsDataServiceInformation =  new AnalyticsDataServiceInformation();
             _log.Debug("Der Analytics Service wird unter folgener Adresse gesucht: {0}", analyticsDataServiceInformation.EndpointAddress.Uri);
            if (analyticsDataServiceInformation.Init(registryKey))
                return analyticsDataServiceInformation;
            else
                return null;
        }
    }
}
