using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceProcess;
using Jallavik.Analytics.DataService;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.AccessControl;
using Jallavik.Analytics.Configuration;
using MelmeDex;
using Jallavik.Shared;
using NLog;
using System.Threading;
using System.Globalization;

namespace Jallavik.Analytics.Server
{
    /// <summary>
    /// https://docs.microsoft.com/en-us/dotnet/framework/windows-services/walkthrough-creating-a-windows-service-application-in-the-component-designer
    /// </summary>
    public class ServiceWorker : ServiceBase
    {                
        /// <summary>
        /// Native Service Control Manager call that pushes the state held in myServiceStatus; the
        /// struct is passed by reference, so its field layout must match the native one.
        /// </summary>
        [DllImport("ADVAPI32.DLL", EntryPoint = "SetServiceStatus")]
        public static extern bool SetServiceStatus(IntPtr hServiceStatus, ref SERVICE_STATUS
                                                   lpServiceStatus);

        /// <summary>
        /// Only currentState is assigned in this class; every other field keeps its default of zero
        /// each time the struct is sent.
        /// </summary>
        SERVICE_STATUS myServiceStatus;

        /// Service host for hosting the service
        ServiceHost serviceHost;

        /// Current used statistic port
        int _usedPort;

        static Logger _log = LogManager.GetCurrentClassLogger();

        // Active flag of the trace service
        bool m_started = false;

        // Statistic thread worker
        Thread _startThread;

        // Is recording thread is ready
        bool _startedThreadFinished = false;

        private string _basePath = "";

        /// <summary>
        /// Assigned by OnStart before the start thread runs; its first element, when present, is
        /// used as the base path.
        /// </summary>
        string[] _args;

        public ServiceWorker(string[] args)
        {
            this.CanPauseAndContinue = false;
            this.CanHandleSessionChangeEvent = true;

            this.ServiceName = "UCAnalyticsServer";
        }

        /// <summary>
        /// Parameterless form used by the installer, which reads ServiceName from it, and by the
        /// console host, so the name here is the one that gets registered.
        /// </summary>
        public ServiceWorker()
        {
            this.CanPauseAndContinue = false;
            this.CanHandleSessionChangeEvent = true;
            this.ServiceName = "UCAnalyticsServer";
        }

        /// <summary>
        /// Only for command line debugging
        /// </summary>
        public void Start(string[] args)
        {
            // Calls the protected OnStart directly, so the start thread is launched the same way
            // as under the Service Control Manager, but ServiceHandle stays zero and no native
            // status updates are sent.
            this.OnStart(args);
        }

        /// <summary>
        /// Returns the port currently used by the service
        /// </summary>
        public int UsedPort()
        {
            return this._usedPort;
        }

        /// <summary>
        /// When implemented in a derived class, executes when a Start command is sent to the service by the Service Control Manager (SCM) or when the operating system starts (for a service that starts automatically). Specifies actions to take when the service starts.
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // OnStart returns as soon as the thread is started, so the port scan and host opening
            // do not block the start request.
            _args = args;

            _startThread = new System.Threading.Thread(this.StartThreadFunc);
            _startThread.Name = "My Worker Thread";
            // As a background thread it does not keep the process alive, and OnStop aborts it if
            // it is still running.
            _startThread.IsBackground = true;
            _startThread.Start();
        }

