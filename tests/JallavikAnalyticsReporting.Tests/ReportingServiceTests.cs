using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Jallavik.Analytics.Reporting;
using Microsoft.Win32;
using Xunit;

namespace ReportingService.Tests
{
    /// <summary>Starts the reporting service once, as mono-service would, on a port range whose first port is taken,
    /// on a Mono registry of its own (MONO_REGISTRY_PATH, which Mono reads at the first registry access).</summary>
    public class ServiceFixture : IDisposable
    {
        private static readonly string RegistryPath = Path.Combine(Path.GetTempPath(), "reporting-tests-" + Guid.NewGuid());
        /// <summary>
        /// Mono reads MONO_REGISTRY_PATH at the first registry access, so it is set in the static
        /// constructor, which runs before the Key initializer below.
        /// </summary>
        static ServiceFixture() { Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryPath); }
        public readonly RegistryKey Key = Registry.LocalMachine.CreateSubKey(Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics" : @"SOFTWARE\JALLAVIK\Analytics");
        public readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        public readonly int TakenPort;
        public readonly ServiceWorker Worker = new ServiceWorker();
        private readonly TcpListener _taken = new TcpListener(IPAddress.Loopback, 0);

        public ServiceFixture()
        {
            // The service looks for wkhtmltopdf.exe beside the assembly, and the link points it at
            // the system binary. -f replaces a link left by an earlier run.
            Process.Start("ln", "-sf /usr/bin/wkhtmltopdf \"" + Path.Combine(Base, "wkhtmltopdf.exe") + "\"").WaitForExit();
            _taken.Start();
            TakenPort = ((IPEndPoint)_taken.LocalEndpoint).Port;
            // The taken port is the first one scanned and stays held until Dispose, so the service
            // must move on to TakenPort + 1.
            Key.SetValue("FreePortScanningVal", TakenPort);
            Worker.Start(new string[0]);
        }

        public void Dispose()
        {
            // The worker is stopped before the port and the registry folder are released.
            Worker.Stop();
            _taken.Stop();
            Directory.Delete(RegistryPath, true);
        }
    }

    public class ReportingServiceTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _f;
        private readonly JallavikAnalyticsReporting _svc = new JallavikAnalyticsReporting();

        public ReportingServiceTests(ServiceFixture f) { _f = f; }

        /// <summary>
        /// {0} takes the main template name; any other brace in this string would break
        /// string.Format.
        /// </summary>
        private const string Report = "<REPORT language=\"en\"><VARIABLES><VAR name=\"REPORT_TIMESPAN\" value=\"May 2026\"/></VARIABLES>" +
            "<COVERPAGE template=\"analytics_export_coverPage.htm\"/><MAINCONTENT template=\"{0}\"><CHARTS>" +
            "<CHART><TITLE>Calls per hour</TITLE></CHART><CHART><TITLE>Top callers</TITLE></CHART></CHARTS></MAINCONTENT>" +
            "<LASTPAGE template=\"analytics_lastPage.htm\"/></REPORT>";

        [Fact]
        public void StartHostsOnFirstFreePortAndWritesEndpointAddress()
        {
            string uri = "http://localhost:" + (_f.TakenPort + 1) + "/analyticsReportingService/";
            Assert.Equal(_f.TakenPort + 1, _f.Worker.UsedPort());
            Assert.Equal(uri, _f.Key.GetValue("Rpt_EndpointAddress"));
            var client = new ChannelFactory<IJallavikAnalyticsReportingRemote>(new WSHttpBinding(SecurityMode.None), uri).CreateChannel();
            Assert.StartsWith("data:image/png;base64,iVBOR", client.GetCompanyLogoAsBase64("en"));
        }

        [Fact]
        public void CreateReportJoinsPagesVariablesAndChartsIntoOnePdf()
        {
            byte[] pdf = _svc.CreateReport(out string error, string.Format(Report, "analytics_exportPage.htm"));
            Assert.Equal("", error);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, pdf);
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            File.Delete(file);
            // pdftotext ends every page with a form feed, so four pages split into five parts and
            // give a count of 4.
            Assert.Equal(4, text.Split('\f').Length - 1);
            Assert.Contains("May 2026", text);
            Assert.Contains("Top callers", text);
            Assert.Contains("Created with Jallavik Analytics", text);
        }

        [Fact]
        public void CreateReportWithMissingOrUndefinedTemplateReturnsTheError()
        {
            byte[] pdf = _svc.CreateReport(out string error, string.Format(Report, "missing.htm"));
            Assert.Empty(pdf);
            Assert.StartsWith("-3|", error);
            // An empty last-page template gives -7, while a template file that does not exist
            // gives -3.
            _svc.CreateReport(out error, string.Format(Report, "analytics_exportPage.htm").Replace("analytics_lastPage.htm", ""));
            Assert.StartsWith("-7|", error);
        }

        [Fact]
        public void InstalledTemplatesAreFilteredByLanguageDashboardAndUser()
        {
            // Template files are written into the output folder and removed in finally, so other
            // tests see only the shipped templates.
            string page = Path.Combine(_f.Base, "ReportTemplates", "en", "ReportPage", "sales");
            File.WriteAllText(page + ".htm", "<p>sales</p>");
            File.WriteAllText(page + ".xml", "<TemplateInfo><Name>Sales</Name><Dashboards><Dashboard>AGENTS</Dashboard></Dashboards><Teams><Team>sales</Team></Teams></TemplateInfo>");
            try
            {
                Assert.Contains("\"Sales\"", _svc.JsonGetInstalledReportTemplates("en", "anna", "AGENTS", new[] { "Sales" }));
                Assert.DoesNotContain("\"Sales\"", _svc.JsonGetInstalledReportTemplates("en", "anna", "PROJECTS", new[] { "Sales" }));
                // With no team names, the template that has a Teams list is left out.
                Assert.DoesNotContain("\"Sales\"", _svc.JsonGetInstalledReportTemplates("en", "anna", "AGENTS", new string[0]));
                Assert.DoesNotContain("Deckblatt", _svc.JsonGetInstalledReportTemplates("en", "anna", "AGENTS", new string[0]));
            }
            finally
            {
                File.Delete(page + ".htm");
                File.Delete(page + ".xml");
            }
        }

        [Fact]
        public void XmlTemplateListPassesUserAndDashboardInTheirOrder()
        {
            string page = Path.Combine(_f.Base, "ReportTemplates", "de", "ReportPage", "agents");
            File.WriteAllText(page + ".htm", "<p>agents</p>");
            File.WriteAllText(page + ".xml", "<TemplateInfo><Name>Agents</Name><Dashboards><Dashboard>AGENTS</Dashboard></Dashboards><Members><Member>anna</Member></Members></TemplateInfo>");
            try
            {
                Assert.Contains("DisplayName=\"Agents\"", _svc.GetInstalledReportTemplates("de", "anna", "AGENTS", new string[0]));
            }
            finally
            {
                File.Delete(page + ".htm");
                File.Delete(page + ".xml");
            }
        }

        [Fact]
        public void CompanyLogoIsTheTemplateLogo()
        {
            byte[] logo = File.ReadAllBytes(Path.Combine(_f.Base, "ReportTemplates", "de", "Images", "logo.png"));
            Assert.Equal(logo, _svc.GetCompanyLogo("de"));
            Assert.Equal("data:image/png;base64," + Convert.ToBase64String(logo), _svc.GetCompanyLogoAsBase64("de"));
        }
    }
}
