/*
 * Runs a background job scheduler that loads job definitions from XML files, tracks each job's
 * last run, state and error count in a DataSet saved as JobRunningInfo.xml, and runs queued jobs
 * one at a time. StartJobScheduler loads the job files, then the running information, then starts
 * two timers. The scheduler timer asks every job whether it is due, removes jobs that report
 * Removed, and saves the running file only when a row changed. The execution timer takes at most
 * one "jobId/language" entry per tick from a static queue and fires it. The next entry waits until
 * a completion callback, an error report or a five-minute watchdog sets the completion flag again.
 */
using DrabeRa.Services.Reporting;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Xml.Linq;
using DrabeRa.Services.DataExport;
using Ionic.Zip;

namespace DrabeRa.Services.TaskScheduler
{
    /// <summary>
    /// All job state lives in static fields, so every instance shares one job list, one queue and
    /// one running-information DataSet; instances mainly supply the request-facing methods that
    /// work for a given user.
    /// </summary>
    public class TaskSchedulerService
    {
        /// <summary>
        /// Written into the VERSION element of the CONFIG envelope that CreateNewJob and ChangeJob
        /// wrap around incoming job XML.
        /// </summary>
        public static int XMLFileVersion = 1;
        /// <summary>
        /// Maps a job id string to its loaded job. StartJobScheduler sets it to null and
        /// ReadAllJobFiles replaces it, so it must not be used before loading finishes.
        /// </summary>
        private static ConcurrentDictionary<string, ITaskSchedulerJob> _taskJobList = null;
        /// <summary>
        /// Each entry is "jobId/language", which ExecutionThread splits on '/'. AddToExecutionQueue
        /// can replace this instance, so code should read the field fresh each time.
        /// </summary>
        private static ConcurrentQueue<string> _taskExecutionQueue = new ConcurrentQueue<string>();
        /// <summary>
        /// Folder that holds JobRunningInfo.xml; set by StartJobScheduler to path + config\jobs.
        /// </summary>
        private static string _pathJobsRoot = "";
        /// <summary>
        /// Root of the per-user job XML files; ReadAllJobFiles searches it recursively, and
        /// CreateNewJob passes it to TaskSchedulerJob.CreateJob.
        /// </summary>
        private static string _pathJobFiles = "";
        
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so only the first instance created in the process checks for and creates its
        /// jobs folder.
        /// </summary>
        private static bool _dirChecked = false;
        private string _jobTempPath = "";
        /// <summary>
        /// Holds one table, JobRunningInfo, with columns JobId, LastRun, JobRunningState and
        /// ErrorCount. It stays null until ReadJobStartingInformations runs, and the save and
        /// update methods assume it is set.
        /// </summary>
        private static DataSet _dsJobStartInformation = null;

        private static volatile Timer _schedulerTimer = null;
        private static object _createSchedulerTimer = new object();

        private static volatile Timer _jobExecutionTimer = null;
        
        private static object _createExecutionTimer = new object();

        private static object _syncroot = new object();
        private static object _syncSave = new object();
        private static object _syncAddExecution = new object();
        /// <summary>
        /// Set when a job is fired. Together with _jobExecutionComplete it drives the five-minute
        /// watchdog in ExecutionThread.
        /// </summary>
        private static DateTime _jobExecutionStartTime;
        /// <summary>
        /// Gate that lets only one job run at a time. ExecutionThread sets it to false when it
        /// fires a job. JobExecutionComplete, SetJobExecutionError and the watchdog set it back to
        /// true.
        /// </summary>
        private static bool _jobExecutionComplete = true;
        /// <summary>
        /// Counts fired jobs. On every third one it is reset to 0 and all phantomjs processes are
        /// killed before the job starts.
        /// </summary>
        private static int _jobExecutionCounter = 0;        
        /// <summary>
        /// Makes the "connection broken" warning appear once per outage, and makes the matching
        /// "continue" message appear once when processing resumes.
        /// </summary>
        private static bool _logWarningAlready = false;
        /// <summary>
        /// The scheduler interval starts at 20 seconds and can be changed with Init. The execution
        /// interval stays at 60 seconds.
        /// </summary>
        private static int _schedulerTimeInterval = RUNNING_SCHEDULER_TIMER_INTERVAL;
        private static int _jobExecutionTimerInterval = RUNNING_JOBEXECUTION_TIMER_INTERVAL;
        private const int RUNNING_JOBEXECUTION_TIMER_INTERVAL = 1000 * 60; // alle 60 Sekunden wird angeschaut, ob ein job in der queue steht
        private const int RUNNING_SCHEDULER_TIMER_INTERVAL = 1000 * 20; //  alle 20 Sekunden wird überprüft, ob ein job zur ausführung kommt.
        /// <summary>
        /// Id of the job last fired. It becomes Guid.Empty when the job's id does not parse as a
        /// Guid.
        /// </summary>
        private static Guid _currentExecutedJob = Guid.Empty;
        /// <summary>
        /// Raised with a null sender after each scheduler pass. Init clears all handlers.
        /// </summary>
        public static event EventHandler SchedulerExecutionEvent;

        /// <summary>
        /// Creates an instance without the folder setup; AddTaskSchedulerJobToList uses it to reach
        /// the instance method AddTaskSchedulerJob.
        /// </summary>
        private TaskSchedulerService()
        {

        }

        public TaskSchedulerService(string path)
        {
            // The string is appended without inserting a separator, so path must end with one:
            // "C:\app\" gives "C:\app\config\jobs".
            _jobTempPath = path + @"config\jobs";
            if (!_dirChecked)
            {
                _dirChecked = true;
                if (!Directory.Exists(_jobTempPath))
                {
                    Directory.CreateDirectory(_jobTempPath);
                }
            }


        }

