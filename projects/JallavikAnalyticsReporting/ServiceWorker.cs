using System;
using System.Timers;
using System.Diagnostics;
using System.ServiceProcess;
using NLog;
using System.ServiceModel;
using System.Runtime.InteropServices;
using Jallavik.Analytics.Configuration;
using Jallavik.Shared;
using System.Globalization;

namespace Jallavik.Analytics.Reporting
{
    public enum State
    {
        /// <summary> 
        /// The service is not running.
        /// </summary>
        SERVICE_STOPPED = 0x00000001,

        /// <summary> 
        /// The service is starting.
        /// </summary>
        SERVICE_START_PENDING = 0x00000002,

        /// <summary> 
        /// The service is stopping.
        /// </summary>
        SERVICE_STOP_PENDING = 0x00000003,

        /// <summary> 
        /// The service is running.
        /// </summary>
        SERVICE_RUNNING = 0x00000004,

        /// <summary> 
        /// The service continue is pending.
        /// </summary>
        SERVICE_CONTINUE_PENDING = 0x00000005,

        /// <summary> 
        /// The service pause is pending.
        /// </summary>
        SERVICE_PAUSE_PENDING = 0x00000006,

        /// <summary> 
        /// The service is paused.
        /// </summary>
        SERVICE_PAUSED = 0x00000007,
    }

    [StructLayout(LayoutKind.Sequential)]    // Needed for Platform Invoke
    public struct SERVICE_STATUS
    {
        /// <summary>
        /// Service type
        /// </summary>
        public int serviceType;
        /// <summary>
        /// Current state
        /// </summary>
        public int currentState;
        /// <summary>
        /// The control codes the service accepts and processes in its handler function
        /// </summary>
        public int controlsAccepted;
        /// <summary>
        /// The actual (Win32) exit code
        /// </summary>
        public int win32ExitCode;
        /// <summary>
        /// An error code
        /// </summary>
        public int serviceSpecificExitCode;
        /// <summary>
        /// Checkpoint value
        /// </summary>
        public int checkPoint;
        /// <summary>
        /// Estimated time for pending operation, in milliseconds
        /// </summary>
        public int waitHint;
    }

    /// <summary>
    /// Windows service that scans for a free port, hosts the WCF reporting endpoint on it and
    /// reports its progress to the service manager, the configuration status and the event log.
    /// </summary>
    public  class ServiceWorker:ServiceBase
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region externals
        [DllImport("ADVAPI32.DLL")]
        public static extern bool SetServiceStatus(IntPtr hServiceStatus,
                                                   ref SERVICE_STATUS lpServiceStatus);
        #endregion

        #region private members
        private SERVICE_STATUS myServiceStatus;
        private ServiceHost serviceHost;
        private int _usedPort = 0;

        bool m_started;
        #endregion

        //constructor
        public ServiceWorker(string[] args)
        {          
            CanPauseAndContinue = false;    //change if services can support pausing
            CanHandleSessionChangeEvent = true;                     
            ServiceName = "UCAnalyticsServer";
        }

        public ServiceWorker()
        {
            CanPauseAndContinue = false;    //change if services can support pausing
            CanHandleSessionChangeEvent = true;
            ServiceName = "UCAnalyticsServer";

        }

        /// <summary>
        /// Calls OnStart directly, so the worker can run outside the service manager.
        /// </summary>
        public void Start(string[] args)
        {
            OnStart(args);
        }

        /// <summary>
        /// Zero until OnStart has found a port.
        /// </summary>
        public int UsedPort()
        {
            return _usedPort;
        }

        protected override void OnStart(string[] args)
        {
            string eAnalyticsServerString = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

            try
            {
                // Start configuration manager to get up to date configuration implicitly.
                ConfigurationManager.StartMonitor();
                ConfigurationManager.ConfigurateLogger();

                _log.Debug("Starting the {0} reporting service...", eAnalyticsServerString);

                // Statusinformation für Windows
                IntPtr handle = ServiceHandle;

                // ServiceHandle is zero when not run by the service manager; SetServiceStatus is
                // skipped then.
                if (handle != IntPtr.Zero)
                {
                    myServiceStatus.currentState = (int)State.SERVICE_START_PENDING;
                    ResAnalyticsReporting.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                    SetServiceStatus(handle, ref myServiceStatus);
                }

                ResAnalyticsReporting.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(ResAnalyticsReporting.ID_SERVICE_STARTING, eAnalyticsServerString));

                int startPort = ConfigurationManager.GetStartPortScanValue();

                // The scan covers 256 ports, for example 8000 to 8255 when the configured start is
                // 8000.
                _log.Debug("Search for a free port in range {0}  - {1} ...", startPort, startPort + 255);
                _usedPort = NetworkTools.ScanForFreePort("localhost",startPort, startPort + 255);
                _log.Debug("The server use the port {0} to listening....", _usedPort);

                string uri = String.Format("http://localhost:{0}/analyticsReportingService/", _usedPort);

                _log.Debug("Uri für report requests: {0}", uri);

                // Derived from the first character of the uri, which is always 'h' (104), so the
                // value is 97.
                int statusSymbol = (int)(uri[0]) - 7;

                // Nun die WCF
                serviceHost = new ServiceHost(typeof(JallavikAnalyticsReporting), new Uri(uri));

                // Assumes the first configured endpoint uses WSHttpBinding; any other binding type
                // makes this cast throw and the start fails.
                System.ServiceModel.WSHttpBinding wSHttpbinding = (System.ServiceModel.WSHttpBinding)serviceHost.Description.Endpoints[0].Binding;
                // Mono's WCF cannot apply a wsHttpBinding configuration from app.config; the
                // security mode None that it would set is set here.
                wSHttpbinding.Security.Mode = SecurityMode.None;

                // Alles nicht so ganz wichtig
                wSHttpbinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                wSHttpbinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                wSHttpbinding.MaxBufferPoolSize = Int32.MaxValue;
                wSHttpbinding.MaxReceivedMessageSize = Int32.MaxValue;
                // The System.Xml.XmlDictionaryReaderQuotas class represents the quota values accessible through the ReaderQuotas property.

                serviceHost.Open();
                _log.Debug("The WCF Service is started successfully and listen now...");

                // Statusinformation für Windows
                ResAnalyticsReporting.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(ResAnalyticsReporting.ID_SERVICE_STARTED, eAnalyticsServerString));

