using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using NLog.Config;
using NLog.Targets;

namespace Jallavik.Analytics.DiagnosticTool
{
    /// <summary>
    /// Reads and writes the settings of the analytics key that the setup and the analytics services share.
    /// </summary>
    public class ConfigurationManager
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        private ConfigurationManager()
        {
        }

        /// <summary>
        /// Gibt den Registry Schlüssel der Analytics Dienste, null wenn er fehlt
        /// </summary>
        private static RegistryKey GetRegistryRoot(bool writable = false)
        {
            string path = Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics" : @"SOFTWARE\JALLAVIK\Analytics";
            return Registry.LocalMachine.OpenSubKey(path, writable);
        }

        private static object GetValue(string name, object defaultValue)
        {
            RegistryKey analyticsKey = GetRegistryRoot();
            return analyticsKey?.GetValue(name) ?? defaultValue;
        }

        /// <summary>
        /// Richtet den Logger ein: Datei AnalyticsDiagnosticTool.log im Logverzeichnis, Level aus LogDirLevel.
        /// </summary>
        public static void ConfigurateLogger()
        {
            LoggingConfiguration config = new LoggingConfiguration();
            FileTarget fileTarget = new FileTarget();
            fileTarget.FileName = Path.Combine(GetLogPath(), @"AnalyticsDiagnosticTool.log");
            fileTarget.Layout = "${longdate};[${threadid}];${callsite};${level:upperCase=true};${message};${exception}";
            config.AddTarget("file", fileTarget);
            config.LoggingRules.Add(new LoggingRule("Jallavik.*", NLog.LogLevel.FromString((string)GetValue("LogDirLevel", "Trace")), fileTarget));
            NLog.LogManager.Configuration = config;
        }

        /// <summary>
        /// Sprache der Installation
        /// </summary>
        public static string GetInstallationLanguage()
        {
            return (string)GetValue("InstallationLanguage", "de");
        }

        /// <summary>
        /// Gibt das Logverzeichnis der Analytics Dienste
        /// </summary>
        public static string GetLogPath()
        {
            return (string)GetValue("LogDirPath", AppDomain.CurrentDomain.BaseDirectory + "\\logs");
        }

        /// <summary>
        /// Alle Werte des Analytics Registry Schlüssels für den Problem Report
        /// </summary>
        public static string GetRegistry()
        {
            StringBuilder sb = new StringBuilder("\r\n\r\n***************************** Registry **********************************************\r\n\r\n");
            RegistryKey analyticsKey = GetRegistryRoot();
            if (analyticsKey != null)
            {
                sb.AppendLine(analyticsKey.Name);
                foreach (string name in analyticsKey.GetValueNames())
                {
                    sb.AppendFormat("{0}={1}\r\n", name, analyticsKey.GetValue(name));
                }
            }
            return sb.ToString();
        }

        public static string GetSmtpServer()
        {
            return GetValue("SmtpServer", "").ToString();
        }

        public static bool GetSmtpUseSSL()
        {
            return Convert.ToInt32(GetValue("SmtpServerSSL", 0).ToString()) > 0;
        }

        public static bool UseSmtpWindowsCredentials()
        {
            return Convert.ToInt32(GetValue("UseSmtpWindowsCredentials", 0).ToString()) > 0;
        }

        public static string GetSmtpUser()
        {
            return GetValue("SmtpServerUser", "").ToString();
        }

        /// <summary>
        /// Ohne Port gilt der Standard Port: 587 mit TLS, sonst 25
        /// </summary>
        public static int GetSmtpServerPort()
        {
            int port = (int)GetValue("SmtpServerPort", 0);
            if (port != 0)
                return port;
            return GetSmtpUseSSL() ? 587 : 25;
        }

        public static string GetSmtpSenderDisplayName()
        {
            return GetValue("SmtpSenderDisplayName", "ProCall Analytics Notifyer").ToString();
        }

        public static string GetSmtpServerSenderAddress()
        {
            return GetValue("SmtpSenderAddress", "analytics@server.de").ToString();
        }

        /// <summary>
        /// Der Port des Analytics Webservers, 0 wenn noch keiner konfiguriert ist
        /// </summary>
        public static int GetWebserverPort()
        {
            return (int)GetValue("WebserverPort", 0);
        }

        /// <summary>
        /// Setzt den Port des Analytics Webservers, er liest ihn beim Start
        /// </summary>
        public static void SetWebserverPort(int port)
        {
            RegistryKey analyticsKey = GetRegistryRoot(true);
            if (analyticsKey != null)
            {
                analyticsKey.SetValue("WebserverPort", port, RegistryValueKind.DWord);
                analyticsKey.Close();
            }
        }

        /// <summary>
        /// Zertifikat für die https Verschlüsselung des Webservers, leer für http
        /// </summary>
        public static string GetCertificate()
        {
            return (string)GetValue("HttpsCertificate", "");
        }

        /// <summary>
        /// Das Ergebnis der Zertifikatsprüfung, das der Webserver setzt (kleiner 0: Fehler)
        /// </summary>
        public static int GetHttpCertificateValidation()
        {
            return (int)GetValue("HttpCertificateValidation", 0);
        }

        /// <summary>
        /// Gibt Webproxyadresse, null wenn keiner konfiguriert ist
        /// </summary>
        public static string GetWebProxyUri()
        {
            return (string)GetValue("WebProxy", null);
        }

        /// <summary>
        /// Holt aus der Registry die Connection information für den StatisticService
        /// </summary>
        public static StatisticServiceInformation GetStatisticServiceInformations(string serviceInstanceName)
        {
            StatisticServiceInformation info = new StatisticServiceInformation();
            info.Init(GetRegistryRoot());
            _log.Trace("Der Analytics Service wird unter folgender Adresse gesucht: {0}", info.EndpointAddress.Uri);
            return info;
        }
    }
}