        /// <summary>
        /// Handles the execution timer. The timer is stopped on entry and started again on every
        /// exit path, so a slow run cannot overlap the next tick. At most one queued job is fired
        /// per call.
        /// </summary>
        public static void ExecutionThread(object sender, ElapsedEventArgs e)
        {
            try
            {
                _jobExecutionTimer.Stop();
                GC.Collect();              

                // Watchdog: when a job has been running for more than five minutes without a
                // completion report, the gate is reopened and phantomjs is killed, so the next
                // tick can move on to the next job.
                if (_jobExecutionStartTime > DateTime.MinValue && !_jobExecutionComplete)
                {
                    if (DateTime.Now.Subtract(_jobExecutionStartTime).TotalMinutes > 5)
                    {
                        _log.Warn("A job {0} is hanging since 5 minutes, phantomjs.exe process will kill now. The execution will make later again...", _currentExecutedJob);
                        _jobExecutionComplete = true;
                        KillPhantomJs();
                    }
                }


                // The connection check only applies when the analytics configuration is complete.
                // If the configuration is incomplete, queued jobs are still processed.
                if (ConfigurationManager.IsAnalyticsConfigurationComplete())
                {
                    if (!ConfigurationManager.HasDatabaseConnection() || !ConfigurationManager.HasUcServerConnection())
                    {
                        if (!_logWarningAlready)
                        {
                            _log.Warn("The Jobexecution Manager stop the processing of all pending job´s because the connection to the ucserver or database is broken. This Job´s will execute later, if the connections established. ConnectionState database:{0}, connectionState UC Server:{1}.",
                               ConfigurationManager.HasDatabaseConnection(), ConfigurationManager.HasUcServerConnection());
                            _logWarningAlready = true;
                        }
                        // Leaves the queue untouched and retries on the next tick. Jobs wait in
                        // the queue while a connection is down.
                        _jobExecutionTimer.Start();
                        return;
                    }
                }                
                if (_logWarningAlready)
                _log.Warn("Continue to process of pending job´s now, because the connection to the ucserver or database is ok.");
                _logWarningAlready = false;

                // While a job is still running, the tick does nothing, so jobs never run in
                // parallel.
                if (_jobExecutionComplete)
                {
                    if (_currentExecutedJob != Guid.Empty && _jobExecutionStartTime > DateTime.MinValue)
                    {
                        _log.Trace("The execution of job {0} is completed now.Time for job execution: {1}", _currentExecutedJob, DateTime.Now.Subtract(_jobExecutionStartTime).ToString());
                    }

                    if (!_taskExecutionQueue.IsEmpty)
                    {                    
                        string jobPair;
                        if (_taskExecutionQueue.TryDequeue(out jobPair))
                        {
                            _log.Trace("Next job in queue for execution: {0}", jobPair);
                            // The entry was built as jobId + "/" + language in
                            // AddToExecutionQueue, so index 1 exists for entries added there.
                            var jobPairParts = jobPair.Split('/');
                            var jobId = jobPairParts[0];
                            var language = jobPairParts[1];

                            // A job deleted after it was queued is dropped here. The next entry is
                            // taken on the following tick, not in this call.
                            if (!_taskJobList.ContainsKey(jobId))
                            {
                                _log.Error("Try execute job {0}, but the job is not exists in job list (possible deleted...). Execution will skip, and we take the next job in the queue", jobId);
                                _jobExecutionTimer.Start();
                                return;
                            }
                           
                            ITaskSchedulerJob job = _taskJobList[jobId];                            
                                    // The start time, the gate and the counter are set before
                                    // firing, so the watchdog can see a job that hangs inside
                                    // FireJobExecution.
                                    _jobExecutionStartTime = DateTime.Now;
                                    _jobExecutionComplete = false;
                                    _jobExecutionCounter++;
                                    Guid.TryParse(job.GetJobId(), out _currentExecutedJob);
                                    // Counter trace: 0→1 and 1→2 fire normally; 2→3 is greater
                                    // than 2, so it resets to 0 and kills phantomjs before this
                                    // job starts.
                                    if (_jobExecutionCounter > 2)
                                    {
                                        _jobExecutionCounter = 0;
                                        KillPhantomJs();
                                    }

                                    _log.Trace("Start the execution of job {0}, job name:{1} now.Error-Counter: {2}", job.GetJobId(), job.GetJobName(), _jobExecutionCounter);
                                    // When firing fails, the job is marked Error but the gate
                                    // stays closed. It reopens only through a completion or error
                                    // callback, or after five minutes through the watchdog.
                                    if (!job.FireJobExecution(job.GetJobId(), language))
                                    {
                                        _log.Trace("A error occured during execute the job {0}, jobName: {1} now.", job.GetJobId(), job.GetJobName());
                                        job.SetRunningState(eJobRunningState.Error);
                                    }
                                    else
                                    {
                                        _log.Trace("The job {0}, jobName: {1} execution successfully", job.GetJobId(), job.GetJobName());
                                    }                                        
                            
                        }                
                    }                                       
                }
            }
            catch (Exception ex) { _log.Error("A error occured in ExecutionThread ", ex); }
            // Also runs after a caught exception, so an error in one tick does not stop job
            // execution for good.
            _jobExecutionTimer.Start();
        }

