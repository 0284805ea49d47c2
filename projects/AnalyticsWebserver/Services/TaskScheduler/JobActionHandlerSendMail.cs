/*
 * Mails a finished report or export file to a configured recipient list. Init reads the recipient
 * list, subject, body and fileName from the job's XML element, and must run before Execute, ToJson
 * or ToXml, because they all iterate the recipient array that Init creates. Execute first checks
 * that a mail server is configured, then renames the source file in place to destFileName, reads
 * its bytes and hands them to the data service as the attachment. A send failure comes back as a
 * non-empty string rather than an exception, and both that string and any caught exception become
 * the execution error. Either one also sends a high-priority notice to the job owner unless
 * notification is None.
 */
using DrabeRa;
using Jallavik.Shared;
using NLog;
using System;
using System.IO;
using System.Net.Mail;
using System.Xml.Linq;

namespace DrabeRa.Services.TaskScheduler
{
    /// <summary>
    /// Renames the finished file to its destination name and mails it as an attachment to a
    /// configured recipient list. The job owner is notified according to the notification level.
    /// </summary>
    internal class JobActionHandlerSendMail : IJobExecuteHandler
    {
        static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set only by Init, which splits "recipientList". Before Init runs it is null, and every
        /// later method loops over it.
        /// </summary>
        string[] _mailRecipients;
        /// <summary>
        /// Execute replaces an empty subject with the product short name plus " - Notification
        /// mail" and stores it here, so later ToJson or ToXml calls emit that default.
        /// </summary>
        string   _subject = "";
        string   _body = "";
        string   _fileName = "";
        string _executionError = "";
        /// <summary>
        /// Always sends both success and failure notices, None sends neither, and any other level
        /// sends failure notices only.
        /// </summary>
        eJobNotification _jobNotification;
        enumJobAction _jobAction;
        /// <summary>
        /// Passed to each SendNotificationToUser call to address the job owner.
        /// </summary>
        string _authentification = "";
        /// <summary>
        /// Stays "(noname)" until the JobName setter runs. It appears in log lines and notification
        /// subjects.
        /// </summary>
        string _jobName = "(noname)";


        internal JobActionHandlerSendMail(string authentification, eJobNotification jobNotification)
        {
            _authentification = authentification;
            _jobNotification = jobNotification;
        }

        public string GetExecutionError()
        {
            return _executionError;

        }


        public string JobName
        {
            set { _jobName = value; }
        }

        public enumJobAction JobAction
        {
            set { _jobAction = value; }
        }


        /// <summary>
        /// Line breaks are removed so the stored error stays a single line, the same as in the copy
        /// handler.
        /// </summary>
        public void SetExecutionError(int errorCode, string message)
        {
            _executionError = message.Replace("\n", "").Replace("\r", "");
   
        }

        /// <summary>
        /// Always returns true. A missing attribute reads as "", so an absent recipientList gives
        /// an empty array rather than null.
        /// </summary>
        public bool Init(System.Xml.Linq.XElement config)
        {
            // Recipients may be separated by "," or ";". Empty entries are dropped.
            _mailRecipients = GetAttribute(config, "recipientList").Split(new char[] { ',', ';' },
                 StringSplitOptions.RemoveEmptyEntries);
            _subject = GetAttribute(config, "subject");
            _body = GetAttribute(config, "body");
            _fileName = GetAttribute(config, "fileName");
            
            // The raw recipientList value is read a second time here, so the log shows it before
            // splitting.
            _log.Trace("Init JobActionHandlerSendMail: recipientList:{0}, mail subject:{1}, mail body:{2},attachment name:{3}", 
                GetAttribute(config, "recipientList"),_subject,_body,_fileName);
            
            return true;
        }

        /// <summary>
        /// Returns "" when the attribute is absent. Only the attribute name is traced, not its
        /// value.
        /// </summary>
        string GetAttribute(XElement element, string attributeName)
        {
            if (element.Attribute(attributeName) != null)
            {
                _log.Trace("JobActionHandlerSendMail,Read Attribute:{0}",attributeName);
                return element.Attribute(attributeName).Value;
            }
            return "";
        }


