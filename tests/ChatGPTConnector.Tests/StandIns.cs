/*
 * Runs the UcServerStandIn and OpenAIStandIn executables under mono in a fresh temporary
 * directory, each on a port found free on loopback. Their standard output is collected line by
 * line for the tests. The constructor returns only after the UC server prints "listening".
 * Connector builds a connector inside the test process, and Listen runs one as a separate process.
 * Type feeds lines to the UC server's standard input, and WaitFor, Output and ContextErrors read
 * the collected lines under the same locks the output handlers take. Dispose kills each process
 * that was started.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ChatGPTConnector;
using Newtonsoft.Json;
using Xunit;

namespace ChatGPTConnector.Tests
{
    /// <summary>Starts the UC server and OpenAI stand-ins on free ports and reads what they print.</summary>
    public sealed class StandIns : IDisposable
    {
        /// <summary>
        /// Chosen once per instance and passed both to the processes and, through Settings, to the
        /// connector.
        /// </summary>
        public readonly int UcPort = FreePort(), OaiPort = FreePort();
        /// <summary>
        /// A GUID makes the directory unique per instance. It is the processes' working directory
        /// and holds ucserver.json and the connector copy.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "chatgpt-test-" + Guid.NewGuid().ToString("N"));
        readonly Process m_uc, m_oai;
        Process m_connector;
        /// <summary>
        /// Filled by output handlers on other threads, so every access locks the list itself.
        /// </summary>
        readonly List<string> m_ucOut = new List<string>(), m_oaiOut = new List<string>();

        /// <summary>botChat false: the bot's user has no chat, so the UC server refuses its ChatSubscribeEvents.
        /// maxTokens above 0: the OpenAI stand-in cuts longer replies there, ending them with finish_reason "length".
        /// keepImages false: the image links it hands out are dead.</summary>
        public StandIns(int maxContext = 4000, bool botChat = true, int maxTokens = 0, bool keepImages = true)
        {
            Directory.CreateDirectory(Dir);
            // Four levels up from the test's base directory is the shared bin folder holding both
            // executables and the connector build.
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin"));
            string data = Path.Combine(Dir, "ucserver.json");
            // Copies ucserver.json. For botChat false, every occurrence of "botpass", gets "chat":
            // false inserted after it, which the UC server reads as chat being disabled.
            File.WriteAllText(data, File.ReadAllText(Path.Combine(bin, "UcServerStandIn/ucserver.json")).Replace("\"botpass\",", botChat ? "\"botpass\"," : "\"botpass\", \"chat\": false,"));
            // Arguments in order: port, context limit, the accepted API key, token limit, and 1 or
            // 0 for keepImages. "testkey" matches the default apiKey in Settings.
            m_oai = Start(Path.Combine(bin, "OpenAIStandIn/OpenAIStandIn.exe"), $"{OaiPort} {maxContext} testkey {maxTokens} {(keepImages ? 1 : 0)}", m_oaiOut);
            m_uc = Start(Path.Combine(bin, "UcServerStandIn/UcServerStandIn.exe"), $"{UcPort} \"{data}\"", m_ucOut);
            // WaitFor searches only UC server output, so this waits for the UC server alone.
            WaitFor("listening");
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // child process can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        Process Start(string exe, string args, List<string> output)
        {
            // Standard input is redirected so Type can write to it. The working directory is Dir,
            // so files a process writes by relative path land there.
            var p = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {args}")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Dir,
            });
            // A null line marks the end of the stream and is skipped. A null list, as Listen
            // passes, drops all lines.
            p.OutputDataReceived += (s, e) => { if (e.Data != null && output != null) lock (output) output.Add(e.Data); };
            p.BeginOutputReadLine();
            return p;
        }

        /// <summary>
        /// The defaults line up with the constructor: "botpass" is the password edited in
        /// ucserver.json, and "testkey" is the key given to the OpenAI process. The keywords
        /// "chatgpt" and "dalle" are what the tests type. streaming is "0" or "1".
        /// </summary>
        public Settings Settings(string password = "botpass", string apiKey = "testkey", string streaming = "0") => new Settings
        {
            bEnabled = 1, u8sServer = "127.0.0.1", iServerPort = UcPort, u8sUserName = "chatbot", u8sPassword = password,
            u8sAPIKey = apiKey, u8sResourceURI = $"http://127.0.0.1:{OaiPort}/", u8sDeploymentOrModel = "gpt", u8sDeploymentOrModelDalle = "dalle",
            u8sKeywords = new[] { "chatgpt" }, u8sKeywordsDalle = new[] { "dalle" },
            u8sAdvancedSettings = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("bStreaming", streaming),
                new KeyValuePair<string, string>("CONTEXT_DELETE_QRY", "/reset"),
                new KeyValuePair<string, string>("CONTEXT_DELETE_MSG", "Context deleted."),
                new KeyValuePair<string, string>("dalle_resource", ""),
                new KeyValuePair<string, string>("dalle_key", ""),
                new KeyValuePair<string, string>("dalle_size", "256x256"),
            },
        };

        /// <summary>Connects and logs on as the listening connector does (StandAloneServer.Main without --test).</summary>
        public CtiServerConnection Connector(Settings settings)
        {
            // The static settings must be set before construction. Each step must return 0, and
            // AgentLogin and the overview come last, as in the listening connector.
            CtiServerConnection.settings = settings;
            var c = new CtiServerConnection();
            Assert.Equal(0, c.Connect());
            Assert.Equal(0, c.Login());
            Assert.Equal(0, c.Subscribe());
            c.CreateClients();
            c.AgentLogin();
            c.ChatGetConversationOverview();
            return c;
        }

        /// <summary>Starts the listening connector as its own process, as the README does: a copy of its build output with these settings.</summary>
        public void Listen(Settings settings)
        {
            // Copies the whole build output so chatgpt.bralatro can sit beside the executable
            // without writing into the shared bin folder.
            string app = Path.Combine(Dir, "app");
            Directory.CreateDirectory(app);
            foreach (string f in Directory.GetFiles(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin/ChatGPTConnector"))))
                File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
            File.WriteAllText(Path.Combine(app, "chatgpt.bralatro"), JsonConvert.SerializeObject(settings));
            // The connector's own output is not collected. Its progress is read from what the UC
            // server prints.
            m_connector = Start(Path.Combine(app, "ChatGPTConnector.exe"), "", null);
            // The overview request is the last start-up step, so the connector is ready once the
            // UC server prints it.
            WaitFor("ChatGetConversationOverview");
        }

        /// <summary>
        /// The tests write lines such as "chat bob &lt;conversation&gt; &lt;text&gt;".
        /// </summary>
        public void Type(string line) => m_uc.StandardInput.WriteLine(line);

        /// <summary>The first line the UC server stand-in printed that contains text.</summary>
        public string WaitFor(string text)
        {
            // Scans the whole output from its first line on every pass, up to 300 × 100 ms, so
            // text that matched earlier matches again at once.
            for (int i = 0; i < 300; i++)
            {
                lock (m_ucOut)
                {
                    string line = m_ucOut.FirstOrDefault(l => l.Contains(text));
                    if (line != null)
                        return line;
                }
                Thread.Sleep(100);
            }
            // On timeout, the message lists every collected line to show how far the exchange got.
            lock (m_ucOut)
                throw new Exception($"'{text}' not printed:\n" + string.Join("\n", m_ucOut));
        }

        /// <summary>
        /// Returns a copy, so callers can enumerate it without holding the lock.
        /// </summary>
        public string[] Output { get { lock (m_ucOut) return m_ucOut.ToArray(); } }

        /// <summary>How many chat requests the OpenAI stand-in refused as longer than its context.</summary>
        public int ContextErrors { get { lock (m_oaiOut) return m_oaiOut.Count(l => l.Contains("context_length_exceeded")); } }

        public void Dispose()
        {
            // m_connector stays null unless Listen ran. Kill failures, such as for a process that
            // already exited, are ignored.
            foreach (Process p in new[] { m_uc, m_oai, m_connector }.Where(p => p != null))
            {
                try { p.Kill(); } catch { }
            }
        }
    }
}
