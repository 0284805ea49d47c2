/*
 * Produces PDF reports through a separate Windows service, "UCAnalyticsReportingService", which it
 * reaches over WCF, and stores the files in a temporary folder under the install path. A report
 * request is XML with a REPORT element. The public CreateReport methods derive or accept a file
 * name, confine it to the temp folder, turn "[" time tokens in VAR values into dates, and ask a
 * fresh client for the bytes. When the creator attribute is "server", they also tell the task
 * scheduler the job is done. Every client call that hits EndpointNotFoundException tries to start
 * the service and repeats the call. Temp files older than the clean-up age are removed on request.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading;
using System.Xml.Linq;
using DrabeRa.AnalyticsReportingServiceProxy;
using DrabeRa.Services.TaskScheduler;
using NLog;

#endregion

namespace DrabeRa.Services.Reporting
{
    public class ReportingService
    {
        #region private members

        /// <summary>
        /// Name passed to ServiceController when querying, starting or stopping the reporting
        /// service. It must match the installed service name, or every status call fails.
        /// </summary>
        private const string _reportServiceName = "UCAnalyticsReportingService";

        private string _reportTempPath = "";
        private string _path = "";
        /// <summary>
        /// Age limit used by CleanOlderTmpFile. Files created more than this many minutes before
        /// the current UTC time are deleted.
        /// </summary>
        private int _cleanUpTime = 5; // time in minutes
        private string _language = "en";
        /// <summary>
        /// Static, so the service start and folder creation run once per process, on the first
        /// construction, and not on every instance.
        /// </summary>
        private static bool _dirChecked = false;

        private static Logger _log = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Filled on first use by GetJallavikReportingServiceEndpoint and reused for every later
        /// client this instance creates.
        /// </summary>
        private EndpointAddress _reportingServerEndpointAddress;


        #endregion

        #region constructor

        public ReportingService(string path) : this(path, "en")
        {
        }

        /// <summary>
        /// The language sets the culture for date formatting and time-variable resolution. It must
        /// be a culture name that CultureInfo accepts, or date patching leaves values unchanged.
        /// </summary>
        public ReportingService(string path, string language)
        {
            // No separator is inserted, so path must end with one. For example, "C:\\App\\" gives
            // "C:\\App\\www\\rpt_tmp".
            _reportTempPath = path + "www\\rpt_tmp";
            _path = path;
            _language = language;

            // Not synchronised, so two instances built at the same moment can both run this block.
            // Both steps tolerate that: starting reports failure through the log, and creation is
            // skipped when the folder exists.
            if (!_dirChecked)
            {
                StartServiceIfNotYetRunning();


                try
                {
                    if (!Directory.Exists(_reportTempPath))
                    {
                        Directory.CreateDirectory(_reportTempPath);
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Can´t create subdirectory <installdir>\\rpt_tmp - ", ex);
                }

                // Set even when creating the folder failed, so no later instance retries it.
                // Report writes then fail inside CreateReport's catch.
                _dirChecked = true;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Guards every path built from a caller- or XML-supplied name. Both sides are normalised
        /// with GetFullPath, and the base gets exactly one trailing separator. That separator is
        /// there so a sibling folder such as "rpt_tmp2" cannot pass the prefix test.
        /// </summary>
        private string GetTempFilePath(string fileName)
        {
            string basePath = Path.GetFullPath(_reportTempPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string filePath = Path.GetFullPath(_reportTempPath + "\\" + fileName);

            // For example, "..\\web.config" resolves to the www folder and is rejected, while
            // "sub\\a.pdf" is accepted. The comparison ignores case, matching Windows paths.
            if (!filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The file name '" + fileName + "' does not lie inside <installdir>\\rpt_tmp.");
            }

            return filePath;
        }

        /// <summary>
        /// Keeps a generated name from overwriting an existing report. For example, if
        /// "Report_Employee_&lt;date&gt;.pdf" exists, the name gets suffix _1, then _2, and so on,
        /// up to the first number that is free.
        /// </summary>
        private string CheckForIdenticalTempName(string fileName)
        {
            if (File.Exists(_reportTempPath + "\\" + fileName))
            {
                int suffixNumber = 1;
                // Replace removes every ".pdf" in the name, not only the extension, and the suffix
                // is inserted before a newly appended ".pdf".
                string nameWithoutExtension = fileName.Replace(".pdf", "");

                while (File.Exists(_reportTempPath + "\\" + nameWithoutExtension + "_" + suffixNumber + ".pdf"))
                {
                    suffixNumber++;
                }

                return nameWithoutExtension + "_" + suffixNumber + ".pdf";
            }
            else
            {
                return fileName;
            }
        }

        /// <summary>
        /// Derives a name "Report_&lt;dashboard&gt;_&lt;yyyy-MM-dd&gt;.pdf" from the REPORT
        /// dashboard attribute and hands off to the three-argument overload. Only a failure while
        /// parsing or naming returns "" here with errorMsg set. All later failures come from the
        /// overload.
        /// </summary>
        public string CreateReport(string xmlDefinition, out string errorMsg)
        {
            string fileName = "";

            try
            {
                string dashboardName = "Undefined";
                var ts = DateTime.Now;
                string datestr = ts.ToString("yyyy-MM-dd");

                var xdoc = XDocument.Parse(xmlDefinition);
                XElement xEle = xdoc.Descendants("REPORT").FirstOrDefault();

                if (xEle != null)
                {
                    if (xEle.Attribute("dashboard") != null)
                    {
                        dashboardName = xEle.Attribute("dashboard").Value;

                        if (!String.IsNullOrEmpty(dashboardName))
                        {
                            // The match ignores case, so "agents" or "Agents" both map to
                            // "Employee". Any value not listed, and a missing attribute or REPORT
                            // element, all give "Undefined".
                            switch (dashboardName.ToUpper())
                            {
                                case "AGENTS":
                                    dashboardName = "Employee";
                                    break;
                                case "CUSTOMERS":
                                    dashboardName = "Customers";
                                    break;
                                case "MANAGEMENT_SUMMARY":
                                    dashboardName = "ManagementSummary";
                                    break;
                                case "PROJECTS":
                                    dashboardName = "Projects";
                                    break;
                                default:
                                    dashboardName = "Undefined";
                                    break;
                            }
                        }
                    }
                }

                fileName = "Report_" + dashboardName + "_" + datestr + ".pdf";

                // Checking for a free name at this point does not reserve it. The overload can
                // still replace it with a fileName attribute from the XML.
                fileName = CheckForIdenticalTempName(fileName);
            }
            catch (Exception ex)
            {
                _log.Error("A error occurred by creation of the report: ", ex);
                errorMsg = ex.Message;
                return "";
            }


            _log.Debug("Create temporary pdf report file '{0}' for download in subdirectory <installdir>\\rpt_tmp.",
                fileName);

            return CreateReport(xmlDefinition, fileName, out errorMsg);
        }

        /// <summary>
        /// Removes one named file and then always sweeps old files. A name that resolves outside
        /// the temp folder throws inside GetTempFilePath; that is logged and the sweep still runs.
        /// </summary>
        public void CleanOlderTmpFile(string file)
        {
            try
            {
                var filePath = GetTempFilePath(file);

                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t remove report temp file '" + file + "'" + ex);
            }


            CleanOlderTmpFile();
        }

        /// <summary>
        /// Walks the temp folder, subfolders included, and compares creation times in UTC. For
        /// example, with a limit of 5, a file created at 10:00 UTC is kept at 10:04 and deleted at
        /// 10:06. A failed delete is logged per file, so the loop goes on to the rest.
        /// </summary>
        public void CleanOlderTmpFile()
        {
            try
            {
                foreach (var f in Directory.GetFiles(_reportTempPath, "*.*", SearchOption.AllDirectories))
                {
                    var fileCreationTime = File.GetCreationTimeUtc(f);
                    // Computed per file, so a long sweep moves the cutoff forward as it runs.
                    var offsetTime = DateTime.UtcNow.AddMinutes(-1 * _cleanUpTime);

                    if (fileCreationTime < offsetTime)
                    {
                        try
                        {
                            _log.Debug(
                                "Try to delete temporary report file '{0}', it´s older then '{1}' minutes from now.", f,
                                _cleanUpTime);

                            File.Delete(f);
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Can´t delete temporary reportfile {0},{1}", f, ex);
                        }

                        _log.Debug("Temporary reporting file '{0}' successfully deleted. It´s older than {1} minutes from now.",
                            f, _cleanUpTime);
                    }
                }
            }
            catch (Exception ex1)
            {
                _log.Error("A error occured in CleanOlderTmpFile: ", ex1);
            }

        }

        /// <summary>
        /// Returns the REPORT fileName attribute, with ".pdf" appended when that text appears
        /// nowhere in it, ignoring case. For example, "sales" gives "sales.pdf", while "sales.PDF"
        /// is kept. An empty attribute gives ".pdf". A missing attribute or invalid XML gives "",
        /// which tells the caller to keep its own name.
        /// </summary>
        private string SearchForPredefinedFileName(string xmlDefinition)
        {
            string fileName = "";

            try
            {
                XDocument xdoc = XDocument.Parse(xmlDefinition);
                XElement xEle = xdoc.Descendants("REPORT").FirstOrDefault();

                if (xEle != null)
                {
                    if (xEle.Attribute("fileName") != null)
                    {
                        fileName = xEle.Attribute("fileName").Value;
                        if (fileName.ToLower().IndexOf(".pdf") == -1)
                        {
                            fileName = fileName + ".pdf";
                        }
                    }
                }
            }
            catch
            {
            }

            return fileName;
        }

        /// <summary>
        /// Defaults to "browser" when the attribute is absent or the XML fails to parse. The caller
        /// only acts on a value equal to "server", ignoring case.
        /// </summary>
        private string GetReportCreator(string xmlDefinition)
        {
            string reportCreator = "browser";

            try
            {
                XDocument xdoc = XDocument.Parse(xmlDefinition);
                XElement xEle = xdoc.Descendants("REPORT").FirstOrDefault();

                if (xEle != null)
                {
                    if (xEle.Attribute("creator") != null)
                    {
                        reportCreator = xEle.Attribute("creator").Value;
                    }
                }
            }
            catch
            {
            }

            return reportCreator;
        }

        /// <summary>
        /// The caller's name is replaced by any fileName attribute in the XML and then confined to
        /// the temp folder. The time tokens are patched and the bytes fetched, then written over
        /// any existing file of the same name. On success the returned name is relative to the temp
        /// folder. Failures return "", except when the service sends no bytes twice, which returns
        /// "" with errorMsg from the service.
        /// </summary>
        public string CreateReport(string xmlDefinition, string fileName, out string errorMsg)
        {
            errorMsg = "";
            JallavikAnalyticsReportingRemoteClient esReporter = null;

            try
            {
                _log.Trace("XML from Webservice for Report creation:{0}", xmlDefinition);

                var predefFileName = SearchForPredefinedFileName(xmlDefinition);

                if (!String.IsNullOrEmpty(predefFileName))
                {
                    fileName = predefFileName;
                }

                var reportFilePath = GetTempFilePath(fileName);


                // Read before patching on purpose. Patching replaces the "[" token with formatted
                // dates, and the scheduler branch below needs the raw token to build its from/to
                // text.
                var timespan = GetReportOrExportTimeSpan(xmlDefinition);

                // The four calls run in sequence, so each patch works on the XML the previous one
                // produced.
                xmlDefinition = PatchVarReportTimeSpan(xmlDefinition, "REPORT_TIMESPAN");
                xmlDefinition = PatchVarReportTimeSpan(xmlDefinition, "EXPORT_TIMESPAN");
                xmlDefinition = PatchVarReportTimeSpan(xmlDefinition, "REPORT_TIMESPAN_COMPARE");
                xmlDefinition = PatchVarReportTimeSpan(xmlDefinition, "EXPORT_TIMESPAN_COMPARE");

                // A new client for each request; it is closed right after use, so nothing stays
                // open between calls.
                esReporter = GetJallavikReportingServiceEndpoint();

                _log.Trace("Send report datas {0} to the reportingservice '{1}' for the creation of the report.",
                    xmlDefinition, esReporter.Endpoint.Address);

                var reportBinary = esReporter.CreateReport(out errorMsg, xmlDefinition);

                esReporter.Close();
                // An empty result is treated as a transient failure. There is one retry on a new
                // client after two seconds; a second empty result ends the call.
                if (reportBinary.Length == 0)
                {
                    Thread.Sleep(2000);
                    esReporter = GetJallavikReportingServiceEndpoint();
                    reportBinary = esReporter.CreateReport(out errorMsg, xmlDefinition);
                    esReporter.Close();
                    if (reportBinary.Length == 0)
                    {
                        _log.Error("There was a error during the procession of the report in the reporting service. Please check the reporting service logfile for more details. ");
                        return "";
                    }
                }

                _log.Debug("Report successfully created. Filesize {0} bytes.", reportBinary.Length);

                if(File.Exists(reportFilePath))
                {
                    _log.Trace("Delete old existing temporary file:" + fileName);
                    File.Delete(reportFilePath);
                }
                _log.Debug("Write report in <installdir>\\rpt_tmp, fileName: {0}", fileName);

                File.WriteAllBytes(reportFilePath, reportBinary);

                _log.Debug("Report in <installdir>\\rpt_tmp, fileName: {0} successfully writen.", fileName);

                // Runs on the patched XML; the creator attribute is not touched by patching, so
                // its value is the original one.
                if (GetReportCreator(xmlDefinition).ToLower() == "server")
                {
                    DateTime fromTime;
                    DateTime toTime;
                    // Only a token value is turned into text such as "_from_<date>_to_<date>",
                    // with "_to_" omitted when no end date comes back. A plain or empty value is
                    // passed on unchanged.
                    if (timespan.IndexOf("[") >= 0)
                    {
                        if (new AnalyticsDataServiceAccess().ResolveTimeVariable(timespan.ToUpper(), _language, out fromTime,
                            out toTime))
                        {
                            var timeText = "_from_" + fromTime.ToString("yyyy-MM-dd");
                            if (toTime > DateTime.MinValue)
                            {
                                timeText = timeText + "_to_" + toTime.ToString("yyyy-MM-dd");
                            }
                            timespan = timeText;
                        }
                    }

                    var taskSchedulerService = new TaskSchedulerService(_path);

                    // Hands the scheduler the folder, the final file name and the time text, after
                    // the file has been written.
                    taskSchedulerService.JobExecutionComplete(_reportTempPath, fileName, timespan);
                }
            }
            catch (EndpointNotFoundException)
            {
                // The service may simply not be running; it is started and the whole call is
                // retried. The retry happens only when this call started the service.
                if (StartServiceIfNotYetRunning())
                {
                    return CreateReport(xmlDefinition, fileName, out errorMsg);
                }
                _log.Error("Can´t start the reporting service!");
                // Clearing the name makes the method return "" to signal failure.
                fileName = "";
            }
            catch (Exception ex2)
            {
                fileName = "";
                _log.Error("Can´t create the report file, following exeption occured.{0}", ex2);
            }
            finally
            {
                // Aborts a client left in any state other than Opened.
                if (esReporter != null && esReporter.State != CommunicationState.Opened)
                {
                    esReporter.Abort();
                }
            }

            return fileName;
        }

        /// <summary>
        /// Returns the first REPORT_TIMESPAN or EXPORT_TIMESPAN; "" when neither is present or the
        /// XML does not parse.
        /// </summary>
        private string GetReportOrExportTimeSpan(string xmlDefinition)
        {
            try
            {
                XDocument xdoc = XDocument.Parse(xmlDefinition);
                List<XElement> variableElements = xdoc.Descendants("REPORT")
                    .Descendants("VARIABLES")
                    .Descendants("VAR")
                    .ToList();

                foreach (XElement varElement in variableElements)
                {
                    if (varElement.Attribute("name") != null && varElement.Attribute("value") != null)
                    {
                        string name = varElement.Attribute("name").Value;
                        string value = varElement.Attribute("value").Value;

                        if (name == "REPORT_TIMESPAN" || name == "EXPORT_TIMESPAN")
                        {
                            return value;
                        }
                    }
                }
            }
            catch
            {
                _log.Debug("Keine Variable REPORT_TIMESPAN in {0} gefunden", xmlDefinition);
            }

            return "";
        }

        /// <summary>
        /// Returns the first VAR named REPORT_TIMESPAN_COMPARE or EXPORT_TIMESPAN_COMPARE in
        /// document order, or "" when neither is present or the XML is invalid.
        /// </summary>
        private string GetCompareTimeSpan(string xmlDefinition)
        {
            try
            {
                var xdoc = XDocument.Parse(xmlDefinition);
                List<XElement> variableElements = xdoc.Descendants("REPORT")
                    .Descendants("VARIABLES")
                    .Descendants("VAR")
                    .ToList();

                foreach (var varElement in variableElements)
                {
                    if (varElement.Attribute("name") != null && varElement.Attribute("value") != null)
                    {
                        string name = varElement.Attribute("name").Value;
                        string value = varElement.Attribute("value").Value;

                        if (name == "REPORT_TIMESPAN_COMPARE")
                        {
                            return value;
                        }
                    }

                    if (varElement.Attribute("name") != null && varElement.Attribute("value") != null)
                    {
                        string name = varElement.Attribute("name").Value;
                        string value = varElement.Attribute("value").Value;

                        if (name == "EXPORT_TIMESPAN_COMPARE")
                        {
                            return value;
                        }
                    }

                }
            }
            catch
            {
                _log.Debug("Keine Variable REPORT_TIMESPAN in {0} gefunden", xmlDefinition);
            }

            return "";
        }

        /// <summary>
        /// Replaces a VAR value that holds a "[" token with dates in the short date pattern of the
        /// report language, e.g. "31.01.2024 - 29.02.2024" for "de"; values that cannot be resolved
        /// and invalid XML are returned unchanged.
        /// </summary>
        private string PatchVarReportTimeSpan(string xmlDefinition, string variableName)
        {
            try
            {
                var xdoc = XDocument.Parse(xmlDefinition);
                List<XElement> variableElements = xdoc.Descendants("REPORT")
                    .Descendants("VARIABLES")
                    .Descendants("VAR")
                    .ToList();

                foreach (XElement varElement in variableElements)
                {
                    if (varElement.Attribute("name") != null && varElement.Attribute("value") != null)
                    {
                        string name = varElement.Attribute("name").Value;
                        string value = varElement.Attribute("value").Value;

                        if (name == variableName && value.IndexOf("[") >= 0)
                        {
                            DateTime fromDate;
                            DateTime toDate;

                            if (
                                new AnalyticsDataServiceAccess().ResolveTimeVariable(value.ToUpper(), _language, out fromDate,
                                    out toDate))
                            {
                                // Building the culture from _language can throw for an unknown
                                // name. The catch then returns the XML as last serialised.
                                var culture = new System.Globalization.CultureInfo(_language);
                                System.Globalization.DateTimeFormatInfo formatInfo = culture.DateTimeFormat;
                                string shortPattern = formatInfo.ShortDatePattern;

                                var newValue = fromDate.ToString(shortPattern);
                                if (toDate > DateTime.MinValue)
                                {
                                    newValue = newValue + " - " + toDate.ToString(shortPattern);
                                }
                                varElement.Attribute("value").SetValue(newValue);
                                xmlDefinition = xdoc.ToString();
                            }
                        }
                    }
                }
            }
            catch
            {
                _log.Trace("Keine Variable {0} in {1} gefunden", variableName, xmlDefinition);
            }


            return xmlDefinition;
        }

        /// <summary>
        /// Any error, for example the service not being installed, counts as not running.
        /// </summary>
        private bool IsServiceRunning()
        {
            try
            {
                var reportingService = new ServiceController(_reportServiceName);
                return reportingService.Status == ServiceControllerStatus.Running;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// True only when this call started the service and it reports Running afterwards.
        /// </summary>
        public bool StartServiceIfNotYetRunning()
        {
            try
            {
                var reportingService = new ServiceController(_reportServiceName);

                if (reportingService.Status != ServiceControllerStatus.Running)
                {
                    _log.Debug("Start the report service now...");

                    reportingService.Start();
                    // No timeout is given, so this blocks until the service reports Running.
                    reportingService.WaitForStatus(ServiceControllerStatus.Running);

                    _log.Debug("Status of the report service is, {0}", ServiceControllerStatus.Running);
                    return IsServiceRunning();
                }
            }
            catch (Exception ex)
            {
                _log.Error(
                    "Can´t start Reporting Service, the service is possible not correct installed on this machine, or is disabled. Error",
                    ex);
            }
            return false;
        }

        /// <summary>
        /// Waits at most one minute for Stopped. A timeout or a missing service is caught and only
        /// logged.
        /// </summary>
        public void StopService()
        {
            try
            {
                var reportingService = new ServiceController(_reportServiceName);

                if (reportingService.Status == ServiceControllerStatus.Running)
                {
                    reportingService.Stop();
                    reportingService.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 1, 0));
                }
            }
            catch (Exception ex)
            {
                _log.Error(
                    "Can´t start Reporting Service, the service is possible not korrect installed on this machine, error",
                    ex);
            }
        }

        #endregion

        #region reporting service methods

        /// <summary>
        /// Returns the service's JSON list of templates, or null when the endpoint is unreachable
        /// and the service cannot be started. Other exceptions reach the caller after the client is
        /// aborted.
        /// </summary>
        public string GetInstalledTemplates(string reportLanguage, string authorisizedUser, string dashboardName,
            string[] teams)
        {
            JallavikAnalyticsReportingRemoteClient esReporter = null;
            try
            {
                esReporter = GetJallavikReportingServiceEndpoint();
                string resultString = esReporter.JsonGetInstalledReportTemplates(reportLanguage, authorisizedUser,
                    dashboardName, teams);
                esReporter.Close();
                // Clearing the reference after Close stops the finally block from aborting a
                // client that closed normally.
                esReporter = null;
                _log.Trace("Following reporttemplates in language:{0} for dashboard: {1}, User: {2}: {3}",
                    reportLanguage, dashboardName, authorisizedUser, resultString);

                return resultString;
            }
            catch (EndpointNotFoundException)
            {
                if (StartServiceIfNotYetRunning())
                {
                    return GetInstalledTemplates(reportLanguage, authorisizedUser, dashboardName, teams);
                }
                _log.Error("Can´t start the reporting service!");
            }
            finally
            {
                if (esReporter != null && esReporter.State != CommunicationState.Opened)
                {
                    esReporter.Abort();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the logo as Base64 text, following the same call, retry and clean-up pattern as
        /// GetInstalledTemplates.
        /// </summary>
        public string GetInstalledLogo(string reportLanguage)
        {
            JallavikAnalyticsReportingRemoteClient esReporter = null;
            try
            {
                esReporter = GetJallavikReportingServiceEndpoint();
                string resultString = esReporter.GetCompanyLogoAsBase64(reportLanguage);
                esReporter.Close();
                esReporter = null;
                _log.Trace("The followning ReportLogo File is renturnd for language: {0}", reportLanguage, resultString);

                return resultString;
            }
            catch (EndpointNotFoundException)
            {
                if (StartServiceIfNotYetRunning())
                {
                    return GetInstalledLogo(reportLanguage);
                }
                _log.Error("Can´t start the reporting service!");
            }
            finally
            {
                if (esReporter != null && esReporter.State != CommunicationState.Opened)
                {
                    esReporter.Abort();
                }
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Each call builds a new client that the caller owns and must Close or Abort. If the
        /// configuration lookup returns null, the field stays null and the lookup is repeated on
        /// the next call.
        /// </summary>
        private JallavikAnalyticsReportingRemoteClient GetJallavikReportingServiceEndpoint()
        {
            if (_reportingServerEndpointAddress == null)
            {
                AnalyticsReportingService reportingService = ConfigurationManager.GetReportingServiceInformations("");

                if (reportingService != null)
                {
                    _reportingServerEndpointAddress = reportingService.EndpointAddress;
                }

            }

            EndpointAddress tmpAdr = _reportingServerEndpointAddress;


            // The reporting service hosts wsHttpBinding without security.
            return new JallavikAnalyticsReportingRemoteClient(new WSHttpBinding(SecurityMode.None), tmpAdr);
        }
    }
}
