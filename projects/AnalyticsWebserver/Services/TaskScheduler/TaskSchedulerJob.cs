/*
 * Holds one scheduled report or export job defined by an XML document and stored as an encrypted
 * file in a per-user directory. CreateJob takes XML from the web client, assigns an id and owner,
 * then calls Init and Save. Init decrypts and migrates the stored XML and fills the fields, the
 * action handler and the schedule. The service polls CheckExecution, which puts due jobs into
 * TaskSchedulerService's execution queue. FireJobExecution then sends a GET request to a local
 * PhantomJS web server, starting it if needed. JobExecutionComplete or SetWebClientExecuteError
 * records the result in the running state, error counter, process time and last-run fields that
 * CheckExecution reads on the next poll.
 */
using Jallavik.Shared;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.Net;
using Ionic.Zip;
using DrabeRa.Services.TaskScheduler;

using System.Globalization;
using NLog;
using System.ComponentModel;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Diagnostics.Tracing;
using System.Net.Mail;

namespace DrabeRa.Services.TaskScheduler
{
    public class TaskSchedulerJob : ITaskSchedulerJob
    {
        /// <summary>
        /// One NLog logger shared by all job instances; it is static, so it is created once per
        /// type and not per job.
        /// </summary>
        protected static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so it serialises Save across every job instance and not only within one object;
        /// two jobs are never encrypted and written at the same time.
        /// </summary>
        private static object _syncSave = new object();
        /// <summary>
        /// Static lock for CreateJob, so the id assignment, the user directory creation and the
        /// first Save of concurrent create requests run one after another.
        /// </summary>
        private static object _syncCreate = new object();
        /// <summary>
        /// Created by InitHandler from the JOBACTION element's handler attribute, and null when
        /// that attribute names no known handler. ExecuteHandler checks it for null; ToXml, ToJson,
        /// StartPhantomJsServer and SetWebClientExecuteError call it directly.
        /// </summary>
        private IJobExecuteHandler _jobHandler = null;
        /// <summary>
        /// The job XML as given to the constructor; after Init it is replaced by the decrypted
        /// text, and after a migration by the migrated text.
        /// </summary>
        protected string _xml = "";
        /// <summary>
        /// Content of the LOCAL_STORAGE element. ToXml writes it back inside CDATA, and ToJson
        /// inserts it without quotes as a JSON value, so that output is only well-formed when this
        /// holds JSON text.
        /// </summary>
        protected string _localStorageDatas = "";
        /// <summary>
        /// The repeatExtInfo attribute: for weekly jobs a comma list of day codes such as "mo,fr",
        /// and for monthly jobs "firstDay", "lastDay" or another non-empty value, which means the
        /// start date's day.
        /// </summary>
        protected string _executionRepeatInfo = "";
        protected string _executionType = "";
        protected enumJobAction _action = enumJobAction.REPORT;
        /// <summary>
        /// Default used until Init or ChangeDatas reads a notification attribute, and the fallback
        /// when that attribute cannot be parsed.
        /// </summary>
        protected eJobNotification _jobNotification = eJobNotification.Error;
        /// <summary>
        /// Default report language, and the value substituted whenever the jobLanguage attribute is
        /// empty.
        /// </summary>
        protected string _jobLanguage = "de";
        protected string _jobOwner = "";
        /// <summary>
        /// Only the date part holds the first allowed run day. The time part is the daily start
        /// time that CheckExecution compares against, and it is rebuilt from _startTime on every
        /// poll.
        /// </summary>
        protected DateTime _executionStartDateTime = new DateTime(2014, 1, 1);
        /// <summary>
        /// DateTime.MinValue means the job has never completed a scheduled run; the "oncerun" and
        /// "none" schedules and the monthly comparison depend on that sentinel.
        /// </summary>
        protected DateTime _executionLastRunDateTime = DateTime.MinValue;
        /// <summary>
        /// Set in FireJobExecution when a run is sent to PhantomJS. It is reset to MinValue on
        /// completion or on a reported error, so a non-MinValue value while Running means a run is
        /// still outstanding.
        /// </summary>
        protected DateTime _processTime = DateTime.MinValue;
        /// <summary>
        /// The repeatEvery attribute that CheckExecution switches on after lowercasing; it handles
        /// "weekly", "monthly", "daily", "oncerun" and "none".
        /// </summary>
        protected string _executionRepeat = "";
        protected bool _enabled = true;
        protected string _jobId = "";
        protected string _jobName = "";
        /// <summary>
        /// Raised by the 5-minute timeout retry, by failed handler execution and by
        /// IncreaseErrorCode. It is set to 5 when PhantomJS components are missing, and reset to 0
        /// by ExecuteManuelOnce and ChangeDatas. Above 3, CheckExecution blocks scheduled runs.
        /// </summary>
        protected int _errorCounter = 0;
        /// <summary>
        /// One-shot request flag: CheckExecution reads it to skip every gate and schedule test,
        /// then clears it in the same call.
        /// </summary>
        protected bool _executeManuelOnce = false;
        protected eJobRunningState _runningState = eJobRunningState.Ready;
        /// <summary>
        /// When set, lets a job with repeatEvery "none" run again from this date on, even after it
        /// has already run once.
        /// </summary>
        protected DateTime _manuelStartTime = DateTime.MinValue;
        protected string _dashboard = "";
        /// <summary>
        /// Marks the run now in progress as started manually, so JobExecutionComplete stores the
        /// time in _executeLastTimeManually and leaves the schedule's last-run date alone.
        /// </summary>
        private bool _executionStartManuelly = false;

        /// <summary>
        /// Directory that holds the job file; CreateJob passes the per-user subdirectory here.
        /// </summary>
        private string _jobStoragePath = "";
        /// <summary>
        /// Start time text in "HH:mm" form, defaulted to "00:00" by InitExecutionDatas and parsed
        /// by GetExecutionStartDateTime.
        /// </summary>
        private string _startTime = "";
        /// <summary>
        /// Time of the last successful manual run; ToJson shows it as the last run when it is newer
        /// than the scheduled one.
        /// </summary>
        private DateTime _executeLastTimeManually = DateTime.MinValue;


        /// <summary>
        /// Every schedule comparison in CheckExecution and each completion timestamp reads the
        /// clock through this virtual method, so a subclass can supply a fixed time. The 5-minute
        /// timeout and _processTime use DateTime.Now directly instead.
        /// </summary>
        public virtual DateTime GetCurrentDateTime()
        {
            return DateTime.Now;
        }

        public string GetJobId()
        {
            return this._jobId;
        }

        public string GetJobName()
        {
            return this._jobName;
        }

        public string GetDashboard()
        {
            return this._dashboard;
        }

        /// <summary>
        /// Only stores the XML and the storage path and parses nothing; Init must run before the
        /// id, owner, handler or schedule fields hold real values.
        /// </summary>
        public TaskSchedulerJob(string jobStoragePath, string xml)
        {
            _log.Trace("Create TaskSchedulerJob for xml: {0}", new LogSecurity().LogXml(xml));
            _xml = xml;
            _jobStoragePath = jobStoragePath;
        }

