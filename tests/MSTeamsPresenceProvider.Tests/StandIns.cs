/*
 * Helpers and the shared fixture for the provider tests. Proc runs a command in its own session
 * through setsid and gathers stdout and stderr into one locked list that tests search with
 * WaitFor. Relay forwards a single TCP connection and counts the reads that carry data from its
 * client. StandIns lays out app/ and config/ in a temporary folder, starts the Graph and UC
 * processes, and runs the provider once with -auth, posting credentials to the printed sign-in
 * address. AuthToken and UcServer rewrite config files that the next provider start reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace MSTeamsPresenceProvider.Tests
{
    /// <summary>A program started with its output read line by line; Stop ends it with its children.</summary>
    public sealed class Proc
    {
        readonly Process m_p;
        readonly List<string> m_out = new List<string>();

        public Proc(string dir, string command)
        {
            // setsid: the program leads its own process group, so Stop also ends Xvfb and mono under xvfb-run.
            m_p = Process.Start(new ProcessStartInfo("setsid", command)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = dir,
            });
            // Both streams go into one list under the same lock, so lines from stdout and stderr
            // are ordered by when their callbacks ran.
            m_p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (m_out) m_out.Add(e.Data); };
            m_p.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (m_out) m_out.Add(e.Data); };
            m_p.BeginOutputReadLine();
            m_p.BeginErrorReadLine();
        }

        public void Type(string line) => m_p.StandardInput.WriteLine(line);

        /// <summary>The first line printed after <paramref name="skip"/> lines that contains text.</summary>
        public string WaitFor(string text, int skip = 0, int seconds = 40)
        {
            // Ten tries per second, 100 ms apart; the default of 40 seconds gives 400 tries, and
            // only the first matching line is returned.
            for (int i = 0; i < seconds * 10; i++)
            {
                lock (m_out)
                {
                    string line = m_out.Skip(skip).FirstOrDefault(l => l.Contains(text));
                    if (line != null)
                        return line;
                }
                Thread.Sleep(100);
            }
            // The failure message lists all output, including the lines skipped.
            lock (m_out)
                throw new Exception($"'{text}' not printed:\n" + string.Join("\n", m_out));
        }

        /// <summary>
        /// Tests take this as the skip for a later WaitFor, so only lines printed afterwards count.
        /// </summary>
        public int Count { get { lock (m_out) return m_out.Count; } }

        public int Exit(int seconds = 60)
        {
            // Fails the test with "still running" if the program has not ended within the given
            // seconds (60 by default).
            Assert.True(m_p.WaitForExit(seconds * 1000), "still running");
            return m_p.ExitCode;
        }

        public void Stop()
        {
            // The minus sign before the id sends SIGKILL to the whole process group with that id.
            Process.Start("kill", "-KILL -- -" + m_p.Id).WaitForExit();
            // Waits at most 5 seconds and does not fail if the process is still there.
            m_p.WaitForExit(5000);
        }
    }

    /// <summary>Passes one connection on to a port and counts the pieces the client sends (one a request).</summary>
    public sealed class Relay
    {
        /// <summary>
        /// The OS-assigned loopback port on which the relay accepts its one client.
        /// </summary>
        public readonly int Port;
        /// <summary>
        /// Incremented on the pump thread with Interlocked and read by the test.
        /// </summary>
        public int Sent;

        public Relay(int target)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The background thread accepts a single client, then stops the listener, so further
            // connections are refused.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient(), server = new TcpClient())
                {
                    listener.Stop();
                    server.Connect(IPAddress.Loopback, target);
                    // Replies from the target are pumped uncounted on a second thread; only data
                    // from the client counts, on this thread.
                    new Thread(() => Pump(server.GetStream(), client.GetStream(), false)) { IsBackground = true }.Start();
                    // When the client side ends, using disposes both sockets, and the other pump's
                    // Read then fails and stops.
                    Pump(client.GetStream(), server.GetStream(), true);
                }
            }) { IsBackground = true }.Start();
        }

        void Pump(Stream from, Stream to, bool count)
        {
            var buffer = new byte[65536];
            try
            {
                // Each Read that returns data counts once, however many bytes it carries.
                for (int n; (n = from.Read(buffer, 0, buffer.Length)) > 0; )
                {
                    if (count)
                        Interlocked.Increment(ref Sent);
                    to.Write(buffer, 0, n);
                }
            }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// The UC server and Graph stand-ins on free ports, and the provider laid out as installed:
    /// app/ (the build output, pointed at the Graph stand-in) beside config/ (msteams_auth,
    /// ListeningInterfaces.xml). It is signed in once with -auth, as an administrator would.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public readonly int UcPort = FreePort(), GraphPort = FreePort();
        /// <summary>
        /// A new folder for each fixture; the provider runs in it, and Dispose deletes it.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "teams-test-" + Guid.NewGuid().ToString("N"));
        public readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin"));
        public readonly Proc Uc, Graph;
        /// <summary>
        /// Body of the sign-in page's reply, checked by the auth test.
        /// </summary>
        public readonly string SignIn;
        public readonly int AuthExit;

        public StandIns()
        {
            string app = Path.Combine(Dir, "app");
            Directory.CreateDirectory(app);
            Directory.CreateDirectory(Path.Combine(Dir, "config"));
            // Copies the provider's build output into app/ so that config/ sits beside it.
            foreach (string f in Directory.GetFiles(Path.Combine(Bin, "MSTeamsPresenceProvider")))
                File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
            // The Graph stand-in's address, as the provider's MicrosoftCloud setting and the UC server's proxy setting.
            string config = Path.Combine(app, "MSTeamsPresenceProvider.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("http://127.0.0.1:7480/", $"http://127.0.0.1:{GraphPort}/"));
            // Maps robert's cloud address to bob, as the normal-mode test relies on.
            File.WriteAllText(Path.Combine(app, "usermatching.csv"), "robert@standin.onmicrosoft.test,bob@standin.local\n");
            // Both config files exist before any provider start.
            AuthToken("teams-provider-token");
            UcServer(UcPort);

            Graph = new Proc(Dir, $"mono \"{Bin}/GraphStandIn/GraphStandIn.exe\" {GraphPort}");
            // The Graph process must be listening before the UC data file and the sign-in point to
            // it.
            Graph.WaitFor("listening");
            string data = Path.Combine(Dir, "ucserver.json");
            File.WriteAllText(data, File.ReadAllText(Path.Combine(Bin, "UcServerStandIn/ucserver.json")).Replace("http://127.0.0.1:7480/", $"http://127.0.0.1:{GraphPort}/"));
            Uc = new Proc(Dir, $"mono \"{Bin}/UcServerStandIn/UcServerStandIn.exe\" {UcPort} \"{data}\"");
            Uc.WaitFor("listening");

            // -auth prints "Sign in at " followed by the address; the prefix is cut off, so the
            // matched line has to begin with it.
            Proc auth = Provider("-auth");
            string url = auth.WaitFor("Sign in at ").Substring("Sign in at ".Length);
            // The form post signs in the admin; .Result blocks until the reply body is read.
            using (var http = new HttpClient())
                SignIn = http.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = "admin@standin.local", ["password"] = "admin1" })).Result.Content.ReadAsStringAsync().Result;
            // -auth must end by itself; its exit code is kept for the auth test.
            AuthExit = auth.Exit();
        }

        static int FreePort()
        {
            // Port 0 makes the OS assign a free loopback port, which is released again for a child
            // process.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The provider reads this token from config/ on its next start.
        /// </summary>
        public void AuthToken(string token) => File.WriteAllText(Path.Combine(Dir, "config/msteams_auth"), token);

        /// <summary>Points the provider at the UC server port given.</summary>
        public void UcServer(int port) => File.WriteAllText(Path.Combine(Dir, "config/ListeningInterfaces.xml"), $"<ListeningInterfaces><Interface enabled=\"1\" Type=\"1\" Port=\"{port}\" BindAddress=\"127.0.0.1\"/></ListeningInterfaces>");

        /// <summary>The provider as the README starts it.</summary>
        public Proc Provider(string args = "") => new Proc(Dir, $"xvfb-run -a -e /dev/stdout env MONO_IOMAP=all mono app/MSTeamsPresenceProvider.exe {args}");

        public void Dispose()
        {
            // Stops both processes before deleting the folder they run in.
            Uc.Stop();
            Graph.Stop();
            Directory.Delete(Dir, true);
        }
    }
}
