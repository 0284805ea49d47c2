/*
 * Runs the statistic data service as a Windows service that hosts a WCF endpoint on a free local
 * port. OnStart reads the installation language and a start port from ConfigurationManager, scans
 * for a port that does not answer, opens a ServiceHost for JallavikAnalyticsServiceEngine at that
 * address and starts the license check; OnStop undoes these steps. The m_started flag links the
 * two methods, so only a start that ran to its end lets OnStop close the host. Each status change
 * goes to the service control manager through SetServiceStatus and to ConfigurationManager as a
 * localized message.
 */
using System;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.Globalization;

using System.ServiceModel;

using MelmeDex;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.Configuration;


namespace Jallavik.Analytics.Server
{
    /// <summary>
    /// The field order mirrors the Win32 SERVICE_STATUS record of seven 32-bit values, so the
    /// struct can be passed by reference to SetServiceStatus; only currentState is assigned here
    /// and the other fields stay zero.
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
    };

    /// <summary>
    /// The values match the Win32 SERVICE_* state constants that go into
    /// SERVICE_STATUS.currentState.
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
    /// Windows keeps control codes below 128 for itself, so custom commands must lie in 128 to 255.
    /// </summary>
    public enum SimpleServiceCustomCommands
    {
        StopWorker = 128,
        RestartWorker = 129,
        CheckWorker = 130
    };

    public class ServiceWorker : ServiceBase
    {
        [DllImport("ADVAPI32.DLL")]
        public static extern bool SetServiceStatus(IntPtr hServiceStatus, ref SERVICE_STATUS lpServiceStatus);
        private SERVICE_STATUS myServiceStatus;
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        private ServiceHost serviceHost = null;
        /// <summary>
        /// Holds the port chosen by the scan in OnStart; it is 0 before a start and -1 when no port
        /// in the range was free.
        /// </summary>
        private int _usedPort = 0;
        /// <summary>
        /// Set only after every start step succeeded; OnStop checks it so that a failed start never
        /// tries to close a host.
        /// </summary>
        private bool m_started = false;

        /// <summary>
        /// using constructor with some message in parameter 
        /// </summary>
        /// <param name="args"></param>
        public ServiceWorker(string[] args)
        {
            this.CanPauseAndContinue = false;
            this.CanHandleSessionChangeEvent = true;
            this.ServiceName = "UCAnalyticsServer";
        }

        public ServiceWorker()
        {
            this.CanPauseAndContinue = false;
            this.CanHandleSessionChangeEvent = true;
            this.ServiceName = "UCAnalyticsServer";
        }

        /// <summary>
        /// Public route to the protected OnStart, so Startup can run the same start path in a
        /// console.
        /// </summary>
        public void Start(string[] args)
        {
            this.OnStart(args);
        }

        public int UsedPort()
        {
            return _usedPort;
        }

        /// <summary>
        /// when starting the service, the WCF service will been startet here.
        /// </summary>
        /// <param name="args">the start arguments</param>
        protected override void OnStart(string[] args)
        {

            // Read before the try block so the catch block can name the service in its error
            // message.
            string sProCall = new Pcoem.PCOEM().OEMGetProCallString(Pcoem.EnumOEMStringIDs.ID_OEM_PROCALL);

            try
            {
                // The monitor starts first, and OnStop stops it even after a failed start.
                ConfigurationManager.StartMonitor();
                ConfigurationManager.ConfigurateLogger();

                _log.Debug("Starting the {0} data service...", sProCall);

                // Calls to the service control manager are made only when ServiceHandle is
                // positive.
                IntPtr handle = this.ServiceHandle;
                if (handle.ToInt64() > 0)
                {
                    myServiceStatus.currentState = (int)State.SERVICE_START_PENDING;

                    // Culture is set to the installation language before each localized
                    // ResAnalytics message, so every message follows that setting.
                    MelmeDex.ResAnalytics.Culture = new System.Globalization.CultureInfo( ConfigurationManager.GetInstallationLanguage());
                    SetServiceStatus(handle, ref myServiceStatus);
                }

                MelmeDex.ResAnalytics.Culture = new System.Globalization.CultureInfo(Jallavik.Analytics.Configuration.ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(MelmeDex.ResAnalytics.ID_SERVICE_STARTING, sProCall));

                Int32 startPortnumber = ConfigurationManager.GetStartPortScanValue();


                // The scan covers startPortnumber through startPortnumber + 255 inclusive, 256
                // ports; a start value of 8000 tests 8000 to 8255 and takes the first port on
                // which a TCP connect to localhost fails.
                _log.Debug("Search for a free port in range {0}  - {1} ...", startPortnumber, startPortnumber + 255);
                _usedPort = NetworkTools.ScanForFreePort("localhost", startPortnumber, startPortnumber + 255);


                _log.Debug("The server use the port {0} to listening....", _usedPort);

                string uri = "http://localhost:" + _usedPort + "/statisticService/";

                _log.Debug("Uri für xmla requests:", uri);

                Int32 asc2 = char.ConvertToUtf32(uri, 0) - 7;

                // create a new server
                this.serviceHost = new ServiceHost(typeof(JallavikAnalyticsServiceEngine), new Uri(uri));

                // and open for listening
                this.serviceHost.Open();

                _log.Debug("The WCF Service is started successfully and listen now...");

                MelmeDex.ResAnalytics.Culture = new System.Globalization.CultureInfo(Jallavik.Analytics.Configuration.ConfigurationManager.GetInstallationLanguage());

                ConfigurationManager.SetServiceStatus(String.Format(MelmeDex.ResAnalytics.ID_SERVICE_STARTED, sProCall));

                Common.MStatusString = Common.MStatusString + char.ConvertFromUtf32(asc2) + Common.getInitialLogString();

                // The URI is stored only after Open succeeded, so a failed start never sets it.
                ConfigurationManager.StatisticServiceUri = uri;

                // The license check starts only once the host is open; OnStop stops it after
                // closing the host.
                JallavikAnalyticServices.StartLicenseCheck();
                _log.Debug("The start of the service {0} is complete now.", sProCall);

                // Success is marked last; any exception above leaves m_started false and ExitCode
                // at -1.
                this.m_started = true;
                this.ExitCode = 0;

                if (handle.ToInt64() > 0)
                {
                    myServiceStatus.currentState = (int)State.SERVICE_RUNNING;
                    SetServiceStatus(handle, ref myServiceStatus);
                }
            }
            catch (Exception Ex)
            {
                _log.ErrorException(String.Format("Can´t start the {0} service, the following error occured", sProCall), Ex);

                MelmeDex.ResAnalytics.Culture = new System.Globalization.CultureInfo(Jallavik.Analytics.Configuration.ConfigurationManager.GetInstallationLanguage());
                ConfigurationManager.SetServiceStatus(String.Format(MelmeDex.ResAnalytics.ID_SERVICE_START_ERROR, Ex.Message, sProCall));

                // The exception is not rethrown, so OnStart returns normally with ExitCode -1.
                this.ExitCode = -1;
            }

        }

        protected override void OnStop()
        {
            IntPtr handle = this.ServiceHandle;
            if (handle.ToInt64() > 0)
            {
                myServiceStatus.currentState = (int)State.SERVICE_STOP_PENDING;
                SetServiceStatus(handle, ref myServiceStatus);
            }

            // Stopped before the m_started check, matching the first step of OnStart.
            ConfigurationManager.StopMonitor();

            // only stop service if the start was ok
            if (this.m_started)
            {
                string sProCall = new Pcoem.PCOEM().OEMGetProCallString(Pcoem.EnumOEMStringIDs.ID_OEM_PROCALL);

                try
                {
                    MelmeDex.ResAnalytics.Culture = new System.Globalization.CultureInfo(ConfigurationManager.GetInstallationLanguage());
                    ConfigurationManager.SetServiceStatus(String.Format(MelmeDex.ResAnalytics.ID_SERVICE_STOPPING, sProCall));

                    serviceHost.Close();

                    JallavikAnalyticServices.StopLicenseCheck();

                    this.m_started = false;

                    ConfigurationManager.SetServiceStatus(String.Format(MelmeDex.ResAnalytics.ID_SERVICE_STOPPED, sProCall));
                    this.ExitCode = 0;
                    serviceHost = null;
                }
                catch (Exception Ex)
                {
                    _log.ErrorException("Can´t stop the " + sProCall + " data service.", Ex);
                    _log.Error("Can´t stop the " + sProCall + " data service.", Ex.Message);
                    this.ExitCode = -1;

                    // Cleared here too, so a later OnStop does not try the close again.
                    this.m_started = false;
                }
            }

            if (handle.ToInt64() > 0)
            {
                // STOPPED is reported in every case, even after a failed start or a failed close.
                myServiceStatus.currentState = (int)State.SERVICE_STOPPED;
                SetServiceStatus(handle, ref myServiceStatus);

            }
        }

        /// <summary>
        /// initial the service components (used by the designer time) 
        /// </summary>
        private void InitializeComponent()
        {
            this.CanPauseAndContinue = false;
            this.CanStop = true;
            this.CanShutdown = true;
            this.CanHandleSessionChangeEvent = true;
            this.ServiceName = "UCAnalyticsServer";
        }

    }
}