        /// <summary>
        /// Internal worker thread function.
        /// </summary>
        private void StartThreadFunc()
        {
            // Read before the try block so that the error handler can name the application in its
            // status message.
            string applicationName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

            try
            {
                if (this._args.Length > 0)
                {
                    this._basePath = this._args[0];
                }
                else
                {
                    this._basePath = AppDomain.CurrentDomain.BaseDirectory;
                }

                // Configuration monitoring starts before the logger is configured and is stopped
                // again in OnStop.
                ConfigurationManager.StartMonitor();

                //Logger initialisieren
                ConfigurationManager.ConfigurateLogger();

                _log.Debug("Starting the {0} data service...", applicationName);

                // ServiceHandle is zero when the worker was started from the console, so both
                // native status updates in this method are skipped in that case.
                IntPtr nativeServiceHandle = this.ServiceHandle;

                if (nativeServiceHandle != System.IntPtr.Zero)
                {
                    // You can monitor the services progress in the Server-Manager UI.
                    this.myServiceStatus.currentState = (int)State.SERVICE_START_PENDING;
                    // Standardcultur wird noch benötigt in nicht initialisierten Zustand
                    AnalyticsDataService.Culture = (new Common()).GetAvailableResourceCultureInfo(ConfigurationManager.GetInstallationLanguage());
                    SetServiceStatus(nativeServiceHandle, ref this.myServiceStatus);
                }

                AnalyticsDataService.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(AnalyticsDataService.ID_SERVICE_STARTING, applicationName));

                int startPort = ConfigurationManager.GetStartPortScanValue();

                _log.Debug("Search for a free port in range {0}  - {1} ...", startPort, startPort + 255);
                // Probes startPort through startPort+255 inclusive on localhost; with a start of
                // 8000 and listeners on 8000 and 8001, the chosen port is 8002. The result is -1
                // when all 256 ports accept a connection.
                this._usedPort = NetworkTools.ScanForFreePort("localhost", startPort, startPort + 255);
                _log.Debug("The server use the port {0} to listening....", this._usedPort);

                //Wir nutzen http, weil wir keine Ahnung haben, 
                //was der us für eine Version und Coniguration vom http.sys hat.

                String baseUri = String.Format("http://localhost:{0}/statisticService/", this._usedPort);

                _log.Debug("Uri für xmla requests:", baseUri);

                int logoLetter = baseUri[0] - 7;

                // The first endpoint must already exist and use BasicHttpBinding; otherwise the
                // index or the cast throws, and the catch block reports a start error.
                serviceHost = new ServiceHost(
                        typeof(JallavikAnalyticsServiceEngine), new Uri(baseUri));
      
                // Bindung öffentlich machen und HTTP anhören                              
                BasicHttpBinding hostBinding = (BasicHttpBinding)serviceHost.Description.Endpoints[0].Binding;
                
                // Quotas and message sizes are raised to int.MaxValue (2147483647) before Open, so
                // the listener is built with these limits instead of the binding defaults.
                hostBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                hostBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;

                hostBinding.MaxBufferPoolSize = 2147483647;
                hostBinding.MaxReceivedMessageSize = 2147483647;               

                // Any failure to open throws into the catch block, leaving m_started false so that
                // OnStop skips closing the host.
                serviceHost.Open();
             
                _log.Debug("The WCF Service is started successfully and listen now...");              

                AnalyticsDataService.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(AnalyticsDataService.ID_SERVICE_STARTED, applicationName));

                Common.MStatusString += char.ConvertFromUtf32(logoLetter) + Common.getInitialLogString();
                
                // Uri im Config-Manager muss aktualisiert werden
                ConfigurationManager.StatisticServiceUri = baseUri;

                // The license check and log-file cleaner start only after the host is open, and
                // OnStop stops them only when m_started is true.
                JallavikAnalyticServices.StartLicenseCheck();
                JallavikAnalyticServices.StartLogFileCleaner();

                
                _log.Debug("The start of the service {0} is complete now.", applicationName);
                // Set last on the success path; OnStop uses it to decide whether the host and the
                // helpers need shutting down.
                this.m_started = true;

                this.ExitCode = 0;