        /// <summary>
        /// Kills every process named phantomjs on the machine, not only one started for a specific
        /// job. A failure on one process is logged and the loop goes on to the rest.
        /// </summary>
        private static void KillPhantomJs()
        {
            Process[] localByName = Process.GetProcessesByName("phantomjs");
            foreach (var item in localByName)
            {
                try
                {
                    item.Kill();
                    _log.Trace("Kill process phantomjs.exe.");
                }
                catch (Exception ex)
                {
                    _log.Error("Can´t kill process phantomjs.exe. Error:{0}", ex);
                }
            }
        }

        /// <summary>
        /// Adds a "jobId/language" entry under a lock, so a job id appears at most once. An
        /// existing entry for the id is removed first. The new entry then goes to the front when
        /// toFirstPosition is set, otherwise to the back. Because a ConcurrentQueue cannot remove
        /// or insert in the middle, the queue is copied to a list, edited and rebuilt.
        /// </summary>
        public static void AddToExecutionQueue(Guid jobId, string jobLanguage, bool toFirstPosition)
        {
            lock (_syncAddExecution)
            {
                try
                {
                    var taskExecutionList = _taskExecutionQueue.ToList();
                    var existsJob = false;
                    var existingEntry = "";
                    foreach (string queueEntry in taskExecutionList)
                    {
                        var entryParts = queueEntry.Split('/');
                        // Only the id part before '/' is compared, so queuing the same job in
                        // another language replaces the earlier entry instead of adding a second
                        // one.
                        if (entryParts.Length > 0 && entryParts[0].Equals(jobId.ToString()))
                        {
                            existingEntry = queueEntry;
                            existsJob = true;
                            _log.Debug("The Job {0} already exists in the job execution queue.", jobId);
                            break;
                        }
                    }
                    if (existsJob || toFirstPosition)
                    {
                        // When no match was found, existingEntry is "" and Remove leaves the list
                        // unchanged.
                        taskExecutionList.Remove(existingEntry);
                        _log.Debug("Remove Job {0} from the job execution queue.", jobId);
                        if (toFirstPosition)
                        {
                            taskExecutionList.Insert(0,jobId + "/" + jobLanguage);
                            _log.Debug("Add Job {0} at first position to the job execution queue.", jobId);
                        }                            
                        // Replaces the queue instance itself. Code that dequeues reads the static
                        // field again each time and sees the new order.
                        _taskExecutionQueue = new ConcurrentQueue<string>(taskExecutionList);                        
                    }

                    if (!toFirstPosition)
                    {
                        _taskExecutionQueue.Enqueue(jobId + "/" + jobLanguage);
                        _log.Debug("Add Job {0} at last position to the job execution queue.", jobId);
                    }                     

                    // Wenn Syserr-Loglevel Trace:
                    if (_log.IsTraceEnabled)
                    {
                        var jobList = "The following job´s are in the execution queue now:";
                        foreach (string str in taskExecutionList)
                        {
                            jobList += str + ";";
                        }
                        _log.Trace(jobList);
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("A error occured during add the job " + jobId + " to the queue.", ex);
                }
            }
        }

        /// <summary>
        /// Looks up the job by the file name: lower-cased, with ".json" removed, so "ABC.json"
        /// gives the key "abc". Returns null when no job has that id.
        /// </summary>
        public string GetJsonJobFile(string authorisizedUser, CultureInfo language, string jobFileName)
        {
            var jobId = jobFileName.ToLower().Replace(".json", "");
            if (_taskJobList.ContainsKey(jobId))
            {
                return _taskJobList[jobId].ToJson(GetUserName(authorisizedUser), language, eJobJsonDataType.JobExecutionDescription, 0);
            }
            else
            {
                _log.Error("The user {0} has no permission to access to {1}", GetUserName(authorisizedUser), jobFileName);
                return null;
            }
        }     


        /// <summary>
        /// Reads the task configuration from this instance's jobs folder for the user. Returns null
        /// when reading fails.
        /// </summary>
        public string GetJobConfigJson(string authorisizedUser)
        {
            var config = new TaskConfiguration(_jobTempPath);
            if (config.Read(authorisizedUser))
            {
                return config.ToJson();
            }
            return null;
        }
      
        /// <summary>
        /// Builds the JSON by joining strings. Jobs are sorted by name and kept only when both
        /// their action and dashboard match. Entries whose ToJson returns null are skipped, and a
        /// trailing comma is trimmed. Two matches give {"jobList":[a,b]}; none give {"jobList":[]}.
        /// </summary>
        public string GetJobListJson(string authorisizedUser, CultureInfo language, enumJobAction eJobAction, string dashboard,int timeOffset)
        {
            var jobListJson = "{\"jobList\":[";
            var jobEntries = _taskJobList.Values.OrderBy(j => j.GetJobName()).ToArray();
            foreach (var item in jobEntries)
            {
                if (item.GetJobAction() == eJobAction && item.GetDashboard() == dashboard)
                {
                    var json = item.ToJson(GetUserName(authorisizedUser), language, eJobJsonDataType.JobListEntry, timeOffset);
                    if (json != null)
                    {
                        jobListJson += json + ",";
                    }
                }
            }             
            if (jobListJson.Length > 0 && jobListJson[jobListJson.Length - 1] == ',')
            {
                jobListJson = jobListJson.Substring(0, jobListJson.Length - 1);
            }
            jobListJson += "]}";
            return jobListJson;
        }
     
        /// <summary>
        /// Clears or creates the job list, sets the scheduler interval, and applies it at once to a
        /// timer that is already running. It also removes all SchedulerExecutionEvent handlers, so
        /// subscribers must attach again after calling it.
        /// </summary>
        public static void Init(int timerInterval)
        {
            if (_taskJobList == null)
            {
                _taskJobList = new ConcurrentDictionary<string, ITaskSchedulerJob>();
            }          
            else
            {
                _taskJobList.Clear();
            }
                        
            _schedulerTimeInterval = timerInterval;
            if (_schedulerTimer!=null)
            _schedulerTimer.Interval = timerInterval;
            SchedulerExecutionEvent = null;
        }

        /// <summary>
        /// Double-checked under a lock, so only one scheduler timer is ever created. Later calls do
        /// nothing once it exists.
        /// </summary>
        public static void StartJobSchedulerTimer()
        {
            lock(_createSchedulerTimer)
            {
                if (_schedulerTimer == null)
                {
                    _schedulerTimer = new Timer(_schedulerTimeInterval);
                    _schedulerTimer.Elapsed += SchedulerTimer_Elapsed;
                    _schedulerTimer.Start();
                }
            }            
        }

        /// <summary>
        /// Same single-creation rule as the scheduler timer, using its own lock.
        /// </summary>
        public static void StartJobExecutionTimer()
        {
            lock(_createExecutionTimer)
            {
                if (_jobExecutionTimer == null)
                {
                    _jobExecutionTimer = new Timer(_jobExecutionTimerInterval);
                    _jobExecutionTimer.Elapsed += ExecutionThread;
                    _jobExecutionTimer.Start();
                }
            }            
        }

        /// <summary>
        /// The order matters. Job files must be loaded before the running information, because that
        /// step looks up each row in _taskJobList. The timers start last, so their first ticks see
        /// loaded data.
        /// </summary>
        public static void StartJobScheduler(string path)
        {                        
            _pathJobsRoot = Path.Combine(path, @"config\jobs");
            _pathJobFiles = Path.Combine(_pathJobsRoot, "users");
            _taskJobList = null;
            ReadAllJobFiles();
            ReadJobStartingInformations();
            StartJobSchedulerTimer();
            StartJobExecutionTimer();
        }

        /// <summary>
        /// Stops its timer until the pass ends. Enumerating a ConcurrentDictionary is allowed while
        /// entries are removed, which lets Removed jobs be dropped inside the loop.
        /// </summary>
        private static void SchedulerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _schedulerTimer.Stop();
            try
            {               
               _log.Debug("JobScheduler timer event wurde aufgerufen....");
                bool requireSave = false;
                foreach (KeyValuePair<string, ITaskSchedulerJob> keyValue in _taskJobList)
                {
                    ITaskSchedulerJob item = keyValue.Value;
                    _log.Trace("Check job {0} for execution.",item.GetJobId());
                    eJobRunningState state = item.CheckExecution();
                    _log.Trace("Check job {0} status nach CheckExecution: {1}.", item.GetJobId(),state.ToString());
                    // nach einem mal ausführen, den status auf not active und removed setzen.                    
                    if (state == eJobRunningState.Removed)
                    {
                        if (!_taskJobList.TryRemove(item.GetJobId(), out item))
                        {//Nicht weiter tragisch, der job wird beim anlegen des jobs entfernt
                            _log.Debug("Can´t delete the job {0} from the job list...",item.GetJobId());
                        }
                    }
                    else
                    {
                        // Collects whether any row changed, so the XML file is written at most
                        // once per pass and only when needed.
                        if (SetRunningInformation(item.GetJobId(), item.GetLastRunDateTime(), state)) requireSave = true;                        
                    }
                }
                if (requireSave)
                {
                    _log.Trace("Neues schreiben der RunningInformation.xml");
                    SaveRunningInformations();
                }

                // Raised after the running information has been saved, so handlers see the updated
                // state.
                if(SchedulerExecutionEvent != null) SchedulerExecutionEvent.Invoke(null, new EventArgs());
                
                CleanTempFiles();
               
            }
            catch (Exception ex) { _log.Error("A error occured in SchedulerTimer_Elapsed", ex); }
             _schedulerTimer.Start();
        }

