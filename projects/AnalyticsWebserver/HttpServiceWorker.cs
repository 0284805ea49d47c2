/*
 * Runs a Windows service that hosts an embedded HTTP or HTTPS listener and serves the browser
 * client of an analytics dashboard. It serves static files below a www folder, generated scripts,
 * styles and JSON, and POST endpoints that pass queries, reports, exports and scheduled jobs to
 * other services. OnStart sets the base path and calls StartWebService, which checks the
 * certificate, picks the bind address from the OS type, starts the listener with RequestReceived
 * as its handler and starts a one-minute license timer. RequestReceived routes each request by its
 * URL segments in a fixed order, and the first branch that matches sends the answer. A web server
 * configuration change stops the listener and runs StartWebService again, and OnStop tears the
 * whole setup down.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.ServiceModel;
using NLog;
using System.Data;
using System.Management;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Globalization;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading.Tasks;
using System.Timers;
using Ionic.Zip;
using HttpServer;
using Jallavik.Shared;
using MelmeDex;
using DrabeRa.Services.Reporting;
using System.Net.Sockets;
using System.Text;
using HttpListener = HttpServer.HttpListener;

namespace DrabeRa
{
    /// <summary>
    /// Der Webservicedienst stellt die untertützen Analyticsdashboards an das Ciien bereit.
    /// </summary>
    public class HttpServiceWorker : ServiceBase
    {
        /// <summary>
        /// Lock object for creating the license timer, so that a restart of StartWebService after a
        /// configuration change finds the existing timer and does not add a second one.
        /// </summary>
        static object _createTimer = new object();

        /// <summary>
        /// One instance shared by every request. CreateWatermarkFile checks its Watermark for null
        /// before reading AppContent.xml, so a value that is already loaded is reused.
        /// </summary>
        private static readonly SecurityServices _securityServices = new SecurityServices();
        /// <summary>
        /// Root folder for all web content. GetDirectory and other path builders append "www"
        /// straight to this value without a separator, so it is expected to end in one, as
        /// AppDomain BaseDirectory does.
        /// </summary>
        private static string _basewwwPath = "";
        private static Logger _log = LogManager.GetCurrentClassLogger();
        private string m_machineName = "";
        /// <summary>
        /// License mode last reported by the data service. StartWebService and the timer refresh
        /// it, and pcoem.js sends it to the browser through Pcoem.getRunningMode.
        /// </summary>
        private enumJallavikAnalyticServicesMode _mode;
        /// <summary>
        /// Text of the last start failure, filled by VerifyCertificate or the StartWebService catch
        /// blocks and returned by Error().
        /// </summary>
        private string _error = "";
        private string _productOem = "";
        /// <summary>
        /// Short company name read at each start. CreateOEMCSS and CreateOemJavaScriptFile compare
        /// it in lower case to choose styling and the support contact.
        /// </summary>
        private string _oemNameCompany = "";
        /// <summary>
        /// Created at most once under _createTimer and fires m_licenseTime_Elapsed every 60
        /// seconds. It is volatile so that the null check under the lock sees a write made on
        /// another thread.
        /// </summary>
        private volatile System.Timers.Timer m_licenseTimer;
        /// <summary>
        /// Browser kinds reported by CheckSupportedBrowser. The member name goes to the client in
        /// upper case through Pcoem.Browser, and IE also selects a different dialog position.
        /// </summary>
        private enum eBrowser
        {
            UNKNOWNED,
            IE,
            FIREFOX,
            CHROME,
            SAFARI
        }
        /// <summary>
        /// True when the listener binds to all addresses, false when it binds to loopback only. Set
        /// from the OS product type, or forced true while a debugger is attached.
        /// </summary>
        private bool m_runAtServerOS;
        /// <summary>
        /// Status block passed by reference to SetServiceStatus. Only currentState is changed here,
        /// around start and stop.
        /// </summary>
        private SERVICE_STATUS myServiceStatus;

        /// <summary>
        /// User agents that have passed CheckSupportedBrowser once. A cached agent skips the
        /// version checks and only has its browser type and mobile flag worked out again. The list
        /// is static, so all instances share it.
        /// </summary>
        private static SynchronizedCollection<string> m_userAgentList = new SynchronizedCollection<string>();
        /// <summary>
        /// First URL segments, compared in upper case, that redirect to the dashboard page. For
        /// example "/pca" or "/Dashboard" both match.
        /// </summary>
        private static string[] _shortCuts = new[] { "ANALYTICS", "PCA", "PROCALLANALYTICS", "DASHBOARD" };

        /// <summary>
        /// Null until StartWebService sets it. The timer re-queries it only while it is not false,
        /// so once it turns false it stays false. pcoem.js emits it as a lower-case JavaScript
        /// value.
        /// </summary>
        private bool? m_dataMigrationNecessary = null;

        /// <summary>
        /// Set by IsHelpArchivUnzipped. Once true, help requests skip the zip scan for the rest of
        /// the process lifetime.
        /// </summary>
        private bool m_help_archiv_unzipped = false;

        /// <summary>
        /// Replaced on each start or restart, and set to null when a configuration change stops it.
        /// </summary>
        private HttpListener listener;
        /// <summary>
        /// True from a successful listener start until a stop. Both the configuration-change
        /// restart and OnStop use it to decide whether the listener must be stopped.
        /// </summary>
        private bool _started;

        #region native servicedll Imports

        /// <summary>
        /// Native call that reports the current state to the Service Control Manager with the
        /// handle from ServiceHandle. OnStart and OnStop use it for pending, running and stopped
        /// states.
        /// </summary>
        [DllImportAttribute("ADVAPI32.DLL")]
        public static extern bool SetServiceStatus(IntPtr hServiceStatus, ref SERVICE_STATUS lpServiceStatus);
        #endregion


        /// <summary>
        /// Konstruktor des Webservice
        /// </summary>
        /// <param name="args"></param>
        public HttpServiceWorker(string[] args)
        {
            // The args are ignored. The setup matches the parameterless constructor, and
            // ServiceName is the name the service controller addresses.
            CanPauseAndContinue = false;
            CanHandleSessionChangeEvent = true;
            ServiceName = "UCAnalyticsWebserver";
        }

        /// <summary>
        /// Same setup as the constructor that takes arguments: no pause and continue, session
        /// change events enabled and the fixed service name.
        /// </summary>
        public HttpServiceWorker()
        {
            CanPauseAndContinue = false;
            CanHandleSessionChangeEvent = true;
            ServiceName = "UCAnalyticsWebserver";

        }

        #region Startup Procedures
        
        /// <summary>
        /// Runs three checks in order: a private key is present, the public key has at least 2048
        /// bits, and the current local time lies between NotBefore and NotAfter. The first failure
        /// stores a status code through SetHttpCertificateValidation, writes the message into error
        /// and returns false. For example, a 1024-bit key gives INVALID_KEY. On success the status
        /// stays at NOT_VALIDATED, which StartWebService set earlier.
        /// </summary>
        private static bool VerifyCertificate(X509Certificate2 certificate, ref string error)
        {

            // check private key
            if (!certificate.HasPrivateKey)
            {
                // A TLS server needs the private key for the handshake, so a certificate without
                // one cannot serve HTTPS.
                ConfigurationManager.SetHttpCertificateValidation((int)enumCertificateValidationStatus.INVALID);
                error = "The certrificate is not valid, there is no private key available.";
                _log.Error(error);
                return false;
            }

            
            // check public key
            if (certificate.PublicKey.Key.KeySize < 2048)
            {
                error = "The certificate is not valid, the RSA Key length is to short for tls 1.2 or tls 1.3.";
                _log.Error(error);
                ConfigurationManager.SetHttpCertificateValidation((int)enumCertificateValidationStatus.INVALID_KEY);

                return false;
            }


            // NotBefore and NotAfter of X509Certificate2 are local times, so they are compared
            // with DateTime.Now and not with UTC.
            if (certificate.NotBefore > DateTime.Now || certificate.NotAfter < DateTime.Now)
            {
                error = "The certificate is not valid, the certificate is valid from " + certificate.NotBefore.ToString() + " to " + certificate.NotAfter.ToString();
                _log.Error(error);
                ConfigurationManager.SetHttpCertificateValidation((int)enumCertificateValidationStatus.OUT_OF_DATE);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Opens the local machine personal store read-only and returns the first certificate whose
        /// Thumbprint equals the argument exactly. It returns null when nothing matches or when
        /// reading the store throws, and it logs both cases.
        /// </summary>
        private static X509Certificate2 GetX509Certificate(string thumbprint)
        {
            try
            {
                X509Store store = new X509Store(StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadOnly);

                foreach (X509Certificate2 cert in store.Certificates)
                {
                    // The comparison is ordinal and case-sensitive, and Thumbprint is upper-case
                    // hex without spaces. The caller therefore normalises the configured value;
                    // "ab 12 cd" becomes "AB12CD".
                    if (cert.Thumbprint.Equals(thumbprint))
                    {
                        store.Close();
                        _log.Debug("The defined certificate was found in the store!");

                        return cert;
                    }
                }
                store.Close();

                _log.Error("Can´t find the configured certificate for the https encryption. Possible the certificate is removed from the certificatestore. Please start the adminstration of analytics and assign the certificate again.");

            }
            catch (Exception ex)
            {
                _log.Error("Can´t read the certificate from store: ", ex);
            }

            return null;

        }

        public string GetUrl()
        {
            if (string.IsNullOrEmpty(ConfigurationManager.GetCertificate()))
                return string.Format("http://localhost:{0}", ConfigurationManager.GetWebserverPort());
            else
                return string.Format("https://localhost:{0}", ConfigurationManager.GetWebserverPort());
        }

        /// <summary>
        /// Static accessor for the content root, used to build paths to www files in this class and
        /// from outside it.
        /// </summary>
        public static string GetwwwFileRoot()
        {
            return _basewwwPath;
        }

        /// <summary>
        /// Startet den Webserver manuell statt über den Service Manager
        /// </summary>
        /// <param name="args"></param>
        public void Start(string[] args)
        {

            // Runs the same startup as the service controller does. The status-reporting steps in
            // OnStart run only when ServiceHandle is non-zero, so a console start skips them and
            // does not return early on failure.
            this.OnStart(args);
        }

        /// <summary>
        /// Maps a two-letter code to a help culture folder: "fr" becomes "fr-FR", and any unknown
        /// code becomes "en-US". It returns true only when
        /// www\help\&lt;culture&gt;\AnalyticsHelp.ver exists and its text equals the creation time
        /// of ANALYTICS_HELP.zip in the same folder, formatted as UnzipHelpArchiv writes it. A
        /// missing marker gives false.
        /// </summary>
        private bool IsHelpActual(string language)
        {
            switch (language.ToLower())
            {
                case "de":
                    language = "de-DE";
                    break;
                case "fr":
                    language = "fr-FR";
                    break;
                case "it":
                    language = "it-IT";
                    break;
                case "en":
                    language = "en-US";
                    break;
                default:
                    language = "en-US";
                    break;
            }

            string targetHelpDir = Path.Combine(_basewwwPath, @"www\help\" + language);

            if (File.Exists(targetHelpDir + "\\" + "AnalyticsHelp.ver"))
            {
                string installedHelpVersion = File.ReadAllText(targetHelpDir + "\\" + "AnalyticsHelp.ver");
                DateTime archiveCreationTime = File.GetCreationTime(targetHelpDir + "\\" + "ANALYTICS_HELP.zip");
                // "\r\n" is appended because UnzipHelpArchiv writes the stamp with WriteLine and
                // ReadAllText keeps the line break. The format, including its double space, must
                // match the one UnzipHelpArchiv writes, or every check fails.
                string archiveHelpVersion = archiveCreationTime.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture) + "\r\n";

                if (installedHelpVersion != archiveHelpVersion)
                    return false;
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Searches all zip files below www\help. The language is the part of the parent folder
        /// name before '-', so "...\help\it-IT\x.zip" gives "it". The first stale archive makes it
        /// return false. No archives, or only current ones, return true. Both results are stored in
        /// m_help_archiv_unzipped.
        /// </summary>
        private bool IsHelpArchivUnzipped()
        {
            string helpDir = Path.Combine(_basewwwPath ,@"www\help\");


            string[] filePaths = Directory.GetFiles(helpDir, "*.zip", SearchOption.AllDirectories);


            if (filePaths.Length > 0)
            {

                foreach (string filePath in filePaths)
                {
                    string[] parts = filePath.Split('\\');
                    string language = parts[parts.Length - 2].Split('-')[0];

                    if (!IsHelpActual(language))
                    {
                        m_help_archiv_unzipped = false;
                        return false;
                    }

                }

            }


            m_help_archiv_unzipped = true;
            return true;
        }

        /// <summary>
        /// Extracts every help archive that IsHelpActual reports as stale into its own folder, then
        /// writes AnalyticsHelp.ver with the archive creation time so later checks see it as
        /// current. An error on one archive is logged and the loop goes on with the rest.
        /// </summary>
        private void UnzipHelpArchiv()
        {
            string targetHelpDir = Path.Combine(_basewwwPath ,@"www\help\");
            string[] filePaths = Directory.GetFiles(targetHelpDir, "*.zip", SearchOption.AllDirectories);


            if (filePaths.Length > 0)
            {
                foreach (string filePath in filePaths)
                {
                    string language = "en";

                    try
                    {
                        string targetPath = Path.GetDirectoryName(filePath);

                        string[] parts = filePath.Split('\\');
                        language = parts[parts.Length - 2].Split('-')[0];

                        // A folder named like "-DE" gives an empty code, which falls back to
                        // English.
                        if (string.IsNullOrEmpty(language))
                            language = "en";

                        if (IsHelpActual(language))
                            continue;

                        var zip = new ZipFile(filePath);

                        // OverwriteSilently lets a newer archive replace pages from an earlier
                        // extraction without failing on existing files.
                        zip.ExtractAll(targetPath, ExtractExistingFileAction.OverwriteSilently);
                        zip.Dispose();

                        // create a file with the creation date who can prove if all help files are unziped
                        DateTime archiveCreationTime = File.GetCreationTime(filePath);
                        // The marker is written only after extraction succeeds, so a failed
                        // extraction leaves the old marker or none, and a later help request tries
                        // again.
                        System.IO.StreamWriter sw = System.IO.File.CreateText(targetPath + "\\" + "AnalyticsHelp.ver");
                        sw.WriteLine(archiveCreationTime.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
                        sw.Close();


                    }
                    catch (Exception ex)
                    {
                        _log.Error("Can´t extract help zip archiv '" + filePath + "' to " + targetHelpDir + filePath + "\\" + language, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Startet den Webserver und richtet die listener für die Client anfragen ein.  
        /// OnStart wird von C# automatisch aufgerufen nach Start des Webservicedienstes über den Servicemanager.
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // Starts the service. The order is: logger, pending state, base path, listener start,
            // configuration monitor, then, if the start did not fail, dashboard configuration, job
            // scheduler and the running state.
            try
            {
                // The logger is configured first so that every later step can log.
                ConfigurationManager.ConfigurateLogger();

                // A non-zero handle means the Service Control Manager started the process. Every
                // SetServiceStatus call below is guarded by this check.
                var handle = ServiceHandle;
                if (handle != IntPtr.Zero)
                {
                    _log.Debug("The ServiceHandle is not zero");

                    // START_PENDING is reported before the slow steps so the controller sees the
                    // start is in progress.
                    myServiceStatus.currentState = (int)State.SERVICE_START_PENDING;
                    _log.Debug("Set service state to start pending.");

                    SetServiceStatus(handle, ref myServiceStatus);
                }


                // A first argument overrides the content root. Without arguments the executable's
                // base directory is used.
                if (args.Length > 0)
                {
                    _basewwwPath = args[0];
                }
                else
                {
                    // Annahme : Der Webserver wird in einer separaten Applikation gestartet und nicht von innerhalb des Tasks im Analytics data Service.
                    _basewwwPath = AppDomain.CurrentDomain.BaseDirectory;
                }

                _log.Debug("wwwFilePath: {0}",_basewwwPath);

                // The result is 1 on success or a negative code from StartWebService: -1, -2, -5
                // or -6.
                var result = StartWebService();

                _log.Debug("StartWebService result: {0}", result);

                // The monitor is started and Changed is subscribed before the failure check. A
                // later web server configuration change can therefore run StartWebService again
                // even after a failed first start.
                ConfigurationManager.StartMonitor();
                _log.Debug("StartMonitor");
                ConfigurationManager.Changed += ConfigurationManager_Changed;

                // Under the service controller, a failure reports STOPPED, sets ExitCode and
                // returns. Without a handle, ExitCode is set, an event log entry is written and
                // startup goes on with the dashboard configuration and the scheduler.
                if (result < 0)
                {
                    if (handle != IntPtr.Zero){
                        myServiceStatus.currentState = (int)State.SERVICE_STOPPED;
                        SetServiceStatus(handle, ref myServiceStatus);
                        ExitCode = result;

                        return;
                    }
                    else
                    {
                        ExitCode = result;
                        string productOEMShort = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                        EventLog.WriteEntry(string.Format("The {0} WebServer service started successfully.", productOEMShort));
                    }
                }

                // Reads the dashboard configuration once at startup. Request handlers later create
                // their own DashboardManager instances.
                var dashboardManager = new DashboardManager();
                dashboardManager.ReadConfiguration();

                // Start the BackgroundService
                Services.TaskScheduler.TaskSchedulerService.StartJobScheduler(_basewwwPath);

                if (handle != IntPtr.Zero)
                {
                    // RUNNING is reported only after the listener and the job scheduler have been
                    // started.
                    myServiceStatus.currentState = (int)State.SERVICE_RUNNING;

                    _log.Debug("Set service state to start running.");

                    SetServiceStatus(handle, ref myServiceStatus);

                }
                ExitCode = 0;

            }
            catch (Exception ex)
            {
                // Exceptions are only logged. ExitCode keeps whatever value it had, and no stopped
                // state is reported from here.
                _log.Error("By the start procedure of the analytics webserver is following error occured: ", ex);
            }
        }

        /// <summary>
        /// Acts only on the WEBSERVER category. It detaches the handler and stops a running
        /// listener, then clears listener and _started even if stopping throws. It then calls
        /// StartWebService so the new port or certificate takes effect. The license timer is not
        /// recreated, because it is no longer null.
        /// </summary>
        private void ConfigurationManager_Changed(ConfigurationManager.ConfigurationCategory category )
        {

            if (category == ConfigurationManager.ConfigurationCategory.WEBSERVER)
            {
                // Unterschied bei https hinzugekommen
                try
                {
                    if (_started)
                    {
                        try
                        {
                            _log.Debug("The Registry configuration of the Webservice has changed, stop the webserver and restart it with the new port or certificate");
                            _log.Debug("The listener handler for requests will bis disconnected.");

                            // The handler is detached before Stop so that the old listener no
                            // longer calls RequestReceived while it shuts down.
                            listener.RequestReceived -= RequestReceived;

                            _log.Debug("Stop the httpServer");
                            listener.Stop();
                            _log.Debug("The Webserver is stopped successfully");

                            listener = null;
                            _started = false;
                        }
                        catch (Exception ex)
                        {
                            listener = null;
                            _log.Error("Error during the stopping process of the webserver.", ex);
                            _started = false;
                        }


                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Can´t stop the WebServer listner: ", ex);
                    listener = null;
                    _started = false;
                }

                // Runs even when nothing was started, so a configuration change can also bring up
                // a listener whose first start failed.
                if (StartWebService() < 0)
                {
                    _log.Error("Can´t start the WebServer on Port:{0} ", ConfigurationManager.GetWebserverPort());
                }
                else
                {

                    _log.Debug("The Webserver is restarted with the new configration after registry change.");

                }
            }
        }

        /// <summary>
        /// Reports whether the listener is currently running, as tracked by _started.
        /// </summary>
        public bool WebServiceStarted()
        {
            return _started;
        }

        /// <summary>
        /// Returns the message of the last failed start. It stays empty until a failure occurs.
        /// </summary>
        public string Error()
        {
            return _error;
        }


        /// <summary>
        /// Returns 1 when the listener runs and AppContent.xml has been verified. It returns -6 for
        /// a bad certificate, -2 for a SocketException such as a port in use, -5 for an invalid
        /// AppContent.xml and -1 for any other exception. The steps are: reset status, OEM names,
        /// OS type, certificate, bind, start, license check, timer, resource JSON, then the content
        /// check. Because the listener starts before the AppContent.xml check, the -5 path stops
        /// the whole service.
        /// </summary>
        private int StartWebService()
        {
            // mögliche fehlerCodes:
            // -2: Port bereits in Verwendung
            // -5: Signatur der Datei AppContent.xml ungültig
            // -6: Zertifikat ungültig
            try
            {

                //Service Status in Registry löschen
                ConfigurationManager.SetServiceStatus("");
                // Resets the certificate status so that a value from an earlier start does not
                // remain when no certificate is configured or the check passes.
                ConfigurationManager.SetHttpCertificateValidation((int)enumCertificateValidationStatus.NOT_VALIDATED);

                // ermittle den Produktnamen um die Logeinträge hübsch zu machen
                _productOem = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                _oemNameCompany = Pcoem.OEMGetString("COMPANY_NAME_SHORT");

                // With a debugger attached the WMI query is skipped and the server binds to all
                // addresses.
                if (Debugger.IsAttached)
                {
                    m_runAtServerOS = true;
                }
                else
                {
                    m_runAtServerOS = InspectProductType();
                    if (!m_runAtServerOS)
                    {
                        _log.Warn("The {0} Service is installed on a Workstation OS, you can use Analytics only on this Computer (localhost access only!)");
                    }
                }

                var thumbprint = ConfigurationManager.GetCertificate();
                X509Certificate2 cert = null;

                if (!string.IsNullOrEmpty(thumbprint))
                {
                    _log.Debug("Certificate for https is defined:" + thumbprint);

                    // The thumbprint is upper-cased and its spaces removed to match the Thumbprint
                    // format of X509Certificate2.
                    cert = GetX509Certificate(thumbprint.ToUpper().Replace(" ", "").Trim());

                    // _error is passed by reference, so Error() returns the certificate reason
                    // after a -6 result.
                    if(!VerifyCertificate(cert, ref _error))
                        return -6;
                }

                // A server OS listens on every interface. A workstation OS listens on loopback
                // only, so only the local machine can reach it. A certificate switches the
                // listener to TLS.
                if (m_runAtServerOS)
                {
                    if (cert == null)
                        listener = HttpListener.Create(IPAddress.Any, ConfigurationManager.GetWebserverPort());
                    else
                        listener = HttpListener.Create(IPAddress.Any, ConfigurationManager.GetWebserverPort(), cert);
                }
                else
                {
                    if (cert == null)
                        listener = HttpListener.Create(IPAddress.Loopback, ConfigurationManager.GetWebserverPort());
                    else
                        listener = HttpListener.Create(IPAddress.Loopback, ConfigurationManager.GetWebserverPort(), cert);

                }

                // The handler is attached before Start so that no request arrives without a
                // subscriber.
                listener.RequestReceived += RequestReceived;
                listener.Start(1);


                ConfigurationManager.SetServiceStatus(string.Format("Der {0} Server Dienst wurde erfolgreich gestartet.", _productOem));
                _log.Debug("The {1} WebServer is successfully started an listen on '{0}'.", GetUrl(), _productOem);
                _started = true;



                // The migration question is asked only in licensed mode. A null answer is stored
                // as false, so start always leaves the flag non-null.
                _mode = new AnalyticsDataServiceAccess().InspectLicenseMode();
                if (_mode == enumJallavikAnalyticServicesMode.LICENSED)
                {
                    m_dataMigrationNecessary = new AnalyticsDataServiceAccess().InspectDataMigrated();
                    if (m_dataMigrationNecessary == null)
                        m_dataMigrationNecessary = false;
                }
                else
                    m_dataMigrationNecessary = false;

                // prüfe jede Minute, ob eine Lizenzierung vorhanden ist freigeschaltet ist
                lock (_createTimer)
                {
                    // The timer is created only on the first successful start. Later restarts keep
                    // the timer that is already running.
                    if(m_licenseTimer == null)
                    {
                        m_licenseTimer = new System.Timers.Timer(60000); // 60secs is 1 minute
                        m_licenseTimer.Elapsed += m_licenseTime_Elapsed;
                        m_licenseTimer.Start();
                    }
                }

                _log.Debug("The timer to check the license informations was started.");
                // Regenerates www\languages\resources_*.json from the xaml resources on every
                // start, so the client text matches the installed resources.
                CreateResourceJSONFiles();


                m_machineName = Environment.MachineName.ToUpper();

                _log.Debug("Read the AppContent.xml file");
                // Verifies the signed client content list. On failure the service status text is
                // set and Stop() is called. ServiceBase.Stop runs OnStop, which also stops this
                // already started listener because _started is true.
                if (!_securityServices.ReadWebClientContentFile())
                {
                    _log.Error("The signatur of the file AppContent.xml is invalid or the file is not exists.");

                    ConfigurationManager.SetServiceStatus(
                        "The signatur of the file AppContent.xml is invalid or the file is not exists. The Service stopped.");

                    this.Stop();
                    return -5;

                }


                return 1;
            }
            catch (SocketException ex)
            {
                // Binding fails with a SocketException, for example when another process holds the
                // port. The port is named in the status text and -2 is returned.
                _started = false;
                _log.Error("Error during start of the webserver occured: ", ex);

                _error = string.Format("{0}", ex.Message );
                var productOEMShort = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                ConfigurationManager.SetServiceStatus(string.Format("Der {1} WebServer konnte nicht gestartet werden, der Port {0} wird von einer anderen Applikation verwendet!", ConfigurationManager.GetWebserverPort(), productOEMShort));

                return -2;
            }
            catch (Exception ex)
            {
                // Any other failure clears _started, records the message in _error and the service
                // status, and falls through to -1.
                _started = false;
                var productOEMShort = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                _log.Error("Error during start of the webserver occured: ", ex);
                _error = string.Format("{0}", ex.Message);
                ConfigurationManager.SetServiceStatus(string.Format("Der {1} WebServer konnte nicht gestartet werden, es ist folgender Fehler aufgetreten:{0}", ex.Message, productOEMShort));
            }

            return -1;
        }

        /// <summary>
        /// Asks WMI for Win32_OperatingSystem.ProductType: 1 is a workstation and higher values are
        /// server types. It returns true for a server. If the query throws, it logs the error and
        /// assumes a server.
        /// </summary>
        private bool InspectProductType()
        {
            // ermittle über WMI den Produkttyp der verwendeten Betriebssystems
            // ProductType = 1 -> Workstation
            // ProductType <> 1 -> Server
            try
            {
                ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                int productType = 1;
                // The loop keeps the value of the last returned object; a machine normally reports
                // a single OS instance.
                foreach (var queryObj in searcher.Get())
                {
                    productType = Convert.ToInt32(queryObj["ProductType"].ToString());
                }

                string productOEMShort = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                _log.Debug("The {0} Webserver is running on a '{1}' Operatingsystem!", productOEMShort, ((productType > 1 ? "SERVER" : "WORKSTATION")));
                return productType > 1;

            }
            catch (Exception ex)
            {
                _log.Error("Can´t query wmi os producttype: ", ex);
            }

            // Annahme um den Server zu testen.
            return true;
        }

        /// <summary>
        /// Runs every minute on a timer thread. It re-reads the license mode and re-queries the
        /// migration state only while licensed and the flag is not false; otherwise it sets the
        /// flag to false. Here a null answer is stored as it is, and because null is not false the
        /// next tick asks again.
        /// </summary>
        private void m_licenseTime_Elapsed(object sender, ElapsedEventArgs e)
        {
            _mode = new AnalyticsDataServiceAccess().InspectLicenseMode();
            if (_mode ==  enumJallavikAnalyticServicesMode.LICENSED && m_dataMigrationNecessary != false)
                m_dataMigrationNecessary = new AnalyticsDataServiceAccess().InspectDataMigrated();
            else
                m_dataMigrationNecessary = false;
        }

        /// <summary>
        /// Loads AppContent.xml on first use and returns the watermark SVG text. If the file cannot
        /// be read it calls OnStop, sets ExitCode to -1 and returns "", so the watermark response
        /// has an empty body.
        /// </summary>
        private string CreateWatermarkFile()
        {

            if (_securityServices.Watermark == null)
            {

                if (!_securityServices.ReadAppContentFile(_basewwwPath))
                {

                    _log.Error("The File AppContent.xml is missing or corrupt, the Werbserver terminate. Please repair your installation of {0}", Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));
                    OnStop();
                    ExitCode = -1;
                    return "";
                }

            }

            return _securityServices.Watermark;

        }

        /// <summary>
        /// Returns extra CSS for the OEM build. For one fixed company short name, compared in lower
        /// case, it adds a login title rule and a 250px help menu. Every other name gets only a
        /// 200px help menu.
        /// </summary>
        private string CreateOEMCSS()
        {
            var cssText = "";

            if (_oemNameCompany.ToLower() == "elderix")
            {
                cssText = ".proCallAnalyticsLogin {color: #032C6D;font-family: 'mySourceSansBold';font-size: 47px;text-align: right;width: 100%;}";
                cssText +=
                    ".divHelpMenuClass{width:250px;display:none;z-index:1;background-color: #ffffff;}";
            }
            else
            {

                cssText = ".divHelpMenuClass{width:200px;display:none;z-index:1;background-color: #ffffff;}";
            }

            return cssText;
        }


        /// <summary>
        /// Thin wrapper that returns the dashboard list JSON from DashboardManager for the user,
        /// the filter and the category.
        /// </summary>
        private string GetDashboardList(string authorisizedUser, string filter, string category)
        {
            var dashboardManager = new DashboardManager();

            return dashboardManager.GetDashboards(authorisizedUser, filter, category);


        }

        private string CreateOemJavaScriptFile(eBrowser browser, bool mobileDevice, string language)
        {
            try
            {
                // The parameter is overwritten, so Pcoem.isMobileDevice always returns false
                // whatever CheckSupportedBrowser found.
                mobileDevice = false;
                _log.Debug("Create the Pcoem.js file.");



                // Replace is used instead of string.Format because this template contains literal
                // braces.
                var js = "function Pcoem() {}; Pcoem.getOemProductName = function () { return '{0}'; };";
                js = js.Replace("{0}", Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));

                var strReportAnalytics = "";
                var version = "(undefined)";
                var copyright = "&#169; 2013 jallavik GmbH";
                var webUrl = "http://" + Pcoem.OEMGetString("COMPANYWEBSITE");

                // For the company short name that also selects special CSS, the support contact is
                // an email address instead of a website.
                var supportUrl = Pcoem.OEMGetString("SUPPORTWEBSITE");
                if (_oemNameCompany.ToLower() == "elderix")
                {
                    supportUrl = Pcoem.OEMGetString("COMPANYEMAIL");
                }

                if (supportUrl.ToUpper().IndexOf("@") != -1)
                    supportUrl = "mailto://" + supportUrl;

                var shortDatePattern = new CultureInfo("en-US").DateTimeFormat.ShortDatePattern;

                if (string.IsNullOrEmpty(supportUrl))
                    supportUrl = Pcoem.OEMGetString("SUPPORTWEBSITE");

                if (supportUrl.IndexOf("mailto:") == -1)
                    supportUrl = "http://" + supportUrl;

                


                try
                {
                    
                    var fileVersionAttribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true).FirstOrDefault() as AssemblyFileVersionAttribute;
                    var copyrightAttribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), true).FirstOrDefault() as AssemblyCopyrightAttribute;

                    version = fileVersionAttribute.Version;
                    copyright = copyrightAttribute.Copyright.Replace("(C)", "&#169;").Replace("Copyright", "");
                }
                catch
                { }

                // If the timer has not set a mode yet, the data service is asked directly so the
                // script never reports UNKNOWNED without having checked.
                if (_mode == enumJallavikAnalyticServicesMode.UNKNOWNED)
                    _mode = new AnalyticsDataServiceAccess().InspectLicenseMode();

                js += "Pcoem.getTrademark = function(renderer) {};";

                // For the LICENSED mode this appends "Pcoem.getRunningMode = function() {return
                // 'LICENSED';};".
                js += string.Format("Pcoem.getRunningMode = function() {0}return '{1}';{2};", "{", _mode.ToString(), "}");



                js += string.Format("Pcoem.initialize = function() {0}{1}{2};", "{", strReportAnalytics, "}");

                js += string.Format("Pcoem.OEM = function() {0} return '{1}';{2};", "{", Pcoem.OEMGetOEMID(), "}");
                js += string.Format("Pcoem.getCopyright = function() {0}return '{1}';{2};", "{", copyright, "}");
                js += string.Format("Pcoem.getProgrammVersion = function() {0}return '{1}';{2};", "{", version, "}");
                js += string.Format("Pcoem.getWebUrl = function() {0}return '{1}';{2};", "{", webUrl, "}");
                js += string.Format("Pcoem.isMobileDevice = function() {0}return {1};{2};", "{", mobileDevice.ToString().ToLower(), "}");
                js += string.Format("Pcoem.Browser = function() {0}return '{1}';{2};", "{", browser.ToString().ToUpper(), "}");

                // IE gets a dialog position relative to the window scroll offset. Other browsers
                // center dialogs on the #divAnalytics element.
                if (browser.ToString().ToUpper() == "IE")
                {
                    js += "Pcoem.DialogOpenPosition = function() {return { my: 'center', at: 'center' - window.pageYOffset, of: window };};";
                }
                else
                {
                    js += "Pcoem.DialogOpenPosition = function() {return  { my: 'center', at: 'center', of: '#divAnalytics' };};";
                }


                // Turns the feature names into a JavaScript array literal: ["a","b"] gives
                // "'a','b'" once the trailing comma is removed. A null or empty list gives "new
                // Array()".
                var supportedFeatures = new AnalyticsDataServiceAccess().GetSupportedFeatures();
                var featureList = "";

                if (supportedFeatures != null)
                {
                    foreach (var feature in supportedFeatures)
                    {

                        featureList += "'" + feature + "',";
                    }

                    if (!string.IsNullOrEmpty(featureList))
                        featureList = featureList.Substring(0, featureList.Length - 1);
                }

                js += string.Format("Pcoem.Language = function() {0}return '{1}';{2};", "{", language.ToLower(), "}");
                js += string.Format("Pcoem.getSupportUrl = function() {0}return '{1}';{2};", "{", supportUrl, "}");
                js += "Pcoem.getLocalStorageDataVersion = function() {return '" + Common.LOCAL_STORAGE_VERSION + "';};";

                // Nullable bool ToString gives "True" or "False", which lower-cases to a
                // JavaScript literal. A null flag would give an empty return expression.
                js += string.Format("Pcoem.isDataMigrationNecessary = function() {0}return {1};{2};", "{", m_dataMigrationNecessary.ToString().ToLower(), "}");
                js += string.Format("Pcoem.isStatisticAnonymizationActive = function() {0}return {1};{2};", "{", ConfigurationManager.IsStatisticAnonymizationActive().ToString().ToLower(), "}");
                js += string.Format("Pcoem.getGlobalCalculationRules = function() {0}return '{1}';{2};", "{", ConfigurationManager.GetGlobalCalculationRules(), "}");
                js += string.Format("Pcoem.getServerFeatures=function(){0}return new Array({1});{2}", "{", featureList, "}");
                

            _log.Trace("The created pcoem.js file: " + js);
            return js;

            }
            catch (Exception ex)
            {
                _log.Error("Error occured during creation of file Pcoem.js: ", ex);

                throw;
            }
        }

        // von der userkennung wird nur der username extrahiert
        private string GetAuthUser(string userID)
        {
            // Decodes the Basic credential and keeps the part before the colon: base64 of
            // "user:pass" gives "user". An empty value gives "(nicht authentifiziert)". Invalid
            // base64, or text without a colon (Substring with -1 throws), gives the same text and
            // logs an error.
            try
            {
                if (!string.IsNullOrEmpty(userID))
                {

                    userID = Encoding.UTF8.GetString(Convert.FromBase64String(userID));
                    int pos = userID.IndexOf(':');
                    userID = userID.Substring(0, pos);

                }

                else
                    userID = "(nicht authentifiziert)";

            }
            catch
            {
                userID = "(nicht authentifiziert)";
                _log.Error("Invalid data in request header Authorisation. Not valid Base64 basic authentification.");
            }


            return userID;
        }

        /// <summary>
        /// Writes nothing unless trace logging is enabled. Callers use it after Send, and it logs
        /// the status line and the decoded user name.
        /// </summary>
        private void LogHttpResponse(IHttpRequest request, IHttpResponse response, string userID = "")
        {
            if (_log.IsTraceEnabled)
            {
                _log.Trace("Send Response for Request '{5}' from User: {4}, Response: {0}, ContentType: {1}, ContentLength: {2}, Status {3}", response.ProtocolVersion, response.ContentType, response.Body.Length, response.Status.ToString(), GetAuthUser(userID), request.UriPath);

                // For /statistics responses it rewinds the body, reads it whole and logs it,
                // except when it contains the service authentication token text. Read errors are
                // ignored, so logging never breaks a response.
                if (request.UriPath.ToLower().IndexOf("/statistics") >= 0)
                {
                    try
                    {
                        byte[] bytes = new Byte[response.Body.Length];
                        response.Body.Position = 0;
                        response.Body.Read(bytes, 0, (int)response.Body.Length);
                        string result = Encoding.UTF8.GetString(bytes);

                        if (_log.IsTraceEnabled && result.ToLower().IndexOf("serviceauthentificationtoken") == -1)
                            _log.Trace("xmla Response für User " + GetAuthUser(userID) + ", Body: " + result);
                    }
                    catch
                    {
                    }

                }
            }


        }

        /// <summary>
        /// Fixed XML body served for the exact path /info.
        /// </summary>
        private string CreatetInfoXML()
        {
            return "<AnalyticsWebServer></AnalyticsWebServer>";
        }


        /// <summary>
        /// Finds every .xaml file below the executable's Resources folder and takes the language
        /// from the parent folder: "...\Resources\de-DE\AnalyticsClient.xaml" gives "de", and
        /// resources_de.json is written. Several files in one language folder rewrite the same
        /// JSON. An exception ends the loop and is logged.
        /// </summary>
        private void CreateResourceJSONFiles()
        {
            try
            {
                string strruntimepath = AppDomain.CurrentDomain.BaseDirectory;
                strruntimepath = Path.Combine(strruntimepath, "Resources");

                var resfiles = Directory.GetFiles(strruntimepath, "*.xaml", SearchOption.AllDirectories);
                foreach (var resfile in resfiles)
                {
                    var parts = resfile.Split(Path.DirectorySeparatorChar);
                    var language = parts[parts.Length - 2].Split('-')[0];

                    var jsfile = string.Format("resources_{0}.json", language);

                    CreateResourceJSON(jsfile);
                    _log.Debug("Client resource file for language '" + language + "' created successfully.");
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t create JSON resourceFile: ", ex);
            }
        }

        private bool CreateResourceJSON(string file)
        {
            try
            {
                string culture;
                switch (file.Replace("resources_", "").Replace(".json", "").Trim().ToLower())
                {
                    case "de":
                        culture = "de-DE";
                        break;
                    case "fr":
                        culture = "fr-FR";
                        break;
                    case "it":
                        culture = "it-IT";
                        break;
                    case "en":
                        culture = "en-US";
                        break;
                    default:
                        culture = "en-US";
                        break;
                }
                // The source is read from the executable's base directory, while the output goes
                // below the content root in _basewwwPath; these can differ when a start argument
                // sets the root.
                var resouceFolder = AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\" + culture + "\\";
                var ressourceFileName = "AnalyticsClient.xaml";

                if (File.Exists(resouceFolder + ressourceFileName))
                {
                    var resourceBytes = File.ReadAllBytes(resouceFolder + ressourceFileName);

                    string[] linebyline = Encoding.UTF8.GetString(resourceBytes).Split('\n');
                    string jsText = "";
                    foreach (var line in linebyline)
                    {
                        try
                        {
                            // Works line by line. A line like <system:String
                            // x:Key="Save">Speichern</system:String> gives key "Save" and value
                            // "Speichern", added as { "key":"Save" , "val":"Speichern" }, .
                            if (line.IndexOf("x:Key") >= 0)
                            {
                                string strResource = line.Replace("<system:String x:Key=\"", "");

                                // key in an variable
                                var key = strResource.Substring(0, strResource.IndexOf('"')).Trim();

                                // extract value
                                var value = strResource.Substring(strResource.IndexOf('>') + 1);
                                value = value.Replace("</system:String>", "").Trim();
                                jsText += "{ \"key\":\"" + key + "\" , \"val\":\"" + value + "\" }, ";

                                // Json format  {"key" : "Hallo", "val" : "Hello"}
                            }
                        }
                        catch (Exception)
                        {
                            _log.Error(string.Format("Fehlerhafte ResourceDatei: {0}, ein Teil der Resourcen konnte nicht verarbeitet werden!", ressourceFileName));
                            // Rethrown to the outer handler, which returns false, so no partial
                            // file is written for a broken resource line.
                            throw;
                        }
                    }

                    // Removes the trailing ", " of the last entry. If no keyed line was found the
                    // text is empty, this Substring throws, and the method returns false.
                    jsText = jsText.Substring(0, jsText.Length - 2);

                    jsText = "{\"resources\": [" + jsText + "]}";

                    // The languages folder is created on first use below the content root.
                    if (!Directory.Exists(GetwwwFileRoot() + "www\\languages"))
                        Directory.CreateDirectory(GetwwwFileRoot() + "www\\languages");


                    var resourceFile = GetwwwFileRoot() + "www\\languages\\" + file;

                    File.WriteAllText(resourceFile, jsText, Encoding.UTF8);

                    _log.Debug("Resourcefile '{0}' wurde geschrieben.", resourceFile);

                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t create JSON the resourcefiles: ", ex);
            }

            return false;
        }

        /// <summary>
        /// Decides whether a user agent is supported and fills browserType and mobileDevice. Cached
        /// agents skip all version checks. New agents are tested in order for MSIE, Firefox,
        /// Chrome, Safari and Opera, and anything else is accepted. Accepted agents are cached. A
        /// null or empty agent returns true with UNKNOWNED.
        /// </summary>
        private bool CheckSupportedBrowser(string userAgent, out bool mobileDevice, out eBrowser browserType)
        {
            mobileDevice = false;
            browserType = eBrowser.UNKNOWNED;

            if(m_userAgentList.Contains(userAgent))
            {
                // Later checks overwrite earlier ones. A Chrome agent with "Mozilla/", "Chrome/"
                // and "Safari/" first gets SAFARI, keeps it past the IE check, then ends as
                // CHROME.
                if (userAgent.ToUpper().IndexOf("SAFARI/") >= 0)
                    browserType = eBrowser.SAFARI;


                if (userAgent.ToUpper().IndexOf("MSIE") >= 0 || userAgent.ToUpper().IndexOf("MOZILLA/") >=0)
                {
                    if (browserType != eBrowser.SAFARI)
                        // IE11 and EDGE also include this tag, so if Safari was determined too, don´t overwrite that decission
                        browserType = eBrowser.IE;
                }


                if (userAgent.ToUpper().IndexOf("CHROME/") >= 0)
                    browserType = eBrowser.CHROME;



                if (userAgent.ToUpper().IndexOf("FIREFOX/") >= 0)
                    browserType = eBrowser.FIREFOX;


                // Only agents with a Safari token and an iPad or iPhone token count as mobile.
                mobileDevice = userAgent.ToUpper().IndexOf("SAFARI/") >= 0 && (userAgent.ToUpper().IndexOf("IPAD;") >= 0 || userAgent.ToUpper().IndexOf("IPHONE;") >= 0);


                return true;
            }

            if(!string.IsNullOrEmpty(userAgent))
                _log.Trace("Following Browser Agent detected: ", userAgent);

            if (string.IsNullOrEmpty(userAgent))
                return true;

            // This test and the IE version tests are case-sensitive, unlike the upper-case tests
            // used elsewhere.
            if (userAgent.IndexOf("MSIE") >= 0)
            {
                browserType = eBrowser.IE;

                // die Browser werden auschnahmslos von au ausgeschlossen wegen HTML5 unterstüzung
                if (userAgent.IndexOf("MSIE 6.0") >= 0 || userAgent.IndexOf("MSIE 5.0") >= 0)
                {
                    _log.Debug("Browser IE 5 or IE 6 is not supported.");
                    return false;
                }
                // ab dem Release für Anwender ist auch IE7 nicht mehr unterstützt wegen zu hoher anforderungen
                if (userAgent.IndexOf("MSIE 7.0") >= 0 && userAgent.IndexOf("Trident/") == -1)
                {
                    // IE8 and later in compatibility view report "MSIE 7.0" together with a
                    // Trident token. Only a genuine IE7 without Trident reaches this rejection.
                    _log.Debug("Browser IE 7 is not supported.");
                    return false;

                }
                // Das DebugViewer Applet unterstüzt den Browser IE8 nicht
                if (userAgent.IndexOf("MSIE 8.0") >= 0 )
                {
                    _log.Debug("Browser IE 8 is not supported.");
                    return false;

                }

                // Trident 5.0 and 6.0 are cached and accepted without the debug log line.
                if(userAgent.IndexOf("Trident/5.0") >= 0 || userAgent.IndexOf("Trident/6.0") >= 0){
                    m_userAgentList.Add(userAgent);
                    return true;
                }

                m_userAgentList.Add(userAgent);
                _log.Debug("Browser with userAgent " + userAgent + " is supported.");
                return true;
            }

            // Reads the major version after the 8-character "FIREFOX/" token. "Firefox/16.0" gives
            // "16.0", then "16", and is rejected; "Firefox/115.0" is accepted. A version without a
            // dot, or one that does not parse, is accepted.
            int index = userAgent.ToUpper().IndexOf("FIREFOX/");
            if (index >= 0)
            {
                browserType = eBrowser.FIREFOX;

                string version = userAgent.ToUpper().Substring(index + 8);
                int ipos = version.IndexOf(".");
                if (ipos > 0)
                {
                    version = version.Substring(0, ipos);

                    int iVersion = 0;
                    if (int.TryParse(version, out iVersion))
                    {

                        if (iVersion < 17)
                        {
                            _log.Debug("Browser Firefox is supported with version 17 or higher.");
                            return false;
                        }
                    }
                }
                m_userAgentList.Add(userAgent);
                return true;
            }

            // Tested before Safari because Chrome agents also carry a "Safari/" token. The
            // 7-character token is skipped, and major versions below 24 are rejected.
            index = userAgent.ToUpper().IndexOf("CHROME/");
            if (index >= 0)
            {
                browserType = eBrowser.CHROME;

                string version = userAgent.ToUpper().Substring(index + 7);

                var ipos = version.IndexOf(".");
                if (ipos > 0)
                {
                    version = version.Substring(0, ipos);

                    int iVersion = 0;
                    if (int.TryParse(version, out iVersion))
                    {

                        if (iVersion < 24)
                        {
                            _log.Debug("Browser Chrome is supported with version 24 or higher.");
                            return false;
                        }
                    }
                }

                // Only new agents are added and logged, so repeated requests do not grow the
                // shared list.
                if (!m_userAgentList.Contains(userAgent))
                {
                    m_userAgentList.Add(userAgent);
                    _log.Debug("Browser with userAgent " + userAgent + " is supported.");

                }
                return true;
            }

            // The version comes from the "Version/" token. "Version/4.0.5" gives 4 and is
            // rejected, 5 and above are accepted, and an iPad or iPhone token marks the agent as
            // mobile.
            if (userAgent.ToUpper().IndexOf("SAFARI/") >= 0){
                browserType = eBrowser.SAFARI;
                mobileDevice = userAgent.ToUpper().IndexOf("IPAD;") >= 0 || userAgent.ToUpper().IndexOf("IPHONE;") >= 0;

                var iSafariVersion = userAgent.ToUpper().IndexOf("VERSION/");
                var strSafariVersion = userAgent.ToUpper().Substring(iSafariVersion + 8);
                var ipos = strSafariVersion.IndexOf(".");
                if (ipos > 0)
                {
                    strSafariVersion = strSafariVersion.Substring(0, ipos);

                    int iVersion = 0;
                    if (int.TryParse(strSafariVersion, out iVersion))
                    {

                        if (iVersion < 5)
                        {
                            _log.Debug("Browser Safari is not supported with version 5 or higher must be used.");
                            return false;
                        }
                    }

                }

                if(!m_userAgentList.Contains(userAgent)){
                    m_userAgentList.Add(userAgent);
                }
                return true;
                
                
            }

            // Reached only by agents with none of the earlier tokens. They are rejected without
            // being cached.
            if (userAgent.ToUpper().IndexOf("OPERA/") >= 0)
            {
                browserType = eBrowser.UNKNOWNED;
                _log.Debug("Browser Opera is not supported.");
                return false;
            }

            // Any other agent is accepted and cached.
            _log.Debug("Browser with userAgent " + userAgent + " is supported.");
            m_userAgentList.Add(userAgent);

            return true;

        }

       
        /// <summary>
        /// Builds the zip for a log export. It parses the form body, decodes the base64 debug text
        /// into the iframe template, and zips it with debugviewer.html. The zip is saved to a
        /// temporary file in the process working directory, read back and deleted. fileName comes
        /// from the request. Errors are logged and rethrown, so the caller answers 500.
        /// </summary>
        private byte[] SendProblemReport(RequestEventArgs e, out string fileName)
        {
            try
            {

                var request = GetRequestBody(e.Request);
                string format;
                string datas;
                ParseDownloadRequest(request, out fileName, out format, out datas);

                // At this point I realized the problem that the base64 string does not have the right length and that's why sometimes an exception will be thrown
                // So correct the length of the base64 string with the '=' sign
                int mod4 = datas.Length%4;
                // Pads to a multiple of four before decoding: length 10 leaves 2, so "==" is
                // appended to reach 12.
                if (mod4 > 0)
                {
                    datas += new string('=', 4 - mod4);
                }
                var databuffer = Convert.FromBase64String(datas);

                string debugViewerText = Encoding.UTF8.GetString(databuffer);
                var frame = System.IO.File.ReadAllText(GetwwwFileRoot() + @"www\client\debugviewer_iframe.html");
                // The template's [<DEBUG_INFO>] marker is replaced with the decoded debug text.
                frame = frame.Replace("[<DEBUG_INFO>]",debugViewerText);

                var txtbuffer = Encoding.UTF8.GetBytes(frame);
                

                // Create a new zip with the debug viewer pages
                var zip = new ZipFile();
                // debugviewer.html goes to the zip root, an empty directory path, next to the
                // generated Debugviewer_iframe.html entry.
                zip.AddFile(GetwwwFileRoot() + @"www\client\debugviewer.html", "");
                zip.AddEntry("Debugviewer_iframe.html",txtbuffer);

                string tempfile = "rpt_" + Guid.NewGuid().ToString() + ".tmp";
                zip.Save(tempfile);

                var zipBuffer = File.ReadAllBytes(tempfile);
                File.Delete(tempfile);
                return zipBuffer;

            }
            catch (Exception ex)
            {
              
                _log.Error("Can´t create Reportfile for download, following error occured: ", ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the pairs by position and ignores their keys: the first value is the file name,
        /// the second the format, and the third the data, which is URL-unescaped.
        /// "Filename=Rep&amp;Format=PDF&amp;SVG=..." gives "Rep", "PDF" and the decoded third
        /// value. Missing pairs leave "".
        /// </summary>
        private void ParseDownloadRequest(string request, out string fileName, out string format, out string datas)
        {
            // Parameter z.B: 
            // Filename=AnalyticsReport_-_QueueProductivityOverview&
            // Format=PDF&
            // SVG=<svg height="250" width="500">...

            var strParts = request.Split('&');

            datas = "";
            fileName = "";
            format = "";

            for (var i = 0; i < strParts.Length; i++)
            {

                var kvParts = strParts[i].Split('=');

                switch (i)
                {

                    case 0:
                        fileName = kvParts[1];
                        break;
                    case 1:
                        format = kvParts[1];
                        break;
                    case 2:
                        datas = Uri.UnescapeDataString(kvParts[1]);
                        break;

                }

            }
        }

        private void RequestReceived(object sender, RequestEventArgs e)
        {
            try
            {

                var context = (IHttpClientContext)sender;
                var request = e.Request;
                var response = request.CreateResponse(context);
                var strUserId = "";

                string filePath;
                eBrowser browserType;

                // A request for "/" has no segments and gets 404.
                if (request.UriParts.Length == 0)
                {
                    response.Status = HttpStatusCode.NotFound;
                    response.Send();
                    return;
                }

                _log.Debug("{0} {1} '{2}' request received", request.HttpVersion, request.Method, request.UriPath);

                // Shortcut des Urls

                if (request.UriParts.Length > 0)
                    if (_shortCuts.Contains(request.UriParts[0].ToUpper()))
                    {

                        // Redirekt (Send redirect to Client)
                        filePath = request.Uri.AbsoluteUri.Replace(request.Uri.PathAndQuery, "") + "/client/dashboard.html" + request.Uri.Query;
                        response.Redirect(filePath);
                        response.Send();

                        return;
                    }


                var strLanguage = request.Headers.Get("Accept-Language"); // trifft oft nicht zu
                var strUserAgent = request.Headers.Get("User-Agent");

                browserType = eBrowser.UNKNOWNED;


                //test for RSS news request
               if (new RSS.AnalyticsRssFeedServices().ProcessRequest(ref e, ref response))
                   return;
               // Each RSS service returns true when it handled the request and sent the answer.
               // Both run before the browser check, so feed readers are not rejected.
               if (new RSS.RSSFeedServices().ProcessRequest(ref e, ref response))
                   return;


                bool mobileDevice;                
                // An unsupported browser gets the BrowserNotSupported.html page from the content
                // root, and nothing else is processed.
                if (!CheckSupportedBrowser(strUserAgent, out mobileDevice, out browserType))
                {
                    _log.Info("Der Browser {0} wird nicht unterstützt.", strUserAgent);
                    var buffer = File.ReadAllBytes(_basewwwPath + @"\www\client\BrowserNotSupported.html");
                    response.ContentType = "text/html";
                    response.Body.Write(buffer, 0, buffer.Length);
                    response.Body.Flush();

                    response.Send();
                    response.Status = HttpStatusCode.OK;

                    LogHttpResponse(request, response);

                    return;
                }


                // Accept-Language is split on ';'. Handlers take element 0, split it on ',' and
                // use the first two letters. "de-DE,de;q=0.9" gives "de-DE,de", then "de-DE", then
                // "de". Without the header, "en" is used.
                var browserLanguages = new string[] { "en" };
                if (strLanguage != null)
                {
                    browserLanguages = request.Headers.Get("Accept-Language").Split(';');
                }



                // Statistics POSTs are query requests forwarded to the data service. The
                // credential is the Authorization header after the 6-character "Basic " prefix.
                // The elapsed time is reported to the performance counters.
                if (request.UriParts.Contains("statistics", StringComparer.InvariantCultureIgnoreCase) &&
                    e.Request.Method == "POST")
                {

                    var stopWatch = Stopwatch.StartNew();

                    // A missing header sets 401 but processing goes on. A non-empty body without a
                    // user later sets Forbidden.
                    if (e.Request.Headers["Authorization"] == null)
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else
                        strUserId = e.Request.Headers["Authorization"].Substring(6);


                    response.ContentType = "text/xml";
                    string requestBody = GetRequestBody(e.Request, strUserId);

                    string xmlaRequestId = "";

                    if (requestBody.Length > 0)
                    {

                        // For a body containing "[XMLA-QUERY_ID:abc]", the 15-character marker is
                        // skipped and "abc" is used as the id in the log lines.
                        int iPos = requestBody.IndexOf("[XMLA-QUERY_ID:");
                        if (iPos >= 0)
                        {
                            int iPosEnd = requestBody.IndexOf("]", iPos);
                            if (iPosEnd >= 0)
                                xmlaRequestId = requestBody.Substring(iPos + 15, iPosEnd - (iPos + 15));
                        }

                        if (request.UriParts.Contains("dashboard", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                        {
                            DataSet ds = null;

                            // A statistics URL that also has a dashboard segment and a body
                            // containing "[dashboardwidgets]" is answered from the user's widget
                            // catalog instead of a forwarded query.
                            if (requestBody.ToLower().IndexOf("[dashboardwidgets]") >= 0)
                            {
                                DashboardManager dashboardManager = new DashboardManager();
                                ds = dashboardManager.GetWidgetCatalog(strUserId);
                            }

                            if (ds != null)
                            {
                                var strResponse = new AnalyticsDataServiceAccess().CreateDataXmlaRequest(e.Request.Uri.ToString(), strUserId, ds);

                                var sw = new StreamWriter(response.Body);
                                sw.WriteLine(strResponse);
                                sw.Flush();

                                response.Status = HttpStatusCode.OK;
                                response.Send();

                                LogHttpResponse(request, response);
                                return;
                            }
                        }

                    }

                    // An empty body gets 400. A body without a user id keeps 403. Otherwise the
                    // query is forwarded in the browser's two-letter language.
                    if (requestBody.Length > 0)
                    {
                        if (string.IsNullOrEmpty(strUserId))
                            response.Status = HttpStatusCode.Forbidden;
                        else
                        {  // detect user language
                            string language = "en";
                            if (browserLanguages.Length > 0)
                            {
                                var acceptedLanguages = browserLanguages[0].Split(',');
                                if (acceptedLanguages.Length > 0)
                                {
                                    if (acceptedLanguages[0].Length > 1)
                                        language = acceptedLanguages[0].Substring(0, 2).ToLower();

                                }
                            }

                            // Forward the Responsadata from xmla service to the response body
                            var strResponse = "";

                                _log.Debug("Xmla/a request [[{0}]] will forwarded to the Analytics data service.", xmlaRequestId);

                                var startTime = DateTime.Now;
                                // A data service that cannot be reached throws
                                // EndpointNotFoundException, which the outer handler answers with
                                // 502.
                                strResponse = new AnalyticsDataServiceAccess().ProcessXmlaRequest(e.Request.Uri.ToString(), strUserId, requestBody, language);
                                _log.Debug("Xmla/a request [[{0}]] was processed form the Analytics data service. ResponseTime was:" + DateTime.Now.Subtract(startTime).Milliseconds.ToString() + " ms.", xmlaRequestId);


                            var sw = new StreamWriter(response.Body);
                            sw.WriteLine(strResponse);
                            sw.Flush();

                            response.Status = HttpStatusCode.OK;

                        }
                          response.Send();

                            LogHttpResponse(request, response, strUserId);




                        
                    }
                    else
                    {
                        response.Status = HttpStatusCode.BadRequest;
                        response.Send();

                        LogHttpResponse(request, response);
                    }


                    stopWatch.Stop();

                    try
                    {
                        // IsInitialized is a nullable flag. The average time is recorded only when
                        // it is true, and counter errors are ignored.
                        if (PerformanceCounterBase.IsInitialized != false)
                        {
                            var performanceDiagnostics = new PerformanceDiagnostics();
                            if (PerformanceCounterBase.IsInitialized == true)
                                performanceDiagnostics.SetAvgXmlaRequestTimeFromWebServer(stopWatch.ElapsedTicks);

                        }
                    }
                    catch { }

                    return;
                }
                else if (request.UriParts.Contains("logoff", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                {
                    // Calls LogOff only with a non-empty credential. The reply is always 200 with
                    // <LoggedOff>true</LoggedOff>.
                    if (e.Request.Headers["Authorization"] == null)
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else
                    {
                        strUserId = e.Request.Headers["Authorization"].Substring(6);

                        if (!string.IsNullOrEmpty(strUserId))
                        {
                            var dataServiceAccess = new AnalyticsDataServiceAccess();
                            dataServiceAccess.LogOff(strUserId);
                        }
                    }


                    response.Status = HttpStatusCode.OK;
                    response.ContentType = "text/xml";
                    var sw = new StreamWriter(response.Body);
                    sw.WriteLine("<LoggedOff>true</LoggedOff>");
                    sw.Flush();
                    response.Send();
                    return;


                }
                else if (request.UriParts[0].ToLower().Equals("info") && request.UriParts.Length == 1)
                {
                    // Matches only the single-segment path /info, in any case.
                    response.ContentType = "text/xml";
                    response.Status = HttpStatusCode.OK;

                    var sw = new StreamWriter(response.Body);
                    sw.WriteLine(CreatetInfoXML());
                    sw.Flush();

                    response.Send();

                    LogHttpResponse(request, response);
                    return;


                }


                else if (request.UriParts.Contains("analyticsreport", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                {
                    // The body is base64 of UTF-8 report text. A produced file name is returned as
                    // <FILENAME>. Error output of the form "code|text" becomes
                    // <ERROR_CODE>code</ERROR_CODE>; error output without '|' gives an empty body.
                    // No output at all gives 502.
                    var language = "en";
                    if (browserLanguages.Length > 0)
                    {
                        var acceptedLanguages = browserLanguages[0].Split(',');
                        if (acceptedLanguages.Length > 0)
                        {
                            if (acceptedLanguages[0].Length > 1)
                                language = acceptedLanguages[0].Substring(0, 2).ToLower();

                        }
                    }
                    var file = "";

                    var requestBody = GetRequestBody(e.Request);
                    var buffer = Convert.FromBase64String(requestBody);
                    var data = System.Text.Encoding.UTF8.GetString(buffer);

                    
                    string responseReportFile;

                    var reportingService = new ReportingService(_basewwwPath, language);
                    file = reportingService.CreateReport(data, out responseReportFile);

                    if (!string.IsNullOrEmpty(file))
                    {
                        var xmlFile = "<FILENAME>" + file + "</FILENAME>";

                        response.ContentType = "application/xml";
                        response.ContentLength = xmlFile.Length;
                        response.Status = HttpStatusCode.OK;
                        response.SendHeaders();

                        var sw = new StreamWriter(response.Body);
                        sw.WriteLine(xmlFile);
                        sw.Flush();
                        response.Send();


                    }
                    else
                    {

                        if (string.IsNullOrEmpty(responseReportFile))
                        {
                            response.Status = HttpStatusCode.BadGateway;
                            response.Send();
                        }
                        else
                        {
                            // For example, "E12|Template missing" gives
                            // <ERROR_CODE>E12</ERROR_CODE>.
                            var errorParts = responseReportFile.Split('|');
                            var xmlFile = "";

                            if (errorParts.Length > 1)
                                xmlFile = "<ERROR_CODE>" + errorParts[0] + "</ERROR_CODE>";

                            response.ContentType = "application/xml";
                            response.ContentLength = xmlFile.Length;
                            response.Status = HttpStatusCode.OK;
                            response.SendHeaders();

                            var sw = new StreamWriter(response.Body);
                            sw.WriteLine(xmlFile);
                            sw.Flush();
                            response.Send();
                        }
                        


                    }


                    return;
                }

                else if (request.UriParts.Contains("analyticsjob", StringComparer.InvariantCultureIgnoreCase))
                {

                    // Removes every character that Windows does not allow in file names from the
                    // CDATA value and sends it back. "a:b?.pdf" becomes "ab.pdf". This route needs
                    // no credential.
                    if (request.UriParts.Contains("verifyfilename", StringComparer.InvariantCultureIgnoreCase))
                    {
                        var requestedFileName = GetRequestBody(e.Request).Replace("<Filename><![CDATA[", "").Replace("]]></Filename>", "");
                        requestedFileName = String.Join("", requestedFileName.Split(Path.GetInvalidFileNameChars()));

                        var sw1 = new StreamWriter(response.Body);
                        sw1.WriteLine("<Filename><![CDATA[" + requestedFileName + "]]></Filename>");
                        sw1.Flush();

                        response.Status = HttpStatusCode.OK;

                        response.Send();


                        return;
                    }
                    // von der Browseranwendung können Fehler, die im Browser aufgetreten sind, gemeldet werden
                    else if (request.UriParts.Contains("jobExecutionJSClientException", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                    {
                        // Stores a browser-side job error under a fixed caller name instead of a
                        // user. No credential is required.
                        var errInfo = GetRequestBody(e.Request);
                        
                        var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);
                        taskSchedulerService.SetJobExecutionError(errInfo,"PHANTOMJS");

                        response.Status = HttpStatusCode.OK;

                        response.Send();
                        return;


                    }


                    // Every remaining job route needs an Authorization header that the data
                    // service accepts as an account; otherwise the answer is 401.
                    if (e.Request.Headers["Authorization"] == null || !new AnalyticsDataServiceAccess().ValidateAccount(e.Request.Headers["Authorization"].Substring(6)))
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                        response.Send();
                        return;
                    }
                    strUserId = e.Request.Headers["Authorization"].Substring(6);

                    if (!string.IsNullOrEmpty(strUserId))
                    {
                        //      /analyticsjob/deletejob/12432?datatyp=json        anstatt isJob ISDelete

                        switch (e.Request.Method.ToUpper())
                        {
                            case "GET":
                                if (request.UriParts.Contains("startjob", StringComparer.InvariantCultureIgnoreCase))
                                {
                                    // startjob takes the job id from the "jobid" query value and
                                    // answers 200 or 500 according to the scheduler's result.
                                    var strJobID = e.Request.QueryString["jobid"].Value;

                                    var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);

                                    if (taskSchedulerService.ExecuteJob(strJobID, strUserId))
                                        response.Status = HttpStatusCode.OK;
                                    else
                                        response.Status = HttpStatusCode.InternalServerError;

                                    response.Send();
                                    return;
                                }
                                break;
                            case "DELETE":
                                if (request.UriParts.Contains("deletejob", StringComparer.InvariantCultureIgnoreCase))
                                {
                                    // deletejob takes the id from the last URL segment:
                                    // "/analyticsjob/deletejob/12432" gives "12432".
                                    var strJobID = e.Request.UriParts[e.Request.UriParts.Length - 1];

                                    var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);
                                    if (taskSchedulerService.DeleteJob(strJobID, strUserId))
                                        response.Status = HttpStatusCode.OK;
                                    else
                                        response.Status = HttpStatusCode.InternalServerError;

                                    response.Send();
                                    return;
                                }
                                break;
                        }


                    }
                    else
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                        response.Send();
                        return;
                    }

                    // auf die POST requests greift bislang nur die administration zu sonst dürften nur die GET requests bedienet werden
                    if (request.UriParts.Contains("createjob",
                             StringComparer.InvariantCultureIgnoreCase) || 
                        (request.UriParts.Contains("changejob",StringComparer.InvariantCultureIgnoreCase) ||
                             request.UriParts.Contains("jobExecutionError", StringComparer.InvariantCultureIgnoreCase))
                        && e.Request.Method == "POST" ||

                        (request.UriParts.Contains("taskScheduleList.json",
                                                  StringComparer.InvariantCultureIgnoreCase) ||
                            request.UriParts.Contains("taskConfiguration.json",
                                                  StringComparer.InvariantCultureIgnoreCase)))

                    {

                        // Reached for createjob with any method, changejob or jobExecutionError
                        // only with POST (&& binds tighter than ||), or either JSON name with any
                        // method. Other job paths fall through to the later handlers.
                        if (e.Request.Headers["Authorization"] == null)
                        {
                            response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                            response.Status = HttpStatusCode.Unauthorized;
                        }
                        else
                        {
                            strUserId = e.Request.Headers["Authorization"].Substring(6);

                            if (!string.IsNullOrEmpty(strUserId))
                            {
                                var dataContent = GetRequestBody(e.Request);

                                if (request.UriParts.Contains("createjob", StringComparer.InvariantCultureIgnoreCase))
                                {
                                    var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);
                                    if (taskSchedulerService.CreateNewJob(dataContent, strUserId))
                                        response.Status = HttpStatusCode.OK;
                                    else
                                        response.Status = HttpStatusCode.InternalServerError;

                                }
                                else if (request.UriParts.Contains("changejob", StringComparer.InvariantCultureIgnoreCase))
                                {
                                    var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);
                                    if (taskSchedulerService.ChangeJob(dataContent, strUserId))
                                    {
                                        response.Status = HttpStatusCode.OK;
                                        response.ContentType = "xml";

                                        var sw1 = new StreamWriter(response.Body);
                                        sw1.WriteLine("<Status>Ok</Status>");
                                        sw1.Flush();


                                    }
                                    else
                                        response.Status = HttpStatusCode.InternalServerError;
                                }


                                else if (request.UriParts.Contains("jobExecutionError",
                                                                   StringComparer.InvariantCultureIgnoreCase))
                                {
                                    var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);
                                    if (taskSchedulerService.SetJobExecutionError(dataContent, strUserId))
                                        response.Status = HttpStatusCode.OK;
                                    else
                                        response.Status = HttpStatusCode.InternalServerError;
                                }

                                else if (request.UriParts.Contains("taskScheduleList.json",
                                                                   StringComparer.InvariantCultureIgnoreCase))
                                {
                                    // der Taskscheduler wird zum Testen eines Dashboards und von der Dashboardoberfalche zum
                                    // anzeigen und bearbeiten der Tasks verwendet. je nach verwendung soll der Inhalt der Ergebnisdatei angepasst werden.

                                    var action = e.Request.QueryString["action"].Value;
                                    var dashboard = e.Request.QueryString["dashboard"].Value;
                                    var timeOffset = e.Request.QueryString["timeoffset"].Value;

                                        var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);

                                    Services.TaskScheduler.enumJobAction listView;
                                    int  iTimeOffset = 0;

                                    // The action is parsed case-insensitively into enumJobAction.
                                    // An unknown value gets 400 before any list is built.
                                    if (!Enum.TryParse(action, true, out listView))
                                    {
                                        response.Status = HttpStatusCode.BadRequest;
                                        response.Send();
                                        return;
                                    }

                                    // A missing or unparsable timeoffset leaves the offset at 0.
                                    if (!string.IsNullOrEmpty(timeOffset))
                                        int.TryParse(timeOffset, out iTimeOffset);




                                    // The job list is localised with the browser's preferred
                                    // culture and filtered by the dashboard and the time offset.
                                    dataContent = taskSchedulerService.GetJobListJson(strUserId,GetPreferedCultureInfo(browserLanguages), listView, dashboard, iTimeOffset);
                                    response.Status = HttpStatusCode.OK;
                                    response.ContentType = "application/json";
                                    
                                    
                                    var sw = new StreamWriter(response.Body);
                                    sw.WriteLine(dataContent);
                                    sw.Flush();

                                }
                                else if (request.UriParts.Contains("taskConfiguration.json",
                                                                   StringComparer.InvariantCultureIgnoreCase))
                                {

                                    var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);

                                    dataContent = taskSchedulerService.GetJobConfigJson(strUserId);
                                    response.ContentType = "application/json";
                                    response.Status = HttpStatusCode.OK;

                                    var sw = new StreamWriter(response.Body);
                                    sw.WriteLine(dataContent);
                                    sw.Flush();

                                }




                            }

                            response.Send();
                            return;

                        }
                    }

                }

                    // Beispiel Request: POST /analyticsexport HTTP/1.1 
                if (request.UriParts.Contains("analyticsexport", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                {


                    // The body is base64 of UTF-8 export text. The export service returns a file
                    // name, sent back as <FILENAME>, or nothing, which gives 502.
                    var requestBody = GetRequestBody(e.Request);
                    var buffer = Convert.FromBase64String(requestBody);
                    var strExportRequest = System.Text.Encoding.UTF8.GetString(buffer);

                    string filename = new Services.DataExport.DataExportingService(_basewwwPath).Export(strExportRequest);


                    if (!string.IsNullOrEmpty(filename))
                    {
                        var xmlFile = "<FILENAME>" + filename + "</FILENAME>";

                        response.ContentType = "application/xml";
                        response.ContentLength = xmlFile.Length;
                        response.Status = HttpStatusCode.OK;
                        response.SendHeaders();

                        var sw = new StreamWriter(response.Body);
                        sw.WriteLine(xmlFile);
                        sw.Flush();
                        response.Send();

                    }
                    else
                    {
                        response.Status = HttpStatusCode.BadGateway;
                        response.Send();

                    }
                     return;



                }

                else if (request.UriParts.Contains("analyticslogexport", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                {
                    
                    string reportFileName;
                    // Sends the zip as an attachment named by the request's first form value.
                    var buffer = SendProblemReport(e, out reportFileName);

                    response.ContentType = "application/zip";
                    response.AddHeader("Content-Type", "application/zip");
                    response.AddHeader("Content-Transfer-Encoding", "binary");
                    response.AddHeader("Content-Disposition", "form-data;name=\"file\";filename=\""+reportFileName + "\"");
                    response.ContentLength = buffer.Length;
                    response.Status = HttpStatusCode.OK;
                    response.SendHeaders();

                    response.SendBody(buffer);
                    
                    return;

                }
                else if (request.UriParts.Contains("analyticschartexport", StringComparer.InvariantCultureIgnoreCase) && e.Request.Method == "POST")
                {

                    // Positional form values: file name, content type, then the image data, which
                    // is unescaped and stripped of its "data:image/png;base64," prefix.
                    string[] strParts = GetRequestBody(e.Request).Split('&');

                    var strfileName = "AnalyticsChart.png";
                    string contentType = "";
                    var strb64 = "";

                    for (var i = 0; i < strParts.Length; i++)
                    {

                        var kvParts = strParts[i].Split('=');

                        switch (i)
                        {

                            case 0:
                                strfileName = kvParts[1];

                                break;
                            case 1:
                                contentType = kvParts[1];

                                break;
                            case 2:
                                strb64 = Uri.UnescapeDataString(kvParts[1]).Replace("data:image/png;base64,", "");
                                break;
                        }

                    }


                    _log.Debug(string.Format("Exportieren eine Analytics Chart Graphik: {0}, ",strfileName));

                    // Headers and body are sent only when image data is present.
                    if (strb64.Length > 0)
                    {
                        response.ContentType = "multipart/form-data";
                        response.AddHeader("Content-Type", "multipart/form-data;boundary=--A300x--");
                        response.AddHeader("Content-Disposition", "form-data;name=\"file\";filename=\"" + strfileName + "\"");



                        // At this point I realized the problem that the base64 string does not have the right length and that's why sometimes an exception will be thrown
                        // So just correct the length of the base64 string with the '=' sign
                        int mod4 = strb64.Length%4;
                        if (mod4 > 0)
                        {
                            strb64 += new string('=', 4 - mod4);
                        }
                        var buffer = Convert.FromBase64String(strb64);
                        response.ContentLength = buffer.Length;
                        response.Status = HttpStatusCode.OK;
                        response.SendHeaders();

                        // BugFix: Fehler beim Download am IPad
                        response.SendBody(buffer);


                    }

                }

                var writer = new StreamWriter(response.Body);

                var directory = GetDirectory(e.Request.UriParts);

                var fileName = e.Request.UriParts[e.Request.UriParts.Length - 1];

                fileName = fileName.ToLower();


                if (fileName.ToLower().IndexOf("pcoem.js") >= 0)
                {
                    //detect user language
                    var language = "en";
                    if (browserLanguages.Length > 0)
                    {
                        var acceptedLanguages = browserLanguages[0].Split(',');
                        if (acceptedLanguages.Length > 0)
                        {
                            if (acceptedLanguages[0].Length > 1)
                                language = acceptedLanguages[0].Substring(0, 2).ToLower();

                        }
                    }


                    // pcoem.js is generated for each request from the detected browser and the
                    // first accepted language, with no file read from disk.
                    writer.WriteLine(CreateOemJavaScriptFile(browserType, mobileDevice, language));
                    writer.Flush();

                    response.ContentType = "application/javascript";
                    response.Status = HttpStatusCode.OK;
                    response.Send();

                    LogHttpResponse(request, response);
                    return;
                }

                if (fileName.ToLower().IndexOf("dashboarddependentscripts.js") >= 0)
                {

                    // The dashboard loader script is built for the account whose credential the
                    // data service has validated.
                    if (e.Request.Headers["Authorization"] == null || !new AnalyticsDataServiceAccess().ValidateAccount(e.Request.Headers["Authorization"].Substring(6)))
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else
                    {
                        string userAuth = e.Request.Headers["Authorization"];

                        strUserId = GetAuthUser(userAuth.Substring(6));

                        var content = new DashboardManager().GetJavaScriptLoaderCode(strUserId);

                        writer.WriteLine(content);
                        writer.Flush();

                        response.ContentType = "application/javascript";
                        response.Status = HttpStatusCode.OK;
                    }
                    response.Send();
                    LogHttpResponse(request, response);
                    return;
                }

                // Serves job JSON files for paths whose second segment is analyticsjob, such as
                // /x/analyticsJob/schedulerData/detail-....json. HasRights decides between content
                // and 403. Empty content gives 404.
                if (fileName.ToLower().IndexOf(".json") >= 0 && e.Request.UriParts.Length > 1 && e.Request.UriParts[1].ToLower() == "analyticsjob")
                {
                    if (e.Request.Headers["Authorization"] == null)
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else
                    {
                      //  /analyticsJob/schedulerData/detail-2012-09-26-10-21-12-42.json

                        string userAuth = e.Request.Headers["Authorization"];

                        strUserId = GetAuthUser(userAuth.Substring(6));
                        userAuth = userAuth.Substring(6);

                        var taskSchedulerService = new Services.TaskScheduler.TaskSchedulerService(_basewwwPath);

                        if (taskSchedulerService.HasRights(strUserId))
                        {
                            string strJobContent = taskSchedulerService.GetJsonJobFile(userAuth, GetPreferedCultureInfo(browserLanguages), fileName.ToLower());
                            if (!string.IsNullOrEmpty(strJobContent))
                            {
                                writer.WriteLine(strJobContent);
                                response.Status = HttpStatusCode.OK;
                            }
                            else
                                response.Status = HttpStatusCode.NotFound;

                            writer.Flush();
                            response.ContentType = "application/json";

                        }
                        else
                        {
                            response.Status = HttpStatusCode.Forbidden;
                        }
                    }
                    response.Send();
                    LogHttpResponse(request, response);
                    return;

 
                }

                // speziell für die anfrage nach dashboard.json um anzuzeigen welche rechte der anwender hat.
                if (fileName.ToLower().IndexOf("dashboards.json") >= 0){


                    // The dashboard list needs a validated account. The filter and category query
                    // values are passed through unchanged.
                    if (e.Request.Headers["Authorization"] == null || !new AnalyticsDataServiceAccess().ValidateAccount(e.Request.Headers["Authorization"].Substring(6)))
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else 
                    {
                        string strFilter = e.Request.QueryString["filter"].Value;
                        string strCategory = e.Request.QueryString["category"].Value;
                        string userAuth = e.Request.Headers["Authorization"];

                        strUserId = GetAuthUser(userAuth.Substring(6));

                        writer.WriteLine(GetDashboardList(strUserId, strFilter, strCategory));
                        writer.Flush();
                        response.ContentType = "application/json";
                        response.Status = HttpStatusCode.OK;
                    }
                    response.Send();
                    LogHttpResponse(request, response);
                    return;
                }

                // The report logo is looked up by the reportLanguage query value without a
                // credential. An empty result gives 502.
                if (fileName.ToLower().IndexOf("reportlogo.json") >= 0)
                {
                    var reportLanguage = e.Request.QueryString["reportLanguage"].Value;

                    var logo = new ReportingService(_basewwwPath).GetInstalledLogo(reportLanguage);

                    if (!string.IsNullOrEmpty(logo))
                    {
                        var content = "{\"logo\":\"" + logo + "\"}";

                        writer.WriteLine(content);
                        writer.Flush();

                        response.ContentType = "application/json";
                        response.Status = HttpStatusCode.OK;
                        response.Send();
                        LogHttpResponse(request, response);
                    }
                    else
                    {
                        response.Status = HttpStatusCode.BadGateway;
                        response.Send();
                        LogHttpResponse(request, response);
                    }

                    return;
                }

                if (fileName.ToLower().IndexOf("reporttemplates.json") >= 0)
                {

                    // Templates need a validated account. They are filtered by report language,
                    // user, an optional dashboard and the user's teams from the data service. An
                    // empty result gives 502.
                    if (e.Request.Headers["Authorization"] == null || !new AnalyticsDataServiceAccess().ValidateAccount(e.Request.Headers["Authorization"].Substring(6)))
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else {
                        var reportLanguage = e.Request.QueryString["reportLanguage"].Value;

                        
                        var dashboard = "";
                        if (e.Request.QueryString.Contains("dashboard"))
                            dashboard = e.Request.QueryString["dashboard"].Value;
                        string userAuth = e.Request.Headers["Authorization"];

                        strUserId = GetAuthUser(userAuth.Substring(6));

                        // der user kann in mehreren teams Mitglied sein. Über diese Angabe werden alle teams ermittelt, die ihm auch in der Datenbank zugewiesen sind.
                        var userTeams = new AnalyticsDataServiceAccess().GetTeams(strUserId);

                        var templates = new ReportingService(_basewwwPath).GetInstalledTemplates(reportLanguage, strUserId, dashboard, userTeams);

                        if (!string.IsNullOrEmpty(templates))
                        {
                            writer.WriteLine(templates);
                            writer.Flush();

                            response.ContentType = "application/json";
                            response.Status = HttpStatusCode.OK;
                            response.Send();
                            LogHttpResponse(request, response);
                        }
                        else
                        {
                            response.Status = HttpStatusCode.BadGateway;
                            response.Send();
                        }
                    }
                    return;
                }

                // oem.css is generated by CreateOEMCSS instead of being read from disk.
                if (fileName.ToLower().IndexOf("oem.css") >= 0)
                {
                    writer.WriteLine(CreateOEMCSS());
                    writer.Flush();

                    response.ContentType = "text/css";
                    response.Status = HttpStatusCode.OK;
                    response.Send();

                    LogHttpResponse(request, response);
                    return;
                }


                // falls die Sprache für die Resource Datei nicht vorhanden ist versuche von englisch auszugeben
             
                if (fileName.IndexOf(".json") >= 0 && fileName.StartsWith("resources_"))
                {
                    // A missing resources JSON is regenerated first. "resources_es.json" is built
                    // from en-US content under that name; only if that fails is resources_en.json
                    // built and served instead. The file is then served by the static file code
                    // below.
                    if(!File.Exists(directory + "\\" + fileName))
                    {
                        if (!CreateResourceJSON(fileName))
                        {

                            fileName = "resources_en.json";
                            CreateResourceJSON(fileName);
                            
                        }
                    }
                }
                else if (fileName.ToLower().IndexOf("analyticswatermark.svg") >= 0)
                {
                    // The watermark SVG comes from the loaded content file and not from disk.
                    response.ContentType = "image/svg+xml";
                    writer.WriteLine(CreateWatermarkFile());
                    writer.Flush();
                    response.Status = HttpStatusCode.OK;
                    response.Send();
                    LogHttpResponse(request, response);
                    return;
                }


                var isHelpcontent = false;
                // Paths that resolve into a help folder get their language segment replaced and
                // the archives extracted when needed, before the file is looked up.
                if (directory.IndexOf("\\help") > 0)
                {
                    isHelpcontent = true;

                    if (e.Request.UriParts.Length > 1)
                    {
                        // The second segment becomes a culture folder name: "/help/de/index.htm"
                        // gives "de-DE", and the directory is resolved again.
                        e.Request.UriParts[1] = GetHelpLanguage(e.Request.UriParts[1]);
                        directory = GetDirectory(e.Request.UriParts);

                    }

                    // Scans the archives only until one scan finds them current. After extraction
                    // the directory is resolved again, because the culture folder may only exist
                    // now.
                    if (!m_help_archiv_unzipped && !IsHelpArchivUnzipped())
                    {
                        UnzipHelpArchiv();
                        directory = GetDirectory(e.Request.UriParts);
                    }
                }


                // A URL with a config segment serves widget script from DashboardManager, keyed by
                // the file name without ".js". Empty content gives 404, and
                // UnauthorizedAccessException gives 403.
                if (request.UriParts.Contains("config", StringComparer.InvariantCultureIgnoreCase))
                {
                    try
                    {
                        string configFile = new DashboardManager().GetWidgetJs(fileName.ToLower().Replace(".js", ""));
                        if (!string.IsNullOrEmpty(configFile))
                        {
                            response.ContentType = "application/javascript";
                            writer.WriteLine(configFile);
                            writer.Flush();
                            response.Status = HttpStatusCode.OK;
                        }
                        else
                        {
                            response.Status = HttpStatusCode.NotFound;
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {
                        response.Status = HttpStatusCode.Forbidden;
                        
                    }
                    response.Send();
                    return;
                }

                if(request.UriParts.Contains("dashboard", StringComparer.InvariantCultureIgnoreCase))
                {

                    // A URL with a dashboard segment serves the dashboard script for the validated
                    // user, keyed by the file name without ".js". The same 404 and 403 rules
                    // apply.
                    if (e.Request.Headers["Authorization"] == null || !new AnalyticsDataServiceAccess().ValidateAccount(e.Request.Headers["Authorization"].Substring(6)))
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else
                    {
                        string userAuth = e.Request.Headers["Authorization"];

                        strUserId = GetAuthUser(userAuth.Substring(6));


                        try
                        {
                            string dashboardFile = new DashboardManager().GetDashboardJs(strUserId, fileName.ToLower().Replace(".js", ""));
                            if (!string.IsNullOrEmpty(dashboardFile))
                            {
                                response.ContentType = "application/javascript";
                                writer.WriteLine(dashboardFile);
                                writer.Flush();
                                response.Status = HttpStatusCode.OK;
                            }
                            else
                            {
                                response.Status = HttpStatusCode.NotFound;
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            response.Status = HttpStatusCode.Forbidden;
                            
                        }

                    }

                    response.Send();
                    return;
                    
                }

                if (File.Exists(directory + "\\" + fileName))
                {
                    // Signature checks and caching headers are skipped while browser debugging is
                    // active, so edited files are served and not cached.
                    if (!ConfigurationManager.IsBrowserDebuggingActive())
                    {
                        // fileName is passed by reference, so the verifier can change the name
                        // used below.
                        if (!_securityServices.VerifySignaturOfWebContent(directory, ref fileName))
                        {
                            string pcoem = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

                            _log.Error(
                                "Die Datei {0} wurde verändert, oder ist beschädigt. Bitte stellen Sie die Originalversion über die Installation von {1} wieder her. (Setup aufrufen und Option Reparieren waehlen).",
                                fileName, pcoem);

                            // A file that fails its signature check gets an HTML error page with
                            // status 200 instead of its content.
                            var notFoundFile =
                           string.Format(
                                    @"<html><head><title></title></head><body>Es ist ein Fehler aufgetreten:<br><br>Die Datei '{0}' wurde veraendert oder beschaedigt.<br><br>Sie koennen das Problem beheben, indem sie die Originalversion der Datei ueber die Installation von {1} wieder her.<br>Sie sollten das Setup aufrufen und die ihnen nun angebotene Option 'Reparieren' waehlen. Dann werden die Originaldateien wieder hergestellt!<br/><br/></body></html>",
                                   fileName, pcoem);

                            var sw1 = new StreamWriter(response.Body);
                            response.ContentType = "text/html";

                            sw1.WriteLine(notFoundFile);
                            sw1.Flush();
                            response.Status = HttpStatusCode.OK;
                            response.Send();
                            return;




                        }

                        // Scripts and styles get an Expires header one day ahead, in an en-US date
                        // format.
                        if(fileName.ToLower().IndexOf(".js") >=0 || fileName.ToLower().IndexOf(".css") >= 0)
                        {
                            DateTime dt = DateTime.Now;
                            dt = dt.AddDays(1.0f);
                            string expires = dt.ToString("ddd, d MMM yyyy HH:mm:ss", new CultureInfo("en-us"));

                            response.AddHeader("Expires", expires);

                        }

                    }
                    if (fileName.ToLower().IndexOf(".js") >= 0)
                        response.ContentType = "application/javascript";

                    if (fileName.ToLower().IndexOf(".htm") >= 0 || fileName.ToLower().IndexOf(".html") >= 0)
                        response.ContentType = "text/html";

                    if (fileName.ToLower().IndexOf(".css") >= 0)
                        response.ContentType = "text/css";

                    if (fileName.ToLower().IndexOf(".svg") >= 0)
                        response.ContentType = "image/svg+xml";

                    if (fileName.ToLower().IndexOf(".cur") >= 0)
                        response.ContentType = "application/octet-stream";

                    if (fileName.ToLower().IndexOf(".txt") >= 0)
                        response.ContentType = "text/plain;charset=utf-8";


                    // Images, fonts, cursors, PDF and zip files are sent as raw bytes. Only PDF
                    // and zip files get no Expires header.
                    if (fileName.ToLower().IndexOf(".png") >= 0 || fileName.ToLower().IndexOf(".gif") >= 0 || fileName.ToLower().IndexOf(".jpg") >= 0 || fileName.ToLower().IndexOf(".ttf") >= 0 || fileName.ToLower().IndexOf(".cur") >=0|| fileName.ToLower().IndexOf(".pdf") >= 0 || fileName.ToLower().IndexOf(".zip") >= 0)
                    {
                        if (fileName.ToLower().IndexOf(".pdf") == -1 && fileName.ToLower().IndexOf(".zip") == -1)
                        {
                            DateTime dt = DateTime.Now;
                            dt = dt.AddDays(1.0f);
                            string expires = dt.ToString("ddd, d MMM yyyy HH:mm:ss", new CultureInfo("en-us"));

                            response.AddHeader("Expires", expires);
                        }

                        var buffer = File.ReadAllBytes(directory + "\\" + fileName);

                        response.Body.Write(buffer, 0, buffer.Length);
                        response.Body.Flush();

                        // The type is set after writing: png and jpg as image/jpeg, everything
                        // else as image/gif, then overridden for ttf, zip and pdf.
                        if (fileName.ToLower().IndexOf(".png") >= 0 || fileName.ToLower().IndexOf(".jpg") >= 0)
                            response.ContentType = "image/jpeg";
                        else
                            response.ContentType = "image/gif";

                        if (fileName.ToLower().IndexOf(".ttf") >= 0)
                            response.ContentType = "application/x-font-ttf";


                        if (fileName.ToLower().IndexOf(".zip") >= 0)
                        {
                            response.ContentType = "application/zip";
                            // Downloading a zip from the exp_tmp folder, or any PDF, lets the
                            // export or reporting service remove older temporary files.
                            if (e.Request.UriParts.Length > 0)
                                if (e.Request.UriParts[0].ToLower() == "exp_tmp")
                                    new Services.DataExport.DataExportingService(_basewwwPath).CleanOlderTmpFile(fileName);

                        }

                        if(fileName.ToLower().IndexOf(".pdf") >= 0)
                        {
                            response.ContentType = "application/pdf";
                            new ReportingService(_basewwwPath).CleanOlderTmpFile(fileName);
                        }
                    }
                    else
                    {

                       // Text files are read as Windows-1252 and written through a StreamWriter,
                       // which encodes UTF-8. Help pages therefore have their iso-8859-1 charset
                       // declaration rewritten to match.
                       var strText = System.IO.File.ReadAllText(directory + "\\" + fileName, Encoding.GetEncoding(1252));
                       
                        if (isHelpcontent && fileName.ToLower().IndexOf(".htm") >= 0)
                        {
                            strText = strText.Replace("charset=iso-8859-1", "charset=utf-8");
                        }
                        writer.WriteLine(strText);
                        writer.Flush();
                    }
                }
                else
                {
                    // A path with no matching file gets 404 with an empty body.
                    _log.Error("Can´t find the file: " + fileName);

                    response.Status = HttpStatusCode.NotFound;
                }

                response.Send();
                LogHttpResponse(request, response);
            }
            catch (EndpointNotFoundException slEx)
            {
                // The data service could not be reached, so the client gets 502 instead of 500.
                _log.Error("Can´t found the Analytics data service. ", slEx.Message);
                var context = (IHttpClientContext)sender;
                var response = e.Request.CreateResponse(context);
                response.Status = HttpStatusCode.BadGateway;
                response.Send();
            }

            catch (Exception ex)
            {
                _log.Error("Error during processing of the http request occured: ", ex);

                // Creating or sending the error response can also fail, for example once the
                // connection is gone. That failure is only logged.
                try
                {

                    var request = e.Request;
                    var context = (IHttpClientContext)sender;
                    var response = request.CreateResponse(context);
                    response.Status = HttpStatusCode.InternalServerError;
                    response.Send();
                }
                catch (Exception ex1)
                {
                    _log.Error("Can´t send HTTP internal error code to the client: ", ex1);
                }
            }
        }


        /// <summary>
        /// Chooses the culture from the first accepted language, as the handlers do: "fr-CH,fr"
        /// gives "fr" and then fr-FR. Languages other than de, fr and it, or a missing header, give
        /// en-US.
        /// </summary>
        private CultureInfo GetPreferedCultureInfo(string[] browserLanguages)
        {

            // detect user language
            string language = "en";
            if (browserLanguages.Length > 0)
            {
                var acceptedLanguages = browserLanguages[0].Split(',');
                if (acceptedLanguages.Length > 0)
                {
                    if (acceptedLanguages[0].Length > 1)
                        language = acceptedLanguages[0].Substring(0, 2).ToLower();

                }
            }

            string culture;

            switch (language.ToLower())
            {
                case "de":
                    culture = "de-DE";
                    break;
                case "fr":
                    culture = "fr-FR";
                    break;
                case "it":
                    culture = "it-IT";
                    break;
                case "en":
                    culture = "en-US";
                    break;
                default:
                    culture = "en-US";
                    break;
            }

            return new CultureInfo(culture);

        }
        /// <summary>
        /// Finds the text after "&lt;Statement&gt;" up to " where ", takes the part after the first
        /// '[', and reads www\SampleAnalyticsDatas\&lt;VIEW&gt;.xml. For "&lt;Statement&gt;select *
        /// from [v_calls] where x" the view is V_CALLS. It returns "" when there is no match or the
        /// file is missing.
        /// </summary>
        private string GetSampleAnalyticsDatas(string request)
        {
            int iPos = request.IndexOf("<Statement>");
            string dbview = "";
            string strText = "";
            if (iPos >= 0)
            {
                var iTablePos = request.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
                if (iTablePos >= 0)
                {
                    var strParts = request.Substring(iPos + 7, iTablePos - (iPos + 7)).Split('[');

                    if (strParts.Length > 1)
                    {
                        dbview = strParts[1].Replace("]", "").Trim().ToUpper();
                    }
                }
            }


            try
            {
                if (dbview.Length > 0)
                {
                    var basePath = GetwwwFileRoot() + @"www\SampleAnalyticsDatas";

                    if (File.Exists(basePath + "\\" + dbview + ".xml"))
                    {
                        strText = System.IO.File.ReadAllText(basePath + "\\" + dbview + ".xml");
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t read samplefile: ", ex);
            }
            return strText;
        }

        /// <summary>
        /// Walks the segments below www and stops at the first one that is not an existing folder.
        /// For "/client/img/a.png" with client\img present, the result is www\client\img. Because a
        /// file name is never a folder, the last segment is never added.
        /// </summary>
        private static string GetDirectory(string[] urlParts)
        {
            var directory = _basewwwPath + @"www";

            foreach (string part in urlParts)
            {

                if (!Directory.Exists(directory + "\\" + part))
                    break;

                directory += "\\" + part;
            }
            return directory;
        }

        /// <summary>
        /// Takes the first two letters in upper case: "de" or "DE-ch" gives "de-DE". Unknown codes
        /// and strings shorter than two letters give "en-US".
        /// </summary>
        private string GetHelpLanguage(string language)
        {
            language = language.ToUpper().Trim();

            if (language.Length >= 2)
            {
                language = language.Substring(0, 2);

                switch (language)
                {
                    case "DE":
                        return "de-DE";
                    case "EN":
                        return "en-US";
                    case "FR":
                        return "fr-FR";
                    case "IT":
                        return "it-IT";
                    default:
                        return "en-US";
                }


            }
            else
                return "en-US";
        }

        /// <summary>
        /// Reads the whole body once from its current position and decodes it as UTF-8. An empty
        /// body, or a read that returns no bytes, gives "". Statistics requests are trace-logged
        /// with the decoded user.
        /// </summary>
        private string GetRequestBody(IHttpRequest request, string userid="")
        {
            var result = "";
            if (request.Body.Length > 0)
            {

                byte[] bytes = new Byte[request.Body.Length];

                var byteCount = request.Body.Read(bytes, 0, (int)request.Body.Length);

                if (byteCount > 0)
                {
                     result = Encoding.UTF8.GetString(bytes);

                    if (_log.IsTraceEnabled && request.Uri.ToString().IndexOf("/statistics")>=0)
                    {
                            _log.Trace(string.Format("Xmla request from user {0} received, datas: {1}", GetAuthUser(userid), result));
                    }

                }
            }
            return result;

        }


        #endregion


        #region Shutdown Procedures
        /// <summary>
        /// Reports STOP_PENDING, removes the configuration handler, stops the monitor, the license
        /// timer and the job scheduler, stops the listener if it is running, and writes an event
        /// log entry. Exceptions are logged to both logs and set ExitCode to -1.
        /// </summary>
        protected override void OnStop()
        {
            var productOEMShort = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

             var handle = ServiceHandle;
             try
            {
                if (handle != IntPtr.Zero)
                {
                    myServiceStatus.currentState = (int)State.SERVICE_STOP_PENDING;

                    SetServiceStatus(handle, ref myServiceStatus);
                }

                
                // The handler is removed before the monitor stops, so a late configuration change
                // cannot start the listener again during shutdown.
                ConfigurationManager.Changed -= ConfigurationManager_Changed;
                ConfigurationManager.StopMonitor();
                m_licenseTimer.Stop();

                _log.Debug(string.Format("Der {0} WebServer wurde gestoppt.", productOEMShort));


                // Stopp the Background service
                Services.TaskScheduler.TaskSchedulerService.StopJobScheduler();

                ConfigurationManager.SetServiceStatus(string.Format("Der {0} WebServer wurde gestoppt.", productOEMShort));
                // The listener is stopped only when it is running, because a failed start leaves
                // no running listener to stop.
                if (_started)
                {
                    
                    listener.Stop();
                    ConfigurationManager.SetServiceStatus(string.Format("Der {0} Server Dienst wurde angehalten.",
                             productOEMShort));
                    
                }
                EventLog.WriteEntry(string.Format("The {0} WebServer service stopped.", productOEMShort));

                ExitCode = 0;

            }
            catch (Exception ex)
            {
                _log.Error(string.Format("Error can´t stop the {0} WebServer.", productOEMShort), ex);

                EventLog.WriteEntry(string.Format("Error can´t stop the {0} WebServer.\n\r{1}", productOEMShort, ex.ToString()), EventLogEntryType.Error);
                ExitCode = -1;
            }


             // STOPPED is reported after the try block, so the controller sees the final state
             // even when an error occurred.
             if (handle != IntPtr.Zero)
             {

                 myServiceStatus.currentState = (int)State.SERVICE_STOPPED;

                 SetServiceStatus(handle, ref myServiceStatus);

             }
           
        }


 

        #endregion

    }
}
