/*
 * Builds a ZIP of dashboard chart data in <installdir>\www\exp_tmp from an EXPORT XML definition
 * and sweeps old files from that folder. Export parses the XML and picks a deduplicated or given
 * file name. It validates the format and adds one data entry per chart with data, plus a PNG where
 * the chart asks for one. It can add a PDF made by ReportingService from a rewritten copy of the
 * XML, then saves the archive, and for server jobs hands the resolved time span to the task
 * scheduler. All paths come from static fields that the constructor sets, so an instance must be
 * constructed before any method runs.
 */
#region usings

using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DrabeRa.Services.Reporting;
using DrabeRa.Services.TaskScheduler;
using Ionic.Zip;
using NLog;

#endregion

namespace DrabeRa.Services.DataExport
{
    /// <summary>
    /// Packs dashboard chart data, optional PNGs and an optional PDF report into ZIP files in
    /// &lt;installdir&gt;\www\exp_tmp and sweeps old exports.
    /// </summary>
    public class DataExportingService
    {
        /// <summary>
        /// Static and overwritten by every constructor, so all instances share the last path given.
        /// </summary>
        private static string _pathExportTemp;
        /// <summary>
        /// Install root, shared by all instances; used to rebuild the rpt_tmp path of the PDF and
        /// passed to ReportingService and TaskSchedulerService.
        /// </summary>
        private static string _path;

        #region private members

        /// <summary>
        /// Age limit for the sweep: with 5, a file created more than 5 minutes before the sweep
        /// runs is deleted.
        /// </summary>
        private int _cleanUpTime = 5; // time in minutes
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so the folder is checked only once per process, even if a later instance uses a
        /// different path.
        /// </summary>
        private static bool _dirChecked = false;

        #endregion

        #region constructor

