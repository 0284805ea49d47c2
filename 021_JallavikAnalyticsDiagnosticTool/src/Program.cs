/*
 * Runs support diagnostics from the command line and records each check as a row with Context,
 * DiagnosticResult, ErrorCode, Message and ExtendedParmeters in the single-table DataSet built by
 * CreateDiagnosticDs. With no arguments it prompts for a GUID and asks the remote statistics
 * service to create a database snapshot. Otherwise args[0] is a comma-separated list of contexts:
 * some are handled locally (start and probe the web server service, change its port, set an IE
 * security zone, create a Start menu URL shortcut, zip a problem report), and the rest go to the
 * service's Diagnostic call, whose XML reply is merged into the same DataSet. Rows are written as
 * '#'-separated lines to a result file, and the exit code is derived from the rows or from the
 * step that stopped processing. Each helper that talks to the service stores a fresh client in the
 * shared statisticServices field and closes it after its call.
 */
using System;
using System.IO;
using System.Data;
using System.Net;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Management;
using System.ServiceModel;
using System.ServiceProcess;
using System.Net.Security;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices; // for pinvoke signature

using NLog;
using Pcoem;
using Ionic.Zip;
using Jallavik.Shared.Common;
using Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy;


namespace Jallavik.Analytics.DiagnosticTool
{
    class Program
    {
        /// <summary>
        /// Stored as text through ToString in the DiagnosticResult column, so the member names
        /// ERROR and OK are what reach the output files; the numeric values are not written.
        /// CheckAnalyticsWebserverConfiguration writes the same two words as literals.
        /// </summary>
        private enum EnumDiagnsoticResult
        {
            ERROR = 0,
            OK = 1
        }


        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared client slot: GetJallavikStatisticService returns a new client on each call and
        /// callers assign it here, so whichever method ran last owns the instance that a later
        /// Close acts on.
        /// </summary>
        private static JallavikAnalyticsServiceRemoteClient statisticServices = null;
        /// <summary>
        /// Endpoint cache filled by the first GetJallavikStatisticService call whose configuration
        /// lookup returns a value; while the lookup returns null it stays null and clients are
        /// given a null address.
        /// </summary>
        private static EndpointAddress _statistiServerEndpointAddress = null;

        // Local Definition
        const int SHCNE_ASSOCCHANGED = 0x08000000;
        /// <summary>
        /// Passed with both item pointers as IntPtr.Zero, because SHCNE_ASSOCCHANGED refers to no
        /// particular item.
        /// </summary>
        const int SHCNF_IDLIST = 0;

        /// <summary>
        /// Shell change notification used by CreateShortcut after the .URL file is written, so that
        /// Explorer refreshes its icons and Start menu.
        /// </summary>
        [DllImport("shell32.dll")]
        static extern void SHChangeNotify(int wEventId, int uFlags, IntPtr dwItem1, IntPtr wItem2);

        static RemoteCertificateValidationCallback _RemoteCertificateValidationCallback;

