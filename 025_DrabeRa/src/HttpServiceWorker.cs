/*
 * Runs as a Windows service that hosts an embedded HTTP or HTTPS web server for the analytics web
 * client: it serves files from a www folder and forwards authenticated statistics queries to a
 * remote analytics data service through a WCF client. OnStart records the www base path and calls
 * StartWebService. That method binds the listener to all interfaces on a server OS or to loopback
 * only on a workstation, and uses HTTPS when a configured certificate thumbprint resolves. It also
 * subscribes to configuration changes, so a WebserverSetup change stops the listener and binds it
 * again. After binding, the license mode and the data-migration flag are read from the data
 * service and refreshed by a 30-second timer, and the generated pcoem.js reads both fields.
 * RequestReceived handles every request: it tries shortcut redirects, RSS feeds, the browser check
 * and the special POST endpoints in that order, and otherwise serves a file whose signature has
 * been verified.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Timers;
using DrabeRa.JallavikStatisticServicesProxy;
using DrabeRa.RSS;
using HttpServer;
using Ionic.Zip;
using NLog;
using Pcoem;
using HttpListener = HttpServer.HttpListener;

namespace DrabeRa
{
	/// <summary>
	/// One instance owns the listener, the license timer and all request handling, so its fields
	/// are shared between the startup path, the timer callback and the request handlers.
	/// </summary>
	public class HttpServiceWorker : ServiceBase
	{
        /// <summary>
        /// Browser family taken from the User-Agent by CheckSupportedBrowser; its name is
        /// upper-cased into the generated Pcoem.Browser() function.
        /// </summary>
        private enum eBrowser
        {
            UNKNOWNED=0,
            IE=1,
            FIREFOX=2,
            CHROME=3,
            SAFARI=4
        }

		/// <summary>
		/// Reports state changes (start pending, running, stop pending, stopped) to the service
		/// control manager; every call site first checks that ServiceHandle is non-zero.
		/// </summary>
		[DllImport("ADVAPI32.DLL")]
		public static extern bool SetServiceStatus(IntPtr hServiceStatus, ref SERVICE_STATUS lpServiceStatus);

		/// <summary>
		/// Static base folder, set in OnStart from args[0] or the application base directory. Paths
		/// are built by plain concatenation such as _basewwwPath + "www", so a value passed in
		/// args[0] needs a trailing backslash: C:\App\ gives C:\App\www, while C:\App would give
		/// C:\Appwww.
		/// </summary>
		private static string _basewwwPath = "";
		private string m_machineName = "";
        /// <summary>
        /// License mode reported by the data service. It is set to UNKNOWNED whenever the service
        /// cannot be reached, is written by the timer callback and is read by request handlers.
        /// </summary>
        private enumJallavikAnalyticServicesMode _mode;
        /// <summary>
        /// Fires every 30 seconds to query the license mode and migration state again; created in
        /// StartWebService and stopped in OnStop.
        /// </summary>
        private System.Timers.Timer m_licenseTime;
        /// <summary>
        /// Three states: null until the data service has answered, then true or false.
        /// StartWebService turns a remaining null into false, and the timer keeps re-inspecting
        /// LESS_LICENSED mode only while this is not false.
        /// </summary>
        private bool? m_dataMigrationNecessary = null;
		/// <summary>
		/// Chooses the bind address in StartWebService: true binds to IPAddress.Any, false binds to
		/// loopback only.
		/// </summary>
		private bool m_runAtServerOS ;
		/// <summary>
		/// Reused for every SetServiceStatus call; only currentState is changed before each report.
		/// </summary>
		private SERVICE_STATUS myServiceStatus;
		/// <summary>
		/// Cache for the help check: once IsHelpArchivUnzipped has found every help zip up to date,
		/// help requests skip the archive scan.
		/// </summary>
		private bool m_help_archiv_unzipped;
		/// <summary>
		/// Message of the last exception caught in StartWebService, exposed through Error().
		/// </summary>
		private string _error="";

		private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Current listener. ConfigurationManager_Changed clears it when it stops the server, and
		/// StartWebService creates a new one; OnStop and the change handler call Stop on it only
		/// while _started is true.
		/// </summary>
		private HttpListener listener;
		private bool _started;

		/// <summary>
		/// Endpoint of the data service, looked up lazily in GetJallavikStatisticService and read
		/// again from configuration after an EndpointNotFoundException.
		/// </summary>
		private EndpointAddress _statistiServerEndpointAddress;
		/// <summary>
		/// Static and shared by all requests; holds the parsed AppContent.xml data, the watermark
		/// and the signature checks for served files.
		/// </summary>
		static private readonly SecurityServices _securityServices = new SecurityServices();
        private string _productOem = "";
        private string _oemNameCompany = "";
   
	    /// <summary>
	    /// User agents already accepted by CheckSupportedBrowser, shared by all request handler
	    /// calls. Rejected agents are never added, so they are checked again on every request.
	    /// </summary>
	    private static SynchronizedCollection<string> m_userAgentList = new SynchronizedCollection<string>();

        /// <summary>
        /// The first path segment is upper-cased and compared with these names; a match such as
        /// /pca?x=1 or /Dashboard is redirected to the dashboard page before any other handling.
        /// </summary>
        private static string[] _shortCuts = new string[] { "ANALYTICS", "PCA",  "PROCALLANALYTICS", "DASHBOARD"};

	    /// <summary>
	    /// The arguments are ignored here because OnStart receives its own; both constructors
	    /// configure the service the same way and turn on session-change events.
	    /// </summary>
	    public HttpServiceWorker(string[] args):base()
        {
            this.CanPauseAndContinue = false;
            this.CanHandleSessionChangeEvent = true;
            this.ServiceName = "UCAnalyticsWebserver";

        }


        public HttpServiceWorker() : base()
        {
		    this.CanPauseAndContinue = false;
		    this.CanHandleSessionChangeEvent = true;
		    this.ServiceName = "UCAnalyticsWebserver";
        }
 
	    /// <summary>
	    /// Searches the LocalMachine personal store for an exact, case-sensitive thumbprint match,
	    /// which is why the caller upper-cases the thumbprint and strips spaces first. Returns null
	    /// when nothing matches or the store can't be read, and StartWebService then binds plain
	    /// HTTP.
	    /// </summary>
	    private static X509Certificate2 GetX509Certificate(string thumbprint)
		{
			X509Store store=null;
			try
			{
				store = new X509Store(StoreLocation.LocalMachine);
				store.Open(OpenFlags.ReadOnly);
				X509Certificate2Collection certificates = store.Certificates;
				foreach(X509Certificate2 certificate in certificates)
					if(certificate.Thumbprint.Equals(thumbprint))
					{
						store.Close();
						_log.Debug("The defined certificate was found in the store!");
						return certificate;
					}

				store.Close();
				_log.Error("Can´t find the configured certificate for the https encryption. Possible the certificate is removed from the certificatestore. Please start the adminstration of analytics and assign the certificate again.");
			}
			catch(Exception e)
			{
				_log.ErrorException("Can´t read the certificate from store", e);
			}
			return null;
		}

        /// <summary>
        /// The scheme depends only on whether a thumbprint is configured, not on whether the
        /// certificate was found, so the logged URL can show https while the listener runs plain
        /// HTTP.
        /// </summary>
        public string GetUrl()
        {
			if (string.IsNullOrEmpty(ConfigurationManager.GetCertificate()))
			{
				return string.Format("http://localhost:{0}", ConfigurationManager.GetWebserverPort());

			}
            return string.Format("https://localhost:{0}", ConfigurationManager.GetWebserverPort());
        }

        /// <summary>
        /// Empty until OnStart has run; before that, paths built from it resolve against the
        /// process's current directory.
        /// </summary>
        public static string GetwwwFileRoot()
        {
            return  HttpServiceWorker._basewwwPath;

        }

		/// <summary>
		/// Public entry that runs the same startup sequence as a start through the service control
		/// manager.
		/// </summary>
		public void Start(String[] args)
	    {
			OnStart(args);

	    }

	    /// <summary>
	    /// Sends a "SQLSERVER" diagnostic to the data service and searches the answer for the
	    /// marker dataMigrationNecessary:True or :False. If neither marker appears, or any
	    /// exception occurs, m_dataMigrationNecessary keeps its previous value.
	    /// </summary>
	    private void InspectDataMigrated()
	    {
		    try
		    {
				JallavikAnalyticsServiceRemoteClient client = GetJallavikStatisticService();
				string[] parameter = new string[]{"SQLSERVER"};
				string result =  client.Diagnostic(parameter);
				if(result.IndexOf("dataMigrationNecessary:True")>=0)
				{
					this.m_dataMigrationNecessary=true;
				}
				if(result.IndexOf("dataMigrationNecessary:False")>=0)
				{
					this.m_dataMigrationNecessary=false;
				}
				client.Close();
		    }
		    catch
		    {
		    }
	    }

	    /// <summary>
	    /// A language's help counts as current only when HELP_&lt;lang&gt;.ver exists and its text
	    /// equals the creation time of ANALYTICS_HELP_&lt;lang&gt;.zip. The time uses the same
	    /// "MM-dd-yyyy  HH:mm:ss" invariant format with two spaces, followed by CRLF, which is
	    /// exactly what StreamWriter.WriteLine produced in UnzipHelpArchiv.
	    /// </summary>
	    private bool IsHelpActual(string language)
	    {
			// Path.Combine keeps the trailing backslash of "www\help\", which the file names
			// concatenated below rely on.
			string helpDataRoot = System.IO.Path.Combine(_basewwwPath, "www\\help\\");
			if(System.IO.File.Exists(helpDataRoot+"HELP_"+language+".ver"))
			{
				string helpFileDatas = System.IO.File.ReadAllText(helpDataRoot + "HELP_" + language + ".ver");
				DateTime helpfileCreationtime = System.IO.File.GetCreationTime(helpDataRoot + "ANALYTICS_HELP_" + language + ".zip");
				string helpFileCreationDatas = helpfileCreationtime.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture) + "\r\n";
				if (helpFileDatas != helpFileCreationDatas)
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
	    }

	    /// <summary>
	    /// Returns true when the help folder has no zip files or when every zip's language passes
	    /// IsHelpActual; it stores the result in m_help_archiv_unzipped. The first stale language
	    /// stops the scan.
	    /// </summary>
	    private bool IsHelpArchivUnzipped()
	    {
			string helpDataRoot = System.IO.Path.Combine(_basewwwPath, "www\\help\\");
			string[] files = Directory.GetFiles(helpDataRoot, "*.zip");
		    if (Directory.GetFiles(helpDataRoot, "*.zip").Length > 0)
		    {
			    
				foreach (string file in files)
				{
					var f = file.Substring(file.LastIndexOf('\\') + 1);
					// The language is the file name with prefix and extension removed,
					// lower-cased: ANALYTICS_HELP_DE.zip gives "de".
					string language = f.ToUpper().Replace("ANALYTICS_HELP_", "").Replace(".ZIP", "").Trim().ToLower();
					if (!IsHelpActual(language))
					{
						this.m_help_archiv_unzipped = false;
						return false;
					}

				}
		    }
		    this.m_help_archiv_unzipped = true;
		    return true;
	    }

	    /// <summary>
	    /// For each help zip that isn't current, rebuilds the folder www\help\&lt;lang&gt; from the
	    /// archive and then writes HELP_&lt;lang&gt;.ver with the zip's creation time, so
	    /// IsHelpActual accepts it on the next check.
	    /// </summary>
	    private void UnzipHelpArchiv()
	    {
			string helpDataRoot = System.IO.Path.Combine(_basewwwPath, "www\\help\\");
			string[] files = Directory.GetFiles(helpDataRoot, "*.zip");
			if (files.Length > 0)
			{
				foreach (string file in files)
				{
					string language = "en";
					try
					{
						var f = file.Substring(file.LastIndexOf('\\') + 1);
						language = f.ToUpper().Replace("ANALYTICS_HELP_", "").Replace(".ZIP", "").Trim().ToLower();
						// A zip named ANALYTICS_HELP_.zip gives an empty language and is extracted
						// as "en".
						if (string.IsNullOrEmpty(language))
						{
							language = "en";
						}
						if (IsHelpActual(language))
						{
							continue;
						}
						if (!Directory.Exists(helpDataRoot + language))
						{
							Directory.CreateDirectory(helpDataRoot + language);
						}
						else
						{
							// An existing language folder is deleted and created again so files
							// that the new archive no longer contains don't remain.
							Directory.Delete(helpDataRoot + language, true);
							Directory.CreateDirectory(helpDataRoot + language);
						}
						var zip = new ZipFile(file);
						zip.ExtractAll(helpDataRoot + "\\" + language, ExtractExistingFileAction.OverwriteSilently);
						zip.Dispose();
						zip = null;
						DateTime zipCreationTime = File.GetCreationTime(file);
						// The version file is written only after a successful extraction; if
						// extraction throws, the old or missing .ver keeps the language stale and
						// extraction is tried again on a later help request.
						StreamWriter versionWriter = File.CreateText(helpDataRoot + "\\HELP_" + language + ".ver");
						versionWriter.WriteLine(zipCreationTime.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
						versionWriter.Close();
					}
					catch (Exception ex)
					{
						// A failing archive is logged and the loop goes on with the next zip.
						_log.ErrorException("Can´t extract help zip archiv '" + file + "' to " + helpDataRoot + file + "\\" + language, ex);
						_log.Error("Can´t extract help zip archiv '" + file + "' to " + helpDataRoot + file + "\\" + language, ex.ToString());
					}
				}
			}
	    }

	    /// <summary>
	    /// Asks the data service for its mode string and parses it case-insensitively. An unmatched
	    /// string leaves _mode at the enum's default value, because TryParse sets its out parameter
	    /// even on failure; an unreachable service sets UNKNOWNED.
	    /// </summary>
	    private void InspectLicenseMode()
	    {
		    try
		    {
				JallavikAnalyticsServiceRemoteClient client = GetJallavikStatisticService();
				string mode = client.GetMode();
				Enum.TryParse(mode, true, out _mode);
				client.Close();
		    }
		    catch (Exception)
		    {
				_log.Error("Can´t find the Analytics data service. Possible the service is not started. No licensemode inspected, the service run in the trail mode and try it again in 30 seconds.");
				_mode=enumJallavikAnalyticServicesMode.UNKNOWNED;
		    }
	    }

		

		/// <summary>
		/// The logger is configured first, before anything is logged. The order is: report start
		/// pending, fix the www base path, bind the web server, then start the configuration
		/// monitor and subscribe to it. The subscription happens before the result is checked, so
		/// it stays in place even when binding failed, and a later WebserverSetup change can still
		/// call StartWebService.
		/// </summary>
		protected override void OnStart(string[] args)
        {
			ConfigurationManager.ConfigurateLogger();
            IntPtr handle = ServiceHandle;
            if (handle != (IntPtr)0)
            {
                myServiceStatus.currentState = (int)State.SERVICE_START_PENDING;
                HttpServiceWorker.SetServiceStatus(handle, ref myServiceStatus);
            }
		
			// An explicit folder in args[0] overrides the application's own base directory.
			if (args.Length > 0)
				HttpServiceWorker._basewwwPath = args[0];
			else  { 
				HttpServiceWorker._basewwwPath = AppDomain.CurrentDomain.BaseDirectory;
			}

			_log.Debug("wwwFilePath: {0}", HttpServiceWorker._basewwwPath);

		    // Result codes: 1 means started, -1 a general failure, -2 a socket error (typically
		    // the port is in use), -5 a missing or invalid AppContent.xml.
		    int ret = StartWebService();

            ConfigurationManager.StartMonitor();
            ConfigurationManager.Changed += new ConfigurationChanged(ConfigurationManager_Changed);
		    // With a service handle, a negative result is reported as SERVICE_STOPPED with the
		    // code as ExitCode, and the method returns without reporting running.
		    if(ret < 0)
		    {
				if(handle != (IntPtr)0)
				{
					myServiceStatus.currentState = (int)State.SERVICE_STOPPED;
					HttpServiceWorker.SetServiceStatus(handle, ref myServiceStatus);
			        ExitCode = ret;
			        return;
				}
				string oem = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName);
                EventLog.WriteEntry(string.Format("The {0} WebServer service started successfully.", oem));
		    }
 
			if (handle != (IntPtr)0)
			{
				myServiceStatus.currentState = (int)State.SERVICE_RUNNING;
				HttpServiceWorker.SetServiceStatus(handle, ref myServiceStatus);
			}
		    ExitCode = 0;
        }

	    /// <summary>
	    /// Reacts only to WebserverSetup changes, such as a new port or certificate. A running
	    /// listener is stopped and cleared, and StartWebService then binds a new one with the
	    /// current settings. The listener is marked not started even when Stop throws, so the
	    /// restart is still attempted.
	    /// </summary>
	    private void ConfigurationManager_Changed(ConfigurationManager.ConfigurationCategory category)
	    {
			if (category==ConfigurationManager.ConfigurationCategory.WebserverSetup)
			{
				try
				{
					if (_started)
					{
						try
						{
							_log.Debug("The Registry configuration of the Webservice has changed, stop the webserver and restart it with the new port or certificate");
							listener.Stop();
							_log.Debug("The Webserver is stopped successfully");
							
							this.listener = null;
							this._started = false;

						}
						catch (Exception e)
						{

							_log.ErrorException("Error during the stopping process of the webserver", e);
							_started = false;
						}
					}
				}
				catch (Exception e)
				{

					_log.ErrorException("Can´t stop the WebServer listner", e);
				}
				// A failed restart is only logged; the service keeps running without a listener
				// until the next configuration change.
				if (StartWebService() < 0)
				{
					_log.Error("Can´t start the WebServer on Port ", ConfigurationManager.GetWebserverPort());
				}

			}

	    }

	    public bool WebServiceStarted()
	    {
		    return _started;
	    }

	    public string Error()
	    {
		    return _error;
	    }

	    /// <summary>
	    /// Binds and starts the listener, then gathers license and migration state, starts the
	    /// license timer, writes the client language JSON files and checks AppContent.xml. The
	    /// listener is already accepting requests before these later steps finish. Status text is
	    /// written through ConfigurationManager.SetServiceStatus at each outcome.
	    /// </summary>
	    private int StartWebService()
        {
            try
            {
		        // Clears the stored status text first, so an old error message doesn't remain
		        // after a successful restart.
		        ConfigurationManager.SetServiceStatus("");
                _productOem = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName);
                _oemNameCompany = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_CompanyName);
                // see if we are at the server os.
                if (Debugger.IsAttached)
		        {
			        this.m_runAtServerOS = true;
		        }
		        else
		        {
			        this.m_runAtServerOS = InspectProductType();
			        if (!this.m_runAtServerOS)
			        {
				        _log.Warn("The {0} Service is installed on a Workstation OS, you can use Analytics only on this Computer (localhost access only!)");
			        }
		        }

				string certthumbprint = ConfigurationManager.GetCertificate();
				X509Certificate2 cert =null;

				if(!string.IsNullOrEmpty(certthumbprint))
				{
					_log.Debug("Certificate for https is defined:"+certthumbprint);
					// The thumbprint is normalised (upper case, spaces removed), because
					// GetX509Certificate compares it exactly: "ab 12 cd" becomes "AB12CD".
					cert = HttpServiceWorker.GetX509Certificate(certthumbprint.ToUpper().Replace(" ","").Trim());

				}

                // A certificate that was configured but not found falls back to a plain HTTP
                // listener on the same port.
                if (this.m_runAtServerOS)
			    {
				    if (cert == null)
				    {
					    listener = HttpListener.Create(IPAddress.Any, ConfigurationManager.GetWebserverPort());
				    }
				    else
				    {
					    listener = HttpListener.Create(IPAddress.Any, ConfigurationManager.GetWebserverPort(), cert);
				    }
			    }
			    else
			    {
				    if (cert == null)
				    {
					    listener = HttpListener.Create(IPAddress.Loopback, ConfigurationManager.GetWebserverPort());
				    }
				    else
				    {
					    listener = HttpListener.Create(IPAddress.Loopback, ConfigurationManager.GetWebserverPort(),cert);
				    }
			    }
                // The handler is attached before Start, so no incoming request is missed.
                listener.RequestReceived += new EventHandler<RequestEventArgs>(RequestReceived);
		        listener.Start(1);
		        ConfigurationManager.SetServiceStatus($"Der {_productOem} Server Dienst wurde erfolgreich gestartet.");

                _log.Debug("The {1} WebServer is successfully started an listen on '{0}'.", GetUrl(),_productOem);
		        this._started = true;
		        // Migration is queried only in LICENSED or LESS_LICENSED mode; in every other
		        // mode, and when the service gave no answer, the flag ends as false so pcoem.js
		        // never prints an empty value.
		        InspectLicenseMode();
		        if(_mode==enumJallavikAnalyticServicesMode.LICENSED || _mode==enumJallavikAnalyticServicesMode.LESS_LICENSED)
		        {
			        InspectDataMigrated();

					if(m_dataMigrationNecessary==null)
					{
						m_dataMigrationNecessary=false;
					}

		        }
				else
				{
					m_dataMigrationNecessary=false;  
				}
				// 30 * 1000 ms is 30 seconds. System.Timers.Timer raises Elapsed on thread-pool
				// threads, so the callback runs at the same time as request handling.
				m_licenseTime = new System.Timers.Timer(30*1000);
				m_licenseTime.Elapsed += new ElapsedEventHandler(m_licenseTime_Elapsed);
				m_licenseTime.Start();
				_log.Debug("The timer to check the license informations was started.");
				// The JSON language files are generated again on every start, so changes to the
				// .xaml resources take effect after a restart.
				CreateResourceJSONFiles();
		        m_machineName = Environment.MachineName.ToUpper();
        
		        // check the file AppContent.xml upon every restart.
		        _log.Debug("Read the AppContent.xml file");
		        // If AppContent.xml is missing or its signature fails, the service stops itself
		        // and returns -5, even though the listener has already started.
		        if(!_securityServices.ReadWebClientContentFile()) 
		        {
					_log.Error("The signatur of the file AppContent.xml is invalid or the file is not exists.");
			        ConfigurationManager.SetServiceStatus("The signatur of the file AppContent.xml is invalid or the file is not exists. The Service stopped.");
			        this.Stop();
			        return -5;

		        }
		        return 1;	

            }
            catch (SocketException e)
            {
                // A SocketException while binding is reported as a port conflict and returns -2.
                _started = false;
                _log.Error("Error during start of the webserver occured:",e);
				_log.ErrorException("Error during start of the webserver occured:",e);
                _error = string.Format("{0}", e.Message);
                string oem = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName);
                ConfigurationManager.SetServiceStatus(string.Format("Der {1} WebServer konnte nicht gestartet werden, der Port {0} wird von einer anderen Applikation verwendet!", ConfigurationManager.GetWebserverPort(), oem));
		        return -2;

            }

	        catch (Exception ex)
	        {
				// Any other exception stores its message in _error and falls through to the -1
				// return below.
				_started = false;
				string oem = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName);
				_log.Error("Error during start of the webserver occured:", ex);
				_log.ErrorException("Error during start of the webserver occured:", ex);
				_error = string.Format("{0}", ex.Message);
				ConfigurationManager.SetServiceStatus(string.Format("Der {1} WebServer konnte nicht gestartet werden, es ist folgender Fehler aufgetreten:{0}", ex.Message, oem));

            }
            return -1;
			
        }


	    /// <summary>
	    /// Reads ProductType from WMI Win32_OperatingSystem, where 1 is a workstation and larger
	    /// values are server kinds. Returns true for values above 1. It returns false only when WMI
	    /// reports 1 or no rows at all; a WMI error returns true.
	    /// </summary>
	    private bool InspectProductType()
	    {
		    try
		    {
				ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
				int productType = 1;
				foreach (ManagementObject mo in query.Get())
				{
					productType = Convert.ToInt32(mo["ProductType"].ToString());
				}

				_log.Debug("The {0} Webserver is running on a workstation OS!.", new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName), productType);
				return (productType > 1);
		    }
		    catch (Exception e)
		    {

				_log.ErrorException("Can´t query wmi os producttype", e);
		    }
		    return true;
	    }

	    /// <summary>
	    /// LICENSED always re-reads migration state. LESS_LICENSED re-reads it only while the flag
	    /// is null or true. Any other mode forces the flag to false.
	    /// </summary>
	    private void m_licenseTime_Elapsed(object sender, ElapsedEventArgs e)
	    {
			InspectLicenseMode();
			if (_mode == enumJallavikAnalyticServicesMode.LICENSED
				|| (_mode == enumJallavikAnalyticServicesMode.LESS_LICENSED && m_dataMigrationNecessary != false))
			{
				InspectDataMigrated();
				return;
			}
			m_dataMigrationNecessary = false;
	    }

        /// <summary>
        /// Pulls a database name out of a statement and returns the matching sample XML file from
        /// www\SampleAnalyticsDatas, or "" when there is none.
        /// </summary>
        private string GetSampleAnalyticsDatas(string request)
        {
            int idx=request.IndexOf("<Statement>");
            string dbName = "";
            string xmlString = "";
            if(idx>=0)
            {
                int ipos=request.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
                if(ipos>=0)
                {
                    // The substring starts seven characters after the start of "<Statement>" and
                    // ends before " where ". For "<Statement>select x from [Sales] where ..." it
                    // is "ent>select x from [Sales]"; splitting on '[' and removing ']' gives
                    // "SALES", so SALES.xml is read.
                    string temp=request.Substring(idx + 7 , ipos-idx-7);
                    var xxx=temp.Split(new char[]{'['});
                    if (xxx.Length > 1)
                    {
                        dbName = xxx[1].Replace("]", "").Trim().ToUpper();
                    }
                }
            }
            try
            {
                if (dbName.Length > 0)
                {
                    string Root = HttpServiceWorker.GetwwwFileRoot() + @"www\SampleAnalyticsDatas";
                    if (File.Exists(Root + @"\" + dbName + ".xml"))
                    {
                        xmlString = File.ReadAllText(Root + @"\" + dbName + ".xml");
                    }
                }
            }
            catch (Exception e)
            {
                _log.ErrorException("Can´t read samplefile:", e);
            }
            return xmlString;
        }

        /// <summary>
        /// Walks the URL segments under www as long as each exists as a folder. For
        /// /client/js/app.js with www\client\js present, the result is www\client\js. Walking stops
        /// at the first missing folder, so /missing/app.js resolves to www, and the caller then
        /// looks for www\app.js.
        /// </summary>
        private static string GetDirectory(string[] urlParts)
        {
            string wwwRoot = _basewwwPath + @"www";
	        foreach (string t in urlParts)
	        {
		        var searchFile = wwwRoot + @"\" + t;
		        if (!Directory.Exists(searchFile))
		        {
						break;
		        }
		        wwwRoot += @"\" + t;
	        }
	        _log.Debug("www root path is '" + wwwRoot + "'.");
            return wwwRoot;
        }

	    /// <summary>
	    /// Each call creates a new client that the caller must Close. The endpoint is resolved from
	    /// configuration once and cached; if configuration returns nothing, the client gets a null
	    /// address.
	    /// </summary>
	    private JallavikAnalyticsServiceRemoteClient GetJallavikStatisticService()
	    {
			if (this._statistiServerEndpointAddress == null)
			{
				AnalyticsDataServiceInformation asi = ConfigurationManager.GetStatisticServiceInformations();
				if (asi != null)
				{
					this._statistiServerEndpointAddress = asi.EndpointAddress;
				}
			}
			EndpointAddress adr = this._statistiServerEndpointAddress;
		    JallavikAnalyticsServiceRemoteClient proxy = new JallavikAnalyticsServiceRemoteClient();
		    proxy.Endpoint.Address = adr;

		    return proxy;
	    }

        /// <summary>
        /// Reads the request body in a single Read into a buffer of the declared length and decodes
        /// it as UTF-8. It returns "" for an empty body or when nothing was read. Trace logging of
        /// the body happens only for /statistics requests.
        /// </summary>
        private string GetRequestBody(IHttpRequest request,string userid="")
        {
            string inputDatas = "";
            if (request.Body.Length > 0)
            {
                // content of the request is read here
                byte[] s = new Byte[request.Body.Length];
                int red = request.Body.Read(s, 0, (int) request.Body.Length);
                if (red > 0)
                {
                    inputDatas = Encoding.UTF8.GetString(s);
                    if (_log.IsTraceEnabled && request.Uri.ToString().IndexOf("/statistics") >= 0)
                    {
                        _log.Trace(string.Format("Xmla request from user {0} received, datas: {1}", GetAuthUser(userid), inputDatas));
                    }
                }
            }
            return inputDatas;
        }

        /// <summary>
        /// Stop this service.
        /// </summary>
        protected override void OnStop()
		{
			// The OEM product name is read before the try block, so the catch can use it in its
			// messages.
			var oem = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName);
			IntPtr handle = ServiceHandle;

			try
			{

				if(handle!=(IntPtr) 0)
				{
					myServiceStatus.currentState = (int) State.SERVICE_STOP_PENDING;
					HttpServiceWorker.SetServiceStatus(handle, ref myServiceStatus);
				}
				// The handler is unsubscribed first, so a configuration change during shutdown
				// can't restart the listener.
				ConfigurationManager.Changed -= ConfigurationManager_Changed;
				ConfigurationManager.StopMonitor();
				this.m_licenseTime.Stop();
				_log.Debug(string.Format("Der {0} WebServer wurde gestoppt.", oem));
				ConfigurationManager.SetServiceStatus(string.Format("Der {0} WebServer wurde gestoppt.", oem));

				// The listener is stopped only if it is running, for example not after a failed
				// start.
				if (_started)
				{
					listener.Stop();
					ConfigurationManager.SetServiceStatus(string.Format("Der {0} Server Dienst wurde angehalten.", oem));
				}
                EventLog.WriteEntry(string.Format("The {0} WebServer service stopped.", oem));
                ExitCode = 0;

            }
			catch (Exception e)
			{

				_log.ErrorException(string.Format("Error can´t stop the {0} WebServer.", oem), e);
				EventLog.WriteEntry(string.Format("Error can´t stop the {0} WebServer.\n\r{1}", oem, e), EventLogEntryType.Error);
				ExitCode = -1;

			}
            // SERVICE_STOPPED is reported even when the steps above failed, so the service control
            // manager doesn't stay in stop pending.
            if (handle != (IntPtr)0)
			{
				myServiceStatus.currentState = (int)State.SERVICE_STOPPED;
				HttpServiceWorker.SetServiceStatus(handle, ref myServiceStatus);
			}
		}

        /// <summary>
        /// Returns the watermark SVG text from AppContent.xml and loads the file on first use.
        /// </summary>
        private string CreateWatermarkFile()
        {
            if (_securityServices.Watermark == null) // must loaded first
            {
                if (!_securityServices.ReadAppContentFile(_basewwwPath))
                {
                    _log.Error("The File AppContent.xml is missing or corrupt, the Werbserver terminate. Please repair your installation of {0}",
                        new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName));
                    // If AppContent.xml can't be read, the service stops itself and this request
                    // gets an empty body.
                    this.OnStop();
                    this.ExitCode = -1;
                    return "";
                }
            }
            return _securityServices.Watermark;
        }

        /// <summary>
        /// One company name, compared in upper case, gets an extra login heading rule and a 250px
        /// help menu; every other company gets only a 200px help menu.
        /// </summary>
        private string CreateOEMCSS()
	    {

		    string oemCss = "";
		    if (_oemNameCompany.ToUpper() == "MITEL")
		    {
			    oemCss =
				    ".proCallAnalyticsLogin {color: #032C6D;font-family: 'mySourceSansBold';font-size: 47px;text-align: right;width: 100%;}";
			    oemCss +=
				    ".divHelpMenuClass{width:250px;display:none;z-index:1;background-color: #ffffff;}";
		    }
		    else
		    {
			    oemCss = ".divHelpMenuClass{width:200px;display:none;z-index:1;background-color: #ffffff;}";
		    }
		    return oemCss;
	    }

		private string CreateOemJavaScriptFile(eBrowser browser, bool mobileDevice, string language)
		{
			try
			{
				// The parameter is overwritten, so Pcoem.isMobileDevice() returns false whatever
				// CheckSupportedBrowser found.
				mobileDevice = false;
				_log.Debug("Create the Pcoem.js file.");
				string oemJavaScript = "function Pcoem() {}; Pcoem.getOemProductName = function () { return '" + new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName) + "'; };";
				string watermark = "";

				string p_version = "(undefined)";
				string p_copyright = "&#169; 2015 jallavik GmbH";
				string p_weburl = "http://" + new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_WebUrl);
				string p_supportkey = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_SupportServiceKey);
			   
			    if(p_supportkey.ToUpper().IndexOf("HTTP:") == -1)
			    {
			        p_supportkey = "mailto://" + p_supportkey;
			    }
				try
				{
					// A missing attribute makes the dereference throw; the empty catch keeps the
					// fallback values.
					var version = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true).FirstOrDefault() as AssemblyFileVersionAttribute;
					var copyright = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), true).FirstOrDefault() as AssemblyCopyrightAttribute;
					p_version = version.Version;
					p_copyright = copyright.Copyright.Replace("(C)", "&#169;").Replace("Copyright", "");
				}
				catch
				{
				}
				// get actual license mode here
				if (_mode == enumJallavikAnalyticServicesMode.UNKNOWNED)
				{
					// The mode is queried here only when none is known yet, for example when the
					// data service was down at startup.
					InspectLicenseMode();
				}
				// In LESS_LICENSED mode AppContent.xml must load; otherwise the whole process
				// exits with -1.
				if (_mode == enumJallavikAnalyticServicesMode.LESS_LICENSED)
				{
					if (!_securityServices.ReadAppContentFile(_basewwwPath))
					{
						_log.Error("The {0} file is corrupt, the service shutdown now!", "AppContent.xml");
						this.OnStop();
						System.Environment.Exit(-1);
					}                   
					watermark = _securityServices.Watermark;
					// The watermark's [OEM_NAME] placeholder becomes the product name followed by
					// a space, and the text is placed as-is into the body of Pcoem.initialize
					// below.
					watermark = watermark.Replace("[OEM_NAME]", new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName) + " ");
					oemJavaScript += "Pcoem.getTrademark = function(renderer) {};";
				}
				else
				{
					oemJavaScript += "Pcoem.getTrademark = function(renderer) {};";
				}
				oemJavaScript += "Pcoem.getRunningMode = function() {return '" + _mode.ToString() + "';};";
				oemJavaScript += "Pcoem.initialize = function() {" + watermark + "};";
				oemJavaScript += "Pcoem.OEM = function() { return '" + new PCOEM().OEMGetOEMID() + "';};";
				oemJavaScript += "Pcoem.getCopyright = function() {return '" + p_copyright + "';};";
				oemJavaScript += "Pcoem.getProgrammVersion = function() {return '" + p_version + "';};";
				oemJavaScript += "Pcoem.getWebUrl = function() {return '" + p_weburl + "';};";
				oemJavaScript += "Pcoem.isMobileDevice = function() {return " + mobileDevice.ToString().ToLower() + ";};";
				oemJavaScript += "Pcoem.Browser = function() {return '" + browser.ToString().ToUpper() + "';};";
				oemJavaScript += "Pcoem.Language = function() {return '" + language.ToLower() + "';};";
				oemJavaScript += "Pcoem.getSupportUrl = function() {return '" + p_supportkey + "';};";
				// there are changes in the client datastorage, so the data must be cleared and initialized on the client!
				oemJavaScript += "Pcoem.getLocalStorageDataVersion = function() {return '1.8';};";
				// The value is non-null here, because StartWebService and the timer have set it,
				// so this prints true or false.
				oemJavaScript += "Pcoem.isDataMigrationNecessary = function() {return " + m_dataMigrationNecessary.ToString().ToLower() + ";};";
				oemJavaScript += "Pcoem.isStatisticAnonymizationActive = function() {return " + ConfigurationManager.IsStatisticAnonymizationActive().ToString().ToLower() + ";};";
				_log.Trace("The created pcoem.js file: " + oemJavaScript);
                return oemJavaScript;
			}
			catch (Exception e)
			{
				_log.ErrorException("Error occured during creation of file Pcoem.js", e);
				throw;
			}
		}

	    /// <summary>
	    /// Decodes the Base64 credential of a Basic Authorization header, of the form
	    /// "user:password", and keeps the part before the first colon, so "user:secret" gives
	    /// "user". The decoded value must contain a colon. An empty id gives a fixed placeholder
	    /// label.
	    /// </summary>
	    private string GetAuthUser(string userID)
	    {
            if (!string.IsNullOrEmpty(userID))
            {
                userID = Encoding.UTF8.GetString(Convert.FromBase64String(userID));
                int i = userID.IndexOf(':');
                userID = userID.Substring(0, i);
            }
            else
            {
                userID = "(nicht authentifiziert)";
            }
            return userID;
        }

        /// <summary>
        /// Runs only at debug or trace level. At trace level it also logs the body of /statistics
        /// responses; it rewinds the body stream to read it and ignores any failure.
        /// </summary>
        private void LogHttpResponse(IHttpRequest request,IHttpResponse response, string userID="")
        {
            if (_log.IsDebugEnabled || _log.IsTraceEnabled)
			{
                _log.Debug("Send Response for Request '{5}' from User: {4}, Response: {0}, ContentType: {1}, ContentLength: {2}, Status {3}", 
                    response.ProtocolVersion, response.ContentType, response.Body.Length, ((HttpStatusCode)response.Status).ToString(),GetAuthUser(userID), 
                    request.UriPath);
                if (_log.IsTraceEnabled && request.UriPath.ToLower().IndexOf("/statistics") >= 0)
                {
                    try
                    {
                        byte[] data = new byte[response.Body.Length];
                        response.Body.Position = 0;
                        response.Body.Read(data, 0, (int)response.Body.Length);
                        string d = Encoding.UTF8.GetString(data);
                        _log.Trace("xmla Response für User " + GetAuthUser(userID) + ", Body: " + d);
                    }
                    catch
                    {
                    }
                }
			}
		}

        /// <summary>
        /// Fixed root element returned for the /info request.
        /// </summary>
        private string CreatetInfoXML()
        {
            string retXml = "<AnalyticsWebServer></AnalyticsWebServer>";
            return retXml;
        }


        /// <summary>
        /// Creates www\languages\resources_&lt;lang&gt;.json for every Resources\*.xaml. The
        /// language is the text between the last '_' in the path and the next '.', so
        /// AnalyticsClient_de.xaml gives "de". A path without '_' makes IndexOf throw, and the
        /// outer catch then ends the whole loop.
        /// </summary>
        private void CreateResourceJSONFiles()
	    {

		    try
		    {
			    string Root = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
			    string[] fileList = System.IO.Directory.GetFiles(Root, "*.xaml");
			    foreach (string f in fileList)
			    {
				    var langCodePost = f.LastIndexOf('_');
				    var ext = f.IndexOf('.', langCodePost);

				    if (langCodePost >= 0 && ext > 0)
				    {
					    string language = f.Substring(langCodePost+1, ext-langCodePost-1);

					    string jsonFile = string.Format("resources_{0}.json", language);
                        CreateResourceJSON(jsonFile);
					    _log.Debug("Client resource file for language '"+language+"' created successfully.");
					}
				    
			    }
		    }
		    catch (Exception e)
		    {

				_log.ErrorException("Can´t create JSON resourceFile", e);		      
			    _log.Error("A error occured during create of a JSON resourceFile {0}", e.Message);
            
		    }
	    }

        /// <summary>
        /// Converts Resources\AnalyticsClient_&lt;lang&gt;.xaml into a JSON array of key and value
        /// pairs written to www\languages. Returns false when the .xaml is missing or any step
        /// fails; the file handler then falls back to English.
        /// </summary>
        private bool CreateResourceJSON(string file)
	    {
		    try
		    {
			    string language = file.Replace("resources_", "").Replace(".json", "").Trim();
			    string Root = AppDomain.CurrentDomain.BaseDirectory + @"\Resources\";
			    string resFileName = @"AnalyticsClient_" + language + ".xaml";
			    if (File.Exists(Root + resFileName))
			    {
				    var fileStream = File.ReadAllBytes(Root + resFileName);
				    var content = Encoding.UTF8.GetString(fileStream);

				    // The format is parsed line by line, so each string resource must be on a
				    // single line of the form <system:String
				    // x:Key="Title">Welcome</system:String>, which yields { "key":"Title" ,
				    // "val":"Welcome" }.
				    var lines = content.Split('\n');
				    string resourceDatas = "";
				    foreach (string line in lines)
				    {
					    try
					    {
						    if (line.IndexOf("x:Key") >= 0)
						    {
							    string xx = line.Replace("<system:String x:Key=\"", "");
							    // The key runs up to the first quote after the opening text is
							    // removed; the value is everything after the first '>' with the
							    // closing tag removed.
							    string key = xx.Substring(0, xx.IndexOf('"')).Trim();
							    string val = xx.Substring(xx.IndexOf('>') + 1);
							    val = val.Replace("</system:String>", "").Trim();
							    resourceDatas += "{ \"key\":\"" + key + "\" , \"val\":\"" + val + "\" }, ";
						    }
					    }
					    catch (Exception)
					    {
						    _log.Error(string.Format("Fehlerhafte ResourceDatei: {0}, ein Teil der Resourcen konnte nicht verarbeitet werden!", resFileName));

							// Throwing again makes a single bad line fail the whole file, so no
							// partial JSON is written.
							throw;
					    }

				    }
				    // Removes the last ", ". A file without any x:Key line leaves the string
				    // empty, so Substring throws and the method returns false.
				    resourceDatas = resourceDatas.Substring(0, resourceDatas.Length - 2);
				    resourceDatas = "{\"resources\": [" + resourceDatas + "]}";
				    // The languages folder is created on demand under the www root.
				    if (!Directory.Exists(GetwwwFileRoot() + @"www\languages"))
				    {
					    Directory.CreateDirectory(GetwwwFileRoot() + @"www\languages");

				    }
				    var destFile = GetwwwFileRoot() + @"www\languages\" + file;
				    File.WriteAllText(destFile, resourceDatas, Encoding.UTF8);
				    _log.Debug("Resourcefile '" + destFile + "' wurde geschrieben.");
				    return true;

			    }
		    }
		    catch (Exception xEx)
		    {
				_log.ErrorException("Can´t create JSON the resourcefiles", xEx);
			    _log.Error("A error occured during create of a JSON resourceFile {0}", xEx.Message);

		    }
		    return false;

	    }

        /// <summary>
        /// Returns whether the browser may use the client, and sets its family and whether it is an
        /// iPad or iPhone. A known agent from the cache returns true right away, after deriving the
        /// family again. A new agent is checked version by version and cached only when accepted.
        /// </summary>
        private bool CheckSupportedBrowser(string userAgent,out bool mobileDevice, out eBrowser browserType)
	    {
            mobileDevice = false;
            browserType = eBrowser.UNKNOWNED;
            if (m_userAgentList.Contains(userAgent))
	        {
                if (userAgent.IndexOf("MSIE") >= 0)
                {
                    browserType = eBrowser.IE;
                }
                if (userAgent.ToUpper().IndexOf("CHROME/") >= 0)
                {
                    browserType = eBrowser.CHROME;
                }
                if (userAgent.ToUpper().IndexOf("SAFARI/") >= 0)
                {
                    browserType = eBrowser.SAFARI;
                }
                if (userAgent.ToUpper().IndexOf("SAFARI/") >= 0)
                {
                    mobileDevice = userAgent.ToUpper().IndexOf("IPAD;") >= 0 || userAgent.ToUpper().IndexOf("IPHONE;")>=0;
                }
              
                return true;
            }
	        _log.Debug("New Browser Agent found: " + userAgent);
            // Some clients send no User-Agent because a proxy strips it; such requests are
            // accepted without caching.
            if (string.IsNullOrEmpty(userAgent))
            {
                // kommt bei viele webclients (zb. BMA) wo der Identifier im Proxy gestrippt wird!
                return true; //keine prüfen..
            }
            // IE 5, 6 and 8 are rejected.
            if (userAgent.IndexOf("MSIE") >= 0)
            {
                browserType = eBrowser.IE;
                if (userAgent.IndexOf("MSIE 6.0") >= 0 || userAgent.IndexOf("MSIE 5.0") >= 0)
                {
                    _log.Debug("Browser IE 5 or IE 6 is not supported.");
                    return false;
                }
                // An MSIE 7.0 token together with a Trident/ token passes on to the accepted cases
                // below.
                if (userAgent.IndexOf("MSIE 7.0") >= 0 && userAgent.IndexOf("Trident/") == -1)
                {
                    _log.Debug("Browser IE 7 is not supported.");
                    return false;
                }
                if (userAgent.IndexOf("MSIE 8.0") >= 0)
                {
                    _log.Debug("Browser IE 8 is not supported.");
                    return false;
                }
                // Trident 5 or 6 is accepted and cached right away.
                if (userAgent.IndexOf("Trident/5.0") >= 0 || userAgent.IndexOf("Trident/6.0") >= 0)
                {
                // MSIE 7 mit Trident 5 is we defined ok. the real IE 9.  for Attention IE 9 makes also MSIE 9.0 string for backwards Compatibility, but with no Trident/6.0. So in diagnostic this cannot shown
					m_userAgentList.Add(userAgent);
	                return true;
                }

                m_userAgentList.Add(userAgent);
				_log.Debug("Browser with userAgent " + userAgent +" is supported.");
                return true;
            }
            // The major version is the digits between "FIREFOX/" and the next dot: "Firefox/16.0"
            // gives 16, which is rejected, and "Firefox/17.0" gives 17, which is accepted. A
            // version without a dot or that isn't numeric is accepted.
            int firefox = userAgent.ToUpper().IndexOf("FIREFOX/");
            if (firefox >= 0)
            {
                browserType = eBrowser.FIREFOX;
                string temp = userAgent.ToUpper().Substring(firefox + 8);
                int v2 = temp.IndexOf(".");
                if (v2 > 0)
                {
                    temp = temp.Substring(0, v2);
                    int fireProzVersion = 0;
                    if (Int32.TryParse(temp, out fireProzVersion))
                    {
                        if (fireProzVersion < 17 )
                        {
                            _log.Debug("Browser Firefox is supported with version 17 or higher.");
                            return false;
                        }
                    }
                }
                m_userAgentList.Add(userAgent);
                return true;
            }

            // Same parsing after "CHROME/" (7 characters): "Chrome/23.0.1271.97" gives 23 and is
            // rejected, while 24 and above pass. This runs before the Safari check, so Chrome
            // agents that also contain "Safari/" are handled here.
            int chrome = userAgent.ToUpper().IndexOf("CHROME/");
            if (chrome >= 0)
            {
                browserType = eBrowser.CHROME;
                string temp = userAgent.ToUpper().Substring(chrome + 7);
                int v2 = temp.IndexOf(".");
                if (v2 > 0)
                {
                    temp = temp.Substring(0, v2);
                    int chromeVersion = 0;
                    if (Int32.TryParse(temp, out chromeVersion))
                    {
                        if (chromeVersion < 24)
                        {
                            _log.Debug("Browser Firefox is supported with version 24 or higher.");
                            return false;
                        }
                    }
                }
				if (!m_userAgentList.Contains(userAgent))
				{
					m_userAgentList.Add(userAgent);
					_log.Debug("Browser with userAgent " + userAgent + " is supported.");
				}
				return true;
            }

            // For Safari the version comes from the "VERSION/" token, not "SAFARI/":
            // "Version/5.1.7 Safari/534.57.2" gives 5, which is accepted, while 4 is rejected.
            int safari = userAgent.ToUpper().IndexOf("SAFARI/");
            if (safari >= 0)
            {
                browserType = eBrowser.SAFARI;
                mobileDevice = userAgent.ToUpper().IndexOf("IPAD;")>=0 || userAgent.ToUpper().IndexOf("IPHONE;") >=0;
                int v1 = userAgent.ToUpper().IndexOf("VERSION/");
                string temp = userAgent.ToUpper().Substring(v1 + 8);
                int v2 = temp.IndexOf(".");
                if (v2 > 0)
                {
                    temp = temp.Substring(0, v2);
                    int safariProzVersion=0;
                    if (Int32.TryParse(temp, out safariProzVersion))
                    {
                        if (safariProzVersion < 5)
                        {
                            _log.Debug("Browser Safari is not supported with version 5 or higher must be used."); 
                            return false;
                        }
                    }
                }
				if (!m_userAgentList.Contains(userAgent))
				{
					m_userAgentList.Add(userAgent);
				}
				return true;
            }

            // Opera agents that reach this point are rejected.
            if (userAgent.ToUpper().IndexOf("OPERA/") >= 0)
            {
                browserType = eBrowser.UNKNOWNED;
                _log.Debug("Browser Opera is not supported.");
                return false;
            }
            // Any agent that matches none of the rules above is accepted and cached.
            _log.Debug("Browser with userAgent " + userAgent + " is supported.");
            m_userAgentList.Add(userAgent);
            return true;
	    }


		/// <summary>
		/// Turns a posted problem report into a zip download. The form body supplies file name,
		/// format and Base64 report text. The decoded text replaces the [&lt;DEBUG_INFO&gt;] marker
		/// in debugviewer_iframe.html, and the zip holds debugviewer.html at its root plus the
		/// filled page. Errors are thrown again, so the request ends with status 500.
		/// </summary>
		private byte[] SendProblemReport(RequestEventArgs e, out string fileName)
		{

			try
			{
				string datas = "";
				string format = "";
				fileName = "";
				string dataString = GetRequestBody(e.Request);
				ParseDownloadRequest(dataString, out fileName, out  format, out  datas);
				// Pads the Base64 text to a multiple of 4 characters: a length of 10 gives mod4 =
				// 2, so "==" is added.
				int mod4 = datas.Length % 4;
				if (mod4 > 0)
				{
					datas += new string('=', 4 - mod4);
				}
				byte[] datasBytes = System.Convert.FromBase64String(datas);

				string reportData = Encoding.UTF8.GetString(datasBytes);
				var zippedReportDebugviewer = File.ReadAllText(GetwwwFileRoot() + @"www\client\debugviewer_iframe.html");
				zippedReportDebugviewer = zippedReportDebugviewer.Replace("[<DEBUG_INFO>]", reportData);
				byte[] dataBuffer = Encoding.UTF8.GetBytes(zippedReportDebugviewer);

				string tempFileName = "";
				byte[] zippedReport;
				ZipFile zip = new ZipFile();
				zip.AddFile(GetwwwFileRoot() + @"www\client\debugviewer.html", "");
				zip.AddEntry("Debugviewer_iframe.html", dataBuffer);
							
				// A relative name, so the temporary zip is written to the process's current
				// directory and deleted after its bytes are read.
				tempFileName = @"rpt_" + Guid.NewGuid().ToString() + ".tmp";
				zip.Save(tempFileName);
				zippedReport = File.ReadAllBytes(tempFileName);
				File.Delete(tempFileName);
				return zippedReport;
			}
			catch (Exception ex)
			{
				_log.ErrorException("Can´t create Reportfile for download, following error occured", ex);
				_log.Error("Can´t create Reportfile for download, following error occured: {0}", ex.Message);
				throw;
			}
		}
        
        

		/// <summary>
		/// The parameters are positional, not named: the first three &amp;-separated pairs give
		/// fileName, format and datas, whatever their names are. Each of them needs an '='. Only
		/// datas is URL-unescaped.
		/// </summary>
		private void ParseDownloadRequest(string request, out string fileName,out  string format,out  string datas)
		{
			string[] parameter = request.Split('&');
			datas = "";
			fileName = "";
			format = "";
			for (int i = 0; i < parameter.Length; i++)
			{
				// Splitting on '=' keeps only the text up to the second '=', so Base64 padding
				// that arrives unescaped is dropped; this is why callers pad the data again.
				string[] item = parameter[i].Split('=');
				switch (i)
				{
					case 0:
						{
							fileName = item[1];
							break;
						}
					case 1:
						{
							format = item[1];
							break;
						}
					case 2:
						{
							datas = Uri.UnescapeDataString(item[1]);
							break;
						}

						
				}
			}


		}

        /// <summary>
        /// Every branch writes and sends its own response and then returns; the checks run in a
        /// fixed order, and the first one that matches handles the request. An
        /// EndpointNotFoundException from the data service becomes 502, and any other exception
        /// becomes 500.
        /// </summary>
        void RequestReceived(object sender, RequestEventArgs e)
        {
            try
            {
                var context = (IHttpClientContext)sender;
                var request = e.Request;
                var response = request.CreateResponse(context);

                _log.Debug("{0} {1} '{2}' request received", request.HttpVersion, request.Method, request.UriPath);
                // The shortcut redirect runs before the RSS handlers and the browser check.
                if (request.UriParts.Length > 0 && _shortCuts.Contains(request.UriParts[0].ToUpper()))
                {
					var path = request.Uri.AbsoluteUri.Replace(request.Uri.PathAndQuery, "") + @"/client/dashboard.html" + request.Uri.Query;
					response.Redirect(path);
                    response.Send();
                    return;
                }
                var acceptLanguage = request.Headers.Get("Accept-Language");
                var userAgent = request.Headers.Get("User-Agent");

                eBrowser browserType = eBrowser.UNKNOWNED;
                bool mobileDevice;

                // Feed requests are handled before the browser check, so feed readers with unusual
                // user agents aren't turned away.
                var analyticsRssFeed = new AnalyticsRssFeedServices();
                if (analyticsRssFeed.ProcessRequest(ref e, ref response))
                    return;

                var RSSFeedServices = new RSSFeedServices();
                if (RSSFeedServices.ProcessRequest(ref e, ref response))
                    return;

                // Unsupported browsers get BrowserNotSupported.html instead of the requested
                // resource.
                if ((!CheckSupportedBrowser(userAgent, out mobileDevice, out browserType)))
                {
                    _log.Info("Der Browser {0} wird nicht unterstützt.", userAgent);
                    byte[] browderData = File.ReadAllBytes(_basewwwPath + @"\www\client\BrowserNotSupported.html");
                    response.ContentType = @"text/html";
                    response.Body.Write(browderData, 0, browderData.Length);
                    response.Body.Flush();
                    response.Send();
                    response.Status = HttpStatusCode.OK;
                    LogHttpResponse(request,response);
                    return; // we cannot process the Browser
                }

                // Only the exact single-segment path /info returns the fixed info XML.
                if (e.Request.UriParts.Length == 1 && e.Request.UriParts[0].ToLower().Equals("info"))
                {
                    response.ContentType = @"text/xml";
                    response.Status = HttpStatusCode.OK;
                    var infoWriter = new StreamWriter(response.Body);
                    infoWriter.WriteLine(CreatetInfoXML());
                    infoWriter.Flush();

                    response.Send();
                    LogHttpResponse(request, response);
                    return;
                }
				String[] clientLanguages;

                // Only the part before the first ';' is used later: "de-DE,de;q=0.9" gives
                // "de-DE,de", whose first entry "de-DE" is cut to "de" at the later uses.
                if (acceptLanguage != null)
					clientLanguages = request.Headers.Get("Accept-Language").Split(';');
				else
					clientLanguages = new string[] { "en" };
				// The logoff POST forwards the credential to the data service's Logoff. Without an
				// Authorization header it adds a Basic challenge.
				if(e.Request.UriParts.Contains("logoff") && e.Request.Method=="POST")
                {
                    if(e.Request.Headers["Authorization"]==null)
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
                        response.Status = HttpStatusCode.Unauthorized;
                    }
                    else
                    {
                        string s = e.Request.Headers["Authorization"];
                        // Substring(6) removes "Basic " (six characters); what remains is the
                        // Base64 credential, passed on undecoded.
                        string userid = s.Substring(6); // remove basic
                        if (!string.IsNullOrEmpty(userid))
                        {
                            // in this case we try to logoff the actual user!

                            JallavikAnalyticsServiceRemoteClient proxy = GetJallavikStatisticService();
                            _log.Debug("Call the Logoff methode of the Analytics dataservice");
                            proxy.Logoff(userid);
                            proxy.Close();
                            _log.Debug("Logoff successfully called.");
                        }
                    }
                    response.Status = HttpStatusCode.OK;
                    response.ContentType = @"text/xml";
                    var logOffWriter = new StreamWriter(response.Body);
                    logOffWriter.WriteLine("<LoggedOff>true</LoggedOff>");
                    logOffWriter.Flush();
                    response.Send();
                    return;
                }

                // A problem-report export POST is answered with the zip built by SendProblemReport
                // as a binary attachment.
                if (e.Request.UriParts.Contains("analyticslogexport") && e.Request.Method == "POST")
                {
                    string fileName;
                    var zippedReport = SendProblemReport(e, out fileName);
                    response.ContentType = @"application/zip";
                    response.AddHeader("Content-Type", "application/zip");
                    response.AddHeader("Content-Transfer-Encoding", "binary");
                    // The file name comes from the first form parameter and is used without change
                    // in the download header.
                    response.AddHeader("Content-Disposition", "form-data;name=\"file\";filename=\"" + fileName + "\"");
                    response.ContentLength = zippedReport.Length;
                    response.Status = HttpStatusCode.OK;
                    response.SendHeaders();
                    response.SendBody(zippedReport);

                    return;
                }

                // A chart export POST parses the same positional form as ParseDownloadRequest.
                // When no image data results, the request is not answered here and goes on to the
                // statistics and file handling below.
                if (e.Request.UriParts.Contains("analyticschartexport") && e.Request.Method == "POST")
                {
                    string datas = GetRequestBody(e.Request);
                    var parameter = datas.Split('&');

                    string fileName = "AnalyticsChart.png";
                    string format = "";

					string imgData = "";
                    for (int i = 0; i < parameter.Length; i++)
                    {
                        var item = parameter[i].Split('=');
                        switch (i)
                        {
                            case 0:
                            {
                                fileName = item[1];
                                break;
                            }
                            case 1:
                            {
                                format = item[1];
                                break;
                            }
                            case 2:
                            {
								// Removes the data-URL prefix so only Base64 PNG bytes remain.
								imgData = Uri.UnescapeDataString(item[1]).Replace("data:image/png;base64,","");
								break;
                            }
                        }
                    }
					_log.Debug(string.Format("Exportieren eine Analytics Chart Graphik: {0}, ",fileName));
					// The decoded PNG is sent as a multipart/form-data attachment with an explicit
					// Content-Length.
					if (imgData.Length > 0)
					{
						response.ContentType = @"multipart/form-data";  
						response.AddHeader("Content-Type", "multipart/form-data;boundary=--A300x--");
						response.AddHeader("Content-Disposition", "form-data;name=\"file\";filename=\"" + fileName + "\"");
						
						int mod4 = imgData.Length % 4;
						if (mod4 > 0)
						{
							imgData += new string('=', 4 - mod4);
						}
						byte[] datasBytes = System.Convert.FromBase64String(imgData);
						response.ContentLength = datasBytes.Length;
						response.Status = HttpStatusCode.OK;
						response.SendHeaders();
						response.SendBody(datasBytes);
						return;
					}
                }
                // Statistics POSTs are forwarded to the data service. Without an Authorization
                // header userid stays empty: a non-empty body then gets status 403, although the
                // WWW-Authenticate header is still added, and an empty body gets 400.
                if (e.Request.UriParts.Contains("statistics") && e.Request.Method == "POST")
                {
					var userid = "";
					if (e.Request.Headers["Authorization"] == null)
					{
						response.AddHeader("WWW-Authenticate", "Basic realm=\"Analytics Services\"");
						response.Status = HttpStatusCode.Unauthorized;
					}
				    else
				    {
					    string s = e.Request.Headers["Authorization"];
					    userid = s.Substring(6); // remove basic
				    }
			
     
                    response.ContentType = @"text/xml";
                    var datas = GetRequestBody(e.Request, userid);
				    string xmlaQueryID = "";
				    if (datas.Length > 0)
				    {
					    // The query id is used only for logging. "[XMLA-QUERY_ID:" is 15
					    // characters, so "[XMLA-QUERY_ID:42]" gives "42".
					    int Qstart = datas.IndexOf("[XMLA-QUERY_ID:");
					    if (Qstart >= 0)
					    {
						    int Qend = datas.IndexOf("]", Qstart);
						    if (Qend >= 0)
						    {
							    xmlaQueryID = datas.Substring(Qstart+15, Qend - (Qstart+15));						
						    }
					    }
				    }
				    // A path containing both "statistics" and "dashboard" is checked for body
				    // markers. [dashboards] is tested after [dashboardwidgets], so it wins when
				    // both appear. With neither marker the request goes on to the plain XMLA
				    // forwarding below.
				    if (e.Request.UriParts.Contains("dashboard") && e.Request.Method == "POST")
				    {

					    DataSet ds = null;
					    if (datas.ToLower().IndexOf("[dashboardwidgets]") >= 0)
					    {
							ds = new DashboardManager().GetWidgetCatalog(userid);
					    }
						// The DataSet from DashboardManager is sent to the data service, which
						// turns it into the XML response written to the client.
						if (datas.ToLower().IndexOf("[dashboards]") >= 0)
						{
							ds = new DashboardManager().GetDashboards(userid);
						    
					    }
					    if (ds != null)
					    {
							JallavikAnalyticsServiceRemoteClient proxy = GetJallavikStatisticService();
							var xmlResponse = proxy.CreateDataXmlaRequest(e.Request.Uri.ToString(), userid, ds);
							proxy.Close();

							var dashboardWriter = new StreamWriter(response.Body);
							dashboardWriter.WriteLine(xmlResponse);
							dashboardWriter.Flush();
							response.Status = HttpStatusCode.OK;
							response.Send();
							LogHttpResponse(request, response); 
							return;
					    }
						
				    }
                    // The language sent with the query is derived from Accept-Language as for
                    // pcoem.js, with "en" as the default.
                    if (datas.Length > 0)
                    {
                        if (string.IsNullOrEmpty(userid))
                        {
                            response.Status = HttpStatusCode.Forbidden;
                        }
                        else
                        {
                            string lang = "en";
                            if (clientLanguages.Length > 0)
                            {
                                var xx = clientLanguages[0].Split(new char[]{','});
                                if (xx.Length > 0 && xx[0].Length > 1)
                                {
                                    lang = xx[0].Substring(0, 2).ToLower();
                                }
                            }
                            JallavikAnalyticsServiceRemoteClient proxy = GetJallavikStatisticService();
							_log.Debug("Xmla/a request [[{0}]] will forwarded to the Analytics data service.", xmlaQueryID);
							DateTime t = DateTime.Now;
                        string xmlResponse = proxy.ProcessXmlaRequest(e.Request.Uri.ToString(), userid, datas, lang);

							_log.Debug("Xmla/a request [[{0}]] was processed form the Analytics data service. ResponseTime was:" + DateTime.Now.Subtract(t).Milliseconds + " ms.", xmlaQueryID);
							proxy.Close();	
								var xmlaWriter = new StreamWriter(response.Body);
								xmlaWriter.WriteLine(xmlResponse);
								xmlaWriter.Flush();
                            response.Status = HttpStatusCode.OK;

                        }
                        response.Send();
                        LogHttpResponse(request, response, userid);
					}
                    else
                    {
                        response.Status = HttpStatusCode.BadRequest;
                        response.Send();
                        LogHttpResponse(request, response);
                    }
					return;
					
				}
				
			    // The fallback path: the folder comes from GetDirectory and the file name from the
			    // last URL segment, lower-cased. Generated resources (pcoem.js, oem.css, the
			    // watermark) are handled before the disk lookup.
			    var disStream = new StreamWriter(response.Body);
			    string baseDir = GetDirectory(e.Request.UriParts);
			    string fname = e.Request.UriParts.Length > 0 ? e.Request.UriParts[e.Request.UriParts.Length - 1] : "";
                fname = fname.ToLower();
                // Any name containing pcoem.js, in any folder, is generated instead of read from
                // disk.
                if (fname.ToLower().IndexOf("pcoem.js") >= 0) // language requested
                {
					string language = "en";
					if (clientLanguages.Length > 0)
					{
						var xx = clientLanguages[0].Split(new char[] { ',' });
						if (xx.Length > 0 && xx[0].Length > 1)
						{
							language = xx[0].Substring(0, 2).ToLower();
						}
					}

                    disStream.WriteLine(CreateOemJavaScriptFile(browserType, mobileDevice,language));
                    disStream.Flush();
                    response.ContentType = "application/javascript";
                    response.Status = HttpStatusCode.OK;
                    response.Send();
                    LogHttpResponse(request,response);
                    return;
                }

                if (fname.ToLower().IndexOf("oem.css") >= 0)
                {
                    disStream.WriteLine(CreateOEMCSS());
                    disStream.Flush();
                    response.ContentType = "text/css";
                    response.Status = HttpStatusCode.OK;
                    response.Send();
                    LogHttpResponse(request, response);
                    return;
                }

                // A missing language JSON is generated on demand, and an unknown language falls
                // back to resources_en.json. It is served only when baseDir is www\languages,
                // where CreateResourceJSON writes its output.
                if(fname.IndexOf(".json")>=0 && fname.StartsWith("resources_"))
                {
                    if (!File.Exists(baseDir + @"\" + fname))
                    {
                        if(!CreateResourceJSON(fname))
                        {
                            fname = "resources_en.json";
                            CreateResourceJSON(fname); // default
                        }
                    }
                }


                // The watermark SVG is generated from AppContent.xml, whatever folder the request
                // names.
                if (fname.ToLower().IndexOf("analyticswatermark.svg") >= 0) // wasserzeichen
                {
                    response.ContentType = "image/svg+xml";
                    disStream.WriteLine(CreateWatermarkFile());
                    disStream.Flush();
                    response.Status = HttpStatusCode.OK;
                    response.Send();
                    LogHttpResponse(request, response);
                    return;
                }

                // Since version 2.0 we unzip the help on the webserver. If the help zip file exists for the actual required language, the help unzipp once
                if (baseDir.IndexOf(@"\help") > 0)
                {
                    // The archives are checked only until they have been found current once. After
                    // extraction the folder is resolved again, because the language folder may
                    // exist now: /help/de/index.html gives www\help before extraction and
                    // www\help\de after it.
                    if (!m_help_archiv_unzipped && !IsHelpArchivUnzipped())
                    {
                        UnzipHelpArchiv();
                        baseDir = GetDirectory(e.Request.UriParts);
                    }
                }

			    // The file is served only if it passes the signature check; otherwise an HTML
			    // error page tells the user to repair the installation.
			    if (File.Exists(baseDir + @"\" + fname))
			    {

                    // fname is passed by ref, so the name used for content type and reading below
                    // is whatever the call leaves in it.
                    bool contentVerfied = _securityServices.VerifySignaturOfWebContent(baseDir, ref fname);

				    if (!contentVerfied)
				    {
					    _log.Error("Die Datei {0} wurde verändert, oder ist beschädigt. Bitte stellen Sie die Originalversion über die Installation von {1} wieder her. (Setup aufrufen und Option Reparieren waehlen).", fname,new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName));
					    string html = string.Format(
						    "<html><head><title></title></head><body>Es ist ein Fehler aufgetreten:<br><br>Die Datei '{0}' wurde veraendert oder beschaedigt.<br><br>Sie koennen das Problem beheben, indem sie die Originalversion der Datei ueber die Installation von {1} wieder her.<br>Sie sollten das Setup aufrufen und die ihnen nun angebotene Option 'Reparieren' waehlen. Dann werden die Originaldateien wieder hergestellt!<br/><br/></body></html>", fname, new PCOEM().OEMGetProCallString(EnumOEMStringIDs.CI_ProductName));    

						    disStream = new StreamWriter(response.Body);
						    response.ContentType = @"text/html";
						    disStream.WriteLine(html);
						    disStream.Flush();
						    response.Status = HttpStatusCode.OK;
						    response.Send();
						    return;

				    }
				    // Scripts, style sheets and the image types below get an Expires header one
				    // day after the current time.
				    if (fname.ToLower().IndexOf(".js") >= 0 || fname.ToLower().IndexOf(".css") >= 0)
				    {
						DateTime d = DateTime.Now;
					    d=d.AddDays(1);
					    var expireTime = d.ToString("ddd, d MMM yyyy HH:mm:ss", new CultureInfo("en-us"));
					    response.AddHeader("Expires", expireTime);

				    }

				    // The content type is chosen by substring tests in order, and a later match
				    // overrides an earlier one.
				    if (fname.ToLower().IndexOf(".js") >= 0)
				    {
					    response.ContentType = @"application/javascript";
				    }
				    if (fname.ToLower().IndexOf(".htm") >= 0 || fname.ToLower().IndexOf(".html") >= 0)
				    {
					    response.ContentType = @"text/html";
				    }
				    if (fname.ToLower().IndexOf(".css") >= 0)
				    {
					    response.ContentType = @"text/css";
				    }
				    if (fname.ToLower().IndexOf(".svg") >= 0)
				    {
					    response.ContentType = @"image/svg+xml";
				    }
					if (fname.ToLower().IndexOf(".cur") >= 0)
					{
						response.ContentType = @"application/octet-stream";
					}
				    if (fname.ToLower().IndexOf(".txt") >= 0)
				    {
					    response.ContentType = @"text/plain;charset=utf-8";
				    }
				    // Binary types are copied byte for byte. Then .png and .jpg are sent as
				    // image/jpeg, .ttf as a font, and every other type in this group, including
				    // .gif and .cur, as image/gif.
				    if (fname.ToLower().IndexOf(".png") >= 0 || fname.ToLower().IndexOf(".gif") >= 0 || fname.ToLower().IndexOf(".jpg") >= 0 || fname.ToLower().IndexOf(".ttf") >= 0 || fname.ToLower().IndexOf(".cur") >= 0)
				    {
						DateTime d = DateTime.Now;
						d = d.AddDays(1);
						var expireTime = d.ToString("ddd, d MMM yyyy HH:mm:ss", new CultureInfo("en-us"));
						response.AddHeader("Expires", expireTime);

						var data = File.ReadAllBytes(baseDir + @"\" + fname);
					    response.Body.Write(data, 0, data.Length);
					    response.Body.Flush();

						if (fname.ToLower().IndexOf(".png") >= 0 || fname.ToLower().IndexOf(".jpg") >= 0)
					    {
						    response.ContentType = @"image/jpeg";
						}
					    else
					    {
						    response.ContentType = @"image/gif";
						}

						if (fname.ToLower().IndexOf(".ttf") >= 0)
						{
							response.ContentType = @"application/x-font-ttf";
						}

				    }
				    else
				    {
                        // Other files are read as text and written through the StreamWriter, which
                        // appends a line ending.
                        string content = File.ReadAllText(baseDir + @"\" + fname);
					    disStream.WriteLine(content);
					    disStream.Flush();
				    }

			    }
			    else
			    {
                    // A missing file is logged and answered with 404.
                    _log.Error("Can´t find the file: "+fname);
				    response.Status = HttpStatusCode.NotFound;
			    }
			    response.Send();
                LogHttpResponse(request, response);
            }
            catch (EndpointNotFoundException ex)
            {
                // The cached endpoint is replaced by the current configuration, so the next
                // request uses an address that may have changed, and this one gets 502.
                _log.Error("Can´t found the Analytics data service. {0}", ex.Message);

	            AnalyticsDataServiceInformation asi = ConfigurationManager.GetStatisticServiceInformations();
				if (asi != null)
				{
					this._statistiServerEndpointAddress = ConfigurationManager.GetStatisticServiceInformations().EndpointAddress;

				}
                var context = (IHttpClientContext)sender;
                var request = e.Request;
                var response = request.CreateResponse(context);
                response.Status = HttpStatusCode.BadGateway;
                response.Send();

            }
            catch (Exception ex)
            {
                _log.ErrorException("Error during processing of the http request occured:",ex);
     
                // Send Error 500 to Client 
                try
                {
                    // A new response is created to send 500. If that also fails, for example
                    // because the connection is gone, the error is ignored.
                    var request = e.Request;
                    var context = (IHttpClientContext)sender;
                    var response = request.CreateResponse(context);
                    response.Status = HttpStatusCode.InternalServerError;
                    response.Send();
                }
                catch
                {
                    // maybe http send errors
                }
            }

        }

	  
    }
}