                if (nativeServiceHandle != System.IntPtr.Zero)
                {
                    // You can monitor the service progress in the Server-Manager UI.


                    this.myServiceStatus.currentState = (int)State.SERVICE_RUNNING;
                    SetServiceStatus(nativeServiceHandle, ref this.myServiceStatus);
                }

            }
            catch (Exception exp)
            {
                // Any startup exception lands here: it is logged, a localized start-error status
                // is published and ExitCode becomes -1, but no Service Control Manager state is
                // sent from this path.
                _log.Error(exp, "Can´t start the {0} service, the following error occured", applicationName);

                AnalyticsDataService.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(AnalyticsDataService.ID_SERVICE_START_ERROR, exp.Message, applicationName));
                this.ExitCode = -1;
            }

            // Set on both success and failure, so it signals that the start attempt ended, not
            // that it succeeded.
            this._startedThreadFinished = true;
        }        

        public bool StartedThreadFinished()
        {
            return this._startedThreadFinished;
        }

        protected override void OnStop()
        {
            // A start thread that is still running is aborted, and any exception from Abort is
            // swallowed; m_started is then still false, so the shutdown block below is skipped.
            if (this._startThread.IsAlive == true)
            {
                try
                {
                    this._startThread.Abort();
                }
                catch (Exception)
                { }
            }

            IntPtr nativeServiceHandle = this.ServiceHandle;
            if (nativeServiceHandle != System.IntPtr.Zero)
            {
                // You can monitor the services progress in the Server-Manager UI.               

                this.myServiceStatus.currentState = (int)State.SERVICE_STOP_PENDING;
                SetServiceStatus(nativeServiceHandle, ref this.myServiceStatus);
            }

            // Runs whether or not startup succeeded, matching the StartMonitor call made early in
            // the start thread.
            ConfigurationManager.StopMonitor();
            
            if (this.m_started == true)
            {
                string applicationName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

                try
                {
                    AnalyticsDataService.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                    ConfigurationManager.SetServiceStatus(String.Format(AnalyticsDataService.ID_SERVICE_STOPPING, applicationName));

                    // The HTTP listener is closed before the license check and the log-file
                    // cleaner are stopped.
                    this.serviceHost.Close();

                    JallavikAnalyticServices.StopLicenseCheck();
                    JallavikAnalyticServices.StopLogFileCleaner();

                    this.m_started = false;

                    ConfigurationManager.SetServiceStatus(String.Format(AnalyticsDataService.ID_SERVICE_STOPPED, applicationName));

                    this.ExitCode = 0;

                    // Cleanup
                    serviceHost = null;
                }
                catch (Exception exp)
                {
                    // If any step fails, the steps after it are not run, but m_started is still
                    // cleared so that a second stop does not try the shutdown again.
                    _log.Error("Can´t stop the " + applicationName + " data service.", exp);
                    this.ExitCode = -1;
                    this.m_started = false;
                }
            }

            // SERVICE_STOPPED is reported whether or not the shutdown block succeeded.
            if (nativeServiceHandle != System.IntPtr.Zero)
            {
                this.myServiceStatus.currentState = (int)State.SERVICE_STOPPED;
                SetServiceStatus(nativeServiceHandle, ref this.myServiceStatus);
            }
        }

        private void InitializeComponent()
        {
            // 
            // ServiceWorker
            // 
            this.CanPauseAndContinue = false;
            this.CanStop = true;
            this.CanShutdown = true;
            this.CanHandleSessionChangeEvent = true;
            this.ServiceName = "UCAnalyticsServer";
        }
    }

    /// <summary>
    /// Managed form of the native service status record: seven 32-bit fields in the order
    /// SetServiceStatus reads them.
    /// </summary>
    public struct SERVICE_STATUS
    {
        public int serviceType;
        public int currentState;
        public int controlsAccepted;
        public int win32ExitCode;
        public int serviceSpecificExitCode;
        public int checkPoint;
        public int waitHint;
    }

    /// <summary>
    /// Values stored in currentState; this class uses STOPPED, START_PENDING, STOP_PENDING and
    /// RUNNING.
    /// </summary>
    public enum State
    {
        SERVICE_STOPPED = 0x00000001,
        SERVICE_START_PENDING = 0x00000002,
        SERVICE_STOP_PENDING = 0x00000003,
        SERVICE_RUNNING = 0x00000004,
        SERVICE_CONTINUE_PENDING = 0x00000005,
        SERVICE_PAUSE_PENDING = 0x00000006,
        SERVICE_PAUSED = 0x00000007,
    }

    /// <summary>
    /// Implicit numbering makes RestartWorker 129 and CheckWorker 130, within the 128 to 255 range
    /// Windows allows for custom service commands.
    /// </summary>
    public enum SimpleServiceCustomCommands
    { StopWorker = 128, RestartWorker, CheckWorker };
}