        /// <summary>
        /// Builds and stores a new job from client XML for the user in authentficatedUser, a base64
        /// "user:password" value. It returns null when there is no CONFIG/JOB element, when the id
        /// is not usable as a file name, or when any step throws. Otherwise it returns the job even
        /// when Init fails, because Init's result is not checked.
        /// </summary>
        public static ITaskSchedulerJob CreateJob(string pathJobFiles, string xml, string authentficatedUser)
        {
            lock (_syncCreate)
            {
                try
                {
                    var doc = XDocument.Parse(xml);

                    // Only the first JOB below CONFIG is used; without one the method falls
                    // through to the final return null.
                    var jobElement = doc.Descendants("CONFIG").Descendants("JOB").FirstOrDefault();
                    String id = "";

                    if (jobElement != null)
                    {
                        //Es wird eine neue Job-Datei über die Schnittstelle angelegt.
                        if (jobElement.Attribute("id") != null && jobElement.Attribute("id").Value.Length > 0)
                        {
                            id = jobElement.Attribute("id").Value;
                        }

                        // A missing or empty id gets a new GUID, which is written back into the
                        // XML so that the saved file and the in-memory job carry the same id.
                        // CheckExecution later passes the id to Guid.Parse.
                        if (string.IsNullOrEmpty(id))
                        {
                            id = Guid.NewGuid().ToString();//für die weitere Verarbeitung übernehmen wir die Id
                            jobElement.SetAttributeValue("id", id);
                        }

                        // The id becomes the file name "<id>.xml", so an id such as "a/b" or "x:y"
                        // is rejected before anything is written.
                        if (id.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        {
                            _log.Error("The job id {0} is not a valid file name.", id);
                            return null;
                        }

                        // Only the part before the first ':' of the decoded credentials is used.
                        // Unlike GetUserName, its case is kept, so the directory name follows the
                        // login as typed.
                        var userName = GetUserNameStatic(authentficatedUser);
                        //Wir erzeugen ein eigenes Verzeichnis für den Nutzer
                        var targetdir = System.IO.Path.Combine(pathJobFiles, userName);
                        // Each user gets a subdirectory under pathJobFiles, and the job file is
                        // written only there; an existing directory is reused.
                        if (targetdir != null && !Directory.Exists(targetdir))
                {
                            Directory.CreateDirectory(targetdir);
                        }

                        // The owner attribute is always overwritten with the authenticated user,
                        // so a jobOwner value sent in the request has no effect.
                        jobElement.SetAttributeValue("jobOwner", userName);
                        //wir schreiben die daten zurück in xml table
                        xml = doc.ToString();

                        _log.Debug("Create a new job with xml: {0}, user: {1}", new LogSecurity().LogXml(xml), GetUserNameStatic(authentficatedUser));

                        var job = new TaskSchedulerJob(targetdir, xml);

                        // Init and Save run only when the rebuilt XML parses. Save encrypts the
                        // JOB element and writes "<id>.xml" into the user directory.
                        if (job.IsValid())
                {
                            job.Init();
                            job.Save();
                }

                        return job;
                }

                }
                catch (System.Exception ex)
                {
                    // Parse errors, bad base64, a value without ':' and IO errors all end here and
                    // lead to the null return below.
                    _log.Error("Can´t save xml job file: ", ex);
                }
                return null;
            }
        }

        /// <summary>
        /// Reads CONFIG/VERSION from _xml. It returns 0 when CONFIG or VERSION is missing or the
        /// value is not an integer; for example, "&lt;VERSION&gt;3&lt;/VERSION&gt;" gives 3. ToXml
        /// writes VERSION outside the encrypted JOB element, so it stays readable in a stored file.
        /// </summary>
        private int GetJobXmlVersion()
        {
            int version = 0;

            var doc = XDocument.Parse(_xml);

            if (doc.Descendants("CONFIG").FirstOrDefault() == null)
            {
                return version;
            }

            var versionElement = doc.Descendants("CONFIG").Descendants("VERSION").FirstOrDefault();

            // With no VERSION element the out variable is never touched and version keeps its
            // initial 0.
            if (versionElement != null && !int.TryParse(versionElement.Value, out version))
            {
                return 0;
            }

            return version;
        }

        private string GetJobFilePath()
        {
            // GetFileName drops any directory part of "<id>.xml", so the path stays directly
            // inside _jobStoragePath.
            return System.IO.Path.Combine(_jobStoragePath, System.IO.Path.GetFileName(_jobId + ".xml"));
        }

        private bool IsJobConfigFileExists()
        {
            return File.Exists(GetJobFilePath());
        }

        /// <summary>
        /// Clears the error count so the retry limit cannot block the run, then polls at once. With
        /// the flag set, CheckExecution skips the disabled, running, error and start-date gates and
        /// queues the job.
        /// </summary>
        public void ExecuteManuelOnce()
        {
            _executeManuelOnce = true;
            _errorCounter = 0;
            CheckExecution();
        }

        public bool IsOwner(string userName)
        {
            // Compared with current-culture case-insensitivity, whereas ToJson's owner check uses
            // the invariant culture.
            return string.Equals(userName, _jobOwner, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Removes only the job file; the object stays in memory. The next CheckExecution then
        /// reports Removed because the file is gone. Errors are logged and not rethrown.
        /// </summary>
        public void Delete()
        {
            var path = GetJobFilePath();
            _log.Debug("Deleting Job File {0}", path);
            try
            {
                File.Delete(path);
                _log.Debug("Job file {0} successfully deleted.", path);
            }
            catch (Exception e)
            {
                _log.Error("Can´t delete job file " + path, e);
            }
        }

        /// <summary>
        /// Decodes a base64 "user:password" value and returns the lowercased part before the first
        /// ':'. Init uses it for the legacy Base_Auth attribute; an empty input gives "". The
        /// decoded text must contain a ':'.
        /// </summary>
        private String GetUserName(string authentification)
        {
            String userName = "";

            if (!String.IsNullOrEmpty(authentification))
            {
                userName = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(authentification));

                Int32 pos = userName.IndexOf(':');

                userName = userName.Substring(0, pos);

                _log.Trace("UserId:{0}", userName);
            }

            return userName.ToLower();
        }

        /// <summary>
        /// Same decoding as GetUserName, but the result keeps its case and nothing is logged;
        /// CreateJob uses it for the directory name and the owner attribute.
        /// </summary>
        private static string GetUserNameStatic(string authentification)
        {
            String userName = "";

            if (!String.IsNullOrEmpty(authentification))
            {
                userName = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(authentification));

                Int32 pos = userName.IndexOf(':');

                userName = userName.Substring(0, pos);
            }

            return userName;
        }

        public DateTime GetLastRunDateTime()
        {
            return _executionLastRunDateTime;
        }

        public void SetLastRunDateTime(DateTime lastRunDateTime)
        {
            _executionLastRunDateTime = lastRunDateTime;
        }

        public eJobRunningState GetRunningState()
        {
            return _runningState;
        }

        public void SetRunningState(eJobRunningState runningState)
        {
            _runningState = runningState;
        }

        public void SetErrorCount(int errorCounter)
        {
            _errorCounter = errorCounter;
        }

        /// <summary>
        /// Returns "" for a missing attribute, so callers' TryParse and IsNullOrEmpty checks treat
        /// absent and empty the same way.
        /// </summary>
        private string GetAttribute(XElement element, string attributeName)
        {
            if (element.Attribute(attributeName) != null)
            {
                return element.Attribute(attributeName).Value;
            }
            return "";
        }

        private string GetElementValue(XElement element)
        {
            if (element != null)
            {
                return element.Value;
            }
            return "";
        }

        /// <summary>
        /// Decides on each poll whether the job is due and, if so, marks it Running and queues it.
        /// It returns the resulting state: Removed when the file is gone or a finished "oncerun"
        /// job is deleted, and otherwise the current _runningState. The checks run in order: file
        /// exists, stalled run, gates for non-manual runs, then the schedule type.
        /// </summary>
        public eJobRunningState CheckExecution()
        {
            // Rebuilds the start DateTime from the stored start date and _startTime on every call,
            // so the time of day compared below always matches the configured "HH:mm".
            _executionStartDateTime = GetExecutionStartDateTime();

            if (!IsJobConfigFileExists())
            {
                _log.Debug("The config file of the job {0}.xml is not exist. No execution, the job will revoed from the queue now.", _jobId);
                return eJobRunningState.Removed;
            }

            // Timeout for a run that PhantomJS never reported back. For example, fired at 10:00
            // and polled at 10:05, the job is requeued and the counter goes 0→1. After three such
            // requeues the counter is 3, and the next timeout sets Error instead.
            if(_processTime > DateTime.MinValue && _runningState == eJobRunningState.Running)
            {
                var span = DateTime.Now.Subtract(_processTime);

                if (span.TotalMinutes >= 5.0)
                {
                    if (_errorCounter < 3)
                    {
                        _log.Debug("The job {0} is running longer then 5min. The error counter is <3 try the execution again. Set it at the end of the queue.", _jobId);

                        //Wir versuchen es erneut, wird nochmal auch in die queue gelegt.
                        TaskSchedulerService.AddToExecutionQueue(Guid.Parse(_jobId), _jobLanguage, false);
                        _errorCounter++;

                        // The state stays Running and _processTime is not reset here;
                        // FireJobExecution sets _processTime again when the requeued run is fired.
                        return eJobRunningState.Running;
                    }
                    else
                    {
                        _log.Debug("The job {0} is running longer then 5min. Already 3 times running with failed. No more try´s.", _jobId);
                        // Error does not itself block the gates below, since only Disabled,
                        // Running and a counter above 3 do. The job can therefore run again when
                        // its schedule next matches.
                        _runningState = eJobRunningState.Error;
                    }
                }
            }

            if (!_executeManuelOnce)
            {
                // "Greater than 3" means 4 or more, so the value 5 set by StartPhantomJsServer for
                // missing components stops scheduled runs until the counter is reset.
                if (_runningState == eJobRunningState.Disabled || _runningState == eJobRunningState.Running || _errorCounter > 3)
                {
                    if (_errorCounter > 3)
                    {
                        _log.Debug("The job {0} will not execute because the error counter is greater then 3.", _jobId);
                    }

                    if (_runningState == eJobRunningState.Disabled)
                    {
                        _log.Debug("The job {0} will not execute because it´s disabled.", _jobId);
                    }
                    return _runningState;
                }
                else
                {
                    // Both sides are converted to local time. While the configured first run date
                    // and time lie ahead, the job is not considered at all.
                    if (_executionStartDateTime.ToLocalTime() > GetCurrentDateTime().ToLocalTime())
                    {
                        _log.Trace("The job {0} will not yet execute, because the date for the first execution is in future.", _jobId);
                        return _runningState;
                    }
                }
            }

            bool startExecute = false;

            // Lowercased, so "Weekly" or "onceRun" from the XML match the lowercase case labels.
            string executionType = _executionRepeat.ToLower();

            if (_executeManuelOnce)
            {
                _log.Debug("The job {0} will execute now, because it´s triggert für manuell execution by the user in the GUI of the web client", _jobId);

                // "manuel" matches no case label, so the switch leaves startExecute at true and no
                // schedule test applies.
                executionType = "manuel";
                startExecute = true;
                _executionStartManuelly = true;
                _executeManuelOnce = false;
            }

            switch (executionType)
            {
                case "weekly":
                    {
                        // DayOfWeek counts Sunday as 0, which matches the order of the weekday
                        // codes below, so index 3 (Wednesday) selects "mi".
                        int dayOfTheWeek = (int)GetCurrentDateTime().DayOfWeek;

                        if (!string.IsNullOrEmpty(_executionRepeatInfo))
                        {
                            string[] weekdays = { "so", "mo", "di", "mi", "do", "fr", "sa" };

                            // The list is split on ',' without trimming. "mo,mi" matches a
                            // Wednesday, but "mo, mi" yields " mi", which does not.
                            if (_executionRepeatInfo.ToLower().Split(',').ToList().Contains(weekdays[dayOfTheWeek]))
                            {
                                // At most one weekly run per calendar day: today must be later
                                // than the last run's date, and the configured time must have
                                // passed.
                                if (GetCurrentDateTime().Date > _executionLastRunDateTime.Date)
                                {
                                    if (GetCurrentDateTime().TimeOfDay >= _executionStartDateTime.TimeOfDay)
                                    {
                                        startExecute = true;
                                    }
                                }
                            }

                        }
                    }
                    break;
                case "monthly":
                    {
                        if (!string.IsNullOrEmpty(_executionRepeatInfo))
                        {
                            // By default the job may run from the start date's day onward. For
                            // example, with a start on the 15th, any poll from the 15th on counts,
                            // if no run has happened yet this month.
                            int testDay = _executionStartDateTime.Day;
                            int currentDayOfTheMonth = GetCurrentDateTime().Day;

                            if (_executionRepeatInfo.ToLower() == "lastday")
                            {
                                // "lastday" uses the length of the current month; in a 30-day
                                // month testDay becomes 30.
                                testDay = System.DateTime.DaysInMonth(GetCurrentDateTime().Year, GetCurrentDateTime().Month);
                            }
                            if (_executionRepeatInfo.ToLower() == "firstday")
                            {
                                testDay = 1;
                            }
                            if (currentDayOfTheMonth >= testDay)
                            {
                                // Comparing the first days of the months allows one run per
                                // calendar month. A last run of MinValue lies in year 1, so it is
                                // always earlier.
                                if (new DateTime(_executionLastRunDateTime.Year, _executionLastRunDateTime.Month, 1) < new DateTime(GetCurrentDateTime().Year, GetCurrentDateTime().Month, 1))
                                {
                                    if (GetCurrentDateTime().TimeOfDay >= _executionStartDateTime.TimeOfDay)
                                    {
                                        startExecute = true;
                                    }
                                }


                            }
                        }
                    }
                    break;
                case "daily":
                    {
                        // Runs once per calendar day: the last run must be before today, and the
                        // configured time must have passed.
                        if (_executionLastRunDateTime.Date < GetCurrentDateTime().Date && _executionLastRunDateTime.Date < GetCurrentDateTime().Date)
                        {
                            if (GetCurrentDateTime().TimeOfDay >= _executionStartDateTime.TimeOfDay)
                            {
                                startExecute = true;
                            }
                        }
                    }
                    break;
                case "oncerun":
                    {
                        //Nur am festgelegten Datum ausführen
                        if (_executionLastRunDateTime == DateTime.MinValue)
                        {
                            if (GetCurrentDateTime().TimeOfDay >= _executionStartDateTime.TimeOfDay)
                            {
                                startExecute = true;
                            }
                        }

                        //beim Export wird das File im Analytics-Service Ordner nach Erfolg explizit gelöscht.
                        if (_executionLastRunDateTime > DateTime.MinValue && _runningState == eJobRunningState.Ready)
                        {
                            File.Delete(GetJobFilePath());
                            _log.Debug("The job {0} is removed, it´s from scheduleType runone. Executed successfully at {1}", _jobId, _executionLastRunDateTime.ToString());
                            return eJobRunningState.Removed;
                        }

                    }
                    break;
                case "none":
                    {
                        // Runs once when the start date is reached and the job has never run, or
                        // again once _manuelStartTime is set and reached. In both cases the
                        // configured time of day must have passed.
                        if (GetCurrentDateTime().Date >= _executionStartDateTime.Date && _executionLastRunDateTime == DateTime.MinValue
                            || _manuelStartTime != DateTime.MinValue && GetCurrentDateTime().Date >= _manuelStartTime.Date)
                        {
                            if (GetCurrentDateTime().TimeOfDay >= _executionStartDateTime.TimeOfDay)
                            {
                                startExecute = true;
                            }
                        }
                    }
                    break;
            }

            if (startExecute)
            {
                _log.Trace("Set the state of the job {0} to running.", _jobId);
                // Set before queueing so that polls made while the run is pending stop at the
                // Running gate and do not queue it twice.
                _runningState = eJobRunningState.Running;
                _log.Trace("Add the job {0} in the execution queue.", _jobId);
                TaskSchedulerService.AddToExecutionQueue(Guid.Parse(_jobId), _jobLanguage, false);
            }

            return _runningState;
        }

        /// <summary>
        /// Called when PhantomJS has produced the output file jobFileName in path. It builds a
        /// target name, runs the action handler, and then either records an error or sets Ready and
        /// the last-run time. _processTime is cleared first, so the 5-minute timeout no longer
        /// applies to this run.
        /// </summary>
        public void JobExecutionComplete(string path, string jobFileName, string timeSpan)
        {
            System.GC.Collect(0, GCCollectionMode.Forced, true);

            _processTime = DateTime.MinValue;

            _log.Debug("JobExecutionComplete, JobName:'{0}', path:'{1}',timeSpan:'{2}'", jobFileName, path, timeSpan);

            // The target name is the action prefix, the job name and timeSpan. For example, with
            // action EXPORT, name "Sales", timeSpan "-1" and a jobFileName containing ".zip", it
            // is "Export_Sales-1.zip". Actions other than REPORT and EXPORT get no prefix before
            // "_".
            var destFileName = ((_action == enumJobAction.REPORT) ? "Report" : ((_action == enumJobAction.EXPORT) ? "Export" : "")) + "_" + _jobName + timeSpan;
            //Setzen der richtigen Dateiendung, das pdf bzw. zip entnehmen wir aus dem filename
            destFileName += (jobFileName.IndexOf(".pdf") >= 0 ? ".pdf" : (jobFileName.IndexOf(".zip") >= 0 ? ".zip" : ""));

            //Remove invalid character from filename string.
            destFileName = string.Join("", destFileName.Split(Path.GetInvalidFileNameChars()));

            _log.Debug("JobExecutionComplete, JobName:'{0}', auto generated filename:'{1}'", jobFileName, destFileName);

            // On handler failure the last-run date is not updated, so the schedule still sees the
            // period as not run and can start the job again later.
            if (!ExecuteHandler(path, jobFileName, destFileName))
            {
                _log.Error("JobExecutionComplete, JobName:'{0}', error occured, by execution of the job action (send mail or copy) errorText:{1} ", jobFileName, _jobHandler.GetExecutionError());
                _runningState = eJobRunningState.Error;
                _errorCounter++;

                return;
            }

            _log.Debug("The Job: '{0}' executed finished complete successfully. No error occured", jobFileName);

            // A job disabled during the run stays Disabled instead of going back to Ready.
            if (_runningState != eJobRunningState.Disabled)
            {
                _runningState = eJobRunningState.Ready;

                // Manual runs leave _executionLastRunDateTime unchanged, so a manual run does not
                // suppress that day's scheduled run.
                if (!_executionStartManuelly)
                {
                    _executionLastRunDateTime = GetCurrentDateTime();
                }
                else
                {
                    _executionStartManuelly = false;
                    _executeLastTimeManually = GetCurrentDateTime();
                }

                // Remember most recent run date
                if (TaskSchedulerService.SetRunningInformation(GetJobId(), GetLastRunDateTime(), GetRunningState()))
                {
                    TaskSchedulerService.SaveRunningInformations();
                }
            }
        }

        /// <summary>
        /// Starts a PhantomJS process on a free local port and publishes that port through
        /// ConfigurationManager.SetPhantomServerPort. Failures set an execution error on the
        /// handler and return false. Missing components also set the counter to 5, so
        /// CheckExecution's gate stops scheduled runs until the counter is reset.
        /// </summary>
        private bool StartPhantomJsServer()
        {
            int webClientServiceStartPort = 0;
            Process p = null;

            try
            {
                webClientServiceStartPort = ConfigurationManager.GetStartPortScanValue();

                _log.Trace("Search for a free port in range {0}  - {1} ...", webClientServiceStartPort, webClientServiceStartPort + 255);

                // Scans 256 ports, from the configured start value to start+255.
                var phantomJsPort = NetworkTools.ScanForFreePort("localhost", webClientServiceStartPort, webClientServiceStartPort + 255);

                // HTTPS is assumed when a certificate is configured; in that case PhantomJS is
                // started with --ignore-ssl-errors=true ahead of the script path.
                bool useHttps = !String.IsNullOrEmpty(ConfigurationManager.GetCertificate());

                _log.Info("Use Port {0} for the PhantomJS Webserver. UseHttps:", phantomJsPort, useHttps);

                string phantomJsPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "phantomjs.exe");

                string phantomJavaScriptPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AnalyticsPhantomWebServer.js");

                ProcessStartInfo jsPhantomProcessStartInfo = new ProcessStartInfo();

                if(!File.Exists(phantomJavaScriptPath))
                {
                    _log.Error("Can´t find {0}, to execute jobs. The installation is corrupt, use repair function of the installer!", phantomJavaScriptPath);
                    _jobHandler.SetExecutionError(-23, string.Format("Die Programmkomponente {0} konnte nicht gefunden werden. Bitte rufen Sie die Repair Funktion des Installationsprogrammes auf.", "AnalyticsPhantomWebServer.js"));
                    // Setting 5 puts the counter above CheckExecution's limit of 3, so scheduled
                    // runs stop instead of failing on every poll.
                    _errorCounter = 5;
                    return false;
                }

                jsPhantomProcessStartInfo.FileName = phantomJsPath;
                // The script path is quoted so that a base directory containing spaces stays one
                // argument; the port follows as the second argument.
                jsPhantomProcessStartInfo.Arguments = "\"" + phantomJavaScriptPath + "\" " + phantomJsPort.ToString();

                if (useHttps)
                {
                    jsPhantomProcessStartInfo.Arguments = "--ignore-ssl-errors=true \"" + phantomJavaScriptPath + "\" " + phantomJsPort.ToString();
                }

                jsPhantomProcessStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                jsPhantomProcessStartInfo.UseShellExecute = true;

                _log.Trace("Start PhantomJs.exe Webserver: {0} {1}", jsPhantomProcessStartInfo.FileName, jsPhantomProcessStartInfo.Arguments);
                p = Process.Start(jsPhantomProcessStartInfo);

                // After two seconds a process that has already exited is treated as a failed
                // start.
                Thread.Sleep(2000);

                if (p.HasExited)
                {
                    _log.Error("PhantomJs.exe has exit, with exit code: {0}", p.ExitCode);
                    _errorCounter = 5; //wenn wir nichtmehr starten können, haben wir auch keinen Sinn mehr und müssen es nichtmehr versuchen.
                    return false;
                }

                // Start was successful

                ConfigurationManager.SetPhantomServerPort(phantomJsPort);

                _log.Debug("The Phantomjs.exe webserver is started successfully, and wait for requests at port {0}", phantomJsPort);

                return true;
            }
            catch (Win32Exception ex)
            {
                // Native error 2 is the Win32 "file not found" code, raised when phantomjs.exe is
                // not at the expected path.
                if (ex.NativeErrorCode == 2)
                {
                    //Keine Hinweismeldung im Service wenn fehler kommt, da log auch im WebClient angezeigt wird.
                    _log.Error("Can´t find phantomjs.exe, the installation is corrupt, please use repair function of the installer!", ex);
                    _errorCounter = 5;; //auf maximalwert setzen, sonst zeigt er die Meldung trotzdem an.

                    _jobHandler.SetExecutionError(-22, "Die Aufgabe kann nicht ausgeführt werden, die Programmkomponente PhantomJs.exe konnte nicht gefunden werden. Bitte rufen Sie die Repair Funktion des Installationsprogrammes auf.");
                    return false;
                }
                else
                {
                    _log.Error("Can´t start the phantomjs.exe {0},{1}", webClientServiceStartPort, ex);
                    // Other start errors set an error message but leave the counter as it is, so
                    // later polls may try again.
                    _jobHandler.SetExecutionError(-22, string.Format(ResAnalyticsWebServer.ID_NotificationSubjectTaskError, ex.Message, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")));
                }
            }
            catch (System.Exception ex)
            {
                _log.Error("Can´t start the phantomjs.exe {0} {1}", webClientServiceStartPort, ex);
                _jobHandler.SetExecutionError(-22, string.Format(ResAnalyticsWebServer.ID_NotificationSubjectTaskError, ex.Message, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")));
            }
            finally
            {
                // Close and Dispose free only this handle to the process; they do not stop the
                // PhantomJS server, which keeps running for later jobs.
                if(p != null)
                {
                    p.Close();
                    p.Dispose();
                    p = null;
                }

                System.GC.Collect();
            }

            return false;
        }

        /// <summary>
        /// Public entry point for a queued run. It stamps _processTime so that CheckExecution can
        /// detect a run that never completes, then calls the overload with recursiv false, which
        /// allows one restart-and-retry.
        /// </summary>
        public virtual bool FireJobExecution(string jobID, string language)
        {
            _processTime = DateTime.Now;

            _log.Debug("Start executing of job {0}, language of report/export:{1}", jobID, language);
            return FireJobExecution(jobID, language, false);
        }

        /// <summary>
        /// Sends one GET request carrying the job id, language and a temporary access token to the
        /// local PhantomJS server. It returns true only for HTTP 200. When the request throws and
        /// recursiv is false, it restarts the server and calls itself once with recursiv true.
        /// </summary>
        private bool FireJobExecution(string jobID, string language, bool recursiv)
        {
            int phantomServerPort = ConfigurationManager.GetPhantomServerPort();

            // start process of phantom for web client service
            if (phantomServerPort == 0)
            {
                _log.Trace("The Phantomjs webserver is not yet started. Try to start them now.");

                StartPhantomJsServer(); //Erste Instanz des phantomJS Servers starten

                phantomServerPort = ConfigurationManager.GetPhantomServerPort();
            }

            HttpWebRequest request = null;
            try
            {
                try
                {
                    // Also starts a server when no process named "phantomjs" exists, even though a
                    // port is already registered. Any process with that name counts as running.
                    if (Process.GetProcessesByName("phantomjs").Length == 0)
                    {
                        _log.Trace("No process with nam ephantomjs found, the Phantomjs webserver is not yet started. Try to start them now.");
                        StartPhantomJsServer();
                    }
                }
                catch (System.Exception searchEx)
                {
                    // A failed process lookup ends the call at once, without the restart retry
                    // below.
                    _log.Error("Can´t search process phantomjs, possible no rights: ", searchEx);
                    return false;
                }

                //Unser datenbank User habe keine Windows Authentifizierung in SQL-Server, deshalb generieren wir ein temporaren accesstoken, welches er verwenden kann.
                var accessToken = new AnalyticsDataServiceAccess().GetTemporaryAccessToken(_jobOwner);

                // Encoded as "owner:token" in base64 using Encoding.Default, and then embedded
                // into the JSON, which is base64-encoded again for the query string.
                string userInfo = _jobOwner + ":" + accessToken;

                string encodedUserInfo = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(userInfo));

                string jobDatas = string.Format("{{\"JobId\":\"{0}\",\"accessToken\":\"{1}\",\"jobLanguage\":\"{2}\"}}", _jobId, encodedUserInfo, language);

                //JobDatas for execution, is used for loging.
                var strJobDescriptionDatas = string.Format("{{\"JobId\":\"{0}\",\"jobLanguage\":\"{1}\"}}", _jobId, language);

                _log.Debug("jobDatas for job {0}, Datas: {1}", jobID, strJobDescriptionDatas);

                string encodedJobDatas = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(jobDatas));

                bool useHttps = !String.IsNullOrEmpty(ConfigurationManager.GetCertificate());

                // The request always goes to localhost over plain http. The analytics port and
                // useHttps travel as query parameters.
                request = (HttpWebRequest)WebRequest.Create("http://localhost:" + phantomServerPort.ToString() + "/?jobExecutionDatas=" + encodedJobDatas +
                    "&analyticsport=" + ConfigurationManager.GetWebserverPort().ToString() + "&useHttps=" + useHttps.ToString().ToLower() + "&jobid=" + _jobId
                    + "&jobLanguage=" + language);

                var proxyUri = ConfigurationManager.GetWebProxyUri();

                _log.Debug("Send following http GET request for jobexecution to the phantomjs webservice, for job {0}", _jobName, ("http://localhost:" + phantomServerPort.ToString() + "/?jobExecutionDatas=" + encodedJobDatas +
                    "&analyticsport=" + ConfigurationManager.GetWebserverPort().ToString() + "&useHttps=" + useHttps.ToString().ToLower() + "&jobid=" + _jobId
                    + "&jobLanguage=" + language));

                request.Method = "GET";

                if (!String.IsNullOrEmpty(proxyUri))
                {
                    request.Proxy = new WebProxy(proxyUri);
                }

                // For 4xx and 5xx responses HttpWebRequest.GetResponse throws a WebException, so
                // those cases reach the catch block and its restart path and not the else branch
                // below.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                HttpStatusCode statusCode = response.StatusCode;

                // The response is closed before its status code is logged, but the status was
                // already copied into statusCode.
                response.Close();

                _log.Debug("The http code for web Response from PhantomJS Webserver for Job {0} is {1}", jobID, response.StatusCode.ToString());

                if (statusCode == HttpStatusCode.OK)
                {
                    _log.Debug("The request for job {0}, successfully received from phantomjs webserver", _jobName);

                    return true;
                }
                else
                {
                    _log.Debug("The Request for job {0}, failed received from phantomjs webservice (Http-Code:{1})", _jobName, response.StatusCode);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                _log.Debug("No request answer of phantomjs, the service is not jet started:", ex);

                // when it fails, maybe it is not started,
                // so start it again
                if (recursiv) // already tried to start
                {
                    _log.Error("Can´t start the phantomjs webserver, something is wrong.", ex);
                    return false;
                }
                else
                {
                    _log.Debug("Try it again to start the phantomjs webserver....");

                    // If the restart fails, control leaves the catch and reaches the final return
                    // false.
                    if (StartPhantomJsServer())
                    {
                        _log.Debug("Phantomjs webserver started successfully, execute the job {0} now...", jobID);

                        //Versuch erneut den Job auszuführen
                        return FireJobExecution(jobID, language, true);
                    }
                }
            }
            finally
            {
                request = null;
                System.GC.Collect();
            }
            return false;
        }

        /// <summary>
        /// Encrypts, in place, the first element with tag ElementToEncrypt using XML Encryption. A
        /// fresh 256-bit AES session key encrypts the element, and the session key is wrapped with
        /// the RSA key using PKCS#1 v1.5. KeyName is recorded in the key info so that
        /// DecryptJobDatas can find the RSA key by name.
        /// </summary>
        private void EncryptJobDatas(XmlDocument Doc,
            String ElementToEncrypt,
            RSA Alg, string KeyName)
        {

            // Check the arguments.  
            if (Doc == null)
                throw new ArgumentNullException("Doc");
            if (ElementToEncrypt == null)
                throw new ArgumentNullException("ElementToEncrypt");
            if (Alg == null)
                throw new ArgumentNullException("Alg");

            // Find the specified element in the XmlDocument
            // object and create a new XmlElemnt object.
            XmlElement elementToEncrypt = Doc.GetElementsByTagName(ElementToEncrypt)[0] as XmlElement;

            // Throw an XmlException if the element was not found.
            if (elementToEncrypt == null)
            {
                throw new XmlException("The specified element was not found");

            }

            //Create a new instance of the RijndaelManaged 
            //class.  This generates a new key and initialization 
            //vector (IV). 
            RijndaelManaged sessionKey = new RijndaelManaged();
            sessionKey.KeySize = 256;

            // Encrypt the element.
            EncryptedXml eXml = new EncryptedXml();

            // The third argument false encrypts the whole element, tag included, so the
            // ReplaceElement call at the end swaps the entire element for EncryptedData.
            byte[] encryptedElement = eXml.EncryptData(elementToEncrypt, sessionKey, false);

            // Construct an EncryptedData object and populate
            // it with the desired encryption information.
            EncryptedData edElement = new EncryptedData();
            edElement.Type = EncryptedXml.XmlEncElementUrl;
            edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);

            // Create an EncryptedKey object and populate it.
            EncryptedKey ek = new EncryptedKey();

            //Encrypt the session key and add it to an EncryptedKey element.
            byte[] encryptedKey = EncryptedXml.EncryptKey(sessionKey.Key, Alg, false);

            ek.CipherData = new CipherData(encryptedKey);
            ek.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url);

            // Set the KeyInfo element to specify the
            // name of the RSA key.

            // Create a new KeyInfo element.
            edElement.KeyInfo = new KeyInfo();

            // Create a new KeyInfoName element.
            KeyInfoName kin = new KeyInfoName();

            // Specify a name for the key.
            kin.Value = KeyName;

            // Add the KeyInfoName element to the 
            // EncryptedKey object.
            ek.KeyInfo.AddClause(kin);


            // Add the encrypted key to the 
            // EncryptedData object.
            edElement.KeyInfo.AddClause(new KeyInfoEncryptedKey(ek));

            // Add the encrypted element data to the 
            // EncryptedData object.
            edElement.CipherData.CipherValue = encryptedElement;

            ////////////////////////////////////////////////
            // Replace the element from the original XmlDocument
            // object with the EncryptedData element.
            ////////////////////////////////////////////////
            EncryptedXml.ReplaceElement(elementToEncrypt, edElement, false);
        }

        /// <summary>
        /// Builds an RSA provider from the key pair embedded as XML. The data includes the private
        /// parameters, so the same key object both wraps the session key in Save and unwraps it in
        /// Init.
        /// </summary>
        private RSA GetRSA()
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            // Import the RSA Key information. This needs 
            // to include the private key information.
            rsa.FromXmlString("<RSAKeyValue><Modulus>hyC7PNkfqYFo9C9SkF4PUeGPEsxKS8PmsMNCzMOlgozgv63kl09qtDGAv1Qqd599oFK/q5ifKayZ3wuFCCG4CQW3SOBfldi5QGmIbcyFb2tGg5zjavkEcyNeEiJjHXXMJPYYCvH3ZvATamZf6upBxDIBykDexSKcdf0yj7cOMP1VMVuEO7j7i96adXyrVXc24uZFxwqZPWRdJJoSYe5x2BUgGgFfraEZNfwVF/6Qg7P0YoEiG9iRbSpzlX5nZCQ+N+wqaXpeEbCO4qy7xyf0WsQD31s+VM03dF10M6OKevLs/LB69UizpTmBjyPqF73Ib0urnNhIpxA3l0gQPhtenQ==</Modulus><Exponent>AQAB</Exponent><P>rza2rf2/No9u2sKEj6pz9o6Xzo2iDInU9b5XpfGN2DWb8HZYFuJZ71urk6KxusLumUcZS4wuaEAb7DaSmqLLMiQkIQccHz4EZWL6V7+mFW5lsm+LIzd3LDnLnCMGs2B3cDN88xk3NTwPAWSkjpbZEMU1M3ciBwNDdAYMz/F+sEE=</P><Q>xW5/VTUKgDSLyovKH5UuOlHnjZVPnAL+nF8C+asPtxRuUmFstmfNpWogFRlnRqQ+wxWhV+eKyAnow22+WgxB9Ejbj/a3WPqUQeMm2ksodwsMGEF/o+X50giz2f1nNkNBLelNsPuYzmMbO8hRcb5vOYTFD7uNhe1g56FwWCFfl10=</Q><DP>cg32qpoD75s8uRBoRDDb3cKClUVjGDBcvT8TRQVRpU14XfZbb0IW8xXEQY1ljkI4GPTMRX5R8zDQPFpl4l1YUiJulkVPjBLNv8XHWnl5vnenoZi0hM8lN1fD77ZpNTj1ZsdNbd2bL38R8YE3EU6mrCEDeaXyM4hvT0Zk7rOwGUE=</DP><DQ>cXXqCW69BSate45Qb0wNUAjH2I8JPDBgYD8d95t+IYnFSOSiVEVdYoWVwGpj9q3nP7fLjDgNgp5nPQBxl1BaCuhf/eEcRy9iSmcfae4taBRaNApYLzm4EyNbMJi3WvDVoWvlcSN2Eo3UFcwuOf7l7plFop/3WhMsUJFvfcZYKCU=</DQ><InverseQ>Wme3knPtaAI9qTG5B+7wd82TNqE1ClxvKQpWAla6GK9VPBD3FZjAvxxt376a/OSc9GNYFDz5S9Icv0cWOQFF5uQbOA/wSwNGIpPP785tkWgTI6RR7rQAk06Y2PNSoIxNJOTleQdlmdgU+ZKpYlMBxWPFMqOD5bZoGD0ONM5HRvc=</InverseQ><D>PJb2neAVjGHUd7lIYidq4yIqjxk/Lx3WMOg86afIbPNSS2BjoV0g0U9pFWFd8Wl4YQz5mK3EoGEeVZ7Ktcy4woLnnivNcFlPJ4yqeeE866rEYXtVlb+2uRHgumzk2G7bbK9UNIQulN+NNSZWV/VWK+zoVJIl0WslkNpJc5t3J4upMe4XH7R5uM+EO18pK3jrSuRuWwA73E/wWX2frs4H5/0DHRIf6a6xLcTosYQLWZUYUW6hmC0J10K1y0y/pGeIaZsDDrw1T9SiK9V9mxDTvXqq3RODgTU/CBcsN9zSE++3MjnS0bAL7Yum9Ab2TBV2zLDmCsPc930Bj1ICLHEmAQ==</D></RSAKeyValue>");

            return rsa;
        }