                // Must run after serviceHost.Open so the status string is only extended once the
                // endpoint is listening.
                Commons.MStatusString = Commons.MStatusString + ((Char)statusSymbol) + Commons.getInitialLogString();
                //Aktuelle URL für das Reporting im Arbeitsspeicher speichern, um später jederzeit neu in die Registry schreiben zu können
                ConfigurationManager.StatisticServiceUri = uri;

                ReportingServices.Init();  
                _log.Debug("The start of the service {0} is complete now.", eAnalyticsServerString);

                // Only set at the very end, so OnStop closes the host only after a fully
                // successful start.
                m_started = true;

                ExitCode = 0;
                if (handle != IntPtr.Zero)
                {

                    myServiceStatus.currentState = (int)State.SERVICE_RUNNING;
                    SetServiceStatus(handle, ref myServiceStatus);
                    WEL.Info(String.Format("The {0} reporting service started successfully.", eAnalyticsServerString));
                }
            }
            catch (Exception e)
            {
                WEL.Error(String.Format("Can´t start the {0} reporting service following error occured:{1}", eAnalyticsServerString, e.Message));
                _log.Error("Can´t start the " + eAnalyticsServerString + " reporting service, the following error occured: ", e);

                ResAnalyticsReporting.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(ResAnalyticsReporting.ID_SERVICE_START_ERROR, eAnalyticsServerString, e.Message));

                // A failed start leaves m_started false and reports exit code -1 instead of
                // rethrowing.
                ExitCode = -1;
            }

        }

        /// <summary>
        /// The configuration monitor is stopped before the host closes, so a configuration change
        /// during shutdown does not restart the service.
        /// </summary>
        protected override void OnStop()
        {
            IntPtr handle = ServiceHandle; //remember this for generating event log entries

            if (handle != IntPtr.Zero)
            {
                myServiceStatus.currentState = (int)State.SERVICE_STOP_PENDING;
                SetServiceStatus(handle, ref myServiceStatus);
            }

            // Stop config manger to avoid unwanted service restart wen changing the configuration.
            ConfigurationManager.StopMonitor();

            // Jetzt die WCF beenden
            if (m_started)
            {
                string eAnalyticsServerString = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

                try
                {
                    // Statusinformation für Windows
                    ResAnalyticsReporting.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());
                    ConfigurationManager.SetServiceStatus(String.Format(ResAnalyticsReporting.ID_SERVICE_STOPPING, eAnalyticsServerString));

                    serviceHost.Close();
                    m_started = false;

                    // Stop finished - registering it
                    ConfigurationManager.SetServiceStatus(String.Format(ResAnalyticsReporting.ID_SERVICE_STOPPED, eAnalyticsServerString));
                    WEL.Info(String.Format("The {0} reporting service stopped successfully.", eAnalyticsServerString));

                    ExitCode = 0;
                    serviceHost = null;
                }
                catch (Exception e)
                {

                    WEL.Error(String.Format("Can´t stop the {0} reporting service following error occured:{1}", eAnalyticsServerString, e.Message));
                    _log.Error("Can´t stop the " + eAnalyticsServerString + " data service. ", e);
                    ExitCode = -1;

                    //in order to enable the starting/stopping of the service we must indicate that the service is not started
                    m_started = false;
                }
            }

            //update the service status
            if (handle != IntPtr.Zero)
            {
                myServiceStatus.currentState = (int)State.SERVICE_STOPPED;
                SetServiceStatus(handle, ref myServiceStatus);
            }
        }

        private void InitializeComponent()
        {
            this.CanPauseAndContinue = false;
            this.CanStop = true;
            this.CanShutdown = true;

            CanHandleSessionChangeEvent = true;
            ServiceName = "UCAnalyticsServer";

        }
    }
}