        public bool Execute(string path, string fileName, string destFileName)
        {
            try
            {
                // The SMTP configuration is checked before the file is touched. Without it the
                // source file stays unrenamed.
                bool bConfiguratedMailServer = new AnalyticsDataServiceAccess().SendNotificationConfigurated();
                if (!bConfiguratedMailServer)
                {
                    _executionError = "There is no Smtp server configuration available. Analytics can´t send any mail. Your Admin must configurate the Smtp settings in the Analytics Manager";
                    _log.Error("JobActionHandlerSendMail: The Smtp configuration not exists. Analytics can´t send any mail. Please configurate in the analytics admin");
                    return false;
                }

                string fromSrcFileName = Path.Combine(path, fileName);

                string sRecipientList = "";
                // Whitespace-only entries survive the split but are skipped here, and the rest are
                // trimmed. For example, " a@x ;  ; b@y" becomes "a@x,b@y".
                foreach (string recipient in _mailRecipients)
                {
                    if (!string.IsNullOrWhiteSpace(recipient))
                    {
                        sRecipientList = sRecipientList + recipient.Trim() + ",";
                    }
                }
                // With no usable recipients the list stays "", and that empty list is still passed
                // to SendNotification.
                if (!string.IsNullOrWhiteSpace(sRecipientList))
                {
                    // Removes the trailing comma from the join. For example, "a@x,b@y," becomes
                    // "a@x,b@y".
                    sRecipientList = sRecipientList.Substring(0, sRecipientList.Length - 1);
                }
                if (string.IsNullOrEmpty(_subject))
                {
                    _subject = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT") + " - Notification mail";
                    _log.Debug("JobActionHandlerSendMail:No Mail Subject defined.");
                }
                _log.Debug("Send E-Mail for Job {0} to following recipients:{3}, Mail-Body: {1},Mail-Subject: {2}",_jobName,_body,_subject, sRecipientList);

                // The destination sits in the same folder as the source, so this is a rename, not
                // a copy into another folder.
                string toDestFileName = Path.Combine(path,destFileName);
                // File.Delete does nothing for a missing file. Removing an existing target lets
                // File.Move succeed, because Move does not overwrite.
                File.Delete(toDestFileName);
                File.Move(fromSrcFileName, toDestFileName);

                // After the move the file exists only under destFileName, which is also the
                // attachment name.
                fromSrcFileName = toDestFileName;
                // The whole file is loaded into memory to build the attachment.
                byte[] datas = File.ReadAllBytes(fromSrcFileName);
                _log.Trace("JobActionHandlerSendMail:Try to send Mail now....");
                // The attachment is named destFileName and sent at normal priority. Only owner
                // notices about failures use high priority.
                string sReqResult = new AnalyticsDataServiceAccess().SendNotification(sRecipientList, MailPriority.Normal, _subject, _body, destFileName, datas );
                // A non-empty result from SendNotification signals failure. An empty result means
                // the mail was sent.
                if (!string.IsNullOrEmpty(sReqResult))
                {
                    _executionError = sReqResult;
                    _log.Error("JobActionHandlerSendMail:Exception during send the Mail: {0}", sReqResult);

                    // The failure notice is skipped only for None.
                    if (_jobNotification != eJobNotification.None)
                    {
                        _log.Trace("Send a error notification for execute job {0} to user {1}",_jobName, _authentification);
                        string errorMessageBody = 
                            string.Format(ResAnalyticsWebServer.ID_JOB_SEND_MAIL_ERROR_BODY, 
                                _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT, 
                                _executionError, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));

                        new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification,
                            System.Net.Mail.MailPriority.High,
                            string.Format(ResAnalyticsWebServer.ID_JOB_ERROR_SUBJECT, _jobName),
                             errorMessageBody);
                    }
                    return false;
                }
                _log.Debug("E-Mail for Job {0} successfully send to following recipients:{1}", _jobName, sRecipientList);