        /// <summary>
        /// The path is joined without a separator, so "C:\App" would give "C:\Appwww\exp_tmp";
        /// callers pass it with a trailing backslash.
        /// </summary>
        public DataExportingService(string path)
        {
            _path = path;
            _pathExportTemp = path + "www\\exp_tmp";

            if (!_dirChecked)
            {
                try
                {
                    if (!Directory.Exists(_pathExportTemp))
                    {
                        Directory.CreateDirectory(_pathExportTemp);
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Can´t create subdirectory <installdir>\\exp_tmp: ", ex);
                }

                // Set even when creating the folder failed, so no later instance tries again and
                // later writes to the folder fail instead.
                _dirChecked = true;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Creates "ExportReport.pdf" in rpt_tmp and adds it under the "Report" folder of the zip;
        /// on failure the zip is saved without a report.
        /// </summary>
        private void CreateExportingReport(ZipFile zip, string reportXml)
        {
            string errorMsg;
            // The first ReportingService instance in the process may also start the Windows
            // reporting service from its constructor.
            var reportService = new ReportingService(_path);
            // A fixed name, so each export overwrites the PDF of the previous one.
            string pdfFile = reportService.CreateReport(reportXml, "ExportReport.pdf", out errorMsg);

            // CreateReport returns a bare file name inside rpt_tmp, or "" on failure with errorMsg
            // from the reporting side.
            if (String.IsNullOrEmpty(pdfFile))
            {
                _log.Error("Can´t create the exportReport. The following error occured im reporting service: {0}",
                    errorMsg);
            }
            else
            {
                // Rebuilds the same rpt_tmp path ReportingService writes to, so the file can be
                // read from disk for the ZIP.
                pdfFile = _path + "www\\rpt_tmp\\" + pdfFile;
            }


            if (!String.IsNullOrEmpty(pdfFile))
            {
                // The second argument is the folder inside the archive, so the entry becomes
                // Report/<pdf name>.
                zip.AddFile(pdfFile, "Report");
            }
        }

        /// <summary>
        /// Turns the EXPORT XML into a REPORT definition: everything before &lt;VARIABLES&gt; is
        /// dropped, DATAS becomes cover page, main content and footer, and the REPORT opening tag
        /// is built with the given language. Returns "" when "&lt;VARIABLES&gt;" is missing or
        /// first.
        /// </summary>
        private string CreateExportingReportXML(string reportLanguage, string xml)
        {
            // IndexOf gives -1 when the tag is missing and 0 when the text starts with it; both
            // lead to the empty result below.
            var xmlHeadPos = xml.IndexOf("<VARIABLES>");
            if (xmlHeadPos > 0)
            {
                // Cuts off the XML declaration and the EXPORT opening tag with its attributes,
                // which is why a new REPORT opening tag is prepended below.
                xml = xml.Substring(xmlHeadPos);
                // The replacements are exact text matches, so whitespace between the tags keeps
                // them from applying.
                xml = xml.Replace("</VARIABLES><DATAS>",
                    "</VARIABLES><COVERPAGE template=\"analytics_export_coverPage.htm\"/><MAINCONTENT template=\"analytics_exportPage.htm\">");
                xml = xml.Replace("</DATAS>",
                    "</MAINCONTENT><FOOTER left=\"\" middle=\"[page]/[topage]\" right=\"[date] [time]\"></FOOTER>");

                xml = xml.Replace("</EXPORT>", "</REPORT>");
                // The generated creator is "browser", so ReportingService does not notify the task
                // scheduler for this embedded PDF; that is done once for the ZIP in Export.
                xml = "<REPORT creator=\"browser\" language=\"" + reportLanguage +
                      "\" paperOrientation=\"Landscape\" paperSize=\"A4\">" + xml;
            }
            else
            {
                xml = "";
            }

            return xml;
        }

        /// <summary>
        /// Deletes one named ZIP and then runs the age sweep; a name that resolves outside exp_tmp
        /// makes GetTempFilePath throw, which is logged, and the sweep still runs.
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
                _log.Error("Can´t remove export data temp file '" + file + "': " + ex);
            }


            CleanOlderTmpFile();
        }

        /// <summary>
        /// Sweeps exp_tmp and all its subfolders by file creation time.
        /// </summary>
        public void CleanOlderTmpFile()
        {
            try
            {
                // If exp_tmp does not exist, GetFiles throws and the outer catch logs it, so
                // nothing is deleted.
                foreach (var f in Directory.GetFiles(_pathExportTemp, "*.*", SearchOption.AllDirectories))
                {
                    // Uses local time on both sides, unlike the reporting sweep which uses UTC.
                    if (File.GetCreationTime(f) < DateTime.Now.AddMinutes(-1 * Convert.ToDouble(_cleanUpTime)))
                    {
                        try
                        {
                            _log.Debug("Try to delete temporary data export file '{0}', it´s older then '{1}' minutes from now.",
                                f, _cleanUpTime);
                            // Example with _cleanUpTime 5 and a local time of 10:00: the cutoff is
                            // 09:55, so a file created at 09:54 is deleted and one created at
                            // 09:56 is kept.
                            File.Delete(f);
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Can´t delete temporary data export files {0},error:{1}", f, ex);
                        }

                        _log.Debug("Temporary data export file '{0}' successfully deleted. It´s older than {1} minutes from now.",
                            f, _cleanUpTime);
                    }
                }
            }
            catch (Exception ex1)
            {
                // Any error while listing ends the whole sweep; errors from single deletes are
                // handled inside the loop.
                _log.Error("A error occured in CleanOlderTmpFile: ", ex1);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns the ZIP file name in exp_tmp, or "" on any error, which is only logged.
        /// </summary>
        public string Export(string xml)
        {
            try
            {
                // Defaults apply when attributes are absent, except the format, which has to be
                // set by the required format attribute.
                var format = "csv";
                var id = Guid.NewGuid().ToString();
                var reportLanguage = "en";
                var createReport = false;
                var reportCreator = "browser";
                string dashboardName = "Undefined";
                // Local date, used only as the "yyyy-MM-dd" part of the generated file name.
                var ts = DateTime.Now;
                string datestr = ts.ToString("yyyy-MM-dd");

                // Invalid XML throws here and ends in the general catch, so the method returns "".
                var xdoc = XDocument.Parse(xml);
                // Takes the first EXPORT element anywhere in the document, not necessarily the
                // root.
                XElement exportElement = xdoc.Descendants("EXPORT").FirstOrDefault();

                if (exportElement != null)
                {
                    if (exportElement.Attribute("dashboard") != null)
                    {
                        dashboardName = exportElement.Attribute("dashboard").Value;

                        if (!String.IsNullOrEmpty(dashboardName))
                        {
                            // Matched case-insensitively; an unknown key gives "Undefined", while
                            // an empty attribute skips the switch and gives
                            // "Export__yyyy-MM-dd.zip".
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

                    string fileName = "Export_" + dashboardName + "_" + datestr + ".zip";

                    // Example: if Export_Projects_yyyy-MM-dd.zip exists, the result is
                    // Export_Projects_yyyy-MM-dd_1.zip, or _2 if that exists too.
                    fileName = CheckForIdenticalTempName(fileName);

                    // A fileName attribute replaces the deduplicated name without a uniqueness
                    // check, and ".zip" is always appended.
                    if (exportElement.Attribute("fileName") != null)
                    {
                        fileName = exportElement.Attribute("fileName").Value + ".zip";
                    }

                    // Parses the XML a second time; "" when no EXPORT_TIMESPAN exists, which skips
                    // the time resolution for server jobs.
                    var timespan = GetExportTimeSpan(xml);

                    if (exportElement.Attribute("creator") != null)
                    {
                        reportCreator = exportElement.Attribute("creator").Value;
                    }


                    if (exportElement.Attribute("createReport") != null)
                    {
                        // TryParse accepts "true" or "false" in any case; any other value leaves
                        // createReport false, and the language is then not read.
                        Boolean.TryParse(exportElement.Attribute("createReport").Value, out createReport);
                        if (createReport && exportElement.Attribute("language") != null)
                        {
                            reportLanguage = exportElement.Attribute("language").Value;
                        }
                    }

                    // The format is checked only after the timespan and attributes are read, but
                    // before the ZIP is created.
                    if (exportElement.Attribute("format") == null || exportElement.Attribute("format").Value.Length == 0)
                    {
                        throw new WrongXmlFormatException(
                            "No exportformat defined, the element EXPORT has no attribute format");
                    }

                    // Trimmed and upper-cased, so " csv " is accepted; HTML_TABLE gives entries
                    // with the ".html" extension.
                    switch (exportElement.Attribute("format").Value.Trim().ToUpper())
                    {
                        case "CSV":
                            format = "csv";
                            break;

                        case "XML":
                            format = "xml";
                            break;

                        case "HTML_TABLE":
                            format = "html";
                            break;

                        default:
                            throw new WrongXmlFormatException(
                                "No valid exporting format is defined, supported is (xml,csv,html_table)");
                    }

                    // A fileName attribute such as "..\x" resolves outside exp_tmp, and the
                    // ArgumentException ends in the general catch, giving "".
                    var exportFilePath = GetTempFilePath(fileName);

                    // Only server-created jobs replace an existing file; for browser jobs a custom
                    // fileName may be added to the existing archive.
                    if (reportCreator == "server" && File.Exists(exportFilePath))
                    {
                        File.Delete(exportFilePath);
                    }

                    // The using declaration disposes the archive when the method leaves, also
                    // after an exception.
                    using var zip = CreateZipArchiv(exportFilePath);

                    // One ExportingChart per CHART under EXPORT/DATAS/CHARTS, kept in document
                    // order, which is also the entry order.
                    var exportChartList = ParseChartList(xdoc);

                    // Only CSV exports ask the chart for numeric data.
                    var exportNumericDatas = format == "csv";

                    foreach (var exportingChart in exportChartList)
                    {
                        // A chart without data is skipped, together with its PNG.
                        if (!String.IsNullOrEmpty(exportingChart.GetExportDatas(exportNumericDatas)))
                        {
                            // Entry name is the chart's export name plus the format extension,
                            // e.g. "<name>.csv"; GetExportDatas is called again here, so the data
                            // is produced twice.
                            WriteExportingDatas(zip,
                                exportingChart.GetExportFileName() + "." + format,
                                exportingChart.GetExportDatas(exportNumericDatas));

                            if (exportingChart.ExportAsGraphicFile())
                            {
                                WriteExportGraphicAsPng(zip,
                                    exportingChart.GetExportFileName() + ".png",
                                    exportingChart.GetGraphicDatas());
                            }
                        }
                    }

                    // The PDF is added after the chart entries; a failed report is only logged and
                    // the ZIP is still saved.
                    if (createReport)
                    {
                        var exportReportXML = CreateExportingReportXML(reportLanguage, xml);
                        CreateExportingReport(zip, exportReportXML);
                    }
                    // Saved only after all entries are added; an exception before this point
                    // leaves no file written.
                    zip.Save();

                    // Compared case-sensitively here, so "Server" counts as a browser job.
                    if (reportCreator == "server")
                    {
                        DateTime fromTime;
                        DateTime toTime;
                        if (timespan.IndexOf("[") >= 0)
                        {
                            // The language falls back to reportLanguage, which is "en" unless
                            // createReport set it; if resolution fails, the raw span text is
                            // passed on unchanged.
                            if (new AnalyticsDataServiceAccess().ResolveTimeVariable(timespan.ToUpper(), (string)exportElement.Attribute("language") ?? reportLanguage, out fromTime,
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

                        // The scheduler receives the exp_tmp folder, the final ZIP name and the
                        // span text, either "_from_..." or the original value.
                        taskSchedulerService.JobExecutionComplete(_pathExportTemp, fileName, timespan);
                    }

                    return fileName;
                }
                // Thrown into this method's own catch, so a missing EXPORT element is logged and
                // the method returns "".
                throw new WrongXmlFormatException("No root (EXPORT) element exists in the xml exporting file");
            }
            catch (WrongXmlFormatException wxmlf)
            {
                _log.Error("Wrong xml format in exporting xml file. ", wxmlf);
            }
            catch (Exception ex)
            {
                _log.Error("Error occured during the export of the datas. ", ex);
            }

            return "";
        }

        /// <summary>
        /// Returns the value of the first VAR named EXPORT_TIMESPAN under EXPORT/VARIABLES; parse
        /// errors are logged at Debug level and give "".
        /// </summary>
        private string GetExportTimeSpan(string xmlDefinition)
        {
            try
            {
                XDocument xdoc = XDocument.Parse(xmlDefinition);
                var variableElements = xdoc.Descendants("EXPORT")
                    .Descendants("VARIABLES")
                    .Descendants("VAR")
                    .ToList();

                foreach (var varElement in variableElements)
                {
                    if (varElement.Attribute("name") != null && varElement.Attribute("value") != null)
                    {
                        string name = varElement.Attribute("name").Value;
                        string value = varElement.Attribute("value").Value;

                        if (name == "EXPORT_TIMESPAN")
                        {
                            return value;
                        }
                    }
                }
            }
            catch
            {
                _log.Debug("Keine Variable EXPORT_TIMESPAN in {0} gefunden", xmlDefinition);
            }

            return "";
        }



        /// <summary>
        /// Same containment check as the reporting service, rooted at exp_tmp.
        /// </summary>
        private string GetTempFilePath(string fileName)
        {
            // Example with exp_tmp at C:\App\www\exp_tmp: "a.zip" resolves inside and passes,
            // while "..\a.zip" resolves to C:\App\www\a.zip and throws.
            string basePath = Path.GetFullPath(_pathExportTemp).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string filePath = Path.GetFullPath(_pathExportTemp + "\\" + fileName);

            if (!filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The file name '" + fileName + "' does not lie inside <installdir>\\exp_tmp.");
            }

            return filePath;
        }

        /// <summary>
        /// Checks existence only, so the returned name is free at the time of the check but nothing
        /// holds it until zip.Save writes the file.
        /// </summary>
        private string CheckForIdenticalTempName(string fileName)
        {
            if (File.Exists(_pathExportTemp + "\\" + fileName))
            {
                int suffixNumber = 1;
                // Removes every ".zip" in the name, not only the extension.
                string nameWithoutExtension = fileName.Replace(".zip", "");

                // Counts up from 1 until a name is free, e.g. _1 and _2 exist, so _3 is returned.
                while (File.Exists(_pathExportTemp + "\\" + nameWithoutExtension + "_" + suffixNumber + ".zip"))
                {
                    suffixNumber++;
                }

                return nameWithoutExtension + "_" + suffixNumber + ".zip";
            }
            else
            {
                return fileName;
            }
        }

        /// <summary>
        /// Finds charts only on the EXPORT/DATAS/CHARTS/CHART path; charts elsewhere in the XML are
        /// not exported.
        /// </summary>
        private System.Collections.Generic.List<ExportingChart> ParseChartList(XDocument xdoc)
        {
            System.Collections.Generic.List<ExportingChart> chartList = new System.Collections.Generic.List<ExportingChart>();
            foreach (var chartElement in xdoc.Descendants("EXPORT")
                .Descendants("DATAS")
                .Descendants("CHARTS")
                .Descendants("CHART").ToList())
            {
                chartList.Add(new ExportingChart(chartElement));
            }

            return chartList;
        }

        /// <summary>
        /// Errors are ignored, such as a duplicate entry name from two charts with the same export
        /// name; the entry is then missing from the zip.
        /// </summary>
        private void WriteExportGraphicAsPng(ZipFile zip, string fileName, byte[] datas)
        {
            try
            {
                zip.AddEntry(fileName, datas);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the chart text as a string entry; any AddEntry exception is discarded without
        /// logging, so the entry is simply absent.
        /// </summary>
        private void WriteExportingDatas(ZipFile zip, string fileName, string datas)
        {
            try
            {
                zip.AddEntry(fileName, datas);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only names the target file; the archive is written to disk when zip.Save runs in Export.
        /// </summary>
        private ZipFile CreateZipArchiv(string fileName)
        {
            return new ZipFile(fileName);
        }

        #endregion
    }
}
