using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DrabeRa;
using HttpServer;
using Microsoft.Win32;

namespace DrabeRa.Tests
{
    /// <summary>
    /// Starts the data and reporting services under mono-service on a registry of their own
    /// (MONO_REGISTRY_PATH), then the web server as Program does; after it stopped at its
    /// signature check, the request handler it registers serves a listener on a free port.
    /// An SMTP sink (Python's smtpd) takes the data service's mails; Mail holds what it printed.
    /// All test classes share one server, started with the first and stopped when the tests' domain
    /// unloads: the web server keeps its state in statics, and Mono reads MONO_REGISTRY_PATH once.
    /// </summary>
    public class WebServerFixture
    {
        public readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// This is four levels up from the test output, where the built services lie.
        /// </summary>
        public readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin/"));
        public readonly string Registry = Path.Combine(Path.GetTempPath(), "drabera-tests-" + Guid.NewGuid());
        private static readonly object Sync = new object();
        private static WebServerFixture _started;
        /// <summary>
        /// FreePort releases its port before returning, so another process could take it before the
        /// server binds.
        /// </summary>
        public readonly int WebserverPort = FreePort(), Port = FreePort();
        public readonly HttpServiceWorker Worker = new HttpServiceWorker();
        public readonly StringBuilder Mail = new StringBuilder();
        private readonly List<Process> _services = new List<Process>();
        private HttpServer.HttpListener _listener;

        public WebServerFixture()
        {
            lock (Sync)
            {
                if (_started == null)
                {
                    // Registered for both events; setting _started to null makes the second event
                    // do nothing.
                    EventHandler stop = (s, e) => { lock (Sync) { _started?.Stop(); _started = null; } };
                    AppDomain.CurrentDomain.DomainUnload += stop;
                    AppDomain.CurrentDomain.ProcessExit += stop;
                    Start();
                }
            }
            // Every instance computes its own ports and worker in field initializers, but only the
            // first instance's are used.
            WebserverPort = _started.WebserverPort; Port = _started.Port; Worker = _started.Worker; Mail = _started.Mail;
        }

        private void Start()
        {
            // Set first, so the stop handler finds this instance even if starting fails halfway.
            _started = this;
            // Must be set before the first registry access in this process, since Mono reads it
            // once.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
            using (var key = OpenKey())
            {
                // The services read these values at start, so they are written before any service
                // launches.
                key.SetValue("FreePortScanningVal", FreePort());
                key.SetValue("InstallationLanguage", "en");
                key.SetValue("LogDirLevel", "Debug");
                key.SetValue("SmtpServer", "127.0.0.1");
                key.SetValue("SmtpServerPort", StartSmtpSink());
                key.SetValue("SmtpSenderAddress", "analytics@standin.local");
            }
            // The reporting service looks for wkhtmltopdf.exe in its folder; -f replaces a link
            // left from an earlier run.
            Process.Start("ln", "-sf /usr/bin/wkhtmltopdf \"" + Bin + "JallavikAnalyticsReporting/wkhtmltopdf.exe\"").WaitForExit();
            // The third argument is the text each service writes into the registry once it is up;
            // the data service starts first.
            StartService("JallavikAnalyticsDataService", "JallavikAnalyticsDataService.exe", "\"EndpointAddress\"");
            StartService("JallavikAnalyticsReporting", "AnalyticsReportingService.exe", "\"Rpt_EndpointAddress\"");
            using (var key = OpenKey()) key.SetValue("WebserverPort", WebserverPort);
            // Otherwise the scheduler would read leftover jobs from an earlier run on
            // Worker.Start.
            if (Directory.Exists(Base + "/config/jobs/users")) Directory.Delete(Base + "/config/jobs/users", true);
            Worker.Start(new[] { Base + "/" });
            _listener = HttpServer.HttpListener.Create(IPAddress.Loopback, Port);
            // RequestReceived is private. It is bound to Worker as the handler of a listener of
            // our own, because the worker never opened its port.
            var handler = typeof(HttpServiceWorker).GetMethod("RequestReceived", BindingFlags.NonPublic | BindingFlags.Instance);
            _listener.RequestReceived += (EventHandler<RequestEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<RequestEventArgs>), Worker, handler);
            _listener.Start(5);
        }

        private void StartService(string folder, string exe, string written)
        {
            // --no-daemon keeps the service a child that Kill can stop; the lock file lies in the
            // registry folder and is deleted with it.
            var psi = new ProcessStartInfo("mono-service", "--no-daemon -l:\"" + Registry + "/" + exe + ".lock\" " + exe)
            { UseShellExecute = false, WorkingDirectory = Bin + folder, RedirectStandardOutput = true };
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Registry;
            // MONO_IOMAP=all lets Windows-style paths in the services resolve on a case-sensitive
            // file system.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            _services.Add(Process.Start(psi));
            string values = Path.Combine(Registry, "LocalMachine/software/wow6432node/jallavik/analytics/values.xml");
            // Waits up to 600 × 100 ms, a minute, without failing on timeout, then half a second
            // more.
            for (int i = 0; i < 600 && !(File.Exists(values) && File.ReadAllText(values).Contains(written)); i++) Thread.Sleep(100);
            Thread.Sleep(500);
        }

        private int StartSmtpSink()
        {
            int port = FreePort();
            // -u keeps the output unbuffered, so each mail line reaches Mail as it is printed.
            var sink = Process.Start(new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Tests read Mail under the same lock.
            sink.OutputDataReceived += (s, e) => { lock (Mail) Mail.AppendLine(e.Data); };
            sink.BeginOutputReadLine();
            _services.Add(sink);
            return port;
        }

        public static RegistryKey OpenKey()
        {
            // CreateSubKey opens the key or creates it.
            return Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\JALLAVIK\Analytics");
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose a free port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Stop()
        {
            _listener?.Stop();
            // Kill throws InvalidOperationException for a process that already exited.
            foreach (var p in _services) { try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { } }
            // The phantomjs stand-in that the job scheduler started from this process.
            foreach (var p in Process.GetProcessesByName("phantomjs"))
                if (File.ReadAllText("/proc/" + p.Id + "/stat").Split(' ')[3] == Process.GetCurrentProcess().Id.ToString()) p.Kill();
            Directory.Delete(Registry, true);
        }

        /// <summary>Sends one request to the handler; returns status, headers and body.</summary>
        public Tuple<HttpStatusCode, WebHeaderCollection, byte[]> Send(string method, string path, string body = null, string user = "alice:alice1", string agent = "Mozilla/5.0 Chrome/120.0")
        {
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + path);
            request.Method = method;
            // Redirects are returned, not followed, so the Location header can be checked.
            request.AllowAutoRedirect = false;
            request.UserAgent = agent;
            request.Headers["Accept-Language"] = "en-US,en;q=0.9";
            // A null user sends no Authorization header.
            if (user != null) request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user));
            if (body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(body);
                using (var s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (var ms = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(ms);
                return Tuple.Create(response.StatusCode, response.Headers, ms.ToArray());
            }
        }

        public string Text(string method, string path, string body = null, string user = "alice:alice1")
        {
            return Encoding.UTF8.GetString(Send(method, path, body, user).Item3);
        }
    }
}