        /// <summary>
        /// Deletes old temporary files of the reporting and data-export services under the web
        /// root. Errors are logged so the scheduler pass still finishes.
        /// </summary>
        private static void CleanTempFiles()
        {
            try
            {
                var rootPath = HttpServiceWorker.GetwwwFileRoot();
                var report = new ReportingService(rootPath);
                report.CleanOlderTmpFile();
                var dataExporting = new DataExportingService(rootPath);
                dataExporting.CleanOlderTmpFile();
            }
            catch(Exception e) {
                _log.Error("A error occured by clean temp job files: {0}", e);
            }
           
        }

        /// <summary>
        /// Runs under a lock. Rows whose job id is no longer in the job list (for example deleted
        /// jobs) are removed first, then the table is written to JobRunningInfo.xml. A write
        /// failure is logged, not thrown.
        /// </summary>
        public static void SaveRunningInformations()
        {          
            lock (_syncSave)
            {
                string sFile = Path.Combine(_pathJobsRoot, "JobRunningInfo.xml");
                _log.Debug("Save job informations to '{0}'", sFile);                
                // bereinigen des Jobs die kein job haben:
                var listRemovedId = new List<string>();
                // The ids are collected first and the rows removed in a second loop, because
                // removing rows from a DataRowCollection while enumerating it is not allowed.
                foreach (DataRow dr in _dsJobStartInformation.Tables[0].Rows)
                {
                    string jobFileId = dr["JobID"].ToString();
                    if (!_taskJobList.ContainsKey(jobFileId))
                    {
                        _log.Debug("Found an job {0}, that never exists (file deleted)", jobFileId);
                        listRemovedId.Add(jobFileId);
                    }
                }
                // runnning informations for job´s not exists
                foreach (var id in listRemovedId)
                {                   
                    // Single quotes are doubled so an id that contains an apostrophe still gives a
                    // valid DataTable filter expression.
                    var rows = _dsJobStartInformation.Tables[0].Select("JobId='" + id.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        _log.Debug("Remove RunningInformations for job {0}", id);
                        _dsJobStartInformation.Tables[0].Rows.Remove(rows[0]);
                    }
                }

                try
                {
                    _dsJobStartInformation.WriteXml(sFile);
                    _log.Debug("Successfully saved job informations to '{0}', now.", sFile);
                }
                catch (Exception e)
                {
                    _log.Error("Can´t save 'JobRunningInfo.xml' ", e);
                }
            }
        }