        /// <summary>
        /// Decrypts every EncryptedData element in Doc in place. The RSA key is resolved through
        /// the name mapping, so only data whose key info carries KeyName can be decrypted. Callers
        /// then read the plaintext from Doc.
        /// </summary>
        private void DecryptJobDatas(XmlDocument Doc, RSA Alg, string KeyName)
        {
            // Check the arguments.  
            if (Doc == null)
                throw new ArgumentNullException("Doc");
            if (Alg == null)
                throw new ArgumentNullException("Alg");
            if (KeyName == null)
                throw new ArgumentNullException("KeyName");

            // Create a new EncryptedXml object.
            EncryptedXml exml = new EncryptedXml(Doc);

            // Add a key-name mapping.
            // This method can only decrypt documents
            // that present the specified key name.
            exml.AddKeyNameMapping(KeyName, Alg);

            // DecryptDocument creates the cipher by its XML encryption name, which .NET Framework's
            // CryptoConfig knows and Mono's does not.
            CryptoConfig.AddAlgorithm(typeof(RijndaelManaged), EncryptedXml.XmlEncAES256Url);

            // Decrypt the element.
            exml.DecryptDocument();
        }

        /* Job Job Description file as xml file physically,
        * we can use physically filesystem to exchange the job with 
        * the client and service, or write it in a appserver directory
        * in variable _jobStoragePath
        */