        /// <summary>
        /// Exit codes: 0 on success; -1 for an invalid GUID, handled failures and any uncaught
        /// exception; -2, -3 or -11 from the web server helpers; -11 for an unparsable port;
        /// otherwise the first nonzero ErrorCode among the rows after the remote Diagnostic call.
        /// </summary>
        static int Main(string[] args)
        {
            // Anything not handled by an inner block ends here and is mapped to -1 without writing
            // a result file.
            try
            {
                var fileName = string.Empty;

                // Interactive snapshot mode: every message waits for a key press before the
                // process exits, so the console window stays readable when started by
                // double-click.
                if (args.Length == 0)
                {
                    Console.WriteLine("Erzeugen einer Datenbank Snapshot Datei für den Support.");
                    Console.WriteLine();
                    Console.Write("Bitte geben Sie die xmla Request ID ein:");
                    var requestId = Console.ReadLine();
                    Console.WriteLine();
                    try
                    {
                        // Strips braces, brackets and '#' so that pasted forms such as
                        // "[{0f8fad5b-d9cb-469f-a165-70867728950e}]" reduce to the bare GUID; a
                        // '#' left in the value would also clash with the separator used in the
                        // parameter built below.
                        requestId = requestId.Replace("{", "").Replace("}", "").Replace("[", "").Replace("]", "").Replace("#", "");
                        Guid tmpGuid;
                        // TryParse accepts several GUID layouts; the parsed value is written back
                        // with ToString so the service always receives the hyphenated lowercase
                        // 36-character form.
                        if (!Guid.TryParse(requestId, out tmpGuid))
                        {
                            Console.WriteLine("Fehler: Die von ihnen eingegebene ID hat ein fasches Format.");
                            Console.WriteLine("Beispiel für eine gültige GUID:" + Guid.NewGuid().ToString());
                            Console.ReadKey();
                            return -1;
                        }
                        requestId = tmpGuid.ToString();
                        statisticServices = GetJallavikStatisticService();
                        // The command and its argument travel as one string joined by '#', for
                        // example "CREATE_DB_SNAPSHOT#0f8fad5b-d9cb-469f-a165-70867728950e".
                        string[] parameters = new string[] { "CREATE_DB_SNAPSHOT#" };
                        parameters[0] += requestId;

                        // The reply is XML text matching the diagnostic table schema.
                        var result = statisticServices.Diagnostic(parameters);

                        statisticServices.Close();

                        // The reply is turned into UTF-8 bytes in a MemoryStream so ReadXml can
                        // load it into a DataSet that already carries the expected columns; only
                        // the first row's Message is shown to the user.
                        var dt = CreateDiagnosticDs();
                        var memStream = new MemoryStream();
                        byte[] data = System.Text.Encoding.UTF8.GetBytes(result);
                        memStream.Write(data, 0, data.Length);
                        memStream.Position = 0;
                        dt.ReadXml(memStream);
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            Console.WriteLine(dt.Tables[0].Rows[0]["Message"]);
                            Console.ReadKey();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        Console.ReadKey();
                    }
                    finally
                    {
                        statisticServices.Close();
                    }
                    // Exit code 0 is returned both after the success path and after an exception
                    // was caught and printed above.
                    return 0;


                }

                if (args.Length > 0)
                {
                    // Upper-casing and splitting make "webserver,os_type" become
                    // ["WEBSERVER","OS_TYPE"]. Contains here is LINQ element equality, so
                    // "WEBSERVER" matches only that exact token and not "WEBSERVER_CHANGEPORT".
                    string[] diagContext = args[0].ToUpper().Split(',');

                    // Handled on its own: no result file is written and the exit code is
                    // CreateShortcut's 0 or -1.
                    if (diagContext.Contains("CREATE_SHORTCUT"))
                    {
                        _log.Debug("DiagnosticTool: Create the startmenu link for the analytics webserver");
                        var peoem = new Pcoem.PCOEM();

                        // Two strings from the PCOEM object name the shortcut and its Start menu
                        // folder; the folder name is upper-cased when passed on.
                        var shortcutName = peoem.OEMGetProCallString(EnumOEMStringIDs.STR_DATASERVICE_EXE_NAME);
                        var ourFolderName = peoem.OEMGetProCallString(EnumOEMStringIDs.STR_REGISTRY_COMPANY);

                        _log.Debug("DiagnosticTool: Create the startmenu link for the analytics webserver (Peoem: {0}), Company:{1}", shortcutName, ourFolderName);

                        // The third argument is a file name next to this executable whose full
                        // path becomes the shortcut's IconFile entry.
                        return CreateShortcut(ourFolderName.ToUpper(), shortcutName, "JallavikAnalyticsDataService.exe");
                    }

                    // One DataSet collects the rows of every check run in this invocation, so rows
                    // added by OS_TYPE or the IE zone step are written together with those of a
                    // later step.
                    var dt = CreateDiagnosticDs();

                    // DiagnosticToll fileName
                    if (args.Length >= 2 && !diagContext.Contains("WEBSERVER_CHANGEPORT"))
                    {
                        _log.Debug("DiagnosticTool: Write to file: ", fileName);
                        // args[1] names the result file, except with WEBSERVER_CHANGEPORT, where
                        // it carries the port number and the default Diagnostic.Info is used
                        // instead.
                        fileName = args[1];
                    }
                    else
                    {
                        fileName = "Diagnostic.Info";
                        _log.Debug("DiagnosticTool: Write to file: ", fileName);
                    }

                    // Write only the IE SecurityZone
                    if (diagContext.Contains("OS_SETSERVER_IE_SECURITY_ZONE"))
                    {
                        // Adds a row but does not return, so other contexts in the same list still
                        // run afterwards.
                        SetIESecurityZone(dt);
                    }

                    // CreateProblemReport for PCA
                    if (diagContext.Contains("CREATE_PROBLEM_REPORT"))
                    {
                        // Expects args[1] as the result file and args[2] as the target zip path;
                        // this block always returns, so no other context is processed with it.
                        try
                        {
                            // Fewer than three arguments: an ERROR row is written to the result
                            // file and the exit code is -1.
                            if (args.Length < 3)
                            {
                                CreateDiagnosticResult(dt, "CREATE_PROBLEM_REPORT", EnumDiagnsoticResult.ERROR, "-1", "Invalid Parameters by execution of DiagnosticTool.exe", "");
                                WriteToFile(fileName, dt);
                                return -1;
                            }

                            // Splits the target path: "C:\Temp\Report.zip" gives fn "Report.zip"
                            // and outDir "C:\Temp\"; a path ending in a separator such as
                            // "C:\Temp\" has no file name, so the default zip name is used.
                            string outDir = args[2];
                            var fn = Path.GetFileName(outDir);
                            if (string.IsNullOrEmpty(fn))
                            {
                                fn = "ProblemReport_PCA.zip";
                            }
                            outDir = Path.GetDirectoryName(outDir) + "\\";

                            if (!string.IsNullOrEmpty(outDir))
                            {
                                _log.Debug("Informationen zum Rechner sammeln");
                                // Machine summary first, then the processor and memory counters,
                                // which take about a second because of the sampling pause.
                                string globalEnviroment = InspectEnviroment();
                                globalEnviroment += InspectPerformanceCounterInfo();

                                _log.Debug("Informationen zum Prozess Analytics Datendienst sammeln");
                                // Adds a status section for each of the two process names, or a
                                // not-found line when no process has that name.
                                string processEnviroment = InspectProcess("JallavikAnalyticsDataService");
                                _log.Debug("Informationen zum Prozess Statistic Webserver sammeln");
                                processEnviroment += InspectProcess("DrabeRa");

                                _log.Debug("Informationen in Datei " + outDir + "Enviroment.txt schreiben.");
                                // File.CreateText overwrites an existing Enviroment.txt; the
                                // sections are written in order: machine, registry text from
                                // ConfigurationManager, then process data.
                                var swEnv = File.CreateText(outDir + "Enviroment.txt");
                                swEnv.Write(globalEnviroment);
                                swEnv.Write(ConfigurationManager.GetRegistry());
                                swEnv.Write(processEnviroment);

                                swEnv.WriteLine("\r\n\r\n***************************** Diagnose **********************************************\r\n");
                                // The same local checks as the WEBSERVER and RUNNING_MODE
                                // contexts; they add rows to dt and can start the web server
                                // service or assign it a new port when the configured port is 0.
                                CheckAnalyticsWebserverConfiguration(dt);
                                CheckRunningMode(dt);
                                #region GetDiagInfoFromUC
                                // The UCSERVER and SQLSERVER results go into a separate DataSet
                                // and are written to the text file before dt's rows. There is no
                                // catch here, so a failure moves on to the catch below, which
                                // writes an ERROR row and exits with -1.
                                try
                                {
                                   statisticServices = GetJallavikStatisticService();
                                    var diagContextUC = new string[2] { "UCSERVER", "SQLSERVER" };
                                    string result = statisticServices.Diagnostic(diagContextUC);
                                    var ucDt = CreateDiagnosticDs();
                                    MemoryStream ucMemStream = new MemoryStream();
                                    Byte[] ucData = System.Text.Encoding.UTF8.GetBytes(result);
                                    ucMemStream.Write(ucData, 0, ucData.Length);
                                    ucMemStream.Position = 0;
                                    ucDt.ReadXml(ucMemStream);
                                    WriteToFile(swEnv, ucDt);
                                }
                                finally
                                {
                                    statisticServices.Close();
                                }
                                #endregion
                                
                                // dt's rows are appended after the remote results, and the writer
                                // is closed so the file is complete before it is zipped.
                                WriteToFile(swEnv, dt);
                                swEnv.Close();
                                // Any older archive with the same name is removed first; if
                                // removal fails, only a warning is logged and zipping continues.
                                try
                                {
                                    if (File.Exists(outDir + fn))
                                    {
                                        File.Delete(outDir + fn);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    _log.WarnException("Can´t delete Files '" + outDir + fn + "'", ex);
                                }
                                // The text files go into the archive root (empty directory path);
                                // ProblemReport.txt is added only if it already exists in outDir,
                                // because nothing in this method creates it.
                                ZipFile zip = new ZipFile(outDir + fn);
                                if (File.Exists(outDir + "Enviroment.txt"))
                                {                                    
                                    zip.AddFile(outDir + "Enviroment.txt", "");
                                }
                                if (File.Exists(outDir + "ProblemReport.txt"))
                                {
                                    zip.AddFile(outDir + "ProblemReport.txt", "");
                                }

                                // Log files whose names contain "Analytics" from the configured
                                // log directory are stored in a "LogFiles" folder inside the
                                // archive.
                                var logFiles = Directory.GetFiles(ConfigurationManager.GetLogPath(), "*Analytics*.log");
                                zip.AddFiles(logFiles, "LogFiles");

                                zip.Save();

                                // The OK row joins the check rows already in dt, and the result
                                // file named by args[1] is rewritten with all of them.
                                CreateDiagnosticResult(dt, "CREATE_PROBLEM_REPORT", EnumDiagnsoticResult.OK, "0", "", "");
                                WriteToFile(fileName, dt);

                                // The temporary text files are removed after zipping; a failure is
                                // only logged and the exit code stays 0.
                                try
                                {
                                    File.Delete(outDir + "Enviroment.txt");
                                    File.Delete(outDir + "ProblemReport.txt");
                                }
                                catch (Exception ex)
                                {
                                    _log.WarnException("Can´t delete Files 'Enviroment.txt' and 'ProblemReport.txt'", ex);
                                }
                                return 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception during the report becomes an ERROR row carrying the
                            // exception message, and the code falls through to return -1.
                            CreateDiagnosticResult(dt, "CREATE_PROBLEM_REPORT", EnumDiagnsoticResult.ERROR, "-1", ex.Message, "");
                            WriteToFile(fileName, dt);
                        }
                        return -1;
                    }

                    // Adds a row whose ExtendedParmeters is "osType:SERVER" or
                    // "osType:WORKSTATION" and keeps going, so the row reaches the result file
                    // written by a later step.
                    if (diagContext.Contains("OS_TYPE"))
                    {
                        bool server = Program.CheckOSProductType();
                        CreateDiagnosticResult(dt, "CheckOSType", EnumDiagnsoticResult.OK, "0", "", string.Format("osType:{0}", server ? "SERVER" : "WORKSTATION"));
                    }
                    // Ends processing: the result file gets all rows collected so far, and the
                    // exit code is the check's own result (0, -1, -2 or -3).
                    if (diagContext.Contains("WEBSERVER"))
                    {
                        _log.Debug("DiagnosticTool: Check the analytics webserver (WEBSERVER)");
                        int result = CheckAnalyticsWebserverConfiguration(dt);
                        WriteToFile(fileName, dt);
                        return result;
                    }

                    int portNumber;
                    if (diagContext.Contains("WEBSERVER_CHANGEPORT"))
                    {
                        _log.Debug("DiagnosticTool: Change port of analytics webserver (WEBSERVER_CHANGEPORT)");
                        // When args[1] is not an integer, -11 is returned without writing a result
                        // file.
                        if (Int32.TryParse(args[1], out portNumber))
                        {
                            int result = CheckAnalyticsWebserverChangePort(dt, portNumber);
                            WriteToFile(fileName, dt);
                            return result;
                        }

                        _log.Error("DiagnosticTool: Invalid Portnumber, parameter: WEBSERVER_CHANGEPORT ");
                        return -11;
                    }

                    // Saves a port found between 8732 and 9000 without restarting the service,
                    // then falls through to the remote Diagnostic call.
                    if (diagContext.Contains("WEBSERVER_SCANFREEPORT"))
                    {
                        _log.Debug("DiagnosticTool: Search next free port for the analytics webserver (WEBSERVER_SCANFREEPORT)");
                        var port = SearchFreePort();
                        ConfigurationManager.SetWebserverPort(port);
                        _log.Debug("DiagnosticTool: Set the port of the analytics webserver  to {0}", port);
                    }


                    string result1 = "";
                    // On success a "mode:" row is added and processing continues; on failure an
                    // ERROR row with code -11 is written and the exit code is -1.
                    if (diagContext.Contains("RUNNING_MODE"))
                    {
                        try
                        {
                            _log.Debug("DiagnosticTool: Get the Lizence mode of analytics.");
                            CheckRunningMode(dt);
                        }
                        catch (Exception ex)
                        {
                            _log.Error("DiagnosticTool: Get the Lizence mode of analytics, following error occured: {0}", ex.Message);
                            var peoem = new Pcoem.PCOEM();
                            var shortcutName = peoem.OEMGetProCallString(EnumOEMStringIDs.STR_DATASERVICE_EXE_NAME);
                            CreateDiagnosticResult(dt, "RunningMode", EnumDiagnsoticResult.ERROR, "-11", "Can´t find " + shortcutName + "data server (Exception: " + ex.Message + ")", "");
                            WriteToFile(fileName, dt);
                            return -1;
                        }
                    }

                    // The whole context array is forwarded, including names handled above, e.g.
                    // "OS_TYPE,UCSERVER" sends both tokens to the service.
                    try
                    {
                        _log.Debug<string[]>("DiagnosticTool: Call Diagnostic for context: {0}", diagContext);
                        statisticServices = GetJallavikStatisticService();
                        result1 = statisticServices.Diagnostic(diagContext);
                        statisticServices.Close();

                    }
                    catch (Exception ex)
                    {
                        _log.Error("DiagnosticTool: Call Diagnostic for context: {0}, following error occured: {1}", diagContext, ex);
                        var peoem = new Pcoem.PCOEM();
                        var shortcutName = peoem.OEMGetProCallString(EnumOEMStringIDs.STR_DATASERVICE_EXE_NAME);
                        // The error row takes the first context token as its Context.
                        CreateDiagnosticResult(dt, diagContext[0], EnumDiagnsoticResult.ERROR, "-11", "Can´t find " + shortcutName + "data server (Exception: " + ex.Message + ")", "");
                        WriteToFile(fileName, dt);
                        return -1;
                    }

                    _log.Debug("DiagnosticTool: Read diagnostic Information von analytics service");
                    // The XML reply is encoded as UTF-8 and read into dt, adding its rows after
                    // the ones created locally.
                    var memStream = new MemoryStream();
                    Byte[] data = System.Text.Encoding.UTF8.GetBytes(result1);
                    memStream.Write(data, 0, data.Length);
                    memStream.Position = 0;
                    dt.ReadXml(memStream);

                    _log.Debug("DiagnosticTool: write the file: {0}", fileName);
                    // The result file is written before the exit code is chosen, so it exists
                    // whatever code is returned.
                    WriteToFile(fileName, dt);
                    // Scans all rows in order, local and remote alike, and exits with the first
                    // ErrorCode that parses to a nonzero integer; rows with codes "0", "-1", "-4"
                    // give -1, and empty or non-numeric codes are skipped.
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        int errorCode = 0;
                        if (int.TryParse(dr["ErrorCode"].ToString(), out errorCode))
                        {
                            if (errorCode != 0)
                            {
                                _log.Debug("DiagnosticTool: exit with exitcode: {0}", errorCode);
                                return errorCode;
                            }
                        }
                    }
                }

                // Reached when every parsed ErrorCode was 0 or none could be parsed.
                _log.Debug("DiagnosticTool: exit with exitcode: {0}", 0);
                return 0;
            }
            catch (Exception ex)
            {
                _log.Error("DiagnosticTool: A exception occured {0}.", ex.Message);
                _log.ErrorException("DiagnosticTool: A exception occured {0}.", ex);
                return -1;
            }
        }

        /// <summary>
        /// Appends one row to the first table; the DataSet must come from CreateDiagnosticDs,
        /// because the DataRow indexer throws for a column name that does not exist.
        /// </summary>
        static void CreateDiagnosticResult(DataSet dsDiagnostics, string context, EnumDiagnsoticResult result, string errorCode, string message, string extParameters)
        {
            var newRow = dsDiagnostics.Tables[0].NewRow();
            newRow["Context"] = context;
            newRow["ErrorCode"] = errorCode;
            newRow["DiagnosticResult"] = result.ToString();
            newRow["Message"] = message;
            newRow["ExtendedParmeters"] = extParameters;
            dsDiagnostics.Tables[0].Rows.Add(newRow);
        }



        /// <summary>
        /// Asks the service for its mode and records "mode:" plus the reply as an OK row; the
        /// finally closes the client while any exception still reaches the caller.
        /// </summary>
        static void CheckRunningMode(DataSet dsDiagnostics)
        {
            try
            {
                statisticServices = GetJallavikStatisticService();
                string result = statisticServices.GetMode();
                CreateDiagnosticResult(dsDiagnostics, "RunningMode", EnumDiagnsoticResult.OK, "0", "", "mode:" + result);
            }
            finally
            {
                statisticServices.Close();
            }
        }
        /// <summary>
        /// Placeholders follow argument positions, so the text lists the machine name ({3}) first,
        /// then the OS version ({2}), processor count ({0}), the 64-bit flag ({1}) and Server or
        /// Workstation ({4}).
        /// </summary>
        static string InspectEnviroment()
        {
            string result = "";

            bool server = Program.CheckOSProductType();

            result = string.Format("Computername:{3}\r\nOS-Version:{2}\r\nAnzahl Prozessoren: {0}\r\nOSIs64BitOperatingSystem:{1}\r\nOperatingSystem Type:{4}\r\n",
                Environment.ProcessorCount,
                Environment.Is64BitOperatingSystem,
                System.Environment.OSVersion,
                System.Environment.MachineName,
                server == true ? "Server" : "Workstation");

            return result;
        }
        /// <summary>
        /// A rate counter such as "% Processor Time" returns 0 on its first NextValue, so it is
        /// read once, then read again after a one-second pause to get the load over that second;
        /// available memory is read directly. Any failure, for example missing counters, yields an
        /// empty string.
        /// </summary>
        static string InspectPerformanceCounterInfo()
        {
            try
            {
                PerformanceCounter pCounterCPU = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                PerformanceCounter pCounterMem = new PerformanceCounter("Memory", "Available MBytes");
                pCounterCPU.NextValue();
                System.Threading.Thread.Sleep(1000);
                return String.Format("\r\nProcessor Auslastung: {0}%\r\nAvailable MBytes: {1}", pCounterCPU.NextValue(), pCounterMem.NextValue());
            }
            catch { }
            return "";
        }
        /// <summary>
        /// Only the first process with the given name is described; a process count of zero leads
        /// to the not-found text.
        /// </summary>
        static string InspectProcess(string name)
        {
            Process[] myProcessArray = Process.GetProcesses();
            Process[] myProcesses = Process.GetProcessesByName(name);

            if (myProcesses.Length > 0)
            {

                DateTime start = DateTime.MinValue;
                // StartTime and ExitTime throw, for example when access is denied or the process
                // has not exited; each failure leaves DateTime.MinValue in the report.
                try
                {
                    start = myProcesses[0].StartTime;
                }
                catch { }
                DateTime stop = DateTime.MinValue;
                try
                {
                    stop = myProcesses[0].ExitTime;
                }
                catch { }
                // Information to file
                string result = String.Format("\r\n\r\n*** Prozess Status ****\r\n\r\nProzess-Name: {0}\r\nPriorität:{2}\r\nTerminiert:{5}\r\nGestartet:{3}\r\nGestoppt:{4}\r\nAntwortet der Prozess:{6}",
                   myProcesses[0].ProcessName,
                       "",
                       myProcesses[0].PriorityClass,
                       start,
                       stop,
                       myProcesses[0].HasExited,
                       myProcesses[0].Responding);

                result += String.Format("\r\n*** StartInfo ***\r\n\r\nArgumente: {0}\r\nDomain: {1}\r\nUser: {2}\r\nWorkingDirectory: {3}",
                  myProcesses[0].StartInfo.Arguments,
                  myProcesses[0].StartInfo.Domain,
                  myProcesses[0].StartInfo.UserName,
                  myProcesses[0].StartInfo.WorkingDirectory);

                result += String.Format("\r\n*** Resources ***\r\n\r\nMemory Used: {0}\r\nAnzahl Handles: {1}\r\nAnzahl Threads: {2}\r\nberechtigte Prozessorzeit: {3}\r\angenutzte Prozessorzeit: {4}\r\nNicht ausgelagerten Speichers: {5}\r\nAusgelagerten Speichers: {6}\r\nausgelagerten System Speicher: {7}\r\nMaximalwert ausgelagerten Speicher: {8}\r\nMaximalwert ausgelagerten Speicher von Prozess: {9}\r\nGesamt belegter Arbeitsspeicher: {10}\r\nProzessoren die den Prozess nutzen: {11}",
                  myProcesses[0].PrivateMemorySize64,
                  myProcesses[0].HandleCount,
                  myProcesses[0].Threads.Count,
                  myProcesses[0].PrivilegedProcessorTime,
                  myProcesses[0].TotalProcessorTime,
                  myProcesses[0].NonpagedSystemMemorySize64,
                  myProcesses[0].PagedMemorySize64,
                  myProcesses[0].PagedSystemMemorySize64,
                  myProcesses[0].PeakPagedMemorySize64,
                  myProcesses[0].PeakVirtualMemorySize64,
                  myProcesses[0].VirtualMemorySize64,
                  myProcesses[0].ProcessorAffinity);

                return result;
            }
            // The not-found text includes the machine name, so reports from several computers can
            // be told apart.
            return "\r\r\n\nDer Process '" + name + "' wurde auf dem Computer " + System.Environment.MachineName + " nicht gefunden!";
        }
        /// <summary>
        /// Returns true only when the zone entry was set. dsDiagnostics may be null, as in
        /// CreateShortcut, in which case nothing is recorded; the plain failure branch logs but
        /// adds no row.
        /// </summary>
        static bool SetIESecurityZone(DataSet dsDiagnostics)
        {
            string computerName = IPGlobalProperties.GetIPGlobalProperties().HostName; //computer name
            try
            {
                // https is chosen when ConfigurationManager reports a certificate, http when it
                // reports null or empty, so the zone entry matches the scheme the web server uses.
                string httpProtocol = string.IsNullOrEmpty(ConfigurationManager.GetCertificate()) ? "http" : "https";
                int returnValue;
                if (IESecurityZone.SetIESecurityZone(httpProtocol + "://" + computerName, out returnValue))
                {
                    _log.Debug("Die IE Security Zone für {0}://{1} wurde erfolgreich in Local Intranet eingefügt.", httpProtocol, computerName);

                    //CreateDiagnosticResult is optional for the method SetIESecurityZone
                    if (dsDiagnostics != null)
                        CreateDiagnosticResult(dsDiagnostics, "OS_SETSERVER_IE_SECURITY_ZONE", EnumDiagnsoticResult.OK, "0", "Die IE Security Zone wurde erfolgreich konfiguriert.", "");
                    return true;
                }
                else
                {
                    // A returnValue of -2 from IESecurityZone selects the message about a Local
                    // Intranet zone limited to https sites.
                    if (returnValue != -2)
                        _log.Error("Can´t set the IE Security Zone for {0}://{1}", httpProtocol, computerName);
                    else
                        _log.Error("Can´t create IE Security Zone Entry for '{0}://{1}' you allow only https sites in Local Intranet Zone!", httpProtocol, computerName);
                }

            }
            catch (Exception ex)
            {
                _log.ErrorException("Can´t set the IE Security Zone for http://nameOfComputer, Error: {0}", ex);
                _log.Error("Can´t set the IE Security Zone for http://{1} , Error: {0}", ex.Message, computerName);

                //CreateDiagnosticResult is optional for the method SetIESecurityZone
                if (dsDiagnostics != null)
                    CreateDiagnosticResult(dsDiagnostics, "OS_SETSERVER_IE_SECURITY_ZONE", EnumDiagnsoticResult.ERROR, "-1", ex.Message, "");
            }

            return false;
        }
        /// <summary>
        /// Reads the WMI ProductType of Win32_OperatingSystem, where 1 means workstation and 2 or 3
        /// a domain controller or server; a value above 1 counts as server. With no instance the
        /// default 1 gives workstation, and with several the last one wins. A WMI failure returns
        /// true, so the caller treats the machine as a server.
        /// </summary>
        static bool CheckOSProductType()
        {
            try
            {
                //dotnet c# check windows server os installed
                var Query = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                int osProductType = 1;
                foreach (ManagementObject mo in Query.Get())
                {
                    osProductType = Convert.ToInt32(mo["ProductType"].ToString());
                }
                var peoem = new Pcoem.PCOEM();
                var shortcutName = peoem.OEMGetProCallString(EnumOEMStringIDs.STR_DATASERVICE_EXE_NAME);
                _log.Debug("Der {0} Server wurde auf einem {1} Betriebssystem installiert.", shortcutName, osProductType);
                return (osProductType > 1 ? true : false);
            }
            catch (Exception ex)
            {
                _log.ErrorException("Cant query wmi os producttype", ex);
            }
            return true;
        }
        /// <summary>
        /// Writes an Internet Shortcut file at
        /// Programs\companyFolder\shortcutName\shortcutName.URL; StreamWriter does not create
        /// folders, so that directory must already exist or the method returns -1. After writing,
        /// the shell is notified and the IE zone is set, and 0 is returned whatever the zone step
        /// reports.
        /// </summary>
        static int CreateShortcut(string companyFolder, string shortcutName, string shortcutIcon)
        {
            #region CreateShortCutInStartmenu

            try
            {
                // The icon path is resolved next to the running executable, not the current
                // working directory.
                var appDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                var shortcutIconFile = appDir + "\\" + shortcutIcon;
                var shortcutLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs) + "\\" + companyFolder + "\\" + shortcutName + "\\" + shortcutName + ".URL";

                

                var computerName = IPGlobalProperties.GetIPGlobalProperties().HostName; ; //computer name
                // On a workstation the URL uses localhost instead of the host name.
                if (CheckOSProductType() == false)
                    computerName = "localhost";
         
                //Create the shortcut in the user directory
                StreamWriter writer = new StreamWriter(shortcutLocation);
                writer.WriteLine("[InternetShortcut]");

                string http = string.IsNullOrEmpty(ConfigurationManager.GetCertificate()) ? "http" : "https";
                

                writer.WriteLine("URL={2}://{0}:{1}/client/dashboard.html", computerName, ConfigurationManager.GetWebserverPort(), http);

                writer.WriteLine("IconIndex=0");
                writer.WriteLine("IconFile=" + shortcutIconFile);
                writer.WriteLine("IDList=");
                writer.WriteLine("HotKey=0");
                writer.Close();
            }
            catch (Exception ex)
            {
                _log.Error("DiagnosticTool: Can´t create the short cut in the startmenu: {0} ", ex.Message);
                _log.ErrorException("DiagnosticTool: Can´t create the short cut in the startmenu: {0} ", ex);
                return -1;
            }
            #endregion
            #region Refresh Desktop
            try
            {
                // Update the desktop icons
                SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                _log.Error("DiagnosticTool: Can´t refresh the desktop and startmenu: {0} ", ex.Message);
                _log.ErrorException("DiagnosticTool: Can´t refresh the desktop and startmenu: {0} ", ex);
            }
            #endregion

            _log.Debug("The Shortcut icon was successfully created.");
            SetIESecurityZone(null);  // only if this is a webserver installation, othervise we have a error but the functionality will be done.

            return 0;
        }
        /// <summary>
        /// Rejects a port already in use on this host with -1. If the port differs from the
        /// configured one, the service is stopped, the port saved and the service started; a status
        /// below zero becomes the row's ErrorCode, otherwise "-3", and the return is -3. Finally
        /// the full configuration check runs and its result is returned; exceptions give -11.
        /// </summary>
        static int CheckAnalyticsWebserverChangePort(DataSet dsDiagnostics, int port)
        {
            string errorCode = "";
            try
            {
                var computerName = IPGlobalProperties.GetIPGlobalProperties().HostName; //computer name

                if (NetworkTools.IsPortInUse(computerName, port))
                {
                    CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, "-1", "Port: " + port + " already in use!", "");
                    return -1;
                }


                // First stop the web server
                if (ConfigurationManager.GetWebserverPort() != port)
                {
                    // status and resultStr are passed by ref and reused by both the stop and the
                    // start call, so the values recorded come from the call that failed.
                    int status = 0;
                    string resultStr = "";
                    if (Services.StopService("UCAnalyticsWebserver", ref resultStr, ref status) != ServiceControllerStatus.Stopped)
                    {
                        if (status < 0)
                            errorCode = status.ToString();
                        else
                            errorCode = "-3";

                        CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, errorCode, resultStr, "");
                        return -3;
                    }

                    // The port is saved only after the service has stopped; if the restart then
                    // fails, the new port stays saved.
                    ConfigurationManager.SetWebserverPort(port);
                    if (Services.StartService("UCAnalyticsWebserver", ref resultStr, ref status) != ServiceControllerStatus.Running)
                    {
                        if (status < 0)
                            errorCode = status.ToString();
                        else
                            errorCode = "-3";

                        CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, errorCode, resultStr, "");
                        return -3;
                    }
                }

