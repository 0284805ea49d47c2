/*
 * Integration tests for the calendar replication service. A shared xUnit class fixture starts an
 * LDAP server through a shell script and two mono processes on loopback ports, and gathers their
 * stdout into one locked list. ConfigFolder writes a per-test copy of the shipped XML
 * configuration with the ports, interval and password replaced. Each test constructor calls Mark,
 * so WaitFor only searches what was printed after that test began. Run calls the service's real
 * entry point and redirects ServiceBase's RunService hook through reflection so that OnStart runs
 * directly, then waits for the expected output and stops the service. Tests assert on that output,
 * the service log, the registry, a memory-mapped status block and the event log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Xml.Linq;
using Jallavik.Client.CalendarReplicator;
using Microsoft.Win32;
using Xunit;

namespace JallavikCalendarReplicator.Tests
{
    /// <summary>
    /// The stand-ins of the replicator, started once for all tests: slapd (stubs/ldap), the Exchange
    /// stand-in with its calendar.xml and the UC server stand-in with the data file below.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        /// <summary>
        /// The combined path ends in a separator and GetFullPath keeps it, which is why later code
        /// appends "stubs/..." and "bin/..." without a separator.
        /// </summary>
        public static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../"));
        /// <summary>
        /// These are field initializers, so the ports are chosen before the constructor body runs
        /// and can be passed to the child processes there.
        /// </summary>
        public readonly int UcPort = FreePort(), LdapPort = FreePort(), ExPort = FreePort();
        /// <summary>
        /// This fresh temporary directory is handed to start-ldap.sh; Dispose reads slapd.pid from
        /// it and then deletes it.
        /// </summary>
        readonly string m_ldapDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly Process m_uc, m_ex;
        /// <summary>
        /// Filled by OutputDataReceived callbacks on other threads, so every read and write locks
        /// on it; m_from is the index where the current test's output begins.
        /// </summary>
        readonly List<string> m_output = new List<string>();
        readonly List<string> m_folders = new List<string>();
        int m_from;

        /// <summary>
        /// Binding to port 0 makes the OS assign an unused loopback port; the listener is stopped
        /// so a child process can bind that port.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public StandIns()
        {
            // The script gets the port and directory and is waited for, so slapd is started before
            // the other processes.
            Process.Start("sh", $"{Repo}stubs/ldap/start-ldap.sh {LdapPort} {m_ldapDir}").WaitForExit();
            // Temporary data file for the UC server process; alice is the only user with a
            // capabilities entry, and the skipping test expects no entries written for her.
            string data = Path.GetTempFileName();
            File.WriteAllText(data, @"{ ""users"": [
                { ""name"": ""chatbot"", ""password"": ""x"", ""contactId"": ""sip:chatbot@standin.local"" },
                { ""name"": ""alice"", ""password"": ""x"", ""contactId"": ""sip:alice@standin.local"" },
                { ""name"": ""bob"", ""password"": ""x"", ""contactId"": ""sip:bob@standin.local"" } ],
              ""admins"": [ { ""name"": ""admin"", ""password"": ""adminpass"" } ], ""capabilities"": { ""alice"": [ 4 ] } }");
            // Both processes start before either is waited for; m_from is still 0 here, so these
            // WaitFor calls search all output from the start.
            m_uc = Start("UcServerStandIn", $"{UcPort} \"{data}\"");
            m_ex = Start("ExchangeStandIn", ExPort.ToString());
            WaitFor("UC server stand-in listening");
            WaitFor("Exchange stand-in listening");
        }

        Process Start(string name, string args)
        {
            // Redirection requires UseShellExecute to be false; mono runs the built program from
            // bin/<name>/<name>.exe under Repo.
            var p = Process.Start(new ProcessStartInfo("mono", $"\"{Repo}bin/{name}/{name}.exe\" {args}") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // A null Data marks the end of the stream and is not stored.
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (m_output) m_output.Add(e.Data); };
            // The OutputDataReceived handler only fires once asynchronous reading has been started
            // here.
            p.BeginOutputReadLine();
            return p;
        }

        /// <summary>
        /// xUnit builds a new test class instance for each test, and its constructor calls this, so
        /// each test's searches start at its own first line.
        /// </summary>
        public void Mark()
        {
            lock (m_output) m_from = m_output.Count;
        }

        /// <summary>What the stand-ins printed since Mark, once a line containing text is among it.</summary>
        public string WaitFor(string text, int count = 1)
        {
            // 400 tries 50 ms apart give about 20 seconds; count = 2 waits for two matching lines,
            // for example two replication runs.
            for (int i = 0; i < 400; i++)
            {
                lock (m_output)
                    if (m_output.Skip(m_from).Count(l => l.Contains(text)) >= count)
                        return string.Join("\n", m_output.Skip(m_from));
                Thread.Sleep(50);
            }
            // The failure message holds the whole output, including lines from before Mark.
            lock (m_output)
                throw new Exception($"stand-ins did not print \"{text}\":\n" + string.Join("\n", m_output));
        }

        /// <summary>The shipped calendarreplicationconfig.xml pointed at these stand-ins, in a new folder with the log.</summary>
        public string ConfigFolder(int interval = 60, string ucPassword = "adminpass")
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            m_folders.Add(dir);
            string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "calendarreplicationconfig.xml"))
                .Replace("\"7222\"", $"\"{UcPort}\"").Replace("\"3890\"", $"\"{LdapPort}\"").Replace("127.0.0.1:8089", $"127.0.0.1:{ExPort}")
                .Replace("interval value=\"60\"", $"interval value=\"{interval}\"").Replace("\"adminpass\"", $"\"{ucPassword}\"")
                .Replace("<general>", $"<general><replicatorsvc-log-path value=\"{dir}\" />");
            File.WriteAllText(Path.Combine(dir, "calendarreplicationconfig.xml"), xml);
            return dir;
        }

        public void Dispose()
        {
            // Both mono processes are killed and waited for before slapd is stopped by the pid in
            // its pid file.
            foreach (Process p in new[] { m_uc, m_ex }) { p.Kill(); p.WaitForExit(); }
            Process.Start("kill", File.ReadAllText(Path.Combine(m_ldapDir, "slapd.pid")).Trim()).WaitForExit();
            // The kill command is waited for, but slapd itself is not, so this pause comes before
            // its directory is deleted.
            Thread.Sleep(500);
            // Removes every folder from ConfigFolder and the LDAP directory, recursively.
            foreach (string dir in m_folders.Append(m_ldapDir))
                Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit create one StandIns for all tests in this class and dispose it
    /// after them.
    /// </summary>
    public class CalendarReplicatorTests : IClassFixture<StandIns>
    {
        /// <summary>
        /// Key under HKLM, written and deleted by the registry and removeAll tests.
        /// </summary>
        const string RegKey = @"SOFTWARE\JALLAVIK\CalendarReplication";
        readonly StandIns standIns;

        public CalendarReplicatorTests(StandIns standIns)
        {
            this.standIns = standIns;
            standIns.Mark();
        }

        /// <summary>
        /// Starts the service as mono-service does: Main with the command line, whose ServiceBase.Run hands the
        /// service to OnStart; waits for the stand-ins to print text count times, stops it.
        /// </summary>
        string Run(string configFolder, string text, int count = 1)
        {
            // empty as in a new process: Main, the constructor and OnStart add to it
            Common.MStatusString = "";
            // Assigned inside onRun when Main reaches ServiceBase.Run, so the finally block below
            // can stop the instance Main created.
            ReplicationService service = null;
            // The same array goes to Main and to OnStart, as a real start passes the command line
            // to both.
            string[] args = { "configfilepath=" + configFolder };
            // the hook through which mono-service gets the services of ServiceBase.Run and calls their OnStart
            Action<ServiceBase[]> onRun = services => typeof(ReplicationService).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(service = (ReplicationService)services[0], new object[] { args });
            // Non-public static field of ServiceBase; the delegate is rebuilt from the lambda's
            // target and method so that it has the field's own delegate type.
            FieldInfo runService = typeof(ServiceBase).GetField("RunService", BindingFlags.Static | BindingFlags.NonPublic);
            runService.SetValue(null, Delegate.CreateDelegate(runService.FieldType, onRun.Target, onRun.Method));
            // Main runs synchronously, and through the hook OnStart has run before WaitFor starts
            // polling.
            typeof(ReplicationService).Assembly.EntryPoint.Invoke(null, new object[] { args });
            try { return standIns.WaitFor(text, count); }
            // a run still going on when the service stops ends before the next test connects
            finally { service.Stop(); Thread.Sleep(1000); }
        }

        [Fact]
        public void ReplicationRun_WritesTheFreeBusyOfTheComingMonth()
        {
            // Bob's line is the last thing waited for; his five entries follow in the returned
            // text.
            string printed = Run(standIns.ConfigFolder(), "AppointmentSetEntryList for bob from EWS");
            Assert.Contains("AppointmentSetEntryList for bob from EWS: 5 entries", printed);
            foreach (string state in new[] { "09:00-10:00 status 2 \"Team meeting\"", "13:00-14:30 status 1 \"Design review\"", "00:00-23:59 status 3 \"Holiday\"",
                "08:00-12:00 status 4 \"Customer visit\"", "12:00-13:00 status 2 \"\"" })
                Assert.Contains(state, printed);
            // No entry with the subject "Beyond the month" may be written.
            Assert.DoesNotContain("Beyond the month", printed);
        }

        [Fact]
        public void UsersWithExchangeCapabilityOrWithoutSmtpAddress_AreSkipped()
        {
            string dir = standIns.ConfigFolder();
            string printed = Run(dir, "AppointmentSetEntryList for bob");
            // The capabilities query must list all three contacts, even though alice and chatbot
            // get no entries.
            Assert.Contains("GetClientCapabilitiesV2 sip:chatbot@standin.local, sip:alice@standin.local, sip:bob@standin.local", printed);
            Assert.DoesNotContain("for alice", printed);
            Assert.DoesNotContain("for chatbot", printed);
            // chatbot is expected to be logged as lacking proxyAddresses; the message text,
            // including its accent character, must match exactly.
            Assert.Contains("Can´t find the Property 'proxyAddresses' in the Active Directory, for User: chatbot", File.ReadAllText(Path.Combine(dir, "EWSLog.txt")));
        }

        [Fact]
        public void ConfigurationFromXml_LogsNoUcPassword_AndReadsTheDirectorysUseSsl()
        {
            // A random password cannot appear in the log by chance, so DoesNotContain proves it
            // was masked.
            string password = "pw" + Guid.NewGuid().ToString("N"), dir = standIns.ConfigFolder(ucPassword: password);
            // the configuration is read while the log still goes where the last start (or logs/ beside the program) put it
            var target = NLog.LogManager.Configuration?.AllTargets.OfType<NLog.Targets.FileTarget>().FirstOrDefault();
            // When no NLog file target exists yet, the log is looked for in logs/EWSLog.txt beside
            // the test assembly.
            string logFile = target?.FileName.Render(NLog.LogEventInfo.CreateNullEvent()) ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "EWSLog.txt");
            Run(dir, "AdminLogin of 'admin' refused");
            string log = File.ReadAllText(logFile);
            Assert.Contains("Key Password from XML File read, value ***************", log);
            Assert.DoesNotContain(password, log);

            // A UseSSL element set to 1 is added after the LDAP Portnumber, and Configuration.Init
            // parses it directly without starting the service.
            string xml = File.ReadAllText(Path.Combine(dir, "calendarreplicationconfig.xml")).Replace($"<Portnumber value=\"{standIns.LdapPort}\" />", $"<Portnumber value=\"{standIns.LdapPort}\" /><UseSSL value=\"1\" />");
            var configuration = new Configuration();
            Assert.True(configuration.Init(XDocument.Parse(xml)));
            // ConfigurationDataEws is non-public, so it is reached through reflection; the nested
            // property names are used as the code spells them.
            object ews = typeof(Configuration).GetProperty("ConfigurationDataEws", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(configuration);
            object directory = ews.GetType().GetProperty("ConfigurationDataActiveDirectorty").GetValue(ews);
            Assert.True((bool)directory.GetType().GetProperty("UseSSL").GetValue(directory));
        }

        [Fact]
        public void ConfigurationFromRegistry_EncryptsThePlainPassword()
        {
            // Only the XML text is used; its values are copied into the registry below.
            string xml = File.ReadAllText(Path.Combine(standIns.ConfigFolder(), "calendarreplicationconfig.xml"));
            RegistryKey root = Registry.LocalMachine.CreateSubKey(RegKey);
            // Pairs of registry subkey path and XML element name; each element's children become
            // values of that subkey.
            foreach (var section in new[] { ("general", "general"), (@"general\replicatorsvc-ctiserver", "replicatorsvc-ctiserver"), (@"EWS\activedirectory", "activedirectory"), (@"EWS\exchange", "exchange") })
            {
                RegistryKey key = root.CreateSubKey(section.Item1);
                // Only children with a value attribute are copied; UseSSL is stored as an integer,
                // and all other values as strings.
                foreach (var e in XDocument.Parse(xml).Descendants(section.Item2).Elements().Where(e => e.Attribute("value") != null))
                    if (e.Name.LocalName == "UseSSL") key.SetValue("UseSSL", int.Parse(e.Attribute("value").Value)); else key.SetValue(e.Name.LocalName, e.Attribute("value").Value);
            }
            try
            {
                // The folder name is new and never created, so it holds no XML, and the test
                // expects the service to read its configuration from the registry.
                Run(Path.GetTempPath() + Guid.NewGuid().ToString("N"), "AppointmentSetEntryList for bob");
                // The plain Password written above is expected to have been rewritten by the
                // service into a value starting with this prefix.
                Assert.StartsWith("!§!", (string)root.OpenSubKey(@"general\replicatorsvc-ctiserver").GetValue("Password"));
                // Marks again so the second Run cannot match bob's line from the first.
                standIns.Mark();
                // The second run must reach bob with the rewritten password.
                Run(Path.GetTempPath() + Guid.NewGuid().ToString("N"), "AppointmentSetEntryList for bob");
            }
            finally
            {
                // Deletes the whole key tree even when an assertion fails, so later tests find no
                // leftover registry configuration.
                Registry.LocalMachine.DeleteSubKeyTree(RegKey);
            }
        }

        [Fact]
        public void Timer_RepeatsTheRun_AndPublishesTheStatus()
        {
            // An interval of 1 and a count of 2 wait for bob's line from two separate runs.
            Run(standIns.ConfigFolder(interval: 1), "AppointmentSetEntryList for bob", 2);
            // Opens the status block the service publishes and reads the first 100 bytes.
            using (var status = MemoryMappedFile.OpenExisting("Global\\EWSCalendarStatus").CreateViewAccessor(0, 100))
            {
                Assert.Equal(status.ReadByte(0), status.ReadByte(28));
                // Int32 values at offsets 2, 6 and 10 must be Status.OK, 2 and 5; 2 matches the
                // runs waited for, and 5 matches bob's entry count in the first test.
                Assert.Equal(new[] { (int)Common.Status.OK, 2, 5 }, new[] { status.ReadInt32(2), status.ReadInt32(6), status.ReadInt32(10) });
            }
        }

        [Fact]
        public void RemoveAll_DeletesTheRegistryKeyAndTheEventLog()
        {
            string logs = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Mono's EventLog reads this variable; a local: value keeps event logs as files in the
            // temporary directory.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + logs);
            try
            {
                // A source, a log and a registry value are created so that removeAll has something
                // to delete.
                EventLog.CreateEventSource("EWSCalSvc", "EWSCalSvcLog");
                Registry.LocalMachine.CreateSubKey(RegKey + @"\general").SetValue("replicatorsvc-interval", "60");
                Assert.True(EventLog.Exists("EWSCalSvcLog"));
                // -removeAll must return -1 and leave neither the key nor the event log behind.
                Assert.Equal(-1, new ReplicationService().Start(new[] { "-removeAll" }));
                Assert.Null(Registry.LocalMachine.OpenSubKey(RegKey));
                Assert.False(EventLog.Exists("EWSCalSvcLog"));
            }
            finally
            {
                // Clears the variable so later tests use the default event log again.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
                Directory.Delete(logs, true);
            }
        }

        [Fact]
        public void WrongUcPassword_EndsTheRun_AndTheNextRunTriesAgain()
        {
            string dir = standIns.ConfigFolder(interval: 1, ucPassword: "wrong");
            // Two refusals with an interval of 1 show a second run started after the first login
            // failed.
            Run(dir, "AdminLogin of 'admin' refused", 2);
            // The log must carry the UC server's error code and text exactly as written.
            Assert.Contains("Can´t login on UCServer: ErrorCode: [-13/-1000]: [invalid credentials]", File.ReadAllText(Path.Combine(dir, "EWSLog.txt")));
        }
    }
}