                // A success notice is sent only when the level is Always.
                if (_jobNotification == eJobNotification.Always)
                {
                    _log.Trace("Send a success notification for execute job {0} to user {1}", _jobName, _authentification);
                    string successMessageBody =
                        string.Format(
                        ResAnalyticsWebServer.ID_JOB_SEND_MAIL_SUCCESS_BODY,                      
                        _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT,
                         sRecipientList);

                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification,
                         string.Format(ResAnalyticsWebServer.ID_JOB__SUCCESS_SUBJECT, _jobName, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")),
                            successMessageBody);
                }
                return true;
            }
            catch (Exception exp)
            {
                // Failures in the configuration check, the rename, the read or the send all end
                // here. If the failure happens after the move, the file keeps its new name.
                _executionError = exp.Message;
                _log.Error("JobActionHandlerSendMail:Exception during send the mail with report/exporting datas via smtp server.", exp);

                if (_jobNotification != eJobNotification.None)
                {
                    _log.Trace("Send a error notification for execute job {0} to user {1}", _jobName, _authentification);
                    string errorMessageBody =
                        string.Format(ResAnalyticsWebServer.ID_JOB_SEND_MAIL_ERROR_BODY, 
                        _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT, _executionError);

                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification,
                        System.Net.Mail.MailPriority.High,
                        string.Format(ResAnalyticsWebServer.ID_JOB_ERROR_SUBJECT, _jobName, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")),
                         errorMessageBody);
                }
            }
            // Reached only through the catch block. Every successful or reported path returns
            // earlier.
            return false;

        }

        /// <summary>
        /// Returns a bare "afterJobDatas" member with no enclosing braces, so the caller can embed
        /// it in a larger object.
        /// </summary>
        public string ToJson()
        {
            string mailRecipients = "";
            // ";" is used as the separator here, while Execute joins recipients with ",".
            foreach (string recipient in _mailRecipients)
            {
                if (!string.IsNullOrWhiteSpace(recipient))
                {
                    mailRecipients = mailRecipients + recipient.Trim() + ";";
                }
            }
            // Removes the trailing ";" left by the loop. For example, "a@x;b@y;" becomes
            // "a@x;b@y".
            if (!String.IsNullOrEmpty(mailRecipients))
            {
                mailRecipients = mailRecipients.Substring(0, mailRecipients.Length - 1);
            }
            // Backslashes and double quotes are escaped only in the subject and body. Recipients
            // are inserted as they are, and fileName is not written.
            string json = String.Format(@"""afterJobDatas"": {{""action"":""{0}"",""mailRecipientList"":""{1}"",""mailSubject"":""{2}"",""mailBody"":""{3}""}}",
                "mailto", mailRecipients, _subject.Replace(@"\", @"\\").Replace("\"", "\\\""), _body.Replace(@"\", @"\\").Replace("\"", "\\\""));
            _log.Trace("JobActionHandlerSendMail:json -> {0}", json);
            return json;
        }

        /// <summary>
        /// Writes a JOBACTION element whose attribute names match the ones Init reads, so the
        /// output can be passed back to Init. SecurityElement.Escape escapes &amp;, &lt;, &gt;,
        /// quotes and apostrophes in each value.
        /// </summary>
        public string ToXml()
        {
            string recipientList = "";
            foreach (string recipient in _mailRecipients)
            {
                if (!string.IsNullOrWhiteSpace(recipient))
                {
                    recipientList = recipientList + recipient.Trim() + ";";
                }
            }
            // Removes the trailing separator. If every entry was blank, the attribute is written
            // as "".
            if (recipientList.Length > 0)
            {
                recipientList = recipientList.Substring(0, recipientList.Length - 1);
            }

            string xmlProt = String.Format(@"<JOBACTION handler=""mailto"" recipientList=""{0}"" subject=""{1}"" body=""{2}"" fileName=""{3}""/>", 
                System.Security.SecurityElement.Escape(recipientList), System.Security.SecurityElement.Escape(_subject), System.Security.SecurityElement.Escape(_body), System.Security.SecurityElement.Escape(_fileName));
            _log.Trace("JobActionHandlerSendMail:xml -> {0}", xmlProt);
            return xmlProt;
        }
    }
}
