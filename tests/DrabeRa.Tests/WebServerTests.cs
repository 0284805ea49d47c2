/*
 * Drives the analytics web server held by WebServerFixture over HTTP and checks what each route
 * answers: status codes, headers, bodies and the files it leaves under the fixture's Base folder.
 * Tests go through the fixture's Send, whose tuple carries status, headers and body bytes as Item1
 * to Item3, or through Text, which gives the body as a string. With user: null a request carries
 * no account, and with "admin:admin1" it uses another one. Report and export requests carry
 * base64-encoded XML built with B64, and their answers are read with Tag. Some checks run
 * pdftotext or read /proc, so they need those tools and Linux.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Ionic.Zip;
using Xunit;

namespace DrabeRa.Tests
{
    public class WebServerTests : IClassFixture<WebServerFixture>
    {
        private readonly WebServerFixture _f;
        /// <summary>
        /// Base64 image data used both as chart graphics inside an export and as the data URL of a
        /// chart export; the chart test expects the server to return exactly these bytes, decoded.
        /// </summary>
        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==";
        /// <summary>
        /// XMLA Discover request for the list of data sources; the answer passed back from the data
        /// service names ProjectCountCallAnalytics.
        /// </summary>
        private const string Discover = "<Envelope xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\"><Body><Discover xmlns=\"urn:schemas-microsoft-com:xml-analysis\"><RequestType>DISCOVER_DATASOURCES</RequestType><Restrictions><RestrictionList/></Restrictions><Properties><PropertyList/></Properties></Discover></Body></Envelope>";
        /// <summary>
        /// Report request; string.Format puts the main-content template file into {0}, so one test
        /// can name an existing template and another a missing one. The [LAST_MONTH] timespan is
        /// the period the PDF test later looks for in the text.
        /// </summary>
        private const string Report = "<REPORT language=\"en\" dashboard=\"AGENTS\"><VARIABLES><VAR name=\"REPORT_TIMESPAN\" value=\"[LAST_MONTH]\"/></VARIABLES><COVERPAGE template=\"analytics_export_coverPage.htm\"/><MAINCONTENT template=\"{0}\"><CHARTS><CHART><TITLE>Calls per hour</TITLE></CHART></CHARTS></MAINCONTENT><LASTPAGE template=\"analytics_lastPage.htm\"/></REPORT>";

        public WebServerTests(WebServerFixture f) { _f = f; }

        /// <summary>
        /// Encodes as UTF-8 and then as base64, the form in which /analyticsreport and
        /// /analyticsexport take their XML bodies.
        /// </summary>
        private static string B64(string text) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)); }

        /// <summary>
        /// Returns the inner text of the first pair of the given tag, matched non-greedily; when
        /// there is no such pair the match fails and Groups[1].Value is an empty string.
        /// </summary>
        private static string Tag(string text, string tag) { return Regex.Match(text, "<" + tag + ">(.*?)</" + tag + ">").Groups[1].Value; }

        [Fact]
        public void StartStopsAtTheSignatureCheckWithoutSignInfo()
        {
            // SignInfo.xml is absent under Base, and nothing then accepts connections on
            // WebserverPort: the TcpClient constructor connects at once and throws SocketException
            // when refused. The redirect test builds its Location from Port, a different port.
            Assert.False(File.Exists(_f.Base + "/SignInfo.xml"));
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", _f.WebserverPort));
        }

        [Fact]
        public void EntryPathsInfoBrowserCheckAndStaticFilesBehindTheCheck()
        {
            var redirect = _f.Send("GET", "/pca?x=1");
            Assert.Equal(HttpStatusCode.Redirect, redirect.Item1);
            Assert.Equal("http://127.0.0.1:" + _f.Port + "/client/dashboard.html?x=1", redirect.Item2["Location"]);
            Assert.Equal("<AnalyticsWebServer></AnalyticsWebServer>", _f.Text("GET", "/info").Trim());
            // An old Internet Explorer user agent gets a page saying the browser is not supported,
            // ahead of the signature check that the next request runs into.
            Assert.Contains("not supported", Encoding.UTF8.GetString(_f.Send("GET", "/client/dashboard.html", agent: "Mozilla/4.0 (compatible; MSIE 6.0)").Item3));
            // With a normal user agent the page is replaced by the message that SignInfo.xml was
            // changed, because that file is absent; a file that does not exist still answers 404.
            Assert.Contains("Die Datei 'SignInfo.xml' wurde veraendert", _f.Text("GET", "/client/dashboard.html"));
            Assert.Equal(HttpStatusCode.NotFound, _f.Send("GET", "/client/missing.html").Item1);
        }

        [Fact]
        public void RssItemsAreAddedChangedAndRemovedInTheAtomFeed()
        {
            // The posted entry has no id; the server assigns one, which is read back from the feed
            // with a regex and used for the modify and remove calls.
            Assert.Equal(HttpStatusCode.OK, _f.Send("POST", "/rss/newFeedItem", "<entry><title>Queue closed</title></entry>").Item1);
            string feed = _f.Text("GET", "/rss/atom.xml");
            // The feed begins with the XML declaration, the feed element with its language and
            // custom attribute, and the title, in exactly this order.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><feed xml:lang=\"de-de\" CustomAttribute=\"Value\" xmlns=\"http://www.w3.org/2005/Atom\"><title>Analytics news</title>", feed);
            string id = Regex.Match(feed, "<entry><id>([^<]+)</id><title>Queue closed").Groups[1].Value;
            // NewSinceDate is given as month/day/year with a time; a date long before the item was
            // added makes the server report a change.
            Assert.Contains("{\"feedChanged\":true}", _f.Text("GET", "/rss/checkForNewFeedItem?NewSinceDate=01/01/2020 00:00:00"));
            Assert.Equal(HttpStatusCode.OK, _f.Send("POST", "/rss/modifyFeedItem", "<entry><id>" + id + "</id><title>Queue open</title></entry>").Item1);
            Assert.Contains("<entry><id>" + id + "</id><title>Queue open</title></entry>", _f.Text("GET", "/rss/atom.xml"));
            Assert.Equal(HttpStatusCode.OK, _f.Send("DELETE", "/rss/removeFeedItem?id=" + id).Item1);
            // After removal the id must not appear anywhere in the feed.
            Assert.DoesNotContain(id, _f.Text("GET", "/rss/atom.xml"));
        }

        [Fact]
        public void RssCheckWithoutAValidDateIsAnsweredWithAnError()
        {
            // Both a missing NewSinceDate and a year-month-day date answer 500, so only the form
            // used in the previous test is read.
            Assert.Equal(HttpStatusCode.InternalServerError, _f.Send("GET", "/rss/checkForNewFeedItem").Item1);
            Assert.Equal(HttpStatusCode.InternalServerError, _f.Send("GET", "/rss/checkForNewFeedItem?NewSinceDate=2020-01-01").Item1);
        }

        [Fact]
        public void StatisticsForwardsXmlaWithTheUserAndServesTheWidgetCatalogAndLogoff()
        {
            // The Discover body goes to the data service and its answer comes back; the second
            // call sends a bracketed marker instead of XMLA and gets the widget catalog.
            Assert.Contains("<DataSourceName>ProjectCountCallAnalytics</DataSourceName>", _f.Text("POST", "/xmla/statistics", Discover));
            Assert.Contains("<widgetName>timeline</widgetName>", _f.Text("POST", "/xmla/statistics/dashboard", "[dashboardwidgets]"));
            // Logoff answers with a fixed XML element, compared after trimming whitespace.
            Assert.Equal("<LoggedOff>true</LoggedOff>", _f.Text("POST", "/logoff", "").Trim());
        }

        [Fact]
        public void StatisticsWithoutAuthorizationIsRefused()
        {
            // Without an account this route answers 403 with an empty body, where
            // /analyticsjob/startjob answers 401.
            var answer = _f.Send("POST", "/xmla/statistics", Discover, user: null);
            Assert.Equal(HttpStatusCode.Forbidden, answer.Item1);
            Assert.Empty(answer.Item3);
        }

        [Fact]
        public void ReportPdfLandsInRptTmpWithTheTimeSpanInTheBrowserLanguage()
        {
            // FILENAME names the PDF, which starts with Report_Employee_ and today's date as
            // year-month-day; the file is then read from www/rpt_tmp under Base.
            string name = Tag(_f.Text("POST", "/analyticsreport", B64(string.Format(Report, "analytics_exportPage.htm"))), "FILENAME");
            Assert.StartsWith("Report_Employee_" + DateTime.Now.ToString("yyyy-MM-dd"), name);
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(_f.Base, "www/rpt_tmp", name)));
            // pdftotext with '-' as output file writes the PDF's text to standard output, which is
            // read in full.
            var text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + Path.Combine(_f.Base, "www/rpt_tmp", name) + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // LAST_MONTH resolves to the first day of the previous month: AddDays(1 - Day) goes
            // back to the 1st of this month, e.g. by 16 days from the 17th, and AddMonths(-1)
            // moves to the 1st of the month before; it is printed as month/day/year followed by "
            // - ", the form for language en.
            Assert.Contains(DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1).ToString("M/d/yyyy - ", CultureInfo.InvariantCulture), text.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void ReportWithMissingTemplateReturnsTheServiceErrorCode()
        {
            // A template file that does not exist makes the report service fail, and the answer
            // carries its code -3 in ERROR_CODE instead of a FILENAME.
            Assert.Equal("-3", Tag(_f.Text("POST", "/analyticsreport", B64(string.Format(Report, "missing.htm"))), "ERROR_CODE"));
        }

        [Fact]
        public void JobConfigurationEmptyScheduleListAndStartWithoutAuthorization()
        {
            // Fixed job configuration JSON, compared after trimming; no jobs are scheduled, so the
            // schedule list is empty.
            Assert.Equal("{\"afterJobActions\":\"copyto;mailto;execute;webservice\",\"copyToDefaultPath\":\"\"}", _f.Text("GET", "/analyticsjob/taskConfiguration.json").Trim());
            Assert.Equal("{\"jobList\":[]}", _f.Text("GET", "/analyticsjob/taskScheduleList.json?action=REPORT&dashboard=agents&timeoffset=0").Trim());
            // startjob without an account answers 401.
            Assert.Equal(HttpStatusCode.Unauthorized, _f.Send("GET", "/analyticsjob/startjob?jobid=1", user: null).Item1);
        }

        [Fact]
        public void ExportsZipDataAndLogAndReturnChartPng()
        {
            // EXPORT_GRAPHICS_PNG_FILE asks for the chart image next to its data, and GRAPHICS
            // carries the image as a data URL.
            string export = "<EXPORT dashboard=\"AGENTS\" format=\"csv\"><VARIABLES><VAR name=\"EXPORT_TIMESPAN\" value=\"May 2026\"/></VARIABLES><DATAS><CHARTS><CHART><TITLE>Calls per hour</TITLE>" +
                "<EXPORT_DATAS>hour;calls</EXPORT_DATAS><EXPORT_GRAPHICS_PNG_FILE>true</EXPORT_GRAPHICS_PNG_FILE><GRAPHICS>data:image/png;base64," + Png + "</GRAPHICS></CHART></CHARTS></DATAS></EXPORT>";
            string name = Tag(_f.Text("POST", "/analyticsexport", B64(export)), "FILENAME");
            // The archive lands in www/exp_tmp under the returned name; the chart gives a CSV and
            // a PNG entry named from its title, with spaces turned into underscores.
            using (var zip = ZipFile.Read(Path.Combine(_f.Base, "www/exp_tmp", name)))
            {
                Assert.True(zip.ContainsEntry("Calls_per_hour.csv") && zip.ContainsEntry("Calls_per_hour.png"));
            }

            // A form post: SVG carries base64 text escaped for the URL, and the answer body is
            // itself a zip, read from memory.
            var log = _f.Send("POST", "/analyticslogexport", "Filename=AnalyticsLog.zip&Format=ZIP&SVG=" + Uri.EscapeDataString(B64("trace line 1")));
            using (var zip = ZipFile.Read(new MemoryStream(log.Item3)))
            using (var frame = new MemoryStream())
            {
                // The trace text appears inside a pre element of the iframe page, and the archive
                // also holds debugviewer.html.
                zip["Debugviewer_iframe.html"].Extract(frame);
                Assert.Contains("<pre>trace line 1</pre>", Encoding.UTF8.GetString(frame.ToArray()));
                Assert.True(zip.ContainsEntry("debugviewer.html"));
            }

            // For a chart export the SVG field holds a data URL; the body returned is the decoded
            // image, and Content-Disposition names the file given in Filename.
            var chart = _f.Send("POST", "/analyticschartexport", "Filename=chart.png&Format=image/png&SVG=" + Uri.EscapeDataString("data:image/png;base64," + Png));
            Assert.Equal(Convert.FromBase64String(Png), chart.Item3);
            Assert.Contains("filename=\"chart.png\"", chart.Item2["Content-Disposition"]);
        }

        [Fact]
        public void FailedExportIntoAnExistingArchiveLeavesTheArchiveClosed()
        {
            string name = Guid.NewGuid().ToString();
            // createReport with a fileName fixes the archive name to the GUID plus .zip, so the
            // second identical request targets the same archive.
            string export = "<EXPORT dashboard=\"AGENTS\" format=\"csv\" createReport=\"true\" language=\"en\" fileName=\"" + name + "\"><VARIABLES><VAR name=\"EXPORT_TIMESPAN\" value=\"May 2026\"/></VARIABLES>" +
                "<DATAS><CHARTS><CHART><TITLE>Calls per hour</TITLE><EXPORT_DATAS>hour;calls</EXPORT_DATAS></CHART></CHARTS></DATAS></EXPORT>";
            Assert.Equal(name + ".zip", Tag(_f.Text("POST", "/analyticsexport", B64(export)), "FILENAME"));
            _f.Send("POST", "/analyticsexport", B64(export)); // fails before saving: the report is in the archive already
            // Lists this process's open file descriptors through /proc; none may point at the
            // archive after the failed export, so the archive was closed on the error path too.
            var fds = Process.Start(new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd") { RedirectStandardOutput = true, UseShellExecute = false });
            Assert.DoesNotContain(name, fds.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void GeneratedScriptsJsonAndCss()
        {
            // With the licence refused, the generated script reports TRIAL mode.
            Assert.Contains("Pcoem.getRunningMode = function() {return 'TRIAL';};", _f.Text("GET", "/client/pcoem.js"));
            Assert.Equal("{\"dashboards\":[{\"name\":\"agents\",\"displayName\":\"Agents\",\"category\":\"teams\"}]}", _f.Text("GET", "/client/dashboards.json?filter=&category=").Trim());
            Assert.StartsWith("{\"logo\":\"data:image/png;base64,iVBOR", _f.Text("GET", "/client/reportlogo.json?reportLanguage=en"));
            Assert.Contains("\"fileName\":\"analytics_exportPage.htm\"", _f.Text("GET", "/client/reporttemplates.json?reportLanguage=en&dashboard=AGENTS"));
            Assert.Contains(".divHelpMenuClass{width:200px;", _f.Text("GET", "/client/oem.css"));
            // resources_en.json was written after this test process started, so it is produced at
            // run time; requesting the German file writes resources_de.json with exactly the three
            // entries compared below.
            Assert.True(File.GetLastWriteTime(Path.Combine(_f.Base, "www/languages/resources_en.json")) > Process.GetCurrentProcess().StartTime);
            _f.Text("GET", "/languages/resources_de.json");
            Assert.Equal("{\"resources\": [{ \"key\":\"ID_LOGIN\" , \"val\":\"Anmelden\" }, { \"key\":\"ID_LOGOFF\" , \"val\":\"Abmelden\" }, { \"key\":\"ID_DASHBOARDS\" , \"val\":\"Dashboards\" }]}",
                File.ReadAllText(Path.Combine(_f.Base, "www/languages/resources_de.json")));
        }

        [Fact]
        public void DashboardScriptsFollowTheUsersOfTheDashboard()
        {
            // The default account may load the agents script but gets 403 for management_summary,
            // which admin:admin1 may load; the dependent-scripts list for the default account
            // leaves that dashboard out.
            Assert.Contains("agentsDashboard", _f.Text("GET", "/js/dashboard/agents.js"));
            Assert.Equal(HttpStatusCode.Forbidden, _f.Send("GET", "/js/dashboard/management_summary.js").Item1);
            Assert.Contains("managementSummaryDashboard", _f.Text("GET", "/js/dashboard/management_summary.js", user: "admin:admin1"));
            Assert.DoesNotContain("management_summary", _f.Text("GET", "/js/dashboarddependentscripts.js"));
            Assert.Contains("timelineWidgetConfig", _f.Text("GET", "/js/config/timeline.js"));
        }

        [Fact]
        public void CreatedRatioFeedIsServedWithTheFormattersDescription()
        {
            string folder = Path.Combine(_f.Base, "RSS");
            // The files present beforehand are kept so the new .rss file is found by set
            // difference; Single fails if the request created none or more than one.
            string[] before = Directory.GetFiles(folder, "*.rss");
            // Execute request on AgentAnalyticsesRatios for the current month; &gt; is escaped so
            // the statement stays valid inside the XML.
            string execute = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body><Execute xmlns=\"urn:schemas-microsoft-com:xml-analysis\"><Command><Statement>SELECT * FROM [AgentAnalyticsesRatios] WHERE starttime &gt;= '[THIS_MONTH]'</Statement></Command>" +
                "<Properties><PropertyList><Catalog>CommunicationStatistic</Catalog><Format>Multidimensional</Format></PropertyList></Properties></Execute></SOAP-ENV:Body></SOAP-ENV:Envelope>";
            Assert.Equal(HttpStatusCode.OK, _f.Send("POST", "/rss/createNewRSSFeed", execute).Item1);
            string id = Path.GetFileNameWithoutExtension(Directory.GetFiles(folder, "*.rss").Except(before).Single());
            var feed = _f.Send("GET", "/rss/ratio/" + id + "/atom.xml");
            Assert.Equal(HttpStatusCode.OK, feed.Item1);
            string text = Encoding.UTF8.GetString(feed.Item3);
            // The description gives the ratios and the period in German with an empty team, and a
            // ratio follows as text with a number; the feed is removed at the end by its file
            // name.
            Assert.Contains("Kennzahlen (Dieser Monat, Team: ) =&gt; </description>", text);
            Assert.Matches("Anzahl Anrufe: [0-9]+ ", text);
            Assert.Equal(HttpStatusCode.OK, _f.Send("DELETE", "/rss/removeRSSFeed?id=" + id).Item1);
        }
    }
}
