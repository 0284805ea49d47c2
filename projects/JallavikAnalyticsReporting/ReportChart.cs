/*
 * Fills chart HTML from an XML chart element and loads that chart's page template from disk.
 * ReplaceVariables swaps placeholders for the element's child values, and GetTemplate reads the
 * file named by its template attribute, returning an empty string whenever nothing can be read.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Drawing.Imaging;
using NLog;

namespace Jallavik.Analytics.Reporting
{
    class ReportChart
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        private XElement _xml;

        public ReportChart(XElement xml)
        {
            _xml = xml;
        }

        /// <summary>
        /// Each child element fills three placeholder spellings: for
        /// &lt;title&gt;Sales&lt;/title&gt;, the texts %%CHART_TITLE%%, &lt;%CHART_TITLE%&gt; and
        /// PH_CHART_TITLE all become Sales.
        /// </summary>
        public string ReplaceVariables(string html)
        {
            foreach (XElement field in _xml.Elements())
            {
                // Because of this uppercasing, placeholders must be written in uppercase.
                string fieldId = field.Name.LocalName.ToUpper();
                string fieldValue = field.Value;

                html = html.Replace(String.Format("%%CHART_" + fieldId + "%%"), fieldValue);
                html = html.Replace(String.Format("<%CHART_" + fieldId + "%>"), fieldValue);
                html = html.Replace(String.Format("PH_CHART_" + fieldId), fieldValue);
            }
            return html;
        }

        public string GetTemplate(string basePath, string language)
        {
            if (_xml != null &&_xml.Attribute("template") != null)
            {
                string template = _xml.Attribute("template").Value;
                if (!String.IsNullOrEmpty(template))
                {
                    try
                    {
                        // The language folder must stay under ReportTemplates, and the template
                        // file must stay under that language's ReportPage folder, so values with
                        // ".." that resolve elsewhere are treated like a missing file.
                        string templateRoot = Path.Combine(basePath, "ReportTemplates");
                        string pageFolder = Path.Combine(basePath, "ReportTemplates\\" + language + "\\ReportPage");
                        bool languageInRoot = IsInsideFolder(pageFolder, templateRoot);
                        string templateFile = Path.Combine(basePath, "ReportTemplates\\" + language + "\\ReportPage\\" + template);
                        if (languageInRoot && IsInsideFolder(templateFile, pageFolder) && System.IO.File.Exists(templateFile))
                        {
                            return File.ReadAllText(templateFile);
                        }
                        else
                        {
                            // The second try looks in the default subfolder, still checked against
                            // the same ReportPage folder.
                            templateFile = Path.Combine(basePath, "ReportTemplates\\" + language + "\\ReportPage\\default\\" + template);
                            if (languageInRoot && IsInsideFolder(templateFile, pageFolder) && System.IO.File.Exists(templateFile))
                            {
                                return File.ReadAllText(templateFile);
                            }
                        }
                        // The default-folder path is the one logged here, and the general handler
                        // below catches this exception, so the caller gets an empty string.
                        _log.Error("Can´t find report template {0}", templateFile);
                        throw new Exception(String.Format("Can´t find report template {0}", templateFile));
                    }
                    catch(FileNotFoundException ex)
                    {
                        _log.Error("Can´t find templateFile '" + template + "'", ex);
                    }
                    catch (Exception ex)
                    {
                        _log.Error("Can´t read templateFile '" + template + "'", ex);
                    }
                }
            }
            return "";
        }

        private static bool IsInsideFolder(string path, string folder)
        {
            // The added separator keeps prefix-sharing siblings out: for folder C:\T\ReportPage,
            // C:\T\ReportPage2\x fails while C:\T\ReportPage\x passes, ignoring case.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
