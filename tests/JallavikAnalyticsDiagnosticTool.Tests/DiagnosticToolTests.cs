using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Ionic.Zip;
using Xunit;

namespace JallavikAnalyticsDiagnosticTool.Tests
{
    /// <summary>
    /// Starts the data service under mono-service and an SMTP sink on free ports. Each program gets its own
    /// Mono registry (MONO_REGISTRY_PATH): the service writes its EndpointAddress into one, the tool runs on a copy.
    /// </summary>
    public class ToolFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "diagtool-" + Guid.NewGuid().ToString("N"));
        public readonly StringBuilder Mails = new StringBuilder();
        private readonly Process _smtp, _service;

        public string Reg => Path.Combine(Dir, "reg");

        public ToolFixture()
        {
            string serviceReg = Path.Combine(Dir, "regService");
            int smtpPort = FreePort();
            // -u keeps Python's stdout unbuffered, so each received mail reaches Mails while a
            // test polls for it.
            _smtp = Start("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + smtpPort, Dir, Mails, null);
            WriteKey(serviceReg, "FreePortScanningVal", FreePort(), "InstallationLanguage", "en", "LogDirLevel", "Debug", "LogDirPath", Path.Combine(Dir, "logs"),
                "CtiServerHostname", "127.0.0.1", "CtiServerPortnumber", FreePort(), "SmtpServer", "127.0.0.1", "SmtpServerPort", smtpPort, "SmtpSenderAddress", "analytics@standin.local");
            _service = Start("mono-service", "--no-daemon -l:" + Path.Combine(Dir, "ads.lock") + " JallavikAnalyticsDataService.exe", Bin("JallavikAnalyticsDataService"), new StringBuilder(), serviceReg);
            // Polls for at most 600 × 100 ms = 60 s. If EndpointAddress never appears, the loop
            // just ends and the copy below takes the file as it stands.
            for (int i = 0; i < 600 && ReadValue(serviceReg, "EndpointAddress") == null; i++) Thread.Sleep(100);
            Directory.CreateDirectory(KeyDir(Reg));
            // The tool runs on a copy, so values it writes, such as WebserverPort, never reach the
            // service's own registry.
            File.Copy(Path.Combine(KeyDir(serviceReg), "values.xml"), Path.Combine(KeyDir(Reg), "values.xml"));
        }

        public static string Bin(string name) => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin", name));

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system choose. The listener is stopped at once, so the port is free
            // when returned but not held.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string KeyDir(string reg) => Path.Combine(reg, "LocalMachine", Environment.Is64BitOperatingSystem ? "software/wow6432node/jallavik/analytics" : "software/jallavik/analytics");

        /// <summary>Writes the analytics key in Mono's registry file format.</summary>
        public static void WriteKey(string reg, params object[] nameValues)
        {
            var sb = new StringBuilder("<values>");
            for (int i = 0; i < nameValues.Length; i += 2)
                sb.AppendFormat("<value name=\"{0}\" type=\"{1}\">{2}</value>", nameValues[i], nameValues[i + 1] is int ? "int" : "string", SecurityElement.Escape(nameValues[i + 1].ToString()));
            Directory.CreateDirectory(KeyDir(reg));
            File.WriteAllText(Path.Combine(KeyDir(reg), "values.xml"), sb.Append("</values>").ToString());
        }

        public static string ReadValue(string reg, string name)
        {
            string file = Path.Combine(KeyDir(reg), "values.xml");
            // Null when the file or the value is missing, or the document cannot be read yet.
            try { return File.Exists(file) ? XDocument.Load(file).Root.Elements().FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value : null; }
            catch (System.Xml.XmlException) { return null; } // the service is writing the file just now
            catch (IOException) { return null; }
        }

        public static Process Start(string file, string args, string workDir, StringBuilder output, string reg)
        {
            Directory.CreateDirectory(workDir);
            var si = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true, WorkingDirectory = workDir };
            si.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Without reg the child inherits this process's registry path.
            if (reg != null) si.EnvironmentVariables["MONO_REGISTRY_PATH"] = reg;
            var p = new Process { StartInfo = si };
            // The handler runs on another thread than the test reading the builder, hence the
            // lock. The null line at end of stream is appended as an empty line.
            p.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            p.Start();
            p.BeginOutputReadLine();
            return p;
        }

        /// <summary>Runs the tool as the README does; returns its exit code and writes its console output to stdout.</summary>
        public int Run(string reg, string input, StringBuilder stdout, params string[] args)
        {
            // Only the program path is quoted. Arguments are joined with single spaces, so none of
            // them may contain a space itself.
            var p = Start("mono", "\"" + Path.Combine(Bin("JallavikAnalyticsDiagnosticTool"), "AnalyticsDiagnosticTool.exe") + "\" " + string.Join(" ", args), Dir, stdout ?? new StringBuilder(), reg);
            if (input != null) p.StandardInput.WriteLine(input);
            // Closing stdin gives the tool end of input, so a run without input does not wait for
            // any.
            p.StandardInput.Close();
            Assert.True(p.WaitForExit(120000));
            // The timed wait can return before the redirected output is drained. The wait without
            // a timeout also waits for the last OutputDataReceived call, so stdout is complete
            // afterwards.
            p.WaitForExit();
            // Unix keeps only the low byte of an exit code, so a result of -1 comes back as 255
            // and -3 as 253.
            return p.ExitCode;
        }

        public string Result(string file) => File.ReadAllText(Path.Combine(Dir, file));

        public void Dispose()
        {
            // Kill throws InvalidOperationException for a process that has already exited;
            // catching it lets the other process still be stopped.
            foreach (var p in new[] { _service, _smtp }) { try { p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { } }
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class DiagnosticToolTests : IClassFixture<ToolFixture>
    {
        private readonly ToolFixture _f;

        public DiagnosticToolTests(ToolFixture f) { _f = f; }

        [Fact]
        public void OsTypeAndRunningModeFromTheDataService()
        {
            Assert.Equal(0, _f.Run(_f.Reg, null, null, "OS_TYPE", "os.out"));
            Assert.StartsWith("CheckOSType#OK#0##osType:", _f.Result("os.out"));
            Assert.Equal(0, _f.Run(_f.Reg, null, null, "RUNNING_MODE", "mode.out"));
            Assert.StartsWith("RunningMode#OK#0##mode:TRIAL", _f.Result("mode.out"));
        }

        [Fact]
        public void WebserverPortIsScannedAndChangedInTheRegistry()
        {
            Assert.Equal(0, _f.Run(_f.Reg, null, null, "WEBSERVER_SCANFREEPORT", "scan.out"));
            Assert.InRange(int.Parse(ToolFixture.ReadValue(_f.Reg, "WebserverPort")), 8732, 9000);
            // -3: Mono has no service manager to restart the web server with; the new port is written before.
            int port = ToolFixture.FreePort();
            Assert.Equal(253, _f.Run(_f.Reg, null, null, "WEBSERVER_CHANGEPORT", port.ToString()));
            Assert.Equal(port.ToString(), ToolFixture.ReadValue(_f.Reg, "WebserverPort"));
            // This command writes its row to Diagnostic.Info in the working directory, not to a
            // named output file.
            Assert.StartsWith("WEBSERVER_CHANGEPORT#ERROR#-1#", _f.Result("Diagnostic.Info"));
            Assert.Equal(253, _f.Run(_f.Reg, null, null, "WEBSERVER", "ws.out"));
            Assert.StartsWith("Webserver#ERROR#-1#", _f.Result("ws.out"));
        }

        [Fact]
        public void SmtpTestMailReachesTheSinkThroughTheDataService()
        {
            Assert.Equal(0, _f.Run(_f.Reg, null, null, "SMTP_TEST", "someone@example.org"));
            Assert.StartsWith("SMTP_TEST#OK#0##", _f.Result("Diagnostic.Info"));
            // The mail passes through the data service and may reach the sink after the tool has
            // exited, so this waits at most 50 × 100 ms = 5 s.
            for (int i = 0; i < 50 && !_f.Mails.ToString().Contains("To: someone@example.org"); i++) Thread.Sleep(100);
            Assert.Contains("Subject: ID_TESTMAIL_SUBJECT", _f.Mails.ToString());
        }

        [Fact]
        public void ProblemReportZipsEnvironmentRegistryLogsAndServiceDiagnostics()
        {
            string zip = Path.Combine(_f.Dir, "report", "pr.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            Assert.Equal(0, _f.Run(_f.Reg, null, null, "CREATE_PROBLEM_REPORT", "pr.out", zip));
            Assert.Contains("CREATE_PROBLEM_REPORT#OK#0##", _f.Result("pr.out"));
            using (ZipFile z = ZipFile.Read(zip))
            {
                Assert.Contains("LogFiles/EAnalyticsDataService.log", z.EntryFileNames);
                var text = new MemoryStream();
                // The entry name is matched exactly as written.
                z["Enviroment.txt"].Extract(text);
                string env = Encoding.UTF8.GetString(text.ToArray());
                Assert.Contains("Computername:", env);
                Assert.Contains("EndpointAddress=http://localhost:", env);
                Assert.Contains("Prüfen UcServer", env);
            }
        }

        [Fact]
        public void ServicesShortcutAndIeZoneGiveTheErrorRowsWithoutWindows()
        {
            Assert.Equal(255, _f.Run(_f.Reg, null, null, "START_ALL_SERVICES", "start.out"));
            Assert.StartsWith("StartAnalyticsServices#ERROR#-1#", _f.Result("start.out"));
            // TrimEnd removes the line end after the row.
            Assert.EndsWith("#serviceName:UCAnalyticsWebserver,", _f.Result("start.out").TrimEnd());
            Assert.Equal(255, _f.Run(_f.Reg, null, null, "OS_SETSERVER_IE_SECURITY_ZONE", "ie.out"));
            Assert.StartsWith("OS_SETSERVER_IE_SECURITY_ZONE#ERROR#-1#", _f.Result("ie.out"));
            Assert.Equal(255, _f.Run(_f.Reg, null, null, "CREATE_SHORTCUT"));
        }

        [Fact]
        public void NoArgumentsSendsTheSnapshotAndOtherWordsGoToDiagnostic()
        {
            var stdout = new StringBuilder();
            string id = Guid.NewGuid().ToString();
            Assert.Equal(0, _f.Run(_f.Reg, "{" + id + "}", stdout));
            Assert.Contains("ID " + id, stdout.ToString());
            // The exit code is the service row's error code (the UC server is not reachable here).
            int exit = _f.Run(_f.Reg, null, null, "UCSERVER", "uc.out");
            string[] row = _f.Result("uc.out").Split('#');
            Assert.Equal(new[] { "UcServer", "ERROR" }, row.Take(2));
            // The exit code is the row's error code cut to its low byte, e.g. -1 & 0xFF = 255.
            Assert.Equal(int.Parse(row[2]) & 0xFF, exit);
            Assert.NotEqual(0, exit);
        }

        [Fact]
        public void UnreachableDataServiceGivesMinus11()
        {
            string reg = Path.Combine(_f.Dir, "regDown");
            // Nothing listens on a port taken from FreePort, so the data service cannot be reached
            // at this address.
            ToolFixture.WriteKey(reg, "EndpointAddress", "http://127.0.0.1:" + ToolFixture.FreePort() + "/statisticService/", "LogDirPath", Path.Combine(_f.Dir, "logs"));
            Assert.Equal(255, _f.Run(reg, null, null, "RUNNING_MODE", "down.out"));
            Assert.StartsWith("RunningMode#ERROR#-11#Can´t find ", _f.Result("down.out"));
        }

        [Fact]
        public void MistypedEndpointAddressFallsBackToTheDefault()
        {
            string reg = Path.Combine(_f.Dir, "regTypo");
            // The address lacks the colon after "http".
            ToolFixture.WriteKey(reg, "EndpointAddress", "http//localhost:8736/statisticService/", "LogDirPath", Path.Combine(_f.Dir, "logs"));
            Assert.Equal(255, _f.Run(reg, null, null, "RUNNING_MODE", "typo.out"));
            Assert.StartsWith("RunningMode#ERROR#-11#Can´t find ", _f.Result("typo.out"));
            Assert.DoesNotContain("Object reference", _f.Result("typo.out"));
        }

        [Fact]
        public void StoppingTheServicesWithoutWindowsGivesTheErrorRow()
        {
            Assert.Equal(255, _f.Run(_f.Reg, null, null, "STOP_ALL_SERVICES", "stop.out"));
            Assert.StartsWith("StopAnalyticsServices#ERROR#-1#", _f.Result("stop.out"));
            Assert.EndsWith("#serviceName:UCAnalyticsWebserver,", _f.Result("stop.out").TrimEnd());
        }
    }
}
