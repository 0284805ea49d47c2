/*
 * Command-line tool that checks, repairs and reports on the analytics server installation. Main
 * reads the first argument as a comma-separated, upper-cased list of keywords. It then creates a
 * start-menu link, starts or stops the services, builds a zipped problem report, sends an SMTP
 * test mail, reports the OS type, checks or changes the webserver port, or passes the keywords to
 * the remote service's Diagnostic call. Results are gathered as rows in a one-table DataSet built
 * by CreateDiagnosticDs, filled by CreateDiagnosticResult or from XML returned by the service.
 * WriteToFile writes them as '#'-separated lines to the result file, and the exit code is 0 on
 * success or negative on error. The remote client lives in a shared static field: each use builds
 * a new one through GetJallavikStatisticService and closes it afterwards, while the endpoint
 * address is cached.
 */
using NLog;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Jallavik.Shared;
using Jallavik.Shared.Common;
using Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy;
using Ionic.Zip;
using System.Net;
using System.ServiceProcess;
using NLog.LayoutRenderers.Wrappers;
using System.ServiceModel;
using System.Security.Principal;
using System.Globalization;
using static Ionic.Zip.ZipFile;

namespace Jallavik.Analytics.DiagnosticTool
{
    /// <summary>
    /// Static entry class; every member shares the static logger, the client field and the cached
    /// endpoint address, so the methods run one after another and never in parallel.
    /// </summary>
    class Program
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds whichever client was created last; each caller assigns a new one from
        /// GetJallavikStatisticService and closes it itself, so one call must finish before the
        /// next assigns the field.
        /// </summary>
        private static JallavikAnalyticsServiceRemoteClient statisticServices = null;
        /// <summary>
        /// Filled on the first successful configuration read and reused after that; it stays null
        /// if configuration returned no information, and each later call then reads configuration
        /// again.
        /// </summary>
        private static EndpointAddress _statistiServerEndpointAddress = null;

        /// <summary>
        /// The names, not the numbers, reach the DiagnosticResult column through ToString in
        /// CreateDiagnosticResult, matching the literal "OK" and "ERROR" strings that
        /// CheckAnalyticsWebserverConfiguration writes directly.
        /// </summary>
        private enum EnumDiagnsoticResult
        {
            ERROR = 0,
            OK = 1
        }

        // Update the icon in the startmenu
        [DllImport("shell32.dll")]
        private static extern void SHChangeNotify(Int32 wEventId, Int32 uFlags, IntPtr dwItem1, IntPtr wItem2);
        /// <summary>
        /// Shell event that reports changed file associations; sending it after the .URL file is
        /// written makes the shell refresh its icons. With SHCNF_IDLIST both item pointers are
        /// passed as zero.
        /// </summary>
        private const int SHCNE_ASSOCCHANGED = 0x8000000;
        private const int SHCNF_IDLIST = 0;

        /// <summary>
        /// Returns the process exit code: 0 on success, -1 for most failures, -2, -3 or -11 and
        /// shifted certificate codes from the webserver checks, or the first nonzero ErrorCode in
        /// the service reply; the outer catch turns any uncaught exception into -1.
        /// </summary>
        static int Main(string[] args)
        {
            string fileName = "";
            try
            {
                // Logger setup and culture loading are best effort; if either throws, the catch
                // falls back to en-US resources so the later messages still have a culture.
                try
                {
                    ConfigurationManager.ConfigurateLogger();

                    // load the culture

                    ResDiagnostics.Culture = new CultureInfo(ConfigurationManager.GetInstallationLanguage());

                    // The argument string is only built when trace logging is on; empty arguments
                    // are skipped, so {"WEBSERVER", "", "out.txt"} is logged as " WEBSERVER
                    // out.txt".
                    if (_log.IsTraceEnabled)
                    {
                        // build a argument string and log this
                        string arguments = "";
                        foreach (string s in args)
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                arguments += " " + s;
                            }
                        }

                        _log.Trace("Call AnalyticsDiagnosticTool.exe " + arguments);
                    }
                }
                catch
                {
                    // Used when configuration or the installation language is unavailable, or when
                    // the configured name is not a valid culture.
                    ResDiagnostics.Culture = new CultureInfo("en-US");
                }
                // evalute command line
                if (args.Length == 0)
                {

                    // Interactive mode without arguments: asks in German for the request ID, has
                    // the service create a database snapshot for it and shows the first reply
                    // message; this branch always ends the process.
                    Console.WriteLine("Erzeugen einer Datenbank Snapshot Datei für den Support.");
                    Console.WriteLine();
                    Console.Write("Bitte geben Sie die xmla Request ID ein:");
                    string xmlaId = Console.ReadLine();
                    Console.WriteLine();

                    try
                    {
                        try
                        {
                            // Braces, brackets and '#' are stripped so an ID pasted as "{...}" or
                            // "[...]" still parses; '#' is also the separator in the context
                            // string built below, so it cannot stay inside the ID.
                            xmlaId = xmlaId.Replace("{", "").Replace("}", "").Replace("[", "").Replace("]", "").Replace("#", "");


                            Guid result;
                            if (Guid.TryParse(xmlaId, out result))
                            {
                                // Normalizes to the lower-case hyphenated form, e.g.
                                // "ABCDEF01-2345-6789-ABCD-EF0123456789" becomes
                                // "abcdef01-2345-6789-abcd-ef0123456789".
                                xmlaId = result.ToString();

                                statisticServices = GetJallavikStatisticService();
                                // Command and ID travel as a single context element,
                                // "CREATE_DB_SNAPSHOT#<id>".
                                string[] diagnosticContext = new string[] { "CREATE_DB_SNAPSHOT#" };
                                diagnosticContext[0] += xmlaId; // add the job id
                                string diagnosticReply = statisticServices.Diagnostic(diagnosticContext);

                                statisticServices.Close();

                                // The reply is XML in the Diagnostic/DiagnosticInfos shape that
                                // CreateDiagnosticDs defines; it is encoded as UTF-8 and read back
                                // through a memory stream into the dataset.
                                DataSet dsDiagnostics = CreateDiagnosticDs();
                                MemoryStream ms = new MemoryStream();
                                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(diagnosticReply);
                                ms.Write(bytes, 0, bytes.Length);
                                ms.Position = 0;
                                dsDiagnostics.ReadXml(ms);

                                // Only the first row's Message is shown; ReadKey keeps the console
                                // window open until a key is pressed.
                                if (dsDiagnostics.Tables[0].Rows.Count > 0)
                                {
                                    Console.WriteLine(dsDiagnostics.Tables[0].Rows[0]["Message"]);
                                    Console.ReadKey();

                                }
                            }
                            else
                            {
                                // The German message reports a wrong ID format and shows a freshly
                                // generated GUID as an example; the finally below still runs
                                // before -1 is returned.
                                Console.WriteLine("Fehler: Die von ihnen eingegebene ID hat ein fasches Format.");
                                Console.WriteLine("Beispiel für eine gültige GUID:" + Guid.NewGuid().ToString());
                                Console.ReadKey();
                                return -1;
                            }
                        }
                        catch (Exception exp)
                        {
                            // Errors from parsing, the service call or reading the XML are shown
                            // on the console; the branch then still returns 0.
                            Console.WriteLine(exp.Message);
                            Console.ReadKey();
                        }
                    }
                    finally
                    {
                        statisticServices.Close();
                    }

                    return 0;
                }