                return CheckAnalyticsWebserverConfiguration(dsDiagnostics);
            }
            catch (Exception ex)
            {
                _log.Error("DiagnosticTool: Error occured during the check of the webserver port: {0}", ex.Message);
                _log.ErrorException("DiagnosticTool: Error occured during the check of the webserver port: {0}", ex);
                CreateDiagnosticResult(dsDiagnostics, "WEBSERVER_CHANGEPORT", EnumDiagnsoticResult.ERROR, "-11", ex.Message, "");
                return -11;
            }
        }
        /// <summary>
        /// Asks NetworkTools for a port on localhost within the bounds 8732 and 9000.
        /// </summary>
        static int SearchFreePort()
        {
            return NetworkTools.ScanForFreePort("localhost", 8732, 9000);
        }
        /// <summary>
        /// Adds exactly one Webserver row per call. When the configured port is 0 it stops the
        /// service, saves a free port, and then starts the service. It then sends GET /info and
        /// looks for the "&lt;AnalyticsWebServer&gt;" marker in the body. Returns 0 when found, -2
        /// when another server answered, -3 when the service did not reach Running, -1 on any
        /// exception.
        /// </summary>
        static int CheckAnalyticsWebserverConfiguration(DataSet dsDiagnostics)
        {
            var newRow = dsDiagnostics.Tables[0].NewRow();

            try
            {
                int status = 0;
                string result = "";
                #region find free port
                if (ConfigurationManager.GetWebserverPort() == 0)
                {
                    // Search a next free port
                    Services.StopService("UCAnalyticsWebserver", ref result, ref status);
                    var port = SearchFreePort();
                    ConfigurationManager.SetWebserverPort(port);
                }
                #endregion
                if (Services.StartService("UCAnalyticsWebserver", ref result, ref status) != ServiceControllerStatus.Running)
                {
                    // A status of -2 from StartService is recorded as row ErrorCode "-1" while the
                    // method still returns -3; any other negative status is copied to the row, and
                    // anything else becomes "-3".
                    if (status == -2)
                    {
                        newRow["Context"] = "Webserver";
                        newRow["DiagnosticResult"] = "ERROR";
                        newRow["ErrorCode"] = "-1";
                        newRow["Message"] = result;

                        dsDiagnostics.Tables[0].Rows.Add(newRow);
                        return -3;
                    }
                    if (status < 0)
                        newRow["ErrorCode"] = status.ToString();
                    else
                        newRow["ErrorCode"] = "-3";

                    newRow["Context"] = "Webserver";
                    newRow["DiagnosticResult"] = "ERROR";
                    newRow["Message"] = result;

                    dsDiagnostics.Tables[0].Rows.Add(newRow);
                    return -3;
                }

                #region check access
                // Preset to ERROR/-1 before the request so that the catch path adds the row with
                // these values and only the Message replaced.
                newRow["Context"] = "Webserver";
                newRow["ErrorCode"] = "-1";
                newRow["DiagnosticResult"] = "ERROR";
                newRow["Message"] = "";
                newRow["ExtendedParmeters"] = "";

                var computerName = IPGlobalProperties.GetIPGlobalProperties().HostName; //computer name
                if (CheckOSProductType() == false)
                    computerName = "localhost";

                string http = string.IsNullOrEmpty(ConfigurationManager.GetCertificate()) ? "http" : "https";

                string url = String.Format("{2}://{0}:{1}/info", computerName, ConfigurationManager.GetWebserverPort(), http); ;
                //Make the call
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(url);
                if (http == "https")
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        delegate(object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                        {
                            return sslPolicyErrors == SslPolicyErrors.None || ReferenceEquals(s, Request);
                        };
                }
                Request.Method = "GET";
                // Both limits are in milliseconds: 30 seconds to get the response and 30 seconds
                // for each read or write on the stream.
                Request.Timeout = 30000; // 30 Second
                Request.ReadWriteTimeout = 30000; // 30 Second                                        
                Request.ContentType = "application/x-www-form-urlencoded";
                Request.Accept = "Accept=text/html,application/xhtml+xml,application/xml;";

                // GetResponse throws WebException for error status codes and timeouts, which the
                // catch below turns into a -1 row.
                HttpWebResponse webResponse = (HttpWebResponse)Request.GetResponse();
                using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                {
                    var result1 = sr.ReadToEnd();
                    // A plain substring check on the whole body; any response without the marker
                    // counts as a foreign HTTP server.
                    if (result1.IndexOf("<AnalyticsWebServer>") >= 0)
                    {
                        newRow["ErrorCode"] = "0";
                        newRow["DiagnosticResult"] = "OK";
                        dsDiagnostics.Tables[0].Rows.Add(newRow);
                        return 0;
                    }
                    else
                    {
                        newRow["Context"] = "Webserver";
                        newRow["ErrorCode"] = "-2";
                        newRow["DiagnosticResult"] = "ERROR";
                        newRow["Message"] = "There ist a http Server, but not the analytics webserver!";
                        _log.Error("DiagnosticTool: There ist a http Server, but not the analytics webserver!");
                        dsDiagnostics.Tables[0].Rows.Add(newRow);
                        return -2;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                newRow["DiagnosticResult"] = "ERROR";
                newRow["ErrorCode"] = "-1";
                newRow["Context"] = "Webserver";
                newRow["Message"] = ex.Message;
                _log.Error("DiagnosticTool: A error occured during the check of the webservice configuration: {0}", ex.Message);
                _log.ErrorException("DiagnosticTool: A error occured during the check of the webservice configuration: {0}", ex);
            }
            dsDiagnostics.Tables[0].Rows.Add(newRow);
            return -1;
        }
        /// <summary>
        /// Deleting first makes the append-mode writer start from an empty file; File.Delete does
        /// nothing when the file is missing. Each row becomes
        /// "Context#DiagnosticResult#ErrorCode#Message#ExtendedParmeters", e.g. "Webserver#OK#0##".
        /// ASCII encoding writes characters outside that range as '?'.
        /// </summary>
        static bool WriteToFile(string fileName, DataSet dsDiagnostics)
        {
            _log.Debug("DiagnosticTool: delete the old file {0}", fileName);
            File.Delete(fileName);

            _log.Debug("DiagnosticTool: create the new file {0}", fileName);
            StreamWriter sw = new StreamWriter(fileName, true, Encoding.ASCII);
            foreach (DataRow dr in dsDiagnostics.Tables[0].Rows)
            {
                sw.WriteLine(String.Format("{0}#{1}#{2}#{3}#{4}",
                    dr["Context"],
                    dr["DiagnosticResult"],
                    dr["ErrorCode"],
                    dr["Message"],
                    dr["ExtendedParmeters"]));
            }
            sw.Close();

            _log.Debug("DiagnosticTool: The diagnostic file {0} is created successfully!", fileName);
            return true;
        }
        /// <summary>
        /// Creates the Generic Object StatistiController
        /// </summary>
        /// <returns></returns>
        private static JallavikAnalyticsServiceRemoteClient GetJallavikStatisticService()
        {
            _log.Debug("DiagnosticTools: Create the wcf endpoint object");
            // The endpoint lookup runs once per process; after that every new client reuses the
            // cached address.
            if (_statistiServerEndpointAddress == null)
            {
                var statisticServiceInformation = ConfigurationManager.GetStatisticServiceInformations("");
                if (statisticServiceInformation != null)
                {
                    _statistiServerEndpointAddress = statisticServiceInformation.EndpointAddress;
                    _log.Debug("DiagnosticTools: Set the EndpointAddress to ", statisticServiceInformation.EndpointAddress.Uri);
                }
            }

            EndpointAddress endpoint = _statistiServerEndpointAddress;
            // A new client is built on each call, and the caller is responsible for closing it.
            var statisticService = new JallavikAnalyticsServiceRemoteClient()
            {
                Endpoint = { Address = endpoint }
            };
            
            return statisticService;
        }

        /// <summary>
        /// Writes a readable block per row to a writer owned by the caller, which stays open so
        /// more sections can follow.
        /// </summary>
        static bool WriteToFile(StreamWriter writer, DataSet dsDiagnostics)
        {
            foreach (DataRow dr in dsDiagnostics.Tables[0].Rows)
            {
                writer.WriteLine(string.Format("\r\nPrüfen {0}\r\r\n\nResult:*{1}*\r\nErrorCode:\r\n{2}\r\nMessage:{3}\r\nZusatzInfo:{4}",
                   dr["Context"],
                   dr["DiagnosticResult"],
                   dr["ErrorCode"],
                   dr["Message"],
                   dr["ExtendedParmeters"]));

            }

            return true;

        }
        /// <summary>
        /// The column names must match those used by CreateDiagnosticResult, both WriteToFile
        /// overloads and the XML elements in the service reply, because ReadXml fills rows by
        /// column name. Untyped columns hold strings, so ErrorCode is parsed with TryParse where a
        /// number is needed.
        /// </summary>
        static DataSet CreateDiagnosticDs()
        {
            var ds = new DataSet("Diagnostic");
            var dt = new DataTable("DiagnosticInfos");
            dt.Columns.Add(new DataColumn("Context"));
            dt.Columns.Add(new DataColumn("DiagnosticResult"));
            dt.Columns.Add(new DataColumn("ErrorCode"));
            dt.Columns.Add(new DataColumn("Message"));
            dt.Columns.Add(new DataColumn("ExtendedParmeters"));
            ds.Tables.Add(dt);
            return ds;
        }


    }
}
