/*
 * Exercises bob's scheduled analytics jobs through the web server that WebServerFixture runs. Jobs
 * are created, changed, started, listed and deleted with HTTP requests, and completed by posting
 * an export or report whose fileName is the job id. TaskSchedulerService is also driven directly.
 * StartJobScheduler reloads the stored jobs from the fixture's base directory, ExecutionThread is
 * called as the queue's timer would call it, and the private execution queue is read or replaced
 * by reflection. Each test instance has its own temporary directory as a copy target, deleted in
 * Dispose. The fixture and the scheduler's static state are shared by all tests of the class.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DrabeRa.Services.TaskScheduler;
using Xunit;

namespace DrabeRa.Tests
{
    /// <summary>Scheduled jobs of bob, through the request handler, as the web client and phantomjs drive them.</summary>
    public class ScheduledJobTests : IClassFixture<WebServerFixture>, IDisposable
    {
        /// <summary>
        /// Passed as the user of every request that acts as bob. His jobs are stored under
        /// config/jobs/users/bob.
        /// </summary>
        private const string Bob = "bob:bob1";
        private readonly WebServerFixture _f;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "drabera-jobs-" + Guid.NewGuid());

        public ScheduledJobTests(WebServerFixture f) { _f = f; }

        public void Dispose() { if (Directory.Exists(_dir)) Directory.Delete(_dir, true); }

        /// <summary>
        /// afterAction is inserted verbatim as the JOBACTION element, so callers escape their own
        /// attribute text with XML entities. repeat defaults to "daily".
        /// </summary>
        private static string Job(string id, string action, string name, string afterAction, string repeat = "daily") =>
            "<JOB id=\"" + id + "\" action=\"" + action + "\" name=\"" + name + "\" dashboard=\"agents\" jobLanguage=\"en\" notification=\"None\">" +
            "<EXECUTION type=\"timer\" startDate=\"01/01/2030\" startTime=\"06:00\" repeatEvery=\"" + repeat + "\"/>" + afterAction + "</JOB>";

        /// <summary>
        /// A new GUID per job keeps jobs apart on the shared server. Creation must answer 200 OK.
        /// </summary>
        private string Create(string action, string name, string afterAction)
        {
            string id = Guid.NewGuid().ToString();
            Assert.Equal(HttpStatusCode.OK, _f.Send("POST", "/analyticsjob/createjob", Job(id, action, name, afterAction), Bob).Item1);
            return id;
        }

        /// <summary>The job's entry in bob's job list, "" when it is not listed.</summary>
        private string Entry(string action, string id) =>
            Regex.Match(_f.Text("GET", "/analyticsjob/taskScheduleList.json?action=" + action + "&dashboard=agents&timeoffset=0", user: Bob), "\\{\"id\": \"" + id + "\".*?\\}\\}").Value;

        /// <summary>Completes an export job as the web client does, with the job id as file name.</summary>
        private void Export(string id) =>
            _f.Text("POST", "/analyticsexport", Convert.ToBase64String(Encoding.UTF8.GetBytes(
                "<EXPORT dashboard=\"AGENTS\" format=\"csv\" creator=\"server\" language=\"en\" fileName=\"" + id + "\"><VARIABLES><VAR name=\"EXPORT_TIMESPAN\" value=\"[THIS_WEEK]\"/></VARIABLES>" +
                "<DATAS><CHARTS><CHART><TITLE>Calls per hour</TITLE><EXPORT_DATAS>hour;calls</EXPORT_DATAS></CHART></CHARTS></DATAS></EXPORT>")));

        /// <summary>
        /// Polls up to 50 × 100 ms for a non-empty result, then reads once more. After a timeout
        /// the result can still be empty, and the caller's assertion fails on it.
        /// </summary>
        private static string Wait(Func<string> read)
        {
            for (int i = 0; i < 50 && string.IsNullOrEmpty(read()); i++) Thread.Sleep(100);
            return read();
        }

        [Fact]
        public void CreatedJobsAreListedStoredEncryptedAndReadBackAtStart()
        {
            string report = Create("REPORT", "Monday report", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\"/>");
            string export = Create("EXPORT", "Monday export", "<JOBACTION handler=\"mailto\" recipientList=\"boss@standin.local\" subject=\"Calls\" body=\"Attached\" fileName=\"Calls.zip\"/>");
            // Jobs are stored as one XML file per id in the user's folder.
            string file = Path.Combine(_f.Base, "config/jobs/users/bob", export + ".xml");
            // The stored file must hold encrypted XML, with the recipient absent as plain text.
            Assert.Contains("<CipherValue>", File.ReadAllText(file));
            Assert.DoesNotContain("boss@standin.local", File.ReadAllText(file));
            // Reloading from disk makes the list come from the stored form. Decrypted values in it
            // show that form is read back.
            TaskSchedulerService.StartJobScheduler(_f.Base + "/");
            Assert.Contains("\"name\": \"Monday report\",\"notification\":\"None\",\"jobLanguage\": \"en\",\"runningState\":\"Ready\"", Entry("REPORT", report));
            Assert.Contains("\"afterJobDatas\": {\"action\":\"mailto\",\"mailRecipientList\":\"boss@standin.local\",\"mailSubject\":\"Calls\"", Entry("EXPORT", export));
            // A TaskSchedulerJob built straight from the stored file must also initialise and give
            // the mail action's fileName back in its XML.
            var job = new TaskSchedulerJob(Path.GetDirectoryName(file), File.ReadAllText(file));
            Assert.True(job.Init());
            Assert.Contains("fileName=\"Calls.zip\"", job.ToXml());
        }

        [Fact]
        public void ChangedJobIsListedAndStoredAndDeletedJobIsGone()
        {
            string id = Create("REPORT", "Daily", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\"/>");
            // Reuses the id, so changejob replaces the job with a weekly one that has a webservice
            // action.
            string changed = Job(id, "REPORT", "Weekly", "<JOBACTION handler=\"webservice\" url=\"http://127.0.0.1:1/\" contentType=\"application/pdf\"/>", "weekly");
            Assert.Equal("<Status>Ok</Status>", _f.Text("POST", "/analyticsjob/changejob", changed, Bob).Trim());
            // Reload, so the listing reflects what was stored.
            TaskSchedulerService.StartJobScheduler(_f.Base + "/");
            string entry = Entry("REPORT", id);
            Assert.Contains("\"name\": \"Weekly\"", entry);
            Assert.Contains("\"scheduleDatas\": {\"repeatEvery\":\"weekly\"", entry);
            Assert.Contains("\"afterJobDatas\": {\"action\":\"webservice\",\"url\":\"http://127.0.0.1:1/\"", entry);
            Assert.Equal(HttpStatusCode.OK, _f.Send("DELETE", "/analyticsjob/deletejob/" + id, user: Bob).Item1);
            // Entry returns "" when no entry matches the id.
            Assert.Equal("", Entry("REPORT", id));
            Assert.False(File.Exists(Path.Combine(_f.Base, "config/jobs/users/bob", id + ".xml")));
        }

        [Fact]
        public void StartedJobRunsInPhantomJsUntilItsReportCopiesTheFile()
        {
            string id = Create("REPORT", "Started", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\"/>");
            Assert.Equal(HttpStatusCode.OK, _f.Send("GET", "/analyticsjob/startjob?jobid=" + id, user: Bob).Item1);
            // Null sender and arguments, as the timer callback; it hands the started job to
            // phantomjs.
            TaskSchedulerService.ExecutionThread(null, null); // the queue's timer: fires the job at phantomjs
            Assert.NotEmpty(Process.GetProcessesByName("phantomjs"));
            Assert.Contains("\"runningState\":\"Running\"", Entry("REPORT", id));
            string waiting = Create("REPORT", "Waiting", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\"/>");
            _f.Send("GET", "/analyticsjob/startjob?jobid=" + waiting, user: Bob);
            // The first job is still running, so this call leaves the second in the queue.
            TaskSchedulerService.ExecutionThread(null, null); // one job at a time: the second waits in the queue
            var queue = typeof(TaskSchedulerService).GetField("_taskExecutionQueue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Queue entries have the form "<job id>/<language>".
            Assert.Contains(waiting + "/en", (IEnumerable<string>)queue);
            _f.Send("DELETE", "/analyticsjob/deletejob/" + waiting, user: Bob);

            // fileName ties the report to the started job. The PDF is copied to _dir as "Report_"
            // plus the job name plus the REPORT_TIMESPAN value.
            string report = "<REPORT language=\"en\" dashboard=\"AGENTS\" creator=\"server\" fileName=\"" + id + "\"><VARIABLES><VAR name=\"REPORT_TIMESPAN\" value=\"May 2026\"/></VARIABLES>" +
                "<COVERPAGE template=\"analytics_export_coverPage.htm\"/><MAINCONTENT template=\"analytics_exportPage.htm\"><CHARTS><CHART><TITLE>Calls per hour</TITLE></CHART></CHARTS></MAINCONTENT><LASTPAGE template=\"analytics_lastPage.htm\"/></REPORT>";
            _f.Text("POST", "/analyticsreport", Convert.ToBase64String(Encoding.UTF8.GetBytes(report)));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(_dir, "Report_StartedMay 2026.pdf")));
            // Once its report is done, the job returns to Ready.
            Assert.Contains("\"runningState\":\"Ready\"", Entry("REPORT", id));
        }

        [Fact]
        public void JobNotYetQueuedIsPutAtTheFirstPositionWhenAsked()
        {
            var queue = typeof(TaskSchedulerService).GetField("_taskExecutionQueue", BindingFlags.NonPublic | BindingFlags.Static);
            var saved = queue.GetValue(null);
            // Swaps in an empty queue so only the two entries below are in it.
            queue.SetValue(null, new ConcurrentQueue<string>());
            Guid waiting = Guid.NewGuid(), urgent = Guid.NewGuid();
            TaskSchedulerService.AddToExecutionQueue(waiting, "en", false);
            // The third argument true puts this job at the front, ahead of the one queued earlier.
            TaskSchedulerService.AddToExecutionQueue(urgent, "de", true);
            var entries = ((IEnumerable<string>)queue.GetValue(null)).ToArray();
            // The original queue is restored before asserting, so a failed assertion cannot leave
            // the shared static queue replaced.
            queue.SetValue(null, saved);
            Assert.Equal(new[] { urgent + "/de", waiting + "/en" }, entries);
        }

        [Fact]
        public void CompletedExportsRunTheirAfterActions()
        {
            string archive = Path.Combine(_dir, "archive");
            var copy = Create("EXPORT", "Copy", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\" ifExists=\"archiv\" archivPath=\"" + archive + "\"/>");
            var zip = Create("EXPORT", "Zip", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\" ifExists=\"archiv\" archivPath=\"" + archive + "\" zipArchivFile=\"old\"/>");
            // sh -c sets $0 to the argument that replaces @analytics_jobfile@ and writes it to
            // _dir/argument.
            var execute = Create("EXPORT", "Execute", "<JOBACTION handler=\"execute\" processStartInfo=\"/bin/sh\" processArguments=\"-c 'printf %s $0 > " + _dir + "/argument' '@analytics_jobfile@'\"/>");
            var mail = Create("EXPORT", "Mail", "<JOBACTION handler=\"mailto\" recipientList=\"boss@standin.local\" subject=\"Calls of the week\"/>");
            // The port is only listened on later, just before this job's export.
            int port = WebServerFixture.FreePort();
            var post = Create("EXPORT", "Post", "<JOBACTION handler=\"webservice\" url=\"http://127.0.0.1:" + port + "/upload/\" contentType=\"application/zip\"/>");
            // Creating the target under /proc/analytics fails, so this job must end in Error.
            var failing = Create("EXPORT", "Failing", "<JOBACTION handler=\"copyto\" path=\"/proc/analytics\"/>");
            // Exported files carry the span from this week's Sunday to today. On a Wednesday,
            // DayOfWeek is 3, so "from" is today minus 3 days.
            string week = "_from_" + DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).ToString("yyyy-MM-dd") + "_to_" + DateTime.Today.ToString("yyyy-MM-dd") + ".zip";

            // copy and zip are exported twice, so their second run finds the file already in _dir.
            foreach (var id in new[] { copy, copy, zip, zip, execute, mail }) Export(id);
            // With ifExists "archiv", the earlier file is kept in archivPath while the new one
            // lands in _dir.
            Assert.True(File.Exists(Path.Combine(_dir, "Export_Copy" + week)) && File.Exists(Path.Combine(archive, "Export_Copy" + week)));
            // With zipArchivFile "old", the earlier file goes into old.zip in the archive, which
            // then holds exactly one entry.
            Assert.True(Ionic.Zip.ZipFile.Read(Path.Combine(archive, "old.zip")).Entries.Count == 1);
            // The written text is the job file path, and that file must exist.
            Assert.True(File.Exists(Wait(() => File.Exists(_dir + "/argument") ? File.ReadAllText(_dir + "/argument") : "")));
            // The fixture collects sent mail. It is read under its lock until the subject appears,
            // and the attachment must have the expected name.
            Assert.Contains("filename=Export_Mail" + week, Wait(() => { lock (_f.Mail) return _f.Mail.ToString().Contains("Calls of the week") ? _f.Mail.ToString() : ""; }));
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/upload/");
                listener.Start();
                // The request is awaited before exporting so the POST finds a listener. Closing
                // the response lets the sender finish.
                var received = listener.GetContextAsync();
                received.ContinueWith(t => t.Result.Response.Close());
                Export(post);
                Assert.True(received.Wait(10000));
                Assert.Equal("application/zip", received.Result.Request.ContentType);
            }
            Export(failing);
            // Every job except failing ran its action and is Ready with empty error info.
            foreach (var id in new[] { copy, zip, execute, mail, post }) Assert.Contains("\"runningState\":\"Ready\",\"executionErrorInfo\":\"\"", Entry("EXPORT", id));
            Assert.Contains("\"runningState\":\"Error\",\"executionErrorInfo\":\"Could not find a part of the path '/proc/analytics'.\"", Entry("EXPORT", failing));
        }

        [Fact]
        public void ZipArchiveWithoutArchivePathAndRejectedPost()
        {
            // Without archivPath, old.zip is written into the target folder itself.
            var zip = Create("EXPORT", "ZipHere", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\" ifExists=\"archiv\" zipArchivFile=\"old\"/>");
            int port = WebServerFixture.FreePort();
            var post = Create("EXPORT", "Rejected", "<JOBACTION handler=\"webservice\" url=\"http://127.0.0.1:" + port + "/upload/\" contentType=\"application/zip\"/>");
            Export(zip);
            Export(zip);
            Assert.Contains("\"runningState\":\"Ready\",\"executionErrorInfo\":\"\"", Entry("EXPORT", zip));
            // Two exports leave one earlier file, hence one entry.
            Assert.Single(Ionic.Zip.ZipFile.Read(Path.Combine(_dir, "old.zip")).Entries);
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/upload/");
                listener.Start();
                // Answering 500 makes the post fail, and the job is set to Error with the server's
                // error text.
                listener.GetContextAsync().ContinueWith(t => { t.Result.Response.StatusCode = 500; t.Result.Response.Close(); });
                Export(post);
            }
            Assert.Contains("\"runningState\":\"Error\",\"executionErrorInfo\":\"The remote server returned an error: (500)", Entry("EXPORT", post));
        }

        [Fact]
        public void QuotesAndAmpersandsInAJobAreStoredAndListed()
        {
            // Entities are decoded when the job is stored. The JSON list then escapes the quotes
            // with backslashes, and & appears plain.
            string execute = Create("EXPORT", "Calls &quot;A&quot;", "<JOBACTION handler=\"execute\" processStartInfo=\"/bin/true\" processArguments=\"&quot;@analytics_jobfile@&quot;\"/>");
            string copy = Create("EXPORT", "R&amp;D", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "/R&amp;D\"/>");
            string mail = Create("EXPORT", "Mail", "<JOBACTION handler=\"mailto\" recipientList=\"boss@standin.local\" subject=\"Calls &amp; &quot;queues&quot;\"/>");
            // Reload, so the list comes from the stored jobs.
            TaskSchedulerService.StartJobScheduler(_f.Base + "/");
            Assert.Contains("\"name\": \"Calls \\\"A\\\"\"", Entry("EXPORT", execute));
            Assert.Contains("\"processArguments\":\"\\\"@analytics_jobfile@\\\"\"", Entry("EXPORT", execute));
            Assert.Contains("\"path\":\"" + _dir + "/R&D\"", Entry("EXPORT", copy));
            Assert.Contains("\"mailSubject\":\"Calls & \\\"queues\\\"\"", Entry("EXPORT", mail));
        }

        [Fact]
        public void ClientExceptionOfAJobIsShownInTheList()
        {
            string id = Create("EXPORT", "Broken", "<JOBACTION handler=\"copyto\" path=\"" + _dir + "\"/>");
            // Sent with no user. The job is addressed by JOBID, and its ERROR text becomes the
            // job's error info.
            Assert.Equal(HttpStatusCode.OK, _f.Send("POST", "/analyticsjob/jobExecutionJSClientException", "<ERROR_DATAS><JOBID>" + id + "</JOBID><ERROR>Chart widget failed</ERROR></ERROR_DATAS>", user: null).Item1);
            Assert.Contains("\"runningState\":\"Error\",\"executionErrorInfo\":\"Chart widget failed\"", Entry("EXPORT", id));
        }
    }
}
