/*
 * Tests the analytics data service in-process. ServiceFixture starts one ServiceWorker for the
 * class against a private Mono registry, a UC server process and an SMTP debugging server, and the
 * tests call JallavikAnalyticsServiceEngine directly or through WCF. Xmla and Execute wrap XMLA
 * requests; rows are counted or read by regex. Many tests change the static
 * JallavikAnalyticsDatasourceManager by reflection, inserting CannedJournal to feed fixed journal
 * rows, replacing the team source or switching trail mode, and undo it in finally blocks, since
 * that state is shared by every test in the process. The fixture's logs are filled by reader
 * threads, so tests read them under lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CalteDex;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Security;
using Jallavik.Analytics.Server;
using Jallavik.Statistic.Services.SDK;
using Microsoft.Win32;
using Xunit;

namespace JallavikAnalytics.Tests
{
    /// <summary>
    /// Starts the data service as mono-service would, on a port range whose first port is taken, with
    /// the UC server stand-in (which refuses every licence) and an SMTP sink on free ports, on a Mono
    /// registry of its own (MONO_REGISTRY_PATH, which Mono reads at the first registry access).
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// A fresh folder per run keeps the keys written here apart from any other run; Dispose
        /// deletes it.
        /// </summary>
        private static readonly string RegistryPath = Path.Combine(Path.GetTempPath(), "analytics-tests-" + Guid.NewGuid());
        /// <summary>
        /// RegistryPath is initialised before this body runs, and the body runs before any instance
        /// field initialiser, so the variable is set when Key is created, the first registry
        /// access.
        /// </summary>
        static ServiceFixture() { Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryPath); }
        /// <summary>
        /// On a 64-bit system the key is taken under the Wow6432Node branch.
        /// </summary>
        public readonly RegistryKey Key = Registry.LocalMachine.CreateSubKey(Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics" : @"SOFTWARE\JALLAVIK\Analytics");
        /// <summary>
        /// Held open by _taken for the whole run and written to FreePortScanningVal, so the
        /// service's scan finds it busy and moves to the next port.
        /// </summary>
        public readonly int TakenPort;
        public readonly ServiceWorker Worker = new ServiceWorker();
        public readonly StringBuilder Mails = new StringBuilder(), UcServerLog = new StringBuilder();
        /// <summary>
        /// Port 0 lets the operating system choose a free port.
        /// </summary>
        private readonly TcpListener _taken = new TcpListener(IPAddress.Loopback, 0);
        private readonly Process _smtp, _ucServer;

        public ServiceFixture()
        {
            _taken.Start();
            TakenPort = ((IPEndPoint)_taken.LocalEndpoint).Port;
            // FreePort releases each port before returning it, so the child processes can bind it.
            int smtpPort = FreePort(), ucPort = FreePort();
            // Python's smtpd DebuggingServer prints each mail it receives to standard output,
            // which Start copies into Mails; -u turns off buffering so lines arrive at once.
            _smtp = Start("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + smtpPort, Mails);
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../");
            // root climbs four folders up from the test binaries to reach the built UC server
            // executable and its JSON data.
            _ucServer = Start("mono", $"\"{root}bin/UcServerStandIn/UcServerStandIn.exe\" {ucPort} \"{root}stubs/AnalyticsDataServiceSetup/ucserver.json\"", UcServerLog);
            // Gives both child processes time to start listening before the service connects to
            // them.
            Thread.Sleep(1500);
            Key.SetValue("FreePortScanningVal", TakenPort);
            Key.SetValue("CtiServerHostname", "127.0.0.1");
            Key.SetValue("CtiServerPortnumber", ucPort);
            Key.SetValue("CtiServerAdminUser", "admin");
            Key.SetValue("CtiServerAdminPwd", "adminpass");
            Key.SetValue("SmtpServer", "127.0.0.1");
            Key.SetValue("SmtpServerPort", smtpPort);
            // The settings are all written before Worker.Start so the service finds them at
            // start-up.
            Key.SetValue("LogDirLevel", "Debug");
            // As Startup.Main does before the worker starts.
            JallavikAnalyticsDatasourceManager.SetTestMode(false);
            Jallavik.Analytics.Configuration.ConfigurationManager.ConfigurateLogger();
            Worker.Start(new string[0]);
            // Polls every 100 ms for at most 100 rounds, about 10 seconds; if the start thread has
            // not finished by then the constructor returns anyway and the tests fail on their own
            // checks.
            for (int i = 0; i < 100 && !Worker.StartedThreadFinished(); i++) Thread.Sleep(100);
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Output lines arrive on another thread, so each append locks the builder and readers must
        /// lock it too; standard input is redirected but never written.
        /// </summary>
        private static Process Start(string file, string args, StringBuilder output)
        {
            var p = new Process { StartInfo = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true } };
            p.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            p.Start();
            p.BeginOutputReadLine();
            return p;
        }

        public void Dispose()
        {
            Worker.Stop();
            _taken.Stop();
            // Kill throws InvalidOperationException for a process that has already exited; it is
            // ignored so the other process is still killed and the registry still removed.
            foreach (var p in new[] { _smtp, _ucServer }) { try { p.Kill(); } catch (InvalidOperationException) { } }
            // Removes the private registry along with everything the service wrote to it.
            Directory.Delete(RegistryPath, true);
        }
    }

    public class DataServiceTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _f;
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own engine
        /// while the fixture is shared.
        /// </summary>
        private readonly JallavikAnalyticsServiceEngine _engine = new JallavikAnalyticsServiceEngine();
        /// <summary>
        /// Credentials in user:password form, base64-encoded, as the engine takes them.
        /// </summary>
        private static readonly string Alice = Convert.ToBase64String(Encoding.UTF8.GetBytes("alice:alice1"));

        public DataServiceTests(ServiceFixture f) { _f = f; }

        private string Xmla(string body)
        {
            // Wraps the body in a SOAP envelope and passes it with the credentials and the
            // language en.
            return _engine.ProcessXmlaRequest(new Uri("http://localhost/statisticService/"), Alice,
                "<Envelope xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\"><Body>" + body + "</Body></Envelope>", "en");
        }

        private string Execute(string statement)
        {
            // Every statement runs on the CommunicationStatistic catalog in multidimensional
            // format; statements write &gt; and &lt; because they sit inside XML.
            return Xmla("<Execute xmlns=\"urn:schemas-microsoft-com:xml-analysis\"><Command><Statement>" + statement +
                "</Statement></Command><Properties><PropertyList><Catalog>CommunicationStatistic</Catalog><Format>Multidimensional</Format></PropertyList></Properties></Execute>");
        }

        private static int Rows(string response)
        {
            // Splitting on <row> gives one piece more than there are rows, e.g. two rows give
            // three pieces, hence the minus one; an answer without rows gives 0.
            return response.Split(new[] { "<row>" }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void StartHostsOnFirstFreePortAndWritesEndpointAddress()
        {
            // The fixture holds the first port, so the service must have taken the next one and
            // written its endpoint URI to the registry.
            string uri = "http://localhost:" + (_f.TakenPort + 1) + "/statisticService/";
            Assert.Equal(_f.TakenPort + 1, _f.Worker.UsedPort());
            Assert.Equal(uri, _f.Key.GetValue("EndpointAddress"));
            // A WCF channel over a plain BasicHttpBinding reaches the hosted service at that
            // address.
            var client = new ChannelFactory<IJallavikAnalyticsServiceRemote>(new BasicHttpBinding(), uri).CreateChannel();
            Assert.Equal("TRIAL", client.GetMode());
        }

        [Fact]
        public void LicenceRefusedByUcServerGivesTrialMode()
        {
            Assert.Equal("TRIAL", _engine.GetMode());
            // The UC server's own log confirms that it was asked for the licence count and
            // refused.
            lock (_f.UcServerLog) Assert.Contains("GetLicensedFeatureCount -> no licences", _f.UcServerLog.ToString());
        }

        [Fact]
        public void TrialAcceptsAccountsAndTokenNeedsTheVersionKey()
        {
            Assert.True(_engine.VerifyAccount(Alice));
            _engine.Logoff(Alice);
            // The key accepted here is the string hash of "$" followed by the user name, computed
            // in this process; a key that differs, here by a leading 1, throws
            // UnauthorizedAccessException.
            string key = ("" + "$" + "alice").GetHashCode().ToString();
            Assert.StartsWith("T!§!$", _engine.GetTemporaryAccessToken("alice", key));
            Assert.Throws<UnauthorizedAccessException>(() => _engine.GetTemporaryAccessToken("alice", "1" + key));
        }

        [Fact]
        public void TokenWithAlteredMacIsRefused()
        {
            string token = _engine.GetTemporaryAccessToken("alice", ("" + "$" + "alice").GetHashCode().ToString());
            // TokenGenerator is not public, so it is built by reflection with its non-public
            // constructor (the true argument), and its private VerifyTemporaryAccessToken is
            // called through Invoke.
            var generator = Activator.CreateInstance(typeof(MSSQLJounalSource).Assembly.GetType("MelmeDex.Security.TokenGenerator"), true);
            Func<string, bool> verify = t => (bool)generator.GetType().GetMethod("VerifyTemporaryAccessToken", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(generator, new object[] { "alice", t });
            // The untouched token passes; then each of the last 48 characters in turn is changed,
            // a 0 to 1 and anything else to 0, so each variant differs in exactly one place, and
            // the message names that index on failure.
            Assert.True(verify(token));
            // The MAC and the padding sit in the last three blocks; altering any of their digits must fail the check.
            for (int i = token.Length - 48; i < token.Length; i++)
                Assert.False(verify(token.Substring(0, i) + (token[i] == '0' ? '1' : '0') + token.Substring(i + 1)), "digit " + i);
        }

        [Fact]
        public void XmlaListsCubesAndComputesRowsFromSamplesInTheTimeRange()
        {
            string discover = Xmla("<Discover xmlns=\"urn:schemas-microsoft-com:xml-analysis\"><RequestType>DISCOVER_DATASOURCES</RequestType><Restrictions><RestrictionList/></Restrictions><Properties><PropertyList/></Properties></Discover>");
            Assert.Contains("<DataSourceName>ProjectCountCallAnalytics</DataSourceName>", discover);
            // Range template filled with year-month-day dates: week covers today and the six days
            // before, old a month in 2001.
            string range = " WHERE (starttime &gt;= '{0:yyyy-MM-dd} 00:00:00' AND starttime &lt;= '{1:yyyy-MM-dd} 23:59:59')";
            string week = string.Format(range, DateTime.Today.AddDays(-6), DateTime.Today);
            string old = string.Format(range, new DateTime(2001, 1, 1), new DateTime(2001, 1, 31));
            // The counts are what the trial journal gives for the last seven days; the 2001 range
            // has no data and yields no rows.
            Assert.Equal(3, Rows(Execute("SELECT * FROM [ProjectCountCallAnalytics]" + week)));
            Assert.Equal(0, Rows(Execute("SELECT * FROM [ProjectCountCallAnalytics]" + old)));
            Assert.Equal(4, Rows(Execute("SELECT * FROM [CompanyCountCallAnalytics]" + week)));
            Assert.Equal(17, Rows(Execute("SELECT * FROM [ProjectCallsPerHourAnalytics]" + week)));
            // An unknown cube gives a SOAP fault naming it in upper case.
            Assert.Contains("<faultstring>Can´t find Statistic NOSUCHCUBE", Execute("SELECT * FROM [NoSuchCube]" + week));
        }

        [Fact]
        public void TrialReportsOfAPeriodWithoutCallsAndOutboundBeforeADate()
        {
            string old = " WHERE (starttime &gt;= '2001-01-01 00:00:00' AND starttime &lt;= '2001-01-31 23:59:59')";
            // Each of these cubes must answer a period without calls with data rather than a
            // fault.
            foreach (string cube in new[] { "AgentAnalyticsesRatios", "ManagementSummaryRatios", "AgentWaitTimeCallAnalytics", "CallsPerHourAnalytics" })
                Assert.DoesNotContain("<faultstring>", Execute("SELECT * FROM [" + cube + "]" + old));
            string from = string.Format("starttime &gt;= '{0:yyyy-MM-dd} 00:00:00'", DateTime.Today.AddDays(-6));
            string to = string.Format("starttime &lt;= '{0:yyyy-MM-dd} 23:59:59'", DateTime.Today);
            Func<string, string> totalCalls = where => Regex.Match(Execute("SELECT * FROM [AgentAnalyticsesRatios] WHERE " + where), "<TotalCalls>(.*?)</TotalCalls>").Groups[1].Value;
            // TotalCalls must be the same whether the OUTBOUND filter follows the parenthesised
            // range or sits between its two bounds, so the range is found in either layout.
            Assert.Equal(totalCalls("(" + from + " AND " + to + ") AND OUTBOUND = 1"), totalCalls(from + " AND OUTBOUND = 1 AND " + to));
        }

        [Fact]
        public void TrialTimeRangeWithoutSpacesAroundTheOperators()
        {
            // Operators written without spaces must still be read as the range; the 2001 month
            // then gives no rows.
            Assert.Equal(0, Rows(Execute("SELECT * FROM [ProjectCountCallAnalytics] WHERE (starttime&gt;='2001-01-01 00:00:00' AND starttime&lt;='2001-01-31 23:59:59')")));
        }

        [Fact]
        public void TeamsFeaturesAndTimeVariablesInTrialMode()
        {
            // In trial mode there are no teams and no supported features.
            Assert.Empty(_engine.GetTeams("alice"));
            Assert.Empty(_engine.GetSupportedFeatures());
            DateTime[] lastWeek = _engine.ResolveTimeVariables("[LAST_WEEK]", "en");
            // The two dates span seven days less one second, and the end lies before today, so the
            // week is a past one, not the current one.
            Assert.Equal(new TimeSpan(6, 23, 59, 59), lastWeek[1] - lastWeek[0]);
            Assert.True(lastWeek[1] < DateTime.Today);
        }

        [Fact]
        public void NotificationsReachTheSmtpSink()
        {
            // True because the fixture put an SMTP server and port in the registry.
            Assert.True(_engine.SendNotificationConfigurated());
            // An empty string means success; two recipients are given comma-separated and the
            // attachment as base64 content.
            Assert.Equal("", _engine.SendNotification("bob@standin.local,carol@standin.local", "High", "Weekly report", "see attachment", "report.txt", Convert.ToBase64String(Encoding.UTF8.GetBytes("calls"))));
            Assert.Equal("", _engine.SendNotificationToUser("alice@standin.local", "Normal", "Hello alice", "text"));
            // The sink prints mails from another process, so the test waits before reading the
            // collected output.
            Thread.Sleep(500);
            string mails;
            lock (_f.Mails) mails = _f.Mails.ToString();
            Assert.Contains("Subject: Weekly report", mails);
            Assert.Contains("filename=report.txt", mails);
            Assert.Contains("To: alice@standin.local", mails);
        }

        [Fact]
        public void DiagnosticAndDataSetRequest()
        {
            Assert.Contains("UcServer", _engine.GetDiagnosticContextValues());
            // The request names the context in upper case and still gets the UcServer entry.
            Assert.Contains("<Context>UcServer</Context>", _engine.Diagnostic(new[] { "UCSERVER" }));
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add("Datas").Columns.Add("Agent");
            ds.Tables[0].Rows.Add("alice");
            // Line endings are first reduced to \n and then all turned into \r\n, so the check
            // passes whichever ending the serializer writes.
            Assert.Contains("<row>\r\n    <Agent>alice</Agent>", _engine.CreateDataXmlaRequest(new Uri("http://localhost/"), Alice, ds).Replace("\r\n", "\n").Replace("\n", "\r\n"));
        }

        [Fact]
        public void XmlaFaultTextIsEscapedAndRowsetSchemaUsesXsdTypes()
        {
            // &amp; in the XML statement becomes & in the cube name; the fault built from it must
            // escape it again, or XDocument.Parse would throw.
            string fault = Execute("SELECT * FROM [Calls &amp; Ratios] WHERE (starttime &gt;= '2024-01-01 00:00:00')");
            Assert.Contains("CALLS & RATIOS", System.Xml.Linq.XDocument.Parse(fault).Root.Value);
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add("Datas").Columns.Add("Start", typeof(DateTime));
            ds.Tables[0].Columns.Add("Duration", typeof(long));
            // 5000000000 does not fit in an int, so the column must be declared xsd:long; the
            // DateTime column is declared xsd:dateTime.
            ds.Tables[0].Rows.Add(new DateTime(2024, 1, 2), 5000000000L);
            string rowset = _engine.CreateDataXmlaRequest(new Uri("http://localhost/"), Alice, ds);
            Assert.Contains("name=\"Start\" type=\"xsd:dateTime\"", rowset);
            Assert.Contains("name=\"Duration\" type=\"xsd:long\"", rowset);
        }

        [Fact]
        public void ConnectorPlugInReadsGroupsAndSettingsFromUcServer()
        {
            // Outside trial mode the manager hands out the UC server user-group source; trial mode
            // is set back in finally because the setting is static and shared by all tests.
            JallavikAnalyticsDatasourceManager.SetTrailMode(false);
            try
            {
                var source = (JallavikUCServerUserGroupDataSource)new JallavikAnalyticServices().GetStatisticDataSource(DataSourceType.TeamMember);
                // The stand-in's group carries no journal rights, so alice is only in her own team.
                var team = Assert.Single(source.GetMyTeams(new JallavikAnalyticsUser("alice", "", "alice@standin.local", "alice")));
                Assert.Equal("alice@standin.local", Assert.Single(team.Members).sip);
                // The database and phone-journal settings also come from the UC server: database
                // name UCServer, unanswered calls journaled with the All option.
                Assert.True(source.GetDatabaseSettings(out var database));
                Assert.Equal("UCServer", database.sDatabaseName);
                Assert.True(source.GetPhoneJournalSettings(out var journal));
                Assert.Equal(enumAnalyticsCallJournalOptions.All, journal.UnansweredCallJournalOption);
            }
            finally
            {
                JallavikAnalyticsDatasourceManager.SetTrailMode(true);
            }
        }

        /// <summary>A second start in a fresh domain, as after a restart: the registry now holds the encrypted password.</summary>
        [Fact]
        public void RestartLogsOnWithTheEncryptedPasswordAndReadsGroups()
        {
            // The fixture wrote the password in plain text; by now the service has stored it
            // encrypted, with the !§! prefix.
            Assert.StartsWith("!§!", (string)_f.Key.GetValue("CtiServerAdminPwd"));
            // Flush writes the key to the registry files so the service started in the new domain
            // reads the same values.
            _f.Key.Flush();
            int from;
            // Only log lines written after this point are examined.
            lock (_f.UcServerLog) from = _f.UcServerLog.Length;
            // Static state such as the datasource manager exists once per AppDomain, so a fresh
            // domain starts the service as after a restart; the domain is unloaded even if the
            // callback throws.
            var domain = AppDomain.CreateDomain("restart", null, AppDomain.CurrentDomain.SetupInformation);
            try { domain.DoCallBack(StartAndReadTeams); } finally { AppDomain.Unload(domain); }
            // Gives the UC server time to write its log lines.
            Thread.Sleep(500);
            string log;
            lock (_f.UcServerLog) log = _f.UcServerLog.ToString().Substring(from);
            // The login must succeed with the decrypted password, and the group lookup must have
            // been made.
            Assert.DoesNotContain("AdminLogin of 'admin' refused", log);
            Assert.Contains("AdminFindGroupProfiles", log);
        }

        /// <summary>
        /// Runs in the new domain, so it repeats the fixture's start-up steps, waits up to about 10
        /// seconds for the start thread, reads teams so the service logs on to the UC server, then
        /// stops the worker. Being static, it takes no test-class instance into the other domain.
        /// </summary>
        private static void StartAndReadTeams()
        {
            JallavikAnalyticsDatasourceManager.SetTestMode(false);
            Jallavik.Analytics.Configuration.ConfigurationManager.ConfigurateLogger();
            var worker = new ServiceWorker();
            worker.Start(new string[0]);
            for (int i = 0; i < 100 && !worker.StartedThreadFinished(); i++) Thread.Sleep(100);
            new JallavikAnalyticsServiceEngine().GetTeams("alice");
            worker.Stop();
        }

        [Fact]
        public void WeeklyWaitTimeDatesMissingWeeksByWeek()
        {
            // Weeks 1 and 3 as the weekly wait-time query gives them (week, total, one count per limiter); week 2 has no calls.
            string response = ExecuteOn(c => IntTable("datum,totalCalls,l10,l20,l30,l30b", new[] { 1, 4, 1, 1, 1, 1 }, new[] { 3, 2, 1, 1, 0, 0 }),
                "SELECT * FROM [ManagementSummaryTimeWaitTime] WHERE (starttime &gt;= '2024-01-01 00:00:00' AND starttime &lt;= '2024-06-30 23:59:59')");
            // The answer must hold exactly three dates, seven days apart, so the empty week 2 gets
            // its own row.
            var dates = Regex.Matches(response, "<Date>(.*?)</Date>").Cast<Match>().Select(m => DateTime.Parse(m.Groups[1].Value)).ToArray();
            Assert.Equal(new[] { dates[0], dates[0].AddDays(7), dates[0].AddDays(14) }, dates);
        }

        /// <summary>In place of the SQL journal source (no SQL Server here; the trial source has no wait-time queries): answers each query with the rows Table gives for its command.</summary>
        private class CannedJournal : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
        {
            /// <summary>
            /// Builds the table returned for each command; tests use it to vary the rows by
            /// statement or to capture the statement.
            /// </summary>
            private readonly Func<IJallavikAnalyticsCommand, DataTable> _table;
            public CannedJournal(Func<IJallavikAnalyticsCommand, DataTable> table) { _table = table; }
            /// <summary>
            /// Reports itself as a Journal source in Trail mode.
            /// </summary>
            public DataSourceType Type => DataSourceType.Journal;
            public DataSourceMode Mode => DataSourceMode.Trail;
            public string Name => "CannedJournal";
            public string Description => "";
            /// <summary>
            /// Create returns this same instance, so the canned callback is used whichever way the
            /// manager obtains the source.
            /// </summary>
            public IJallavikAnalyticsDataSource Create() => this;
            public void Initialize() { }
            public string[] GetDiagnosticContextValues() => new string[0];
            public IDiagnosticInfo[] Diagnostic(string[] values) => null;
            public bool MigrateOfDatasNecessary(out long rows) { rows = 0; return false; }
            public void Dispose() { }
            public string GetDateClause(DateTime startDate, DateTime endDate) => "";
            /// <summary>
            /// Added handlers are dropped, so the event never fires for this source.
            /// </summary>
            public event PreRetrieveDatasourceHandle PreRetrieveData { add { } remove { } }

            /// <summary>
            /// Each call builds a new DataSet holding the one table from the callback; user and
            /// query are ignored.
            /// </summary>
            public DataSet GetJournalStatistics(IJallavikAnalyticsUser user, JounalSourceQuery query, IJallavikAnalyticsCommand command)
            {
                var ds = new DataSet();
                ds.Tables.Add(_table(command));
                return ds;
            }
        }

        /// <summary>In place of the UC server's groups: every agent is in the one team TEAMA.</summary>
        private class OneTeamSource : IJallavikAnalyticsDataSource, IJallavikUCServerUserGroupDataSource
        {
            public DataSourceType Type => DataSourceType.TeamMember;
            public DataSourceMode Mode => DataSourceMode.Trail;
            public string Name => "OneTeamSource";
            public string Description => "";
            public IJallavikAnalyticsDataSource Create() => this;
            public void Initialize() { }
            public string[] GetDiagnosticContextValues() => new string[0];
            public IDiagnosticInfo[] Diagnostic(string[] values) => null;
            /// <summary>
            /// Every user is in TEAMA whatever the line user name; the other lookups give empty
            /// lists or null.
            /// </summary>
            public List<string> GetTeamsOfUser(string lineUserName) => new List<string> { "TEAMA" };
            public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser user, string[] members) => new List<UcServerUser>();
            public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser user, string[] teams) => new List<UcServerUser>();
            public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser user) => new List<UcServerUser>();
            public UcServerUser GetOwnDatas(IJallavikAnalyticsUser user) => null;
            public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user) => new List<UcServerTeam>();
            public bool HasChanged(DateTime dtCheck) => false;
            /// <summary>
            /// Accepts any credentials and uses the user name as SIP address too.
            /// </summary>
            public bool VerifyCredentials(string user, string pwd, out string sipAddress, out string userName) { sipAddress = userName = user; return true; }
            public void Logoff(string user) { }
            public void Reset() { }
            public List<string> GetSupportedFeatures() => new List<string>();
        }

        /// <summary>
        /// Every column is typed int, and each row array must match the columns in count; with no
        /// rows the table has columns only, which is how a period without calls is fed in.
        /// </summary>
        private static DataTable IntTable(string columns, params int[][] rows)
        {
            var table = new DataTable();
            foreach (string column in columns.Split(',')) table.Columns.Add(column, typeof(int));
            foreach (int[] row in rows) table.Rows.Add(row.Cast<object>().ToArray());
            return table;
        }

        private string ExecuteOn(Func<IJallavikAnalyticsCommand, DataTable> table, string statement)
        {
            // The result is discarded; the call is made for its effect on the manager before its
            // private static _statisticsDataSource list is read by reflection.
            new JallavikAnalyticServices().GetStatisticDataSource(DataSourceType.Journal);
            var sources = (List<IJallavikAnalyticsDataSource>)typeof(JallavikAnalyticsDatasourceManager).GetField("_statisticsDataSource", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Inserted first so it comes before the other journal sources; finally removes it
            // whatever Execute does, restoring the shared list.
            sources.Insert(0, new CannedJournal(table));
            try
            {
                return Execute(statement);
            }
            finally
            {
                sources.RemoveAt(0);
            }
        }

        private static int[] Values(string response, string column)
        {
            // Reads every element of the given name in document order as an int; int.Parse throws
            // if a value is not a whole number.
            return Regex.Matches(response, "<" + column + ">(.*?)</" + column + ">").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToArray();
        }

        [Fact]
        public void WeeklyCallDurationDatesMissingWeeksByWeek()
        {
            // The wait-time case again with a missingCalls column: weeks 1 and 3 have rows and
            // week 2 must be dated between them.
            string response = ExecuteOn(c => IntTable("datum,totalCalls,missingCalls,l10,l20,l30,l30b", new[] { 1, 4, 0, 1, 1, 1, 1 }, new[] { 3, 2, 0, 1, 1, 0, 0 }),
                "SELECT * FROM [ManagementSummaryCallDurationTime] WHERE (starttime &gt;= '2024-01-01 00:00:00' AND starttime &lt;= '2024-06-30 23:59:59')");
            var dates = Regex.Matches(response, "<Date>(.*?)</Date>").Cast<Match>().Select(m => DateTime.Parse(m.Groups[1].Value)).ToArray();
            Assert.Equal(new[] { dates[0], dates[0].AddDays(7), dates[0].AddDays(14) }, dates);
        }

        [Fact]
        public void WeeklyCompareCountsCallsUnderTheWeekTheyFellIn()
        {
            // The half year starts on Monday 1 January 2024, in week 1 (weeks start on Sunday in "en"); the only calls fall in week 5, from 28 January.
            string response = ExecuteOn(c => IntTable("datum,year,totalCalls,missingCalls,successedCalls,totalCallDuration,CompareValue", new[] { 5, 2024, 3, 0, 3, 90, 0 }),
                "SELECT * FROM [ManagementSummaryTimeCompare] WHERE (starttime &gt;= '2024-01-01 00:00:00' AND starttime &lt;= '2024-06-30 23:59:59')");
            // Date and TotalCalls appear once per row in the same order, so the index of the value
            // 3 picks the date of that row.
            var dates = Regex.Matches(response, "<Date>(.*?)</Date>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            // With weeks starting on Sunday, week 1 starts on 31 December 2023, so week 5 starts 4
            // × 7 = 28 days later, on 28 January.
            Assert.Equal("2024-01-28", dates[Array.IndexOf(Values(response, "TotalCalls"), 3)]);
        }

        [Fact]
        public void WeeklyCompareOfAPeriodStartingOnASundayDatesWeeksFromThatSunday()
        {
            // The period starts on Sunday 7 January, the first day of week 2; the first row
            // carries that date, and week 5 is still dated 28 January, so weeks keep their
            // calendar position.
            string response = ExecuteOn(c => IntTable("datum,year,totalCalls,missingCalls,successedCalls,totalCallDuration,CompareValue", new[] { 5, 2024, 3, 0, 3, 90, 0 }),
                "SELECT * FROM [ManagementSummaryTimeCompare] WHERE (starttime &gt;= '2024-01-07 00:00:00' AND starttime &lt;= '2024-07-06 23:59:59')");
            var dates = Regex.Matches(response, "<Date>(.*?)</Date>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Equal("2024-01-07", dates[0]);
            Assert.Equal("2024-01-28", dates[Array.IndexOf(Values(response, "TotalCalls"), 3)]);
        }

        [Fact]
        public void AnonymizedTeamRowKeepsTheAverageDurationOfItsAgents()
        {
            // Two agents of team TEAMA with 100 and 300 seconds: every row carries their average, 200, the team row too.
            new JallavikAnalyticServices().GetStatisticDataSource(DataSourceType.Journal);
            // Both fields are private statics, set by reflection; finally puts the old group
            // source back and resets the anonymization flag to null.
            var groups = typeof(JallavikAnalyticsDatasourceManager).GetField("_userGroupSource", BindingFlags.NonPublic | BindingFlags.Static);
            var anonymized = typeof(Jallavik.Analytics.Configuration.ConfigurationManager).GetField("_statisticAnonymizationActive", BindingFlags.NonPublic | BindingFlags.Static);
            object ucServerGroups = groups.GetValue(null);
            groups.SetValue(null, new OneTeamSource());
            anonymized.SetValue(null, true);
            try
            {
                string response = ExecuteOn(c =>
                {
                    var table = new DataTable();
                    table.Columns.Add("agent");
                    table.Columns.Add("LineUserName");
                    table.Columns.Add("callDurationTotalCount", typeof(long));
                    foreach (string column in "outboundCallsDuration,inboundCallsDuration,inboundCallsDurationRedirect,inboundCallsDurationDirect".Split(','))
                        table.Columns.Add(column, typeof(int));
                    // Values in column order: agent, line user name, total duration as long, then
                    // the four directional durations.
                    table.Rows.Add("Anna", "anna", 100L, 0, 100, 0, 100);
                    table.Rows.Add("Ben", "ben", 300L, 0, 300, 0, 300);
                    return table;
                }, "SELECT * FROM [AgentDurationCallAnalytics] WHERE (starttime &gt;= '2024-06-03 00:00:00' AND starttime &lt;= '2024-06-09 23:59:59') AND [teams] = 'TEAMA'");
                // The answer has a single row: the total 100 + 300 = 400 and the average 400 / 2 =
                // 200.
                Assert.Equal(new[] { 400 }, Values(response, "CallDurationTotalCount"));
                Assert.Equal(new[] { 200 }, Values(response, "AvgDurationTotal"));
            }
            finally
            {
                anonymized.SetValue(null, null);
                groups.SetValue(null, ucServerGroups);
            }
        }

        [Fact]
        public void SingleDayHoursAreShiftedIntoTheDay()
        {
            // Two hours ahead of UTC in June: the journal's hours 5 and 22 are local hours 7 and 0.
            string response = ExecuteOn(c => IntTable("datum,totalCalls,missingCalls,missingIncomingCalls,IncomingSuccessCalls,successedCalls,incomingCallDuration,totalCallDuration", new[] { 5, 1, 0, 0, 1, 1, 10, 10 }, new[] { 22, 3, 1, 1, 1, 2, 60, 90 }),
                "SELECT * FROM [ManagementSummaryTimeMissingSuccessCallsInOut] WHERE (starttime &gt;= '2024-06-03 00:00:00' AND starttime &lt;= '2024-06-03 23:59:59') [TimezoneOffset {2024-03-31 01:00:00 GMT 120,2024-10-27 01:00:00 GMT 60}]");
            // The marker gives offsets in minutes, 120 from 31 March and 60 from 27 October; every
            // hour from 0 to 23 must appear once, in order, with empty hours filled in.
            int[] hours = Values(response, "DayCounter");
            Assert.Equal(Enumerable.Range(0, 24), hours);
            // The journal row at hour 22 with 3 calls is now at local hour 0: 22 + 2 = 24, wrapped
            // to 0 of the same day.
            Assert.Equal(3, Values(response, "TotalCalls")[Array.IndexOf(hours, 0)]);
            response = ExecuteOn(c => IntTable("datum,totalCalls,l10,l20,l30,l30b", new[] { 5, 1, 1, 0, 0, 0 }, new[] { 22, 2, 1, 1, 0, 0 }),
                "SELECT * FROM [ManagementSummaryTimeWaitTime] WHERE (starttime &gt;= '2024-06-03 00:00:00' AND starttime &lt;= '2024-06-03 23:59:59') [TimezoneOffset {2024-03-31 01:00:00 GMT 120,2024-10-27 01:00:00 GMT 60}]");
            // The wait-time cube fills and shifts the hours in the same way.
            Assert.Equal(Enumerable.Range(0, 24), Values(response, "DayCounter"));
        }

        [Fact]
        public void CallsPerHourAcrossADstSwitchShiftEachPartByItsOwnOffset()
        {
            // Summer part (after 31 March) at UTC hour 10 is local 12 (+2); winter part at UTC hour 10 is local 11 (+1).
            string response = ExecuteOn(c =>
            {
                var table = IntTable("inbound,outbound,inboundRedirect,inboundMissing,outboundMissing,inboundMissingRedirect,inboundSuccess,outboundSuccess,inboundSuccessRedirect");
                table.Columns.Add("hour", typeof(double));
                // The range is split at the DST switch and each part queried with its own bounds;
                // the callback tells the parts apart by the date in their statement, giving 5
                // calls to the winter part and 1 to the summer part, both at UTC hour 10.
                int calls = c.Statement.Contains("2024-04-05") ? 1 : c.Statement.Contains("2024-03-25") ? 5 : 0;
                if (calls > 0) table.Rows.Add(calls, 0, 0, 0, 0, 0, calls, 0, 0, 10.0);
                return table;
            }, "SELECT * FROM [ProjectCallsPerHourAnalytics] WHERE (starttime &gt;= '2024-03-25 00:00:00' AND starttime &lt;= '2024-04-05 23:59:59') [TimezoneOffset {2024-03-31 01:00:00 GMT 120,2024-10-27 01:00:00 GMT 60}]");
            // Hours come as decimal text and are parsed with the invariant culture.
            var hours = Regex.Matches(response, "<Hour>(.*?)</Hour>").Cast<Match>().Select(m => double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture)).ToList();
            int[] inbound = Values(response, "CallInbound");
            Assert.Equal(5, inbound[hours.IndexOf(11)]);
            Assert.Equal(1, inbound[hours.IndexOf(12)]);
        }

        [Fact]
        public void AnswerTimeBracketsOfAnEmptyPeriodCountZero()
        {
            foreach (string cube in new[] { "AgentIncomingServiceLevel", "ProjectIncomingServiceLevel", "CompanyIncomingServiceLevel" })
            {
                // A table with the columns but no rows stands for a period without calls.
                string response = ExecuteOn(c => IntTable("callsMissing,callConnectedTotal,b10,b20,b30"),
                    "SELECT * FROM [" + cube + "] WHERE (starttime &gt;= '2024-06-03 00:00:00' AND starttime &lt;= '2024-06-09 23:59:59') AND [scope_limiter] = '10,20,30'");
                Assert.DoesNotContain("faultstring", response);
                // Four callCount values, all zero, must come back for the limits 10, 20 and 30.
                Assert.Equal(new[] { 0, 0, 0, 0 }, Values(response, "callCount"));
            }
        }

        [Fact]
        public void FiltersRightAfterWhereAreRemovedWhole()
        {
            string statement = null;
            // The callback captures the statement the source receives; both bracketed filters
            // follow WHERE directly and must be removed with their AND, leaving no bracket after
            // WHERE.
            ExecuteOn(c => { statement = c.Statement; return IntTable("callsMissing,callConnectedTotal"); },
                "SELECT * FROM [AgentIncomingServiceLevel] WHERE [scope] = 'external' AND [scope_limiter] = '10,20,30' AND (starttime &gt;= '2024-06-03 00:00:00' AND starttime &lt;= '2024-06-09 23:59:59')");
            Assert.DoesNotContain("[", statement.Substring(statement.IndexOf("WHERE")));
        }

        [Fact]
        public void MarkersAtTheStartOfAStatementAreReadAndRemoved()
        {
            // A RULES marker is parsed into CalculationRules and cut from the statement, leaving
            // the space after it.
            var command = new JallavikAnalyticsCommand(Guid.NewGuid(), "[RULES IGNORE_DURATION_IF_MISSED=true] SELECT * FROM [X]");
            Assert.Equal("true", command.CalculationRules["IGNORE_DURATION_IF_MISSED"]);
            Assert.Equal(" SELECT * FROM [X]", command.Statement);
            command = new JallavikAnalyticsCommand(Guid.NewGuid(), "[TimezoneOffset 2] SELECT * FROM [X]");
            // A TimezoneOffset marker with a plain number sets TimeOffset.
            Assert.Equal(2, command.TimeOffset);
            command = new JallavikAnalyticsCommand(Guid.NewGuid(), "(StartTime>='a' AND StartTime<='b') AND [teams]='x'");
            // Only the parenthesised StartTime range is replaced; the team filter after it stays.
            command.ReplaceStartTimeWhereClause("(W)");
            Assert.Equal("(W) AND [teams]='x'", command.Statement);
        }

        [Fact]
        public void DstWinterClausesOfTwoYearsBothMatch()
        {
            var years = new[] {
                new JallavikAnalyticsDstData(2023, new DateTime(2023, 3, 26, 1, 0, 0), 120, new DateTime(2023, 10, 29, 1, 0, 0), 60),
                new JallavikAnalyticsDstData(2024, new DateTime(2024, 3, 31, 1, 0, 0), 120, new DateTime(2024, 10, 27, 1, 0, 0), 60) };
            string winter = "", summer = "";
            // Each year appends its part to the shared winter and summer strings passed by ref.
            foreach (var year in years)
                year.CreateWhereClausesForDstTimeZones(new DateTime(2023, 1, 1), new DateTime(2024, 12, 31, 23, 59, 59), ref winter, ref summer);
            var table = new DataTable();
            table.Columns.Add("StartTime", typeof(DateTime));
            foreach (var day in new[] { new DateTime(2023, 2, 1), new DateTime(2023, 7, 1), new DateTime(2024, 2, 1), new DateTime(2024, 7, 1) })
                table.Rows.Add(day);
            // DataTable.Select evaluates each string as a filter: the February days of both years
            // must match the winter clause and the July days the summer clause, so each clause
            // covers both years.
            Assert.Equal(new[] { 2023, 2024 }, table.Select(winter).Select(r => ((DateTime)r[0]).Year));
            Assert.Equal(new[] { 2023, 2024 }, table.Select(summer).Select(r => ((DateTime)r[0]).Year));
        }

        [Fact]
        public void SqlWhereClauseKeepsFiltersBeforeTheRangeAndReadsUpperCaseLike()
        {
            // Created without running a constructor, and its private methods are called by
            // reflection.
            var source = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MSSQLJounalSource));
            string where = (string)typeof(MSSQLJounalSource).GetMethod("CreateCompareWhereClause", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(source,
                new object[] { "LineName = 'x' AND (StartTime >= '01-01-2024  00:00:00' AND StartTime <= '01-31-2024  23:59:59') AND Outbound = '1'", new DateTime(2023, 1, 1), new DateTime(2023, 1, 31, 23, 59, 59) });
            // The filters before and after the range are kept in their order, and the range moves
            // to the end with its bounds set to the compare dates, written month-day-year.
            Assert.Equal("LineName = 'x' AND Outbound = '1' AND (StartTime>='01-01-2023  00:00:00' AND StartTime<='01-31-2023 23:59:59')", where);
            var parameter = new QueryParameter("linename", "LineName", "=", "like");
            // The clause is a by-ref argument, so Invoke writes the rewritten clause back into
            // args[1]; upper-case LIKE is read, its value goes to the parameter and the clause
            // gets like with % on both sides.
            var args = new object[] { new List<QueryParameter> { parameter }, "linename LIKE 'ali'" };
            Assert.True((bool)typeof(MSSQLJounalSource).GetMethod("VerifyQueryParameters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(source, args));
            Assert.Equal("ali", parameter.Value);
            Assert.Contains("like '%ali%'", (string)args[1]);
        }

        [Fact]
        public void SqlWhereClauseReadsFieldsWrittenWithoutSpaceAndLikeOnFieldsOfTheSameName()
        {
            var source = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MSSQLJounalSource));
            // The starttime parameter lists its operator spellings; in the clause they are written
            // without spaces, and the field name comes back as StartTime.
            var parameters = new List<QueryParameter> { new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="), new QueryParameter("teamMembers", "teamMembers", "=", "like") };
            var args = new object[] { parameters, "starttime>='2024-06-03 00:00:00' AND starttime<='2024-06-09 23:59:59' AND teamMembers like 'ali'" };
            Assert.True((bool)typeof(MSSQLJounalSource).GetMethod("VerifyQueryParameters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(source, args));
            Assert.Contains("StartTime>='2024-06-03 00:00:00'", (string)args[1]);
            Assert.Contains("like '%ali%'", (string)args[1]);
        }

        [Fact]
        public void SqlJournalSourceIsChosenOutsideTrialMode()
        {
            var services = new JallavikAnalyticServices();
            // In trial mode the journal source is the trail source, otherwise the SQL source;
            // trail mode is set back in finally for the other tests.
            Assert.IsType<JallavikTrailLJounalSource>(services.GetStatisticDataSource(DataSourceType.Journal));
            JallavikAnalyticsDatasourceManager.SetTrailMode(false);
            try
            {
                Assert.IsType<MSSQLJounalSource>(services.GetStatisticDataSource(DataSourceType.Journal));
            }
            finally
            {
                JallavikAnalyticsDatasourceManager.SetTrailMode(true);
            }
        }

        [Fact]
        public void MissingCallReasonPrefixesTheWhereClauseAndKeepsTheTableName()
        {
            // The SQL journal source's query for the inbound missing-call reasons, with the period added as the source adds it.
            var source = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MSSQLJounalSource));
            string sql = (string)typeof(MSSQLJounalSource).GetMethod("AddWhereToSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(source,
                new object[] { "SELECT COUNT(*) as total FROM journal,journal_analyticsInfo where journal.ConnectionID=journal_analyticsInfo.ConnectionID", "StartTime >= '2024-06-03 00:00:00'" });
            var args = new object[] { new JallavikAnalyticsUser("alice", "", "alice@standin.local", "alice"), sql };
            // PreRetrieveData takes the SQL by ref and leaves the rewritten text in args[1]; the
            // where keyword is upper-cased and the added condition is qualified with the journal
            // table.
            Assert.True((bool)typeof(Jallavik.Analytics.Statistics.Journal.MissingCallReasonInboundStatistic).GetMethod("PreRetrieveData", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new Jallavik.Analytics.Statistics.Journal.MissingCallReasonInboundStatistic(), args));
            Assert.Equal("SELECT COUNT(*) as total FROM journal,journal_analyticsInfo WHERE journal.ConnectionID=journal_analyticsInfo.ConnectionID and journal.StartTime >= '2024-06-03 00:00:00'", (string)args[1]);
        }

        [Fact]
        public void FileAccessErrorKeepsTheStackTraceOfWhereItWasThrown()
        {
            // A folder given as the target file: the old file can't be removed.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Serialising to the folder throws InvalidXMLException, which wraps a
            // FileAccessException.
            var e = Assert.Throws<Jallavik.Analytics.Utilities.InvalidXMLException>(() => Jallavik.Analytics.Utilities.XMLManager<string>.SerialiseToFile(folder, "text"));
            Directory.Delete(folder);
            // The inner exception's stack trace must still show FileAccess.DeleteFile, where it
            // was thrown.
            Assert.Contains("FileAccess.DeleteFile", Assert.IsType<Jallavik.Analytics.Utilities.FileAccessException>(e.InnerException).StackTrace);
        }
    }
}