        /// <summary>
        /// Returns true only when a row was added or changed; the caller uses that to decide
        /// whether to save. Error adds one to ErrorCount, Ready or Completed reset it to 0, and
        /// other states keep it. Example: stored state Ready with ErrorCount 2, new state Error →
        /// row updated, ErrorCount 3, returns true. The same date and state → false. Any exception,
        /// such as a DBNull cast, is logged and gives false.
        /// </summary>
        public static bool SetRunningInformation(string jobId, DateTime lastRunning, eJobRunningState state)
        {
            lock (_syncroot)
            {
                try
                {
                    var rows = _dsJobStartInformation.Tables["JobRunningInfo"].Select("JobId='" + jobId.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        var storedLastRun = (DateTime)rows[0]["LastRun"];
                        var storedState = (int)rows[0]["JobRunningState"];
                        if (storedLastRun != lastRunning || (int)state != storedState)
                        {
                            rows[0]["LastRun"] = lastRunning;
                            rows[0]["JobRunningState"] = (int)state;
                            if (state == eJobRunningState.Error)
                            {
                                var errCount = (int)rows[0]["ErrorCount"];
                                rows[0]["ErrorCount"] = errCount + 1;
                            }
                            if (state == eJobRunningState.Ready || state == eJobRunningState.Completed)
                                rows[0]["ErrorCount"] = 0;

                            _log.Debug("Set RunningInformation for job: {0}, lastRunning:{1}, state: {2}", jobId, lastRunning.ToLongDateString(), state.ToString());
                            return true;
                        }
                        else
                        {
                            _log.Debug("Job: {0} not data changed, no update", jobId);
                            return false;
                        }
                    }
                    else
                    {
                        // A job without a row gets a new one starting at ErrorCount 0, whatever
                        // the state passed in.
                        DataRow dr;
                        dr = _dsJobStartInformation.Tables["JobRunningInfo"].NewRow();
                        dr["JobId"] = jobId;
                        dr["LastRun"] = lastRunning;
                        dr["JobRunningState"] = (int)state;
                        dr["ErrorCount"] = 0;
                        _dsJobStartInformation.Tables["JobRunningInfo"].Rows.Add(dr);
                        _log.Debug("Add new datarow for Job: {0} in JobRunningInfo.xml", jobId);

                        _log.Debug("Set RunningInformation for job: {0}, lastRunning:{1}, state: {2}", jobId, lastRunning.ToLongDateString(), state.ToString());
                        return true;
                    }
                }
                catch (Exception e)
                {
                    _log.Error("Error occured during SetRunningInformation ", e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Read the Attribute value, if exists
        /// </summary>
        /// <param name="element"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        private string GetAttribute(XElement element, string attributeName)
        {            
            // Returns "" when the attribute is missing, so callers such as ChangeJob get an id
            // that matches no job instead of null.
            if (element.Attribute(attributeName) != null)
            {                
                return element.Attribute(attributeName).Value;                
            }
            return "";
        }
        
        /// <summary>
        /// Reads the JobRunningDatas, lastRun and jobRunningState.
        /// Should be first call the function ReadAllJobFiles();, because _taskJobList must be initialised.
        /// </summary>
        private static void ReadJobStartingInformations()
        {
            // Reads JobRunningInfo.xml into a table whose column types are defined first, so
            // ReadXml loads LastRun as DateTime and the state and count as int, not as strings. An
            // unreadable file is copied to the same name plus "_" and deleted. A new table is then
            // built with one Ready row per loaded job (LastRun set to MinValue, ErrorCount 0) and
            // saved.
            string runningInfoFile = Path.Combine(_pathJobsRoot, "JobRunningInfo.xml");
            if (File.Exists(runningInfoFile))
            {
                try
                {
                    _log.Debug("{0} exists, will read now.",runningInfoFile);                                    
                    _log.Debug("Create a new JobRunningInfo dataset _dsJobStartInformation");
                    DataTable runningInfoTable = new DataTable("JobRunningInfo");
                    runningInfoTable.Columns.Add("JobId");
                    runningInfoTable.Columns.Add("LastRun", typeof(DateTime));
                    runningInfoTable.Columns.Add("JobRunningState", typeof(int));
                    runningInfoTable.Columns.Add("ErrorCount", typeof(int));
                    _dsJobStartInformation = new DataSet();
                    _dsJobStartInformation.Tables.Add(runningInfoTable);

                    _log.Debug("Read Datas of {0} into dataset _dsJobStartInformation",runningInfoFile);
                    _dsJobStartInformation.ReadXml(runningInfoFile);
                    _log.Debug("Datas of {0} successfully read",runningInfoFile);
                }

                catch (Exception e)
                {                                        
                    _log.Error("Can´t read the jobRunnigInformation file"+runningInfoFile, e);
                    _dsJobStartInformation = null;
                    _log.Debug("Rename corrupt file '{0}' to {1}...",runningInfoFile, runningInfoFile+"_");
                    File.Copy(runningInfoFile, runningInfoFile + "_", true);
                    _log.Debug("Delete '{0}' , it will create new later...", runningInfoFile);
                    try
                    {
                        File.Delete(runningInfoFile);
                    }
                    catch(Exception ex)
                    {
                        _log.Error("Can´t delete file " + runningInfoFile, ex);
                    }
                }
            }
            // True after a failed read, and also when no file existed on the first start.
            if (_dsJobStartInformation == null)
            {
                _log.Debug("Create a new JobRunningInfo dataset");
                DataTable dt = new DataTable("JobRunningInfo");
                dt.Columns.Add("JobId");
                dt.Columns.Add("LastRun", typeof(DateTime));
                dt.Columns.Add("JobRunningState", typeof(int));
                dt.Columns.Add("ErrorCount", typeof(int));
                _dsJobStartInformation = new DataSet();
                _dsJobStartInformation.Tables.Add(dt);

                // initialise all jobs:                
                foreach (KeyValuePair<string, ITaskSchedulerJob> jobEntry in _taskJobList)
                {
                    DataRow dr;
                    dr = _dsJobStartInformation.Tables["JobRunningInfo"].NewRow();
                    dr["JobId"] = jobEntry.Value.GetJobId();
                    dr["LastRun"] = DateTime.MinValue;
                    dr["JobRunningState"] = (int)eJobRunningState.Ready;
                    dr["ErrorCount"] = 0;
                    _dsJobStartInformation.Tables["JobRunningInfo"].Rows.Add(dr);
                }

                // speicher in die xml-Datei
                SaveRunningInformations();
            }
            // Copies each stored row onto its job. Rows for ids not in the job list are ignored
            // here and pruned on the next save.
            foreach (DataRow dr1 in _dsJobStartInformation.Tables["JobRunningInfo"].Rows)
            {
                var jobid = dr1["JobId"].ToString();
                if (_taskJobList.ContainsKey(jobid))
                {
                    DateTime lastrun = DateTime.Parse(dr1["LastRun"].ToString());
                    int errorCount = (int)dr1["ErrorCount"];
                    _taskJobList[jobid].SetLastRunDateTime(lastrun);
                    _taskJobList[jobid].SetErrorCount(errorCount);
                    eJobRunningState state = (eJobRunningState)(int)dr1["JobRunningState"];
                    // Nothing is running right after loading, so a job saved as Running is set
                    // back to Ready and can be scheduled again.
                    if (state == eJobRunningState.Running) state = eJobRunningState.Ready;
                    _taskJobList[jobid].SetRunningState(state);                                     
                }
            }

            _log.Trace("file {0}, contains {1} ", runningInfoFile,new LogSecurity().LogXml(_dsJobStartInformation.GetXml()));
        }
        
        /// <summary>
        /// Kills phantomjs and stops both timers. The timer objects are kept, so the Start*Timer
        /// methods will not create new ones.
        /// </summary>
        public static void StopJobScheduler()
        {
            KillPhantomJs();
            if (_schedulerTimer != null)
            {
                _log.Debug("Stop the JobSchedulertimer");
                _schedulerTimer.Stop();
            }
            if (_jobExecutionTimer != null)
            {
                _log.Debug("Stop the JobExecutionTimer");
                _jobExecutionTimer.Stop();
            }
        }

        public bool HasRights(string authorisizedUser)
        {
            return true;
        }

        /// <summary>
        /// Called when a job's output file exists. The id comes from the file name: lower-cased,
        /// with ".pdf" or ".zip" removed, so "ABC.PDF" gives "abc". The gate is reopened even when
        /// the id is unknown, so the queue keeps moving.
        /// </summary>
        public void JobExecutionComplete(string path, string jobFileName, string timeSpan)
        {
            var jobID = jobFileName.ToLower().Replace(".pdf", "").Replace(".zip", "");
            _log.Debug("The Job execution of jodid:{0} is complete.", jobID);
            if (_taskJobList.ContainsKey(jobID))
            {
               _taskJobList[jobID].JobExecutionComplete(path, jobFileName, timeSpan);
            }
            else
            {
                _log.Error("The Job {0} does not exist.",jobID);
            }

            _jobExecutionComplete = true;
        }

        /// <summary>
        /// Static entry used while loading files; the instance method only uses the static job
        /// list.
        /// </summary>
        private static bool AddTaskSchedulerJobToList(ITaskSchedulerJob job)
        {                        
            return (new TaskSchedulerService()).AddTaskSchedulerJob(job);
        }

        /// <summary>
        /// A job is added only after IsValid and then Init both succeed. A null, invalid or
        /// failed-init job returns false and is left out.
        /// </summary>
        public bool AddTaskSchedulerJob(ITaskSchedulerJob job)
        {
            if (job == null) return false;
            if (job.IsValid())
            {
                if (job.Init())
                {
                    _log.Debug("Job {0} is valid",job.GetJobId());                   
                    if (!_taskJobList.TryAdd(job.GetJobId(), job))
                    {
                        _log.Error("Can´t add job {0}, to the jobList (_taskJobList).",job.GetJobId());
                    }
                     _log.Debug("Job {0} is added successfully in the internal joblist",job.GetJobId());
                    return true;
                }
                else
                {
                    _log.Error("Can´t init job {0}, the job configuration is invalid. This job will be ignored.",job.GetJobId());
                }              
            }
            else
            {
                _log.Error("The job {0} is invalid.This job will be ignored.",job.GetJobId());                                
            }
            return false;
        }

        /// <summary>
        /// Searches the users folder and all its subfolders for *.xml. Each file becomes a
        /// TaskSchedulerJob created with its own folder. A file that throws is logged and skipped,
        /// so one bad file does not stop the rest from loading.
        /// </summary>
        private static void ReadAllJobFiles()
        {
            _taskJobList = new ConcurrentDictionary<string, ITaskSchedulerJob>();
            if (!Directory.Exists(_pathJobFiles))
            {
                _log.Trace("The directory {0} for the job xml files is not exist, created it now.",_pathJobFiles);
                Directory.CreateDirectory(_pathJobFiles);
            }            
           
            string[] jobFiles = Directory.GetFiles(_pathJobFiles, "*.xml", SearchOption.AllDirectories);
            _log.Trace("In directory {0} and the subdirectories, {1} job files found.",_pathJobFiles,jobFiles.Length);
            foreach (string strFile in jobFiles)
            {
                try
                {
                    _log.Debug("Read job file {0}", strFile);
                    string xml = File.ReadAllText(strFile);                    
                    _log.Trace("Read jobFile:{0},xml:{1}", strFile, new LogSecurity().LogXml(xml));
                    string directory = Path.GetDirectoryName(strFile);
                    _log.Trace("Create new object ITaskSchedulerJob and parse the file. ");
                    ITaskSchedulerJob job = new TaskSchedulerJob(directory, xml);
                    _log.Trace("Object succesfully created.");
                    if (AddTaskSchedulerJobToList(job))
                    {
                        _log.Debug("The job defined in {0}, is add successfully in the job list.",strFile);
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Can´t process JobFile '" + strFile + "', following error occured:", ex);
                }
            }
        }

        /// <summary>
        /// Wraps the job fragment in a CONFIG envelope before creating the job. "&lt;JOB .../&gt;"
        /// becomes &lt;?xml
        /// ...?&gt;&lt;CONFIG&gt;&lt;VERSION&gt;1&lt;/VERSION&gt;&lt;DESCRIPTION&gt;title&lt;/DESCRIPTION&gt;&lt;JOB
        /// .../&gt;&lt;/CONFIG&gt;. The job is then added to the list only if it validates.
        /// </summary>
        public bool CreateNewJob(string xml, string authentficatedUser)
        {                       
            try
            {
                //Add for add XML-VERSION DESCRIPTION.... Wegen Job -> Report Verbindung
                var xmlComplete = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
                xmlComplete += string.Format("<CONFIG><VERSION>{0}</VERSION><DESCRIPTION>{1}</DESCRIPTION>{2}</CONFIG>", XMLFileVersion, "title", xml);
                _log.Debug("Create a new job, xml:{0}, User:{1}",new LogSecurity().LogXml(xmlComplete),GetUserName(authentficatedUser));
               
                var job = TaskSchedulerJob.CreateJob(_pathJobFiles,xmlComplete, authentficatedUser);
                if (job != null)
                {
                    return AddTaskSchedulerJob(job);
                }
                else
                {
                    _log.Error("Can´t create new job.");
                }
            }
            catch (Exception e) { _log.Error("Can´t create new Job '" + new LogSecurity().LogXml(xml) + "'", e); }
            return false;
        }

        /// <summary>
        /// Decodes a Base64 "user:password" credential and returns the part before the first ':',
        /// lower-cased. "Admin:pw" gives "admin"; null or empty input gives "". A decoded value
        /// without ':' makes Substring throw.
        /// </summary>
        private string GetUserName(string authentification)
        {
            var user = "";
            if (!string.IsNullOrEmpty(authentification))
            {
                user = Encoding.UTF8.GetString(Convert.FromBase64String(authentification));
                var separator = user.IndexOf(':');
                user = user.Substring(0, separator).ToLower();
            }
            return user;
        }

        /// <summary>
        /// Uses the same envelope as CreateNewJob, then takes the id attribute of the first JOB
        /// element. The existing job is changed and saved to disk. Its running information is reset
        /// to Ready with LastRun MinValue, so the scheduler treats it as never run. The file is
        /// saved only if that row changed.
        /// </summary>
        public bool ChangeJob(string xml, string authentifiedUser)
        {          
            try
            {             
                _log.Debug("Change job datas, xml: {0}, user: {1}", new LogSecurity().LogXml(xml), GetUserName(authentifiedUser));
                
                //Add for add XML-VERSION DESCRIPTION.... Wegen Job -> Report Verbindung
                var xmlComplete = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
                xmlComplete += string.Format("<CONFIG><VERSION>{0}</VERSION><DESCRIPTION>{1}</DESCRIPTION>{2}</CONFIG>", XMLFileVersion, "title", xml);
                XDocument doc = XDocument.Parse(xmlComplete);
                _log.Debug("structure of xml is parse successfully to xdocument");

                XElement XEJob = doc.Descendants("JOB").FirstOrDefault();
                string jobId = "";
                if (XEJob != null)
                {
                    jobId = GetAttribute(XEJob, "id");
                    if (_taskJobList.ContainsKey(jobId))
                    {
                       ITaskSchedulerJob job = _taskJobList[jobId];
                       if (job.ChangeDatas(xmlComplete,authentifiedUser))
                       {
                            job.Save();
                            if (SetRunningInformation(jobId, DateTime.MinValue, eJobRunningState.Ready))
                            {
                                SaveRunningInformations();
                            }
                            return true;
                       } else
                       {
                           _log.Error("Can´t change job {0}, a error occured",jobId);                 
                       }
                    }
                    else
                    {
                        _log.Debug("Can´t change the job, a job with jobID {0} is not exist.",jobId);                        
                        return false;
                    }
                }
                else
                {
                    _log.Error("Can´t create job: The structure of the job definition xml {0} is not valid", new LogSecurity().LogXml(xmlComplete));
                    return false;
                }                
            }
            catch (Exception e)
            {
                _log.Error("Can´t change the job datas the following error occured: ", e);
            }
            return false;
        }

        /// <summary>
        /// Only the owner may delete. The job leaves the in-memory list first and its file is
        /// deleted after that. Its JobRunningInfo row stays until the next SaveRunningInformations
        /// prunes it.
        /// </summary>
        public bool DeleteJob(string jobID, string authentifiedUser)
        {
            try
            {
                _log.Debug("Delete Job {0}, user:{1}", jobID, GetUserName(authentifiedUser));

                if (_taskJobList.ContainsKey(jobID))
                {
                    ITaskSchedulerJob job = _taskJobList[jobID];
                    if (job.IsOwner(GetUserName(authentifiedUser)))
                    {
                        if (_taskJobList.TryRemove(jobID, out job))
                        {                            
                            if (job != null)
                            {
                                _log.Trace("Remove physical file for job {0} now.", jobID);
                                job.Delete();
                            }
                            return true;
                        }
                        else
                        {
                            _log.Error("Can´t delete the job {0} from the array, it´s locked from a other thread....", jobID);
                        }
                    }
                    else
                    {
                        _log.Error("Can´t create job {0}, the user {1} is not the owner of the job",jobID,GetUserName(authentifiedUser));
                    }
                }
                else
                {
                    _log.Error("Can´t delete job {0}, the job is not exists.",jobID);
                }
                
            }
            catch (Exception ex)
            {
                _log.Error("Can´t delete the job {0},{1}:", jobID, ex);                
            }
            return false;
        }

        /// <summary>
        /// Checks that the caller owns the job, then asks the job to run once. Returns false for a
        /// missing job or a user who is not the owner.
        /// </summary>
        public bool ExecuteJob(string jobId, string authentifiedUser)
        {
            _log.Debug("Execute the job {0} manuelly by user {1}",jobId, GetUserName(authentifiedUser));
            if (_taskJobList.ContainsKey(jobId))
            {
                ITaskSchedulerJob job = _taskJobList[jobId];
                if (job.IsOwner(GetUserName(authentifiedUser)))
                {
                    job.ExecuteManuelOnce();
                    return true;
                }
                else
                {
                    _log.Error("The user: {0} is not permitted to execute the job {1}, it´s not the owner.",GetUserName(authentifiedUser),jobId);
                }
            }
            else
            {
                _log.Error("The job {0} can´t execute, because it´s no longer exists.",jobId);
            }
            return false;
        }

        /// <summary>
        /// Handles an error report from phantomjs. It kills all phantomjs processes and reopens the
        /// gate before parsing, so the queue moves on even when the XML names no job. The job id,
        /// error, code and debug text are read from ERROR_DATAS. The caller "PHANTOMJS" skips the
        /// owner check. Returns true only when the error was recorded on an existing job.
        /// </summary>
        public bool SetJobExecutionError(string xmlDatas, string authentifiedUser)
        {
            KillPhantomJs();
            _jobExecutionComplete = true;
            _log.Error("A error is reported by execution of the javascript code in PhantomJs.exe. Error:{0}, execution user: {1}",new LogSecurity().LogXml(xmlDatas),authentifiedUser == "PHANTOMJS" ? authentifiedUser : GetUserName(authentifiedUser));
            
            XDocument doc = XDocument.Parse(xmlDatas);
            string jobId = "";
            string debug = "";
            string err = "";
            int errCode = 0;
            XElement xelem = doc.Descendants("ERROR_DATAS").Descendants("JOBID").FirstOrDefault();
            if (xelem != null)
            {
                jobId = xelem.Value;
            }
            XElement xelemErr = doc.Descendants("ERROR_DATAS").Descendants("ERROR").FirstOrDefault();
            if (xelemErr != null)
            {
                err = xelemErr.Value;
            }

            XElement xelemErrCode = doc.Descendants("ERROR_DATAS").Descendants("ERROR").FirstOrDefault();            
            if (xelemErrCode != null)
            {
                // errCode stays 0 unless the element text parses as an integer.
                int.TryParse(xelemErrCode.Value,out errCode);
            }
            
            XElement xDebug = doc.Descendants("ERROR_DATAS").Descendants("DEBUG").FirstOrDefault();
            if (xDebug != null)
            {
                debug = xDebug.Value;
            }

            // Without a JOBID element there is no job to update, so the report is only logged.
            if (string.IsNullOrEmpty(jobId)) return false;

            if (_taskJobList.ContainsKey(jobId))
            {
                ITaskSchedulerJob job = _taskJobList[jobId];
                if ((authentifiedUser == "PHANTOMJS" || job.IsOwner(GetUserName(authentifiedUser))))
                {                    
                    _log.Error("A error occured during Phantomjs Job execution ***ErrCode: {0},errMessage:{1},debugDatas:{2}",errCode,err,debug);
                    job.SetWebClientExecuteError(errCode, err);
                    job.IncreaseErrorCode();
                    return true;
                }
            }
           
            return false;
        }
    }
}
