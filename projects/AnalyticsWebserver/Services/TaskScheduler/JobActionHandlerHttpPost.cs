/*
 * Posts a finished report or export file to a configured web address as a scheduled job's
 * follow-up action. Init reads the URL, content type and optional Basic credentials from a
 * JOBACTION element and rejects empty or non-HTTP addresses. Execute sends the file's bytes as the
 * request body and mails the job owner according to the notification setting. ToXml and ToJson
 * write the same attribute names Init reads, password included.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace DrabeRa.Services.TaskScheduler
{
    class JobActionHandlerHttpPost : IJobExecuteHandler
    {
        #region Ctor

        internal JobActionHandlerHttpPost(string authentification, eJobNotification jobNotification)
        {
            _authentification = authentification;
            _jobNotification = jobNotification;
        }
        #endregion Ctor

        #region IJobExecuteHandler Member

        /// <summary>
        /// Returns false when the URL is empty or has no HTTP scheme; the content type defaults to
        /// form encoding.
        /// </summary>
        public bool Init(XElement config)
        {
            _url = GetAttribute(config, "url");
            _contentType = GetAttribute(config, "contentType");
            _authUser = GetAttribute(config, "authentification_user");
            _authPwd = GetAttribute(config, "authentification_pwd");

            if (string.IsNullOrEmpty(_contentType))
                _contentType = "application/x-www-form-urlencoded";
            if (string.IsNullOrEmpty(_url))
            {
                _log.Error("Init JobActionHandlerHttpPost: No URL for webservice call is defined");
                return false;
            }
            if (_url.ToLower().IndexOf("http://") == -1 && _url.ToLower().IndexOf("https://") == -1)
            {
                _log.Error("Init JobActionHandlerHttpPost: The URL {0} is not valid no http:// or https:// address", _url);
                return false;
            }

            _log.Debug("Init JobActionHandlerHttpPost: url:{0},contentType:{1},authentification_user:{2},authentification_pwd:*****",
                _url, _contentType, _authUser);
            return true;
        }

        public string JobName { set { _jobName = value; } }
        
        public enumJobAction JobAction { set { _jobAction = value; } }

        public string GetExecutionError()
        {
            return _executionError;
        }

        public void SetExecutionError(int errorCode, string message)
        {
            // Line breaks are removed so the message stays on one line; errorCode is not stored.
            _executionError = message.Replace("\n", "").Replace("\r", "");
        }

        private string GetAttribute(XElement element, string attributeName)
        {
            if (element.Attribute(attributeName) != null)
            {
                // Only the attribute name is traced, so the password value does not reach the log.
                _log.Trace("JobActionHandlerHttpPost,Read Attribute:{0} ", attributeName);
                return element.Attribute(attributeName).Value;
            }
            else
                return "";
        }

        /// <summary>
        /// destFileName is not used; the file at path/fileName is sent unchanged. Returns true only
        /// after the server answered; any exception, including an HTTP error status, is stored,
        /// logged and mailed, and the result is false.
        /// </summary>
        public bool Execute(string path, string fileName, string destFileName)
        {
            try
            {
                // The whole file is read into memory, since its length must be known for
                // ContentLength before the body is written.
                byte[] buf = System.IO.File.ReadAllBytes(System.IO.Path.Combine(path, fileName));

                _log.Debug("JobActionHandlerHttpPost: create HttpWebRequest, POST");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_url);

                // A proxy is set only when the configuration names one; otherwise the request
                // keeps its default.
                string proxyUri = ConfigurationManager.GetWebProxyUri();
                if (!string.IsNullOrEmpty(proxyUri))
                    request.Proxy = new WebProxy(proxyUri);

                request.Method = "POST";

                if (!string.IsNullOrEmpty(_authUser))
                {
                    _log.Debug("JobActionHandlerHttpPost: set Authorization header for HttpWebRequest, POST (user:{0},pwd:***)", _authUser);
                    string authInfo = _authUser + ":" + _authPwd;
                    // Basic authentication encodes "user:password" with the system's default code
                    // page, then Base64, e.g. "bob:pw" gives "Ym9iOnB3".
                    authInfo = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(authInfo));
                    request.Headers["Authorization"] = "Basic " + authInfo;
                }

                request.ContentType = _contentType;
                // ContentLength has to be set before GetRequestStream and must equal the number of
                // bytes written.
                request.ContentLength = buf.Length;

                _log.Debug("JobActionHandlerHttpPost: contenttype: {0},request.ContentLength:{1}", _contentType, buf.Length);

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(buf, 0, buf.Length);
                    _log.Debug("JobActionHandlerHttpPost: successfuly send datas to {0}", _url);
                    stream.Close();
                }
                // GetResponse throws a WebException for error statuses such as 404 or 500, so
                // those go to the catch block; the response body is not read.
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    _log.Debug("JobActionHandlerHttpPost: response status {0} from {1}", response.StatusCode, _url);
                }
                // Success is mailed only for Always; failures for every setting except None, with
                // high priority.
                if (_jobNotification == eJobNotification.Always)
                {
                    string body = string.Format(ResAnalyticsWebServer.IS_JOB_POST_WS_SUCCESS_BODY
                        , _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT
                        , _url );

                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification, 
                        string.Format( ResAnalyticsWebServer.ID_JOB__SUCCESS_SUBJECT,_jobName, Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"))
                        , body);
                }
                return true;
            }
            catch (Exception ex)
            {
                _executionError = ex.Message;
                _log.Error("JobActionHandlerHttpPost: Exception during post the report/export file to the Server " + _url + "/POST: ", ex);
                if (_jobNotification != eJobNotification.None)
                {
                    string body = string.Format(ResAnalyticsWebServer.ID_JOB_POST_WS_ERROR_BODY
                        , _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT
                        , _url, _executionError, Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));
                    
                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification, System.Net.Mail.MailPriority.High
                        , string.Format(ResAnalyticsWebServer.ID_JOB_ERROR_SUBJECT, _jobName, Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")), body);
                }
            }
            return false;
        }
        public string ToJson()
        {
            // Yields one JSON property for embedding in an enclosing object; backslashes and
            // quotes in all four values are escaped.
            return string.Format(@"""afterJobDatas"": {{""action"":""{0}"",""url"":""{1}"",""authentification_user"":""{2}"",""authentification_pwd"":""{3}"",""contentType"":""{4}""}}",
                    enumExternalAfterJobAction.webservice, _url.Replace(@"\", @"\\").Replace("\"", "\\\""), _authUser.Replace(@"\", @"\\").Replace("\"", "\\\""), _authPwd.Replace(@"\", @"\\").Replace("\"", "\\\""), _contentType.Replace(@"\", @"\\").Replace("\"", "\\\""));
        }

        public string ToXml()
        {
            // Each value is entity-escaped so it stays valid inside an attribute.
            return string.Format(@"<JOBACTION handler=""{4}"" url=""{0}"" authentification_user=""{1}"" authentification_pwd=""{2}"" contentType=""{3}""/>",
                     System.Security.SecurityElement.Escape(_url), System.Security.SecurityElement.Escape(_authUser), System.Security.SecurityElement.Escape(_authPwd), System.Security.SecurityElement.Escape(_contentType), enumExternalAfterJobAction.webservice);
        }
        #endregion IJobExecuteHandler Member

        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        private eJobNotification _jobNotification;
        private enumJobAction _jobAction;
        private string _url = "";
        private string _authUser = "";
        private string _authPwd = "";
        private string _contentType = "";
        private string _executionError = "";
        /// <summary>
        /// Shown in mail subjects when JobName is never set.
        /// </summary>
        private string _jobName = "(noname)";
        private string _authentification = "";

    }
}