                // From here args holds at least one element, so this block always runs.
                if (args.Length != 0)
                {
                    
                    // Upper-casing and splitting make "webserver,running_mode" into {"WEBSERVER",
                    // "RUNNING_MODE"}; array Contains compares whole tokens, so "WEBSERVER" does
                    // not match "WEBSERVER_CHANGEPORT".
                    var aParameters = args[0].ToUpper().Split(',');
                    // Shortcut creation returns before the result dataset exists, so it writes no
                    // result file; its exit code comes only from CreateShortcut.
                    if (aParameters.Contains( "CREATE_SHORTCUT") )
                    {
                        _log.Debug("DiagnosticTool: Create the startmenu link for the analytics webserver");

                        string shortcutName =Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                        string companyName = Pcoem.OEMGetString("COMPANYNAME");

                        _log.Debug("DiagnosticTool: Create the startmenu link for the analytics webserver (Peoem: {0}), Company:{1}",shortcutName, companyName);

                        // The upper-cased company name becomes the start-menu folder, and the icon
                        // is JallavikAnalyticsDataService.exe in this tool's directory.
                        return CreateShortcut(companyName.ToUpper(),shortcutName, "JallavikAnalyticsDataService.exe");
                    }


                    // One result dataset per run; every branch below adds rows to it and rewrites
                    // the result file from all of its rows.
                    DataSet dsDiagnostics = CreateDiagnosticDs();

                    // The second argument names the result file, except for WEBSERVER_CHANGEPORT
                    // and SMTP_TEST, which use it as port or recipient; in those cases, and with a
                    // single argument, "Diagnostic.Info" in the current directory is used.
                    if (args.Length >= 2 && !aParameters.Contains( "WEBSERVER_CHANGEPORT") && !aParameters.Contains("SMTP_TEST"))
                    {
                        _log.Trace("DiagnosticTool: Write to file: ", fileName);
                        fileName = args[1]; // Die zweite Übergabe kann die File Info sein, ansonsten bleibt der Dateinamen leer.
                    }
                    else
                    {
                        fileName = "Diagnostic.Info";
                        _log.Trace("DiagnosticTool: Write to file: ", fileName);
                    }
                    // Setting the zone does not end the run; it adds a row only on success or on
                    // an exception, and the keyword checks below still follow.
                    if (aParameters.Contains( "OS_SETSERVER_IE_SECURITY_ZONE"))
                    {
                        SetIESecurityZone(dsDiagnostics);
                    }


                    // START_ALL_SERVICES and STOP_ALL_SERVICES each end the run; on failure the
                    // row carries the HRESULT as ErrorCode and "serviceName:<name>," in
                    // ExtendedParmeters.
                    if (aParameters.Contains( "START_ALL_SERVICES"))
                    {
                        string errMsg = "";
                        string serviceName = "";
                        int lastErrorHResult = 0;

                        if (!Services.StartAllServices(ref errMsg, ref serviceName, ref lastErrorHResult ))
                        {
                            CreateDiagnosticResult(dsDiagnostics, "StartAnalyticsServices", EnumDiagnsoticResult.ERROR, lastErrorHResult.ToString(), errMsg, "serviceName:" + serviceName + ",");
                            WriteToFile(fileName, dsDiagnostics);
                            return -1;
                        }

                        CreateDiagnosticResult(dsDiagnostics, "StartAnalyticsServices", EnumDiagnsoticResult.OK, "0", "", "");
                        WriteToFile(fileName, dsDiagnostics);
                        return 0;
                    }

                    if (aParameters.Contains( "STOP_ALL_SERVICES"))
                    {
                        string errMsg = "";
                        int hResult = 0;
                        string serviceName = "";
                        if (!Services.StopAllServices(false, ref errMsg, ref serviceName, ref hResult ))
                        {
                            CreateDiagnosticResult(dsDiagnostics, "StopAnalyticsServices", EnumDiagnsoticResult.ERROR, hResult.ToString(), errMsg, "serviceName:" + serviceName + ","); 
                            WriteToFile(fileName, dsDiagnostics);
                            return -1;
                        }

                        CreateDiagnosticResult(dsDiagnostics, "StopAnalyticsServices", EnumDiagnsoticResult.OK, "0", "", "" );
                        WriteToFile(fileName, dsDiagnostics);
                        return 0;
                    }
                    
                    // Check the configuration of the utility
                    if (aParameters.Contains( "CREATE_PROBLEM_REPORT"))
                    {
                        // CREATE_PROBLEM_REPORT needs a third argument with a target directory or
                        // zip path; the second argument still names the result file.
                        try
                        {
                            // Too few arguments are reported as an error row before any file is
                            // touched.
                            if (args.Length < 3)
                            {
                                CreateDiagnosticResult(dsDiagnostics, "CREATE_PROBLEM_REPORT", EnumDiagnsoticResult.ERROR, "-1", "Invalid Parameters by execution of DiagnosticTool.exe", "");
                                WriteToFile(fileName, dsDiagnostics);
                                return -1;
                            }


                            // eighter the path, or complete file with path
                            string zipPath = args[2];

                            // GetFileName is empty when the path ends in a separator: "C:\Temp\"
                            // uses the default zip name, "C:\Temp\report.zip" keeps "report.zip",
                            // and both get the directory "C:\Temp\" below; a bare file name gets
                            // "\", the root of the current drive.
                            string zipFile = System.IO.Path.GetFileName(zipPath);
                            // if the last parameter is only a directory, set the default file name
                            if (string.IsNullOrEmpty(zipFile))
                            {
                                zipFile = "ProblemReport_PCA.zip";
                            }
                            // Now extract the directory from the path
                            zipPath = System.IO.Path.GetDirectoryName(zipPath) + "\\";

                            if (!string.IsNullOrEmpty(zipPath))
                            {
                                _log.Debug("Informationen zum Rechner sammeln");
                                // The report text is built in memory first: machine and OS data,
                                // CPU and memory counters, then details of the three analytics
                                // processes.
                                string problemReporting = InspectEnviroment();
                                problemReporting += InspectPerformanceCounterInfo(); // add performance counters

                                _log.Debug("Informationen zum Prozess Analytics Datendienst sammeln");
                                string processInfo = InspectProcess("AnalyticsDataService");
                                _log.Debug("Informationen zum Prozess Statistic Webserver sammeln");
                                processInfo  += InspectProcess("AnalyticsWebserver");
                                _log.Debug("Informationen zum Prozess Reporting Service sammeln");
                                processInfo += InspectProcess("AnalyticsReportingService");
                                

                                _log.Debug("Informationen in Datei " + zipPath + "Enviroment.txt schreiben.");
                                // Enviroment.txt is a temporary file in the target directory that
                                // is zipped and then deleted; an existing file of that name is
                                // overwritten.
                                StreamWriter reportWriter = File.CreateText(zipPath + "Enviroment.txt");
                                reportWriter.Write(problemReporting);

                                // write the registry entries in the file
                                reportWriter.Write(ConfigurationManager.GetRegistry());

                                reportWriter.Write(processInfo);
                                reportWriter.WriteLine("\r\n\r\n***************************** Diagnose **********************************************\r\n");

                                // Both checks add rows to dsDiagnostics instead of returning
                                // early. The webserver check may assign a free port and start the
                                // webserver service, and an exception from CheckRunningMode drops
                                // the whole report into the catch below.
                                CheckAnalyticsWebserverConfiguration(dsDiagnostics);
                                CheckRunningMode(dsDiagnostics);

                                // get the database information from the webservice
                                try
                                {
                                    // UCSERVER and SQLSERVER are requested in one call; their
                                    // reply gets its own dataset, so those rows go into the report
                                    // text but not into the result file.
                                    statisticServices = GetJallavikStatisticService();
                                    string[] diagnosticContext = new string[] { "UCSERVER", "SQLSERVER" };
                                    string databaseInfoReply = statisticServices.Diagnostic(diagnosticContext);

                                    DataSet dsDatabaseInfo = CreateDiagnosticDs();
                                    MemoryStream ms = new MemoryStream();
                                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(databaseInfoReply);
                                    ms.Write(bytes, 0, bytes.Length);
                                    ms.Position = 0;
                                    dsDatabaseInfo.ReadXml(ms);

                                    WriteToFile(reportWriter, dsDatabaseInfo);
                                }
                                finally
                                {
                                    statisticServices.Close();
                                }

                                // add information about the file itself
                                WriteToFile(reportWriter, dsDiagnostics);
                                // The writer must be closed before zipping so its content is
                                // flushed and the file can be read and later deleted.
                                reportWriter.Close();

                                // zip the file

                                // delete the zip file, if it already exists
                                try
                                {
                                    // A zip already at the target path is removed first; if
                                    // deletion fails, only a warning is logged and saving
                                    // continues.
                                    if (File.Exists(zipPath + zipFile))
                                    {
                                        File.Delete(zipPath + zipFile);
                                    }
                                }
                                catch (Exception exp)
                                {
                                    _log.Warn("Can´t delete Files '" + zipPath + zipFile + "'", exp);
                                }

                                // The archive is written to this path on Save; the text files are
                                // added at the archive root (empty directory name), and
                                // ProblemReport.txt only if it already exists.
                                ZipFile zip = new ZipFile(zipPath + zipFile);
                                if (File.Exists(zipPath + "Enviroment.txt"))
                                    zip.AddFile(zipPath + "Enviroment.txt", "");
                                if (File.Exists(zipPath + "ProblemReport.txt"))
                                    zip.AddFile(zipPath + "ProblemReport.txt", "");

                                // add the log files from the logging subdirectory of the c_vision server
                                var files = System.IO.Directory.GetFiles(ConfigurationManager.GetLogPath(), "*Analytics*.log");
                                // All files matching "*Analytics*.log" in the configured log path
                                // go into a "LogFiles" folder in the archive; a missing log
                                // directory throws and turns the report into an error row.
                                zip.AddFiles(files, "LogFiles");


                                zip.Save();


                                // The success row is written before cleanup, so a failed deletion
                                // of the temporary files only logs a warning and the branch still
                                // returns 0.
                                CreateDiagnosticResult(dsDiagnostics, "CREATE_PROBLEM_REPORT", EnumDiagnsoticResult.OK, "0", "", "");
                                WriteToFile(fileName, dsDiagnostics);

                                // delete the temporary files
                                try
                                {
                                    // File.Delete does not throw for a missing file, so an absent
                                    // ProblemReport.txt causes no warning.
                                    File.Delete(zipPath + "Enviroment.txt");
                                    File.Delete(zipPath + "ProblemReport.txt");
                                }
                                catch (Exception exp)
                                {
                                    _log.Warn("Can´t delete Files 'Enviroment.txt' and 'ProblemReport.txt'", exp);
                                }

                                return 0;
                            }
                        }
                        catch (Exception exp)
                        {
                            // Any exception in the report steps becomes an error row with the
                            // exception message, and the branch returns -1 below.
                            CreateDiagnosticResult(dsDiagnostics, "CREATE_PROBLEM_REPORT", EnumDiagnsoticResult.ERROR, "-1", exp.Message, "");
                            WriteToFile(fileName, dsDiagnostics);
                        }

                        return -1;
                    }
                    else if (aParameters.Contains( "SMTP_TEST"))
                    {
                        // args[1] is the recipient address. The data service is started first; a
                        // failed start is only logged, and the mail is still attempted.
                        string errMsg ="";
                        int errorCode = 0;
                        // start the analytics service, because accessing the smtp configuration is also part of the serice, not the webservice
                        if( Services.StartService("UCAnalyticsServer", ref errMsg, ref errorCode) != ServiceControllerStatus.Running) 
                        {
                            _log.Error("Can´t start analytics data service, following error occured:{0}", errMsg);
                        }
                       

                        // The body lists each configured SMTP setting (host, port, TLS flag,
                        // Windows-credential flag and the other sender values) behind its
                        // localized label, so the received mail shows the settings it was sent
                        // with.
                        string to = args[1];
                        // compose the mail body for the mail to test the smtp configuration
                        string htmlBody = String.Format("{0}<br><br>- {1}{2}<br>- {3}{4}<br>- {5}{6}<br>- {7}{8}<br>- {9}{10}<br>- {11}{12}<br> -  {13}{14}<br>",
                            ResDiagnostics.ID_TESTMAIL_BODY,
                            ResDiagnostics.ID_SMTP_HOST,
                            ConfigurationManager.GetSmtpServer(),
                            ResDiagnostics.ID_SMTP_PORT,
                            ConfigurationManager.GetSmtpServerPort(),
                            ResDiagnostics.ID_SMTP_TLS,
                            ConfigurationManager.GetSmtpUseSSL(),
                            ResDiagnostics.ID_SMTP_WIN_AUTH,
                            ConfigurationManager.UseSmtpWindowsCredentials(),
                            ResDiagnostics.ID_SMTP_AUTHENTIFICATION,
                            ConfigurationManager.GetSmtpUser(),
                            ResDiagnostics.ID_SMTP_USERNAME,
                            ConfigurationManager.GetSmtpServerSenderAddress(),
                            ResDiagnostics.ID_SMTP_DISPLAYNAME,
                            ConfigurationManager.GetSmtpSenderDisplayName());

                        // and send it
                        statisticServices = GetJallavikStatisticService();
                        // An empty or null reply means success; any text counts as a failure.
                        string smtpResult = statisticServices.SendNotificationToUser(to, "Normal",
                            ResDiagnostics.ID_TESTMAIL_SUBJECT + " " + Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"),
                            htmlBody);
                        statisticServices.Close();

                        if (!string.IsNullOrEmpty(smtpResult))
                        {
                            // -111 stays the code when the reply has no "code|message" form or
                            // names none of the five known codes.
                            string errorCodeText = "-111";
                            // For example "MailboxUnavailable|550 rejected" gives ErrorCode "-3"
                            // and message "550 rejected"; a reply without '|' keeps -111 and the
                            // whole text as message.
                            string[] errorCodes = smtpResult.Split('|');
                            if (errorCodes.Length > 1)
                            {
                                switch (errorCodes[0])
                                {
                                    case "InvalidEmailFormat": { errorCodeText = "-1"; break; }
                                    case "MustIssueStartTlsFirst": { errorCodeText = "-2"; break; }
                                    case "MailboxUnavailable": { errorCodeText = "-3"; break; }
                                    case "GeneralFailure": { errorCodeText = "-4"; break; }
                                    case "ClientNotPermitted": { errorCodeText = "-5"; break; }
                                }
                                smtpResult = errorCodes[1];
                            }
                            _log.Error("Error during send Smtp test mail: {0}", smtpResult);
                            CreateDiagnosticResult(dsDiagnostics, "SMTP_TEST", EnumDiagnsoticResult.ERROR, errorCodeText, smtpResult, "");
                            WriteToFile(fileName, dsDiagnostics);
                            return -1;
                        }

                        CreateDiagnosticResult(dsDiagnostics, "SMTP_TEST", EnumDiagnsoticResult.OK, "0", "", "");
                        WriteToFile(fileName, dsDiagnostics);
                        return 0;
                    }
                    else if (aParameters.Contains( "OS_TYPE"))
                    {
                        // Writes "osType:SERVER" or "osType:WORKSTATION" to ExtendedParmeters; a
                        // failed WMI query counts as server, because CheckOSProductType then
                        // returns true.
                        bool serverOs = CheckOSProductType();
                        CreateDiagnosticResult(dsDiagnostics, "CheckOSType", EnumDiagnsoticResult.OK, "0", "",
                            string.Format("osType:{0}",  serverOs ? "SERVER" : "WORKSTATION"));

                        WriteToFile(fileName, dsDiagnostics);
                        return 0;
                    }
                    else if (aParameters.Contains( "WEBSERVER"))
                    {
                        // If several webserver tokens are given, only the first matching branch of
                        // this else-if chain runs.
                        _log.Debug("DiagnosticTool: Check the analytics webserver (WEBSERVER)");
                        int result = CheckAnalyticsWebserverConfiguration(dsDiagnostics);

                        WriteToFile(fileName, dsDiagnostics);

                        return result;
                    }
                    else if (aParameters.Contains( "WEBSERVER_CHANGEPORT"))
                    {
                        _log.Debug("DiagnosticTool: Change port of analytics webserver (WEBSERVER_CHANGEPORT)");

                        int newPort;
                        // args[1] must parse as an integer port, otherwise -11 is returned without
                        // writing a result file; a missing second argument throws, and the outer
                        // catch returns -1.
                        if (Int32.TryParse(args[1], out newPort))
                        {

                            int result = CheckAnalyticsWebserverChangePort(dsDiagnostics, newPort);

                            WriteToFile(fileName, dsDiagnostics);

                            return result;
                        }
                        else
                        {
                            _log.Error("DiagnosticTool: Invalid Portnumber, parameter: WEBSERVER_CHANGEPORT ");
                            return -11;
                        }

                    }
                    else if (aParameters.Contains( "WEBSERVER_SCANFREEPORT"))
                    {
                        // Stores the found port but adds no row and does not return, so the run
                        // goes on to RUNNING_MODE and the remote Diagnostic call.
                        _log.Debug("DiagnosticTool: Search next free port for the analytics webserver (WEBSERVER_SCANFREEPORT)");

                        int port = SearchFreePort();
                        ConfigurationManager.SetWebserverPort(port);
                        _log.Debug("DiagnosticTool: Set the port of the analytics webserver  to {0}", port );

                    }

                    // RUNNING_MODE adds a "mode:<value>" row and also continues to the Diagnostic
                    // call below; only a failure ends the run here.
                    if (aParameters.Contains( "RUNNING_MODE"))
                    {
                        try
                        {
                            _log.Debug("DiagnosticTool: Get the Lizence mode of analytics.");
                            CheckRunningMode(dsDiagnostics);

                        }
                        catch (System.Exception exp)
                        {
                            _log.Error("DiagnosticTool: Get the Lizence mode of analytics, following error occured: ", exp);
                            string serverShortcutName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                            CreateDiagnosticResult(dsDiagnostics, "RunningMode", EnumDiagnsoticResult.ERROR, "-11", "Can´t find " + serverShortcutName + "data server (Exception: " + exp.Message + ")", "");
                            WriteToFile(fileName, dsDiagnostics);
                            return -1;
                        }
                    }



                    // Frage die über den Webservice Diagnostictool ab.
                    string diagnosticReply = "";
                    // Every keyword set that did not return above, RUNNING_MODE and
                    // WEBSERVER_SCANFREEPORT included, is passed unchanged as the context array to
                    // the service's Diagnostic method.
                    try
                    {
                        string errMsg = "";
                        int errorCode = 0;
                        // start the analytics service, because accessing the smtp configuration is also part of the serice, not the webservice
                        if (Services.StartService("UCAnalyticsServer", ref errMsg, ref errorCode) != ServiceControllerStatus.Running)
                        {
                            _log.Error("Can´t start analytics data service, following error occured:{0}", errMsg);
                        }
                        else
                        {
                            // The seven-second wait follows only a successful start; after a
                            // failed start the call is tried at once.
                            System.Threading.Thread.Sleep(7000);  //to have time to start the other services
                        }
          
                        _log.Debug("DiagnosticTool: Call Diagnostic for context: {0}", aParameters);
                        statisticServices = GetJallavikStatisticService();
                        diagnosticReply = statisticServices.Diagnostic(aParameters);
                        statisticServices.Close();
                    }
                    catch (System.Exception exp)
                    {
                        _log.Error("DiagnosticTool: Call Diagnostic for context: {0}, following error occured: {1}", aParameters, exp);
                        string serverShortcutName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                        // The error row takes the first token as its context; -11 marks that the
                        // data server could not be reached or the call failed.
                        CreateDiagnosticResult(dsDiagnostics, aParameters[0], EnumDiagnsoticResult.ERROR, "-11", "Can´t find " + serverShortcutName + "data server (Exception: " + exp.Message + ")" ,"");
                        WriteToFile(fileName, dsDiagnostics);
                        return -1;
                    }

                    _log.Debug("DiagnosticTool: Read diagnostic Information von analytics service");
                    // Reply rows are appended to rows already in the dataset, for example from
                    // RUNNING_MODE or the IE zone setting, so the result file contains both.
                    MemoryStream diagnosticStream = new MemoryStream();

                    byte[] diagnosticBytes  = System.Text.Encoding.UTF8.GetBytes(diagnosticReply);
                    diagnosticStream.Write(diagnosticBytes, 0, diagnosticBytes.Length);
                    diagnosticStream.Position = 0;
                    dsDiagnostics.ReadXml(diagnosticStream);


                    _log.Debug("DiagnosticTool: write the file: {0}", fileName);
                    WriteToFile(fileName, dsDiagnostics);

                    // Rows are checked in order and the first nonzero integer ErrorCode becomes
                    // the exit code, so local rows added earlier take priority over reply rows;
                    // non-numeric codes are skipped.
                    foreach (DataRow row in dsDiagnostics.Tables[0].Rows) // from servies is allways only one row available
                    {
                        int rowErrorCode = 0;
                        if (Int32.TryParse(row["ErrorCode"].ToString(), out rowErrorCode))
                        {
                            if (rowErrorCode != 0)
                            {
                                _log.Debug("DiagnosticTool: exit with exitcode: {0}", rowErrorCode);
                                return rowErrorCode;
                            }
                        }
                    }

                }
                // Reached when no row carried a nonzero numeric ErrorCode.
                _log.Debug("DiagnosticTool: exit with exitcode: 0");
                return 0;
            }
            catch (Exception exp)
            {
                // Any uncaught exception ends the run with -1, without adding a row to the result
                // file.
                _log.Error("DiagnosticTool: A exception occured.", exp);
                return -1;
            }
        }

        /// <summary>
        /// Appends one row to the first table with all five columns set; errorCode is text, so
        /// callers can pass values like "-111" or an HRESULT string. The table must have the column
        /// names from CreateDiagnosticDs, otherwise indexing by name throws.
        /// </summary>
        private static void CreateDiagnosticResult(DataSet dsDiagnostics, string context, EnumDiagnsoticResult result,
                                                     string errorCode, string message, string extParameters)
        {
            DataRow rDiagnosticInfo = dsDiagnostics.Tables[0].NewRow();
            rDiagnosticInfo["Context"] = context;
            rDiagnosticInfo["ErrorCode"] = errorCode;
            rDiagnosticInfo["DiagnosticResult"] = result.ToString();
            rDiagnosticInfo["Message"] = message;
            // The spelling "ExtendedParmeters" must match CreateDiagnosticDs and both WriteToFile
            // overloads.
            rDiagnosticInfo["ExtendedParmeters"] = extParameters;

            dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);
        }

        /// <summary>
        /// The client is closed even when GetMode throws, and the exception goes to the caller.
        /// Note that the close itself throws if GetJallavikStatisticService failed and left the
        /// field null.
        /// </summary>
        private static void CheckRunningMode( DataSet dsDiagnostics)
        {
            try
            {
                statisticServices = GetJallavikStatisticService();
                // GetMode's text is stored as "mode:<value>" in an OK row; no row is added when
                // the call throws.
                string rm = statisticServices.GetMode();
                CreateDiagnosticResult(dsDiagnostics, "RunningMode", EnumDiagnsoticResult.OK, "0", "", "mode:" + rm);
            }
            finally
            {
                statisticServices.Close();
            }
        }

        /// <summary>
        /// Get some information about the enviroment (cpu, memory, ...)
        /// </summary>
        /// <returns></returns>
        private static string InspectEnviroment()
        {
            // A failed WMI query makes CheckOSProductType return true, so the type then shows as
            // "Server".
            bool serverOS = CheckOSProductType();

            // The placeholders are numbered out of order; the lines come out as computer name, OS
            // version, processor count, 64-bit flag and OS type.
            return String.Format("Computername:{3}\r\nOS-Version:{2}\r\nAnzahl Prozessoren: {0}\r\nOSIs64BitOperatingSystem:{1}\r\nOperatingSystem Type:{4}\r\n",
                Environment.ProcessorCount,
                Environment.Is64BitOperatingSystem,
                Environment.OSVersion,
                Environment.MachineName, serverOS? "Server":"Workstation"
            );
        }


        /// <summary>
        /// Blocks for about one second while the CPU counter takes its two samples.
        /// </summary>
        private static string InspectPerformanceCounterInfo()
        {
            try
            {
                // The first NextValue of a rate counter such as "% Processor Time" has no earlier
                // sample and usually returns 0, so a first sample is taken a second before the one
                // reported. Any counter failure, for example missing rights or a missing category,
                // makes this section an empty string.
                PerformanceCounter pcCpu = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                // "Available MBytes" is a plain value counter, so a single NextValue already gives
                // a usable figure.
                PerformanceCounter pcMemory = new PerformanceCounter("Memory", "Available MBytes");
                pcCpu.NextValue();
                System.Threading.Thread.Sleep(1000);

                // The CPU figure is the average total load over the one-second wait, printed with
                // a '%' appended.
                return String.Format("\r\nProcessor Auslastung: {0}%\r\nAvailable MBytes: {1}", pcCpu.NextValue(), pcMemory.NextValue());
            }
            catch
            { }

            return "";
        }

        /// <summary>
        /// get some information from the stastic data server process (stack trace, errors , process informations)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string InspectProcess(string name)
        {
            Process[] aDataService = Process.GetProcesses();
            // GetProcessesByName expects the name without ".exe"; when several processes share the
            // name, only the first one returned is reported.
            Process[] processes = Process.GetProcessesByName(name);

            if (processes.Length > 0)
            {

                // StartTime throws without access rights, and ExitTime throws for a process that
                // has not exited; DateTime.MinValue is printed in those cases.
                DateTime dtStart = DateTime.MinValue;
                try
                {
                    dtStart = processes[0].StartTime;
                }
                catch { }
                DateTime dtStop = DateTime.MinValue;
                try
                {
                    dtStop = processes[0].ExitTime;
                }
                catch { }

                // PriorityClass, Responding and the memory values below are not guarded and can
                // throw for a process that is inaccessible or has exited; such an exception ends
                // the problem report in Main's catch.
                String returnValue = String.Format("\r\n\r\n*** Prozess Status ****\r\n\r\nProzess-Name: {0}\r\nPriorität:{2}\r\nTerminiert:{5}\r\nGestartet:{3}\r\nGestoppt:{4}\r\nAntwortet der Prozess:{6}",
                processes[0].ProcessName,
                "", // not supported for a 64bit process (2016-12-01 , .Net Framewor 4.6.1)
                processes[0].PriorityClass,
                dtStart,
                dtStop,
                processes[0].HasExited,
                processes[0].Responding
                );
                returnValue += String.Format("\r\n*** StartInfo ***\r\n\r\nArgumente: {0}\r\nDomain: {1}\r\nUser: {2}\r\nWorkingDirectory: {3}",
                processes[0].StartInfo.Arguments,
                processes[0].StartInfo.Domain,
                processes[0].StartInfo.UserName,
                processes[0].StartInfo.WorkingDirectory
                );
                // Memory sizes are in bytes, processor times are TimeSpans, and ProcessorAffinity
                // is the bit mask of allowed CPUs, e.g. 15 for CPUs 0 to 3.
                returnValue += String.Format("\r\n*** Resources ***\r\n\r\nMemory Used: {0}\r\nAnzahl Handles: {1}\r\nAnzahl Threads: {2}\r\n" +
                                        "berechtigte Prozessorzeit: {3}\r\ngenutzte Prozessorzeit: {4}\r\nNicht ausgelagerten Speichers: {5}\r\nAusgelagerten Speichers: {6}\r\n" +
                                        "ausgelagerten System Speicher: {7}\r\nMaximalwert ausgelagerten Speicher: {8}\r\nMaximalwert ausgelagerten Speicher von Prozess: {9}\r\n" +
                                        "Gesamt belegter Arbeitsspeicher: {10}\r\nProzessoren die den Prozess nutzen: {11}",
                processes[0].PrivateMemorySize64,
                processes[0].HandleCount,
                processes[0].Threads.Count,
                processes[0].PrivilegedProcessorTime,
                processes[0].TotalProcessorTime,
                processes[0].NonpagedSystemMemorySize64,
                processes[0].PagedMemorySize64,
                processes[0].PagedSystemMemorySize64,
                processes[0].PeakPagedMemorySize64,
                processes[0].PeakVirtualMemorySize64,
                processes[0].VirtualMemorySize64,
                processes[0].ProcessorAffinity);
                return returnValue;
            }
            else
            {
                return "\r\r\n\nDer Process '" + name + "' wurde auf dem Computer " + Environment.MachineName + " nicht gefunden!";
            }
        }

        /// <summary>
        /// Sets the Zone for the IE
        /// </summary>
        private static bool SetIESecurityZone(DataSet dsDiagnostics)
        {
            // Returns true only when IESecurityZone accepted the URL. A rejection is logged but
            // adds no row, and dsDiagnostics may be null, as CreateShortcut passes it.
            string hostName = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().HostName;

            try
            {
                // An empty certificate setting means plain http, any configured certificate means
                // https; CreateShortcut and CheckAnalyticsWebserverConfiguration use the same
                // rule, so all three build matching URLs.
                string protokoll = String.IsNullOrEmpty(ConfigurationManager.GetCertificate()) ? "http" : "https";

                int hResult;
                if (IESecurityZone.SetIESecurityZone(protokoll + "://" + hostName, out hResult))
                {
                    _log.Debug("Die IE Security Zone für {0}://{1} wurde erfolgreich in Local Intranet eingefügt.", protokoll, hostName);
                    if (dsDiagnostics != null)
                    {
                        CreateDiagnosticResult(dsDiagnostics, "OS_SETSERVER_IE_SECURITY_ZONE", EnumDiagnsoticResult.OK, "0", "Die IE Security Zone wurde erfolgreich konfiguriert.", "");
                    }
                    return true;
                }
                else
                {
                    // hResult -2 is logged with a message that only https sites are allowed in the
                    // Local Intranet zone; every other value gets the general message.
                    if (hResult != -2)
                        _log.Error("Can´t set the IE Security Zone for {0}://{1}", protokoll, hostName);
                    else
                        _log.Error("Can´t create IE Security Zone Entry for '{0}://{1}' you allow only https sites in Local Intranet Zone!", protokoll, hostName);


                }
            }
            catch (Exception exp)
            {
                _log.Error("Can´t set the IE Security Zone for http://{1} , Error: {0}", exp.Message, hostName);
                if (dsDiagnostics != null)
                {
                    CreateDiagnosticResult(dsDiagnostics, "OS_SETSERVER_IE_SECURITY_ZONE", EnumDiagnsoticResult.ERROR, "-1", exp.Message, "");
                }
            }

            return false;
        }


        /// <summary>
        /// Check if this is a server operating system
        /// </summary>
        /// <returns></returns>
        private  static bool CheckOSProductType()
        {
            // query the operating system product type
            // 1 =  Workstation
            // 2 = Domäne
            // 3 = Server
            try
            {
                // Win32_OperatingSystem is queried through WMI; if it returns several instances,
                // the last one's ProductType wins, and with none the default 1 (workstation) is
                // kept.
                System.Management.ManagementObjectSearcher wmi = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                int productType = 1;
                foreach (var os in wmi.Get())
                {
                    productType = Convert.ToInt32(os["ProductType"].ToString());
                }

                string shortcutName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                _log.Debug("Der {0} Server wurde auf einem {1} Betriebssystem installiert.", shortcutName, productType);
                // Product types 2 and 3 both count as server, so a domain controller is treated as
                // a server OS.
                return productType > 1;
            }
            catch (Exception e)
            {
                _log.Error("Cant query wmi os producttype: ", e);
            }
            // After a WMI failure a server OS is assumed, so callers then use the host name
            // instead of "localhost".
            return true;

        }

        /// <summary>
        /// Writes an Internet shortcut file to
        /// &lt;Programs&gt;\&lt;company&gt;\&lt;name&gt;\&lt;name&gt;.URL that opens the dashboard
        /// page; returns -1 if writing fails, otherwise 0.
        /// </summary>
        private static int  CreateShortcut(string companyFolder, string shortcutName, string shortcutIcon)
        {
            try
            {
                String strDirFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\" + shortcutIcon;
                String shorcutPath = Environment.GetFolderPath(Environment.SpecialFolder.Programs)
                                     + "\\" + companyFolder + "\\" + shortcutName + "\\" + shortcutName + ".URL";

                string hostName = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().HostName;
                // On a workstation the link points to localhost; on a server OS the machine's host
                // name is kept.
                if (!CheckOSProductType())
                {
                    hostName = "localhost";
                }
                // The target folder must already exist, because StreamWriter does not create it;
                // the exception is caught below and gives -1. An existing .URL file is
                // overwritten.
                StreamWriter wr = new StreamWriter(shorcutPath);

                wr.WriteLine("[InternetShortcut]");

                string protokoll = String.IsNullOrEmpty(ConfigurationManager.GetCertificate()) ? "http" : "https";


                wr.WriteLine("URL={2}://{0}:{1}/client/dashboard.html", hostName, ConfigurationManager.GetWebserverPort(), protokoll);
                wr.WriteLine("IconIndex=0");
                wr.WriteLine("IconFile=" + strDirFile);
                wr.WriteLine("IDList=");
                wr.WriteLine("HotKey=0");
                wr.Close();
            }
            catch (Exception exp)
            {
                _log.Error("DiagnosticTool: Can´t create the short cut in the startmenu: ", exp);
                return -1;
            }


            try
            {
                //update icon link
                SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                _log.Error("DiagnosticTool: Can´t refresh the desktop and startmenu: ", ex);
            }

            _log.Debug("The Shortcut icon was successfully created.");
            // After the link is written the IE zone for the server URL is set as well; its result
            // is ignored and no dataset is passed.
            SetIESecurityZone(null);

            return 0;
        }

        /// <summary>
        /// Sets the application port number.
        /// </summary>
        private static int CheckAnalyticsWebserverChangePort(DataSet dsDiagnostics, int port)
        {
            string errorText = "";
            // Order matters: the port is checked on this host, the webserver service is stopped,
            // the port is saved, the service is started again, and then the full webserver check
            // runs against the new port. If the requested port is already the configured one, the
            // stop and start are skipped.
            try
            {

                // stop the analytics webserver
                // set the port in the config file
                // start the analytics webserver

                if (NetworkTools.IsPortInUse(System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().HostName, port))
                {
                    // Returns -1 with an error row before anything is stopped or changed.
                    CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, "-1", "Port: " + port + " already in use!", "");

                    return -1; // port already in use
                }


                if (ConfigurationManager.GetWebserverPort() != port)
                {
                    int ErrorCode = 0;
                    string serviceErrorText = "";
  
                    // If the stop fails the port stays unchanged; the row gets the service's
                    // negative error code, or "-3" when it gave none, while the method itself
                    // returns -3.
                    if (Services.StopService("UCAnalyticsWebserver", ref serviceErrorText, ref ErrorCode) != System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        // if not all environments were found, return and pass the error code
                        // otherwise return the generic error code
                        if (ErrorCode < 0)
                            errorText = ErrorCode.ToString();
                        else
                            errorText = "-3";
                        CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, errorText, serviceErrorText, "");

                        return -3;
                    }

                    // Saved only after a successful stop; if the following start fails, the new
                    // port stays saved and the service stays stopped.
                    ConfigurationManager.SetWebserverPort(port);
                  
                    if (Services.StartService("UCAnalyticsWebserver", ref serviceErrorText, ref ErrorCode) != System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        // if not all environments were found, return and pass the error code
                        // otherwise return the generic error code
                        if (ErrorCode < 0)
                            errorText = ErrorCode.ToString();
                        else
                            errorText = "-3";
                        CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, errorText, serviceErrorText, "");

                        return -3;
                    }
                }

                // The final check adds its own row and its code becomes the result, so the change
                // yields 0 only if the analytics webserver answers on the new port.
                return CheckAnalyticsWebserverConfiguration(dsDiagnostics);

            }
            catch (Exception exp)
            {
                _log.Error("DiagnosticTool: Error occured during the check of the webserver port: ", exp);
                CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, "-11", exp.Message, "");
                return -11;
            }
        }

        /// <summary>
        /// looks for the next free tcp ip port for the webserver binding
        /// </summary>
        /// <returns></returns>
        private static int SearchFreePort()
        {
          // Searches ports 8732 to 9000 on localhost through NetworkTools.ScanForFreePort.
          return  NetworkTools.ScanForFreePort("localhost", 8732, 9000);
        }

        /// <summary>
        /// checks if the webserver is installed
        /// </summary>
        /// <param name="dsDiagnostics"></param>
        /// <returns></returns>
        private static int CheckAnalyticsWebserverConfiguration(DataSet dsDiagnostics)
        {
            // One row is created up front and added before each return, always with Context
            // "Webserver". Codes: 0 on success, -1 when the request or check throws, -2 when
            // another HTTP server answers, -3 when the service will not start, or a shifted
            // certificate code.
            DataRow rDiagnosticInfo = dsDiagnostics.Tables[0].NewRow();
            try
            {
                int ErrorCode = 0;
                string serviceErrorText = "";

                // Port 0 means none is configured: the service is stopped and a free port from
                // SearchFreePort is saved before the start below.
                if (ConfigurationManager.GetWebserverPort() == 0)
                {
                    Services.StopService("UCAnalyticsWebserver", ref serviceErrorText, ref ErrorCode);
                    ConfigurationManager.SetWebserverPort( SearchFreePort());
                }

                // Any status other than Running after the start request counts as an error.
                if (Services.StartService("UCAnalyticsWebserver", ref serviceErrorText, ref ErrorCode) != System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    // if not all environments were found, return and pass the error code
                    // otherwise return the generic error code
                    if (ErrorCode == -2)
                    {
                        // Service error code -2 is stored in the row as "-1"; other negative codes
                        // are passed through and non-negative ones become "-3". The method returns
                        // -3 in all of these cases.
                        rDiagnosticInfo["Context"] = "Webserver";
                        rDiagnosticInfo["DiagnosticResult"] = "ERROR";
                        rDiagnosticInfo["ErrorCode"] = "-1";
                        rDiagnosticInfo["Message"] = serviceErrorText;
                        dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);

                        return -3;
                    }

                    if (ErrorCode < 0)
                        rDiagnosticInfo["ErrorCode"] = ErrorCode.ToString();
                    else
                        rDiagnosticInfo["ErrorCode"] = "-3";
                    rDiagnosticInfo["Context"] = "Webserver";
                    rDiagnosticInfo["DiagnosticResult"] = "ERROR";
                    rDiagnosticInfo["Message"] = serviceErrorText;
                    dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);

                    return -3;
                }
                // check if a certificate selected
                int result = ConfigurationManager.GetHttpCertificateValidation();
                // if < 0 a error occurred during the querying of the certificate
                if (result < 0)
                {

                    // Negative certificate results are moved down by 5, so -1 becomes -6 and -3
                    // becomes -8, below the -1 to -3 used above; the same value is the row code
                    // and the return value.
                    result = result - 5;
                    rDiagnosticInfo["Context"] = "Webserver";
                    rDiagnosticInfo["DiagnosticResult"] = "ERROR";
                    rDiagnosticInfo["ErrorCode"] = result.ToString() ;
                    rDiagnosticInfo["Message"] = "Invalid certificate selected";
                    dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);
                    return result;
                }

                // Defaults for the HTTP test; they stay in the row when the request throws.
                rDiagnosticInfo["Context"] = "Webserver";
                rDiagnosticInfo["ErrorCode"] = "-1";
                rDiagnosticInfo["DiagnosticResult"] = "ERROR";
                rDiagnosticInfo["Message"] = "";
                rDiagnosticInfo["ExtendedParmeters"] = "";

                // Test the access to the webserver
                string hostName = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().HostName;
                // Same host rule as the shortcut: localhost on a workstation, the host name on a
                // server OS.
                if (!CheckOSProductType())
                {
                    hostName = "localhost";
                }
                string protokoll = String.IsNullOrEmpty(ConfigurationManager.GetCertificate()) ? "http" : "https";
                string strWebServerInfoUrl = String.Format("{2}://{0}:{1}/info", hostName, ConfigurationManager.GetWebserverPort(), protokoll);
                string proxyUri = ConfigurationManager.GetWebProxyUri();

                HttpWebRequest infoRequest = (HttpWebRequest)System.Net.WebRequest.Create(strWebServerInfoUrl);
                // For https a certificate is accepted when it validates without errors, or when
                // its thumbprint is in the LocalMachine personal store.
                if (protokoll == "https")
                    infoRequest.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) =>
                        sslPolicyErrors == System.Net.Security.SslPolicyErrors.None || IsLocalMachineCertificate(certificate);

                infoRequest.Method = "GET";
                // Thirty seconds each for getting the response and for reading the stream.
                infoRequest.Timeout = 30000;
                // A configured proxy URI replaces the default proxy of the request; an empty
                // setting leaves the default in place.
                if (!string.IsNullOrEmpty(proxyUri))
                    infoRequest.Proxy = new WebProxy(proxyUri);

                infoRequest.ReadWriteTimeout = 30000;
                infoRequest.ContentType = "application/x-www-form-urlencoded";
                infoRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;";
                // Switches ServicePointManager to TLS 1.2 for the whole process before the request
                // is sent.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // GetResponse throws WebException on connection failures, timeouts and error
                // status codes; this lands in the catch below with code -1.
                using (StreamReader readResponse = new StreamReader(((HttpWebResponse)infoRequest.GetResponse()).GetResponseStream()))
                {
                    string infoPage = readResponse.ReadToEnd();
                    // Success is decided only by the "<AnalyticsWebServer>" marker in the page
                    // body, not by the HTTP status alone.
                    if (infoPage.IndexOf("<AnalyticsWebServer>") >= 0)
                    {
                        rDiagnosticInfo["ErrorCode"] = "0";
                        rDiagnosticInfo["DiagnosticResult"] = "OK";
                        dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);
                        return 0;
                    }

                    rDiagnosticInfo["Context"] = "Webserver";
                    rDiagnosticInfo["ErrorCode"] = "-2";
                    rDiagnosticInfo["DiagnosticResult"] = "ERROR";
                    rDiagnosticInfo["Message"] = "There ist a http Server, but not the analytics webserver!";

                    _log.Error("DiagnosticTool: There ist a http Server, but not the analytics webserver!");
                    dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);
                    return -2;
                }
            }
            catch (Exception exp)
            {
                // The row keeps the exception message, is added after the catch, and the method
                // returns -1.
                rDiagnosticInfo["DiagnosticResult"] = "ERROR";
                rDiagnosticInfo["ErrorCode"] = "-1";
                rDiagnosticInfo["Context"] = "Webserver";
                rDiagnosticInfo["Message"] = exp.Message;

                _log.Error("DiagnosticTool: A error occured during the check of the webservice configuration: ", exp);
            }

            dsDiagnostics.Tables[0].Rows.Add(rDiagnosticInfo);
            return -1;
        }

        /// <summary>
        /// checks if the certificate of the local webserver is installed in the certificate store of this computer
        /// </summary>
        private static bool IsLocalMachineCertificate(X509Certificate certificate)
        {
            // A null certificate is rejected without opening the store.
            if (certificate == null)
                return false;

            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            try
            {
                // OpenExistingOnly makes a missing store throw CryptographicException, which
                // counts as no match.
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                // The thumbprint, the hex SHA-1 hash of the presented certificate, is looked up in
                // the store; validOnly false also finds expired or untrusted entries.
                string thumbprint = new X509Certificate2(certificate).Thumbprint;
                return store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false).Count > 0;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return false;
            }
            finally
            {
                // Runs on every path, including the return inside the try.
                store.Close();
            }
        }

        /// <summary>
        /// write the diagnostic information an the defined file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dsDiagnostics"></param>
        private static bool WriteToFile(string fileName, DataSet dsDiagnostics)
        {
            _log.Debug("DiagnosticTool: delete the old file {0}" ,fileName);

            // The file is deleted and then opened for appending, so each call rewrites the whole
            // file from every row in the dataset; deleting a missing file does not throw.
            File.Delete(fileName);
            StreamWriter sw = new StreamWriter(fileName, true, System.Text.Encoding.UTF8);

            foreach (DataRow row in dsDiagnostics.Tables[0].Rows)
            {
                // One line per row, Context#DiagnosticResult#ErrorCode#Message#ExtendedParmeters,
                // e.g. "Webserver#OK#0##"; a '#' inside Message adds fields to that line.
                sw.WriteLine(String.Format("{0}#{1}#{2}#{3}#{4}", row["Context"], row["DiagnosticResult"], row["ErrorCode"], row["Message"], row["ExtendedParmeters"]));
            }

            sw.Close();

            _log.Debug("DiagnosticTool: The diagnostic file {0} is created successfully!" ,fileName);
            // Always true; any I/O error is thrown to the caller instead.
            return true;
        }

        /// <summary>
        /// Writes a readable block per row into the problem report; the caller keeps ownership of
        /// the writer and closes it.
        /// </summary>
        private static bool WriteToFile(StreamWriter writer, DataSet dsDiagnostics)
        {
            foreach (DataRow row in dsDiagnostics.Tables[0].Rows)
            {
                writer.WriteLine(String.Format("\r\nPrüfen {0}\r\r\n\nResult:*{1}*\r\nErrorCode:\r\n{2}\r\nMessage:{3}\r\nZusatzInfo:{4}", 
                    row["Context"], row["DiagnosticResult"], row["ErrorCode"], row["Message"],row["ExtendedParmeters"] )); 
            }

            return true;
        }

        /// <summary>
        /// Create a dataset for the result information
        /// </summary>
        /// <returns></returns>
        private static DataSet CreateDiagnosticDs()
        {
            // Dataset and table names become the XML element names "Diagnostic" and
            // "DiagnosticInfos" that ReadXml maps the service reply onto; all five columns are
            // untyped strings.
            DataSet dsDiagnostics = new DataSet("Diagnostic");
            DataTable dtDiagnostics = new DataTable("DiagnosticInfos");
            dtDiagnostics.Columns.Add(new DataColumn("Context"));
            dtDiagnostics.Columns.Add(new DataColumn("DiagnosticResult"));
            dtDiagnostics.Columns.Add(new DataColumn("ErrorCode"));
            dtDiagnostics.Columns.Add(new DataColumn("Message"));
            dtDiagnostics.Columns.Add(new DataColumn("ExtendedParmeters"));
            dsDiagnostics.Tables.Add(dtDiagnostics);
            return dsDiagnostics;
        }

        /// <summary>
        /// Analytics JallavikStatiscWCFServices aufbauen
        ///
        /// Add eine automatically created service reference
        /// RemoteAdress: http://localhost:8732/Design_Time_Addresses/MelmeDex/JallavikAnalyticsServiceRemote/
        /// </summary>
        private static JallavikAnalyticsServiceRemoteClient GetJallavikStatisticService()
        {
            // A new client is built on every call; the caller owns it and must close it.
            _log.Debug("DiagnosticTools: Create the wcf endpoint object");

            // we save the endpointaddress to avoid multiple configuration reads
            if (_statistiServerEndpointAddress == null)
            {
                StatisticServiceInformation info = ConfigurationManager.
                     GetStatisticServiceInformations(string.Empty);
                // Without service information the cache stays null and the client is built with a
                // null address.
                if (info != null)
                {
                     _statistiServerEndpointAddress = info.EndpointAddress;
                    _log.Debug("DiagnosticTools: Set the EndpointAddress to {0}", info.EndpointAddress.Uri);
                    
                }
            }

            EndpointAddress address = _statistiServerEndpointAddress;    
            // The nested initializer sets Address on the client's existing Endpoint rather than
            // replacing the endpoint, so the binding and contract the client was built with are
            // kept.
            return new JallavikAnalyticsServiceRemoteClient
            {
                Endpoint =
                {
                    Address = address
                }
            };
        }
    }
}