        public void Save()
        {
            // Serialises the fields through ToXml, encrypts only the JOB element, and writes the
            // document to "<id>.xml". CONFIG, VERSION and DESCRIPTION stay plaintext, so
            // GetJobXmlVersion can read them without decryption. Write errors are logged and not
            // rethrown.
            lock (_syncSave)
            {
                // Must be the same name that Init passes to DecryptJobDatas, or the key-name
                // mapping will not find the RSA key.
                const String xmlEncryptionKey = "rsaKey";

                var xml = ToXml();

                _log.Trace("Encrypt job config file.");
                //Save the job as xml physic file and encrypt them.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                var key = GetRSA();

                EncryptJobDatas(doc, "JOB", key, xmlEncryptionKey);

                // The plaintext is logged before encryption, passed through LogSecurity.LogXml.
                _log.Trace("Save job xml file: {0}", new LogSecurity().LogXml(xml));

                var jobPath = GetJobFilePath();

                try
                {
                    doc.Save(jobPath);
                }
                catch (System.Exception ex)
                {
                    _log.Error("Can´t save job file {0}, error:{1}", jobPath, ex);
                }
            }
        }

        /// <summary>
        /// Applies an edit from the client to the object in memory; the file is not written here.
        /// It resets the error counter and both last-run times, so the edited schedule starts
        /// fresh. Name, language, notification, local storage, handler and schedule are taken from
        /// the new XML, while id and owner are kept.
        /// </summary>
        public bool ChangeDatas(string xml, string authentifiedUser)
        {
            try
            {

                _log.Trace("Modify jobDatas: {0}", new LogSecurity().LogXml(xml));

                var doc = XDocument.Parse(xml);

                _log.Trace("Job xml successfully parsed, it´s valid, by syntax");

                // Accepts a JOB element anywhere in the document, whereas Init and CreateJob
                // require it below CONFIG.
                var jobElement = doc.Descendants("JOB").FirstOrDefault();

                if (jobElement != null)
                {

                    String jobName = "";
                    jobName = GetAttribute(jobElement, "name");

                    // TryParse accepts "true" or "false" in any case. When parsing fails it writes
                    // false, so the fallback sets true again; on success the state is reset to
                    // Ready before the disabled check further down.
                    if (!Boolean.TryParse(GetAttribute(jobElement, "enabled"), out _enabled))
                    {
                        _enabled = true;
                    }
                    else
                    {
                        _runningState = eJobRunningState.Ready;
                        SetRunningState(eJobRunningState.Ready);
                    }

                    if (!string.IsNullOrEmpty(jobName))
                    {
                        _jobName = jobName;
                    }

                    _jobLanguage = GetAttribute(jobElement, "jobLanguage");

                    var notificationInfo = GetAttribute(jobElement, "notification");
                    // A missing notification attribute keeps the current setting; only an
                    // unparsable value falls back to Error.
                    if (!String.IsNullOrEmpty(notificationInfo) && !System.Enum.TryParse<eJobNotification>(notificationInfo, true, out _jobNotification))
                    {
                        _jobNotification = eJobNotification.Error;
                    }

                    if (String.IsNullOrEmpty(_jobLanguage))
                    {
                        _jobLanguage = "de";
                    }

                    _log.Debug("jobName:{0},status enabled: {1}, language: {2}", jobName, _enabled, _jobLanguage);

                    var localStorage = GetElementValue(doc.Descendants("JOB").Descendants("LOCAL_STORAGE").FirstOrDefault());

                    // An empty LOCAL_STORAGE keeps the previous data instead of clearing it.
                    if (!string.IsNullOrEmpty(localStorage))
                    {
                        _localStorageDatas = localStorage;
                    }

                    _log.Debug("LocalStorage for execution of the job {0} via phantomjs: {1}", jobName, _localStorageDatas);

                    var jobHandlerElement = doc.Descendants("JOB").Descendants("JOBACTION").FirstOrDefault();

                    if (jobHandlerElement != null)
                    {
                        _log.Debug("Init jobHandler for job {0}, with xml:{1}", jobName, jobHandlerElement.ToString());
                        // Handler creation uses the owner and notification values present at this
                        // point. If it fails, the method returns false, but the fields assigned
                        // above stay changed.
                        InitHandler(jobHandlerElement);

                        if (_jobHandler == null) {
                            return false;
                        }
                    }

                    var scheduleElement = doc.Descendants("JOB").Descendants("EXECUTION").FirstOrDefault();

                    if (scheduleElement != null)
                    {
                        _log.Debug("Init executionDatas for job {0}, with xml:{1}", jobName, scheduleElement.ToString());
                        InitExecutionDatas(scheduleElement);
                    }

                    // Disabled is applied after the handler and schedule are set up, so a disabled
                    // job keeps its new settings but stays blocked in CheckExecution.
                    if (!_enabled)
                    {
                        _log.Debug("Set the JobState of job {0} to disabled.", jobName);
                        _runningState = eJobRunningState.Disabled;
                        SetRunningState(eJobRunningState.Disabled);
                    }

                    _errorCounter = 0;
                    _executeLastTimeManually = DateTime.MinValue;
                    _executionLastRunDateTime = DateTime.MinValue;

                    return true;
                }
                else
                {
                    _log.Error("No Valid job description xml: {0}, ", new LogSecurity().LogXml(xml));
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                _log.Error("Error occured during the change of jobdatas,xml: " + new LogSecurity().LogXml(xml), ex);
            }
            return false;
        }

        /// <summary>
        /// Reads type, repeatEvery, repeatExtInfo, startDate and startTime from the EXECUTION
        /// element into the schedule fields. It returns false only when startDate is present but
        /// matches neither accepted format.
        /// </summary>
        private bool InitExecutionDatas(XElement executionElement)
        {
            _log.Trace("Init job schedule datas for job {0}, xml {1}", _jobId, executionElement.ToString());

            _executionType = GetAttribute(executionElement, "type");

            _executionRepeat = GetAttribute(executionElement, "repeatEvery");

            _executionRepeatInfo = GetAttribute(executionElement, "repeatExtInfo");
            //Hier übertragen wir das Datum.
            var startDate = GetAttribute(executionElement, "startDate");

            var startTime = GetAttribute(executionElement, "startTime");
            _startTime = startTime;

            if (string.IsNullOrEmpty(_startTime))
            {
                // An empty time means midnight, so GetExecutionStartDateTime and CheckExecution's
                // time-of-day tests treat the job as due from the start of the day.
                _startTime = "00:00";
            }

            if (string.IsNullOrEmpty(startDate))
            {
                // No start date gives MinValue, which lies in the past, so CheckExecution's
                // start-date gate never holds the job back.
                _executionStartDateTime = DateTime.MinValue;
            }
            else
            {
                // Parsed with en-US culture in exactly "MM/dd/yyyy" or "yyyy/MM/dd". ToXml writes
                // the first form, so a saved job reads back its own date.
                String[] formats = { "MM/dd/yyyy", "yyyy/MM/dd" }; 

                // On failure TryParseExact leaves MinValue in the field, and the method returns
                // false.
                if (!DateTime.TryParseExact(startDate, formats, new CultureInfo("en-US"), DateTimeStyles.None, out _executionStartDateTime))
                {
                    _log.Error("The start date of the job {0} is not valid. startDate: {1}", _jobName, startDate);
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(startTime))
            {
                // Merges the parsed date with the hour and minute from _startTime; the date parse
                // alone yields midnight.
                _executionStartDateTime = GetExecutionStartDateTime();
            }

            _log.Trace("_executionType:{0},_executionRepeat:{1},_executionRepeatInfo:{2},_executionStartDateTime:{3}",
                _executionType, _executionRepeat, _executionRepeatInfo, _executionStartDateTime.ToShortDateString());

            return true;
        }

        /// <summary>
        /// Combines the date of _executionStartDateTime with the time in _startTime as local time.
        /// For example, "14:30" gives 14:30 on the start date. "25:70" gives 00:00 because
        /// out-of-range parts become 0. "7", which has no colon, and non-numeric parts also give 0.
        /// </summary>
        private DateTime GetExecutionStartDateTime()
        {
            int hour = 0;
            int minute = 0;

            if (!string.IsNullOrEmpty(_startTime))
            {
                var time = _startTime.Split(':');
                if (time.Length >= 2)
                {
                    int.TryParse(time[0], out hour);
                    int.TryParse(time[1], out minute);

                    if (hour < 0 || hour > 23) hour = 00;
                    if (minute < 0 || minute > 59) minute = 00;
                }
            }

            return new DateTime(_executionStartDateTime.Year, _executionStartDateTime.Month, _executionStartDateTime.Day, hour, minute, 0, DateTimeKind.Local);
        }

        private void InitHandler(XElement handlerElement)
        {
            // Lowercased, so "MailTo" and "mailto" pick the same handler; a missing attribute
            // becomes "" and reaches the default case.
            var handlerType = GetAttribute(handlerElement, "handler").ToLower();
            switch (handlerType)
            {
                case "copyto":
                    {
                        _jobHandler = new JobActionHandlerCopyToFolder(_jobOwner, _jobNotification);
                    }
                    break;
                case "mailto":
                    {
                        _jobHandler = new JobActionHandlerSendMail(_jobOwner, _jobNotification);
                    }
                    break;
                case "execute":
                    {
                        _jobHandler = new JobActionHandlerBatch(_jobOwner, _jobNotification);
                    }
                    break;
                case "webservice":
                    {
                        _jobHandler = new JobActionHandlerHttpPost(_jobOwner, _jobNotification);
                    }
                    break;
                default:
                    {
                        _log.Error("The execution handler for job {0} is unknowned.", _jobId);
                        // A null handler makes both Init and ChangeDatas return false.
                        _jobHandler = null;
                    }
                    break;
            }

            if (_jobHandler != null)
            {
                // Name and action are assigned before the handler's Init runs. Because Init sets
                // _jobName and _action before it calls InitHandler, the handler sees the values
                // from the same XML.
                _jobHandler.JobName = _jobName;
                _jobHandler.JobAction = _action;

                // A handler that rejects its data is logged but stays assigned, so the job still
                // loads with it.
                if (!_jobHandler.Init(handlerElement))
                {
                    _log.Error("Invalid JobExecutionHandler datas: {0} for jobid:{1}", handlerElement.ToString(), _jobId);
                    return;
                }

                _log.Debug("JobExecutionhandler '{0}' for job:{1} successfully initialized....", handlerType, _jobId);
            }
        }

        /// <summary>
        /// Loads the job from _xml and returns true when it is ready to schedule. It migrates older
        /// XML versions, decrypts the JOB element, and reads action, id, name, dashboard,
        /// notification, language, enabled and owner. It then creates the handler and the schedule.
        /// Missing owner, handler or schedule, an invalid start date and any exception all give
        /// false.
        /// </summary>
        public virtual bool Init()
        {
            try
            {
                var jobXmlVersion = GetJobXmlVersion();
                // An older version is migrated first. Init then runs again on the migrated text,
                // and Save writes the file back at the current version with JOB encrypted.
                if (jobXmlVersion < TaskSchedulerService.XMLFileVersion)
                {
                    _xml = JobMigrationService.Migrate(jobXmlVersion, _xml);
                    Init();
                    Save();
                }

                //Describe the storage of the job as xml file in a storage directory
                const String xmlEncryptionKey = "rsaKey";

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(_xml);

                var key = GetRSA();

                // Decryption replaces the EncryptedData element with the plain JOB element, and
                // _xml keeps the plaintext from here on.
                DecryptJobDatas(doc, key, xmlEncryptionKey);

                _xml = doc.InnerXml;

                if (IsValid())
                {
                    var jobDocument = XDocument.Parse(_xml);

                    var jobElement = jobDocument.Descendants("CONFIG").Descendants("JOB").FirstOrDefault();

                    if (jobElement != null)
                    {
                        // Case-insensitive; an unknown or missing action falls back to REPORT.
                        if (!System.Enum.TryParse<enumJobAction>(GetAttribute(jobElement, "action"), true, out _action))
                        {
                            _action = enumJobAction.REPORT;
                        }

                        _jobId = GetAttribute(jobElement, "id");
                        _jobName = GetAttribute(jobElement, "name");
                        _dashboard = GetAttribute(jobElement, "dashboard");
                        
                        var notificationInfo = GetAttribute(jobElement, "notification");
                        if (!String.IsNullOrEmpty(notificationInfo) && !System.Enum.TryParse<eJobNotification>(notificationInfo, true, out _jobNotification))
                        {
                            _jobNotification = eJobNotification.Error;
                        }

                        _jobLanguage = GetAttribute(jobElement, "jobLanguage");

                        if (string.IsNullOrEmpty(_jobLanguage))
                        {
                            _jobLanguage = "de";
                        }


                        if (!Boolean.TryParse(GetAttribute(jobElement, "enabled"), out _enabled))
                        {
                            _enabled = true;
                        }
                        
                        _log.Debug("jobname:{0},dashboard:{1},language:{2},enabled:{3},notification:{4}",
                             _jobName, _dashboard, _jobLanguage, _enabled, _jobNotification);

                        // Legacy jobs have no jobOwner but a Base_Auth attribute with base64
                        // "user:password"; its user name is lowercased by GetUserName. A job with
                        // neither cannot be loaded.
                        _jobOwner = GetAttribute(jobElement, "jobOwner");

                        //Aus Kompatibilität zur 3.000 suchen wir nach Base_Auth, wird bereits von der Webanwendung nichtmehr versorgt , aber die Tasks der 3.000 benutzen es noch.
                        if (String.IsNullOrEmpty(_jobOwner))
                        {
                            _jobOwner = GetAttribute(jobElement, "Base_Auth");

                            if (String.IsNullOrEmpty(_jobOwner))
                    {
                            return false;
                            }
                            _jobOwner = GetUserName(_jobOwner);
                        }

                        _log.Debug("_authentification info found.");

                        _localStorageDatas = GetElementValue(jobDocument.Descendants("CONFIG").Descendants("JOB").Descendants("LOCAL_STORAGE").FirstOrDefault());

                        _log.Trace("_localStorageDatas:{0}", new LogSecurity().LogXml(_localStorageDatas));

                        var jobHandlerElement = jobDocument.Descendants("CONFIG").Descendants("JOB").Descendants("JOBACTION").FirstOrDefault();

                        if (jobHandlerElement != null)
                        {
                            InitHandler(jobHandlerElement);

                            if (_jobHandler == null)
                    {
                                return false;
                            }
                        }
                        else
                        {
                            _log.Error("No job execution handler exists for job {0}", _jobName);
                            return false;
                        }

                        // A missing EXECUTION element or an unparsable start date makes the job
                        // unloadable, since CheckExecution needs the schedule fields.
                        var scheduleElement = jobDocument.Descendants("CONFIG").Descendants("JOB").Descendants("EXECUTION").FirstOrDefault();

                        if (scheduleElement != null)
                        {
                            if (!InitExecutionDatas(scheduleElement))
                            {
                                _log.Error("The executing schedule informations for job {0} are invalid.", _jobId);
                                return false;
                            }
                        }
                        else
                        {
                            _log.Error("No executing schedule informations element in xml for job {0} exists", _jobId);
                            return false;
                        }


                        // Loading resets any Running or Error state to Ready or Disabled, based
                        // only on the enabled attribute.
                        if (!_enabled)
                        {
                            _log.Debug("The Job: {0} is disabled.", _jobId);
                            _runningState = eJobRunningState.Disabled;
                            SetRunningState(eJobRunningState.Disabled);
                        }
                        else
                        {
                            _runningState = eJobRunningState.Ready;
                            SetRunningState(eJobRunningState.Ready);
                        }
                        return true;
                    }
                    else
                    {
                        _log.Error("The xml: {0} is no valid job definition xml.", new LogSecurity().LogXml(_xml));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _log.Error("Can´t initialize Job '" + _jobId + "'", ex);
            }
            return false;
        }

        /// <summary>
        /// Builds the localised schedule line for the job list, shifting only the hour by
        /// timeoffset and wrapping it once. For example, 23:00 with +2 shows 01:00, and 01:00 with
        /// -3 shows 22:00. The switch matches repeatEvery with exact case and has no case for
        /// "none", which leaves the text empty.
        /// </summary>
        private string GetScheduleInfoText(int timeoffset)
        {
            string scheduleInfoText = "";

            int hour = _executionStartDateTime.Hour + timeoffset;
            if (hour >= 24)
            {
                hour -= 24;
            }
            if (hour < 0)
            {
                hour += 24;
            }

            string executeTimeOfDay = string.Format("{0}:{1}", String.Format("{0}", hour.ToString("D2")), _executionStartDateTime.Minute.ToString("D2"));

            switch (_executionRepeat)
            {
                case "daily":
                    scheduleInfoText = string.Format(ResAnalyticsWebServer.ID_JOB_SCHEDULE_DAILY, executeTimeOfDay);
                    break;
                case "weekly":
                    scheduleInfoText = string.Format(ResAnalyticsWebServer.ID_JOB_SCHEDULE_WEEKLY, _executionRepeatInfo, executeTimeOfDay);
                    break;
                case "monthly":
                    string executeEveryTimeOfMonth = _executionRepeatInfo;
                    // Only the exact spellings "firstDay" and "lastDay" are replaced by resource
                    // texts; any other value is shown as stored.
                    if (executeEveryTimeOfMonth == "firstDay")
                    {
                        executeEveryTimeOfMonth = ResAnalyticsWebServer.ID_FIRST_DAY_MONTH;
                    }
                    if (executeEveryTimeOfMonth == "lastDay")
                    {
                        executeEveryTimeOfMonth = ResAnalyticsWebServer.ID_LAST_DAY_MONTH;
                    }

                    scheduleInfoText = string.Format(ResAnalyticsWebServer.ID_JOB_SCHEDULE_MONTHLY, executeEveryTimeOfMonth, executeTimeOfDay);
                    break;
                case "onceRun":
                    scheduleInfoText = string.Format(ResAnalyticsWebServer.ID_JOB_SCHEDULE_ONCE, _executionStartDateTime.Date.ToShortDateString(), executeTimeOfDay);
                    break;
            }

            _log.Trace("GetScheduleInfoText:{0}", scheduleInfoText);
            return scheduleInfoText;
        }

        /// <summary>
        /// Only checks that _xml is well-formed XML; it checks nothing about its structure or
        /// values.
        /// </summary>
        public virtual bool IsValid()
        {
            try
            {
                var doc = XDocument.Parse(_xml);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the XML from the fields rather than from _xml, so edits made through
        /// ChangeDatas are saved. The enabled attribute comes from the running state and not from
        /// _enabled. The name is XML-escaped, but the other attribute values are written as they
        /// are. Any exception, such as a null handler, returns "".
        /// </summary>
        public string ToXml()
        {
            try
            {
                string jobStartTime = string.Format("{0}:{1}", _executionStartDateTime.Hour.ToString("D2"), _executionStartDateTime.Minute.ToString("D2"));

                var xml = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";

                xml += string.Format("<CONFIG><VERSION>{0}</VERSION><DESCRIPTION>{1}</DESCRIPTION>",TaskSchedulerService.XMLFileVersion, System.Security.SecurityElement.Escape(_jobName));

                xml += string.Format("<JOB action=\"{5}\" id=\"{0}\" name=\"{1}\" notification=\"{2}\" jobOwner=\"{3}\" enabled=\"{4}\" dashboard=\"{6}\" jobLanguage=\"{7}\">",
                                        _jobId, System.Security.SecurityElement.Escape(_jobName), _jobNotification.ToString(), _jobOwner, (_runningState != eJobRunningState.Disabled), _action.ToString().ToUpper(), _dashboard, _jobLanguage);

                // The invariant "MM/dd/yyyy" form is the first format InitExecutionDatas accepts,
                // so the date reads back the same.
                var jobStartDate = _executionStartDateTime.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

                xml += string.Format("<EXECUTION type=\"timer\" startDate=\"{0}\" startTime=\"{1}\" repeatEvery=\"{2}\" repeatExtInfo=\"{3}\"/>",
                    jobStartDate, jobStartTime, _executionRepeat, _executionRepeatInfo);

                
                // The handler contributes its own JOBACTION fragment, which Init and ChangeDatas
                // later pass back to InitHandler.
                xml += _jobHandler.ToXml();

                xml += string.Format("<LOCAL_STORAGE><![CDATA[{0}]]></LOCAL_STORAGE>", _localStorageDatas);

                xml += "</JOB></CONFIG>";

                _log.Trace("job:{0} -> xml: {1}", _jobId, new LogSecurity().LogXml(xml));

                return xml;
            }
            catch (System.Exception ex)
            {
                _log.Error("Error occured by create xml for job:{0},{1}", _jobId, ex);
            }
            return "";
        }

        public enumJobAction GetJobAction()
        {
            return _action;
        }

        public string ToJson(string userName, CultureInfo language, eJobJsonDataType jsonType, int timeoffset)
        {
            // Sets the culture on the shared resource class, which affects every later resource
            // lookup in the process and not only this job's output.
            ResAnalyticsWebServer.Culture = language;

            var json = "";

            // only the owner of a task can see the details
            if (!string.Equals(userName, _jobOwner, StringComparison.InvariantCultureIgnoreCase))
                return null;

            switch (jsonType)
            {
                case eJobJsonDataType.JobExecutionDescription: // get details for editing a task
                    {
                        // localStorageDatas is inserted without quotes as raw JSON, so malformed
                        // stored data makes the whole JSON malformed.
                        json = string.Format("{{\"localStorageDatas\": {0},\"action\":\"{1}\"}}", _localStorageDatas, _action.ToString().ToUpper());
                    }
                    break;

                case eJobJsonDataType.JobListEntry: //get details for list view

                    // The later of the scheduled and manual runs is shown. If both are MinValue,
                    // the "not yet executed" text replaces the date.
                    string lastRun = _executionLastRunDateTime.Date.ToString("d", language);//can call the execution anywhere from dashboardsite or taskview

                    if (_executeLastTimeManually != DateTime.MinValue && _executeLastTimeManually > _executionLastRunDateTime)
                    {
                        lastRun = _executeLastTimeManually.Date.ToString("d", language);
                    }

                    if (_executionLastRunDateTime == DateTime.MinValue && _executeLastTimeManually == DateTime.MinValue)
                    {
                        lastRun = ResAnalyticsWebServer.ID_TaskNotYesExecuted;
                    }

                    var executeTimeOfDay = string.Format("{0}:{1}", _executionStartDateTime.Hour.ToString("D2"), _executionStartDateTime.Minute.ToString("D2"));
                    // Built as "MM/dd/yyyy" from the parts, the same shape ToXml stores.
                    var startDate = String.Format("{0}/{1}/", _executionStartDateTime.Month.ToString("D2"), _executionStartDateTime.Day.ToString("D2")) + _executionStartDateTime.Year.ToString();

                    var runningState = "";
                    switch (_runningState)
                    {
                        case eJobRunningState.Disabled:
                            runningState = ResAnalyticsWebServer.ID_TaskDisabled;
                        break;
                        case eJobRunningState.Error:
                            runningState = ResAnalyticsWebServer.ID_TaskError;
                            break;
                        case eJobRunningState.Ready:
                            runningState = ResAnalyticsWebServer.ID_TaskReady; 
                            break;
                        case eJobRunningState.Running:
                            runningState = ResAnalyticsWebServer.ID_TaskRunning;
                        break;
                    }

                    // The name is escaped for backslashes and quotes, whereas the error text is
                    // escaped only for backslashes. The object is left open with a trailing comma
                    // so that the schedule and handler parts can follow.
                    json = string.Format("{{\"id\": \"{0}\",\"action\": \"{6}\",\"name\": \"{1}\",\"notification\":\"{9}\",\"jobLanguage\": \"{8}\",\"runningState\":\"{2}\",\"executionErrorInfo\":\"{7}\",\"jobEnabled\":{5},\"scheduleInfo\":\"{3}\",\"lastRunAt\":\"{4}\",",
                                                                _jobId,
                                                                _jobName.Replace("\\","\\\\").Replace("\"","\\\""),
                                                                runningState,
                                                                GetScheduleInfoText(timeoffset),
                                                                lastRun,
                                                                (_runningState != eJobRunningState.Disabled).ToString().ToLower(),
                                                                _action.ToString().ToUpper(),
                                                                _jobHandler.GetExecutionError().Replace("\\","\\\\"),
                                                                _jobLanguage,
                                                                _jobNotification.ToString());

                    json += string.Format("\"scheduleDatas\": {{\"repeatEvery\":\"{0}\",\"repeatExtInfo\":\"{1}\",\"startDate\":\"{2}\",\"startTime\":\"{3}\"}},", 
                        _executionRepeat, _executionRepeatInfo, startDate, executeTimeOfDay);
                    // The handler's JSON fragment completes the object, and the single closing
                    // brace ends it.
                    json += string.Format("{0}}}",_jobHandler.ToJson());

                    break;
            }

            _log.Trace("Job:{0} -> Json:{1}", _jobId, new LogSecurity().LogXml(json));

            return json;
        }

        /// <summary>
        /// Returns the new count, so a caller can compare it against the limit of 3 that
        /// CheckExecution applies.
        /// </summary>
        public int IncreaseErrorCode()
        {
            _errorCounter++;
            return _errorCounter;
        }

        /// <summary>
        /// Called when PhantomJS reports a failed run. It marks the job Error, clears _processTime
        /// so that no timeout retry follows, and stores the error on the handler. The counter is
        /// not raised here. When it is already 3 or more and notification is not None, the owner is
        /// notified with high priority.
        /// </summary>
        public void SetWebClientExecuteError(int errorCode, string message)
        {
            _log.Error("A error occured during silent client execution with jsPhantom. ErrorCode:{0},error:{1} -> try the job execution again later, _errorCounter={2}", errorCode, message, _errorCounter);
            _runningState = eJobRunningState.Error;
            _processTime = DateTime.MinValue;

            _jobHandler.SetExecutionError(errorCode, message);

            if (_errorCounter >= 3 && _jobNotification != eJobNotification.None)
            {
                new AnalyticsDataServiceAccess().SendNotificationToUser(
                    _jobOwner,
                    MailPriority.High,
                    string.Format(ResAnalyticsWebServer.ID_NotificationSubjectTaskError, _jobName),
                    string.Format(ResAnalyticsWebServer.ID_NotificationBodyTaskError, _jobName, (_action == enumJobAction.REPORT) ? ResAnalyticsWebServer.ID_THE_REPORT : ResAnalyticsWebServer.ID_THE_EXPORT, message));
            }
        }

        /// <summary>
        /// Runs the action handler (copy, mail, batch or HTTP post) on the generated file and
        /// returns its result; a missing handler counts as failure.
        /// </summary>
        private bool ExecuteHandler(string path, string fileName, string destFileName)
        {
            if (_jobHandler != null)
            {
                _log.Debug("Call execution job Handler of job: {0},path:{1},fileName:{2},destFile:{3}", _jobId, path, fileName, destFileName);
                return _jobHandler.Execute(path, fileName, destFileName);
            }
            _log.Error("A job configuration error occurd, there is no valid jobExecutionHandler assigned with job: {0}", _jobId);
            return false;
        }
    }
}
