/*
 * Runs an external program as a scheduled job's follow-up action and hands it the produced file.
 * Init reads the program, its arguments, window style and a file name from a JOBACTION element.
 * Execute optionally renames the job file, puts its path into the arguments, starts the program
 * and mails the job owner depending on the notification setting. ToXml writes the same attribute
 * names Init reads, so a saved action can be read back. JobName and JobAction feed the mail texts,
 * so they should be set before Execute.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

namespace DrabeRa.Services.TaskScheduler
{
    /// <summary>
    /// Execut an external script/exe
    /// </summary>
    class JobActionHandlerBatch : IJobExecuteHandler
    {
        #region Ctor

        /// <summary>
        /// authentification identifies the user who gets the notification mails; jobNotification
        /// decides when mails are sent.
        /// </summary>
        internal JobActionHandlerBatch(string authentification, eJobNotification jobNotification)
        {
            _authentification = authentification;
            _jobNotification = jobNotification;
        }

        #endregion Ctor

        #region IJobExecuteHandler Member

        /// <summary>
        /// Returns false only when no program is given; arguments and window style still receive
        /// their defaults in that case.
        /// </summary>
        public bool Init(XElement config)
        {
            _processStartInfo = GetAttribute(config, "processStartInfo");
            _processArguments = GetAttribute(config, "processArguments");
            _fileName = GetAttribute(config, "fileName"); 
            if (_fileName != null)
            {
                // Removes every character not allowed in a file name, e.g. "report<1>.csv" becomes
                // "report1.csv" on Windows.
                _fileName = string.Join("", _fileName.Split(System.IO.Path.GetInvalidFileNameChars()));
            }

            // Without explicit arguments the program gets just the job file's full path, through
            // the placeholder resolved in Execute.
            if (string.IsNullOrEmpty(_processArguments))
                _processArguments = "@analytics_jobfile@";

            var windowStyle = GetAttribute(config, "processWindowStyle");
            if (string.IsNullOrEmpty(windowStyle))
                _processWindowStyle = ProcessWindowStyle.Hidden;
            else
            {
                // Parsing ignores case, so "normal" works; an unknown value falls back to Hidden
                // as if none were given.
                if (!Enum.TryParse<ProcessWindowStyle>(windowStyle, true, out _processWindowStyle))
                    _processWindowStyle = ProcessWindowStyle.Hidden;
            }

            if (string.IsNullOrEmpty(_processStartInfo))
            {
                _log.Error("Init JobActionHandlerBatch: no Application to run is defined (processStartInfo)");
                return false;
            }

            _log.Debug("Init JobActionHandlerBatch: processStartInfo:{0},_processArguments:{1},_processWindowStyle:{2}",
                _processStartInfo, _processArguments, _processWindowStyle.ToString());
            return true;
        }

        public string JobName { set { _jobName = value; } }
        
        public enumJobAction JobAction { set { _jobAction = value; } }

        public void SetExecutionError(int errorCode, string message)
        {
            // Line breaks are removed so the message stays on one line; errorCode is not stored.
            _executionError = message.Replace("\n", "").Replace("\r", "");
        }

        public string GetExecutionError()
        {
            return _executionError;
        }

        /// <summary>
        /// A missing attribute yields an empty string, never null, so callers test with
        /// IsNullOrEmpty.
        /// </summary>
        private string GetAttribute(XElement element, string attributeName)
        {
            if (element.Attribute(attributeName) != null)
            {
                _log.Trace("JobActionHandlerBatch,Read Attribute:{0}, value:{1} ", attributeName, element.Attribute(attributeName).Value);
                return element.Attribute(attributeName).Value;
            }
            else
                return "";
        }

        /// <summary>
        /// Returns true once the program has started; it neither waits for it nor reads its exit
        /// code. On an exception the message is stored for GetExecutionError, logged and mailed,
        /// and the result is false.
        /// </summary>
        public bool Execute(string path, string fileName, string destFileName)
        {
            try
            {
                _log.Debug("JobActionHandlerBatch: execute....");

                var file = System.IO.Path.Combine(path, fileName);
                // With a destination name the job file is renamed in the same folder, and the
                // program receives that new path.
                if (!string.IsNullOrEmpty(destFileName))
                {
                    var destFile = System.IO.Path.Combine(path, destFileName);
                    // File.Move fails when the target exists, so an older file of that name is
                    // deleted first; deleting a missing file does not throw.
                    System.IO.File.Delete(destFile);
                    System.IO.File.Move(file, destFile);

                    file = destFile; //new file name;
                }

                var processStartInfo = new ProcessStartInfo(_processStartInfo);
                
                // Example: arguments "/q @analytics_jobfile@", path "C:\jobs" and file "r.csv"
                // give "/q C:\jobs\r.csv".
                _processArguments = _processArguments.Replace("@analytics_jobfile@", file);
                processStartInfo.Arguments = _processArguments;
                processStartInfo.WindowStyle = _processWindowStyle;

                _log.Debug("JobActionHandlerBatch: try to start application {0} {1}, Style: {2}",
                        _processStartInfo, _processArguments, _processWindowStyle.ToString());

                Process.Start(processStartInfo);
                // Success is mailed only for Always; failures below are mailed for every setting
                // except None.
                if (_jobNotification == eJobNotification.Always)
                {
                    string body = string.Format(ResAnalyticsWebServer.ID_JOB_BATCH_SUCCESS_BODY + "<br>",
                        _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT,
                        "<b>" + _processStartInfo + "</b>", _processArguments);

                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification,
                        string.Format(ResAnalyticsWebServer.ID_JOB__SUCCESS_SUBJECT, _jobName, Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"))
                        , body);
                }
                _log.Debug("JobActionHandlerBatch: Application {0} successfuly started (Parameter:{1}).", _processStartInfo, _processArguments);
                return true;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // A missing program is logged with a hint that the account may lack the right to
                // run it, and the failure mail is sent with high priority.
                _executionError = ex.Message;
                _log.Error("The external program: " + _processStartInfo + " can´t found. It´s also possible that the the account has no right to execute the program.", ex);
                if (_jobNotification != eJobNotification.None)
                {
                    string body = string.Format(ResAnalyticsWebServer.ID_JOB_BATCH_ERROR_BODY
                        , _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT
                        , _processStartInfo, _processArguments, _executionError, Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));
                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification, System.Net.Mail.MailPriority.High
                        , string.Format(ResAnalyticsWebServer.ID_JOB_ERROR_SUBJECT, _jobName, Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"))
                        , body);
                }
            }
            catch (Exception ex)
            {
                _executionError = ex.Message;
                _log.Error("Can´t execute external program: " + _processStartInfo + " with parameters " + _processArguments, ex);
                if (_jobNotification != eJobNotification.None)
                {
                    string body = string.Format(ResAnalyticsWebServer.ID_JOB_BATCH_ERROR_BODY
                        , _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT
                        , _processStartInfo, _processArguments, _executionError);
                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification, System.Net.Mail.MailPriority.High
                        , string.Format(ResAnalyticsWebServer.ID_JOB_ERROR_SUBJECT, _jobName)
                        , body);
                }
            }
            return false;

        }

        public string ToJson()
        {
            // Yields one JSON property, not a whole object, so the caller embeds it in an
            // enclosing object. Backslashes and quotes in program and arguments are escaped, e.g.
            // C:\a "b" becomes C:\\a \"b\".
            var json = string.Format(@"""afterJobDatas"": {{""action"":""{0}"",""processStartInfo"":""{1}"",""processArguments"":""{2}"",""processWindowStyle"":""{3}"",""fileName"":""{4}""}}",
                    enumExternalAfterJobAction.execute, _processStartInfo.Replace(@"\", @"\\").Replace("\"", "\\\""), _processArguments.Replace(@"\", @"\\").Replace("\"", "\\\""), _processWindowStyle, _fileName);
            _log.Trace("JobActionHandlerBatch:json -> {0}", json);
            return json;
        }

        public string ToXml()
        {
            // SecurityElement.Escape turns &, <, >, " and ' into entities so paths and arguments
            // stay valid attribute values.
            var xml = string.Format(@"<JOBACTION handler=""{4}"" processStartInfo=""{0}"" processArguments=""{1}"" processWindowStyle=""{2}"" fileName=""{3}"" />"
                    , System.Security.SecurityElement.Escape(_processStartInfo), System.Security.SecurityElement.Escape(_processArguments), _processWindowStyle, System.Security.SecurityElement.Escape(_fileName),enumExternalAfterJobAction.execute);

            _log.Trace("JobActionHandlerBatch:xml -> {0}", xml);
            return xml;
        }
        #endregion IJobExecuteHandler Member

        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        private eJobNotification _jobNotification;
        private enumJobAction _jobAction;
        private string _processStartInfo = "";
        private string _processArguments = "";
        private string _fileName = ""; 
        private string _executionError = "";
        /// <summary>
        /// Shown in mail subjects when JobName is never set.
        /// </summary>
        private string _jobName = "(noname)";
        private ProcessWindowStyle _processWindowStyle = ProcessWindowStyle.Hidden;
        private string _authentification = "";
    }
}
