/*
 * Sends HTML email through the SMTP server configured in ConfigurationManager, reporting success
 * as a bool and failure through an errorText string. SendNotificationToUser forwards to
 * SendNotification without an attachment. SendNotification builds the message and then probes the
 * server with a plain TCP connect in TryOpenSocketToSmtp. Only after the probe succeeds does it
 * choose credentials and send. Every SMTP setting is read from ConfigurationManager at call time.
 * Error texts start with a code and a pipe, such as -123| for an unreachable server, an
 * SmtpStatusCode name, InvalidEmailFormat| or -4| for other exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;

using NLog;

using Jallavik.Analytics.Configuration;

namespace MelmeDex
{
    internal class NotifyServices
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public bool SendNotificationToUser(string user, string priority,
          string subject, string body, out string errorText)
        {
            // Passes null as the attachment data, which SendNotification treats as no attachment,
            // so the empty attachment name is never read.
            return SendNotification(user, priority, subject, body, "", null, out errorText);
        }

        private bool TryOpenSocketToSmtp()
        {
            // Opens a bare TCP connection only to check that the configured host and port answer,
            // with no SMTP exchange. The socket is closed on every path.
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            
            IAsyncResult connectResult = sock.BeginConnect(ConfigurationManager.GetSmtpServer(), ConfigurationManager.GetSmtpServerPort(), null, null);
            // Waits at most 5000 ms for the connect. A false result means the time ran out with no
            // answer.
            if (connectResult.AsyncWaitHandle.WaitOne(5000, true))
            {
                // A refused connect also signals the wait handle; EndConnect throws for it.
                try
                {
                    sock.EndConnect(connectResult);
                }
                catch (SocketException)
                {
                    sock.Close();
                    return false;
                }
                sock.Close();
                return true;
            }
            else
            {
                // time out
                sock.Close();
                return false;
            }
        }

        public bool SendNotification(string receiverList, string priority,
          string subject, string body, string attachmentName, string attachmentDatasBase64, out string errorText)
        {
            errorText = "";

            var smtpServer = ConfigurationManager.GetSmtpServer();

            // Checks the server first, so nothing else is built when no server is configured.
            // errorText is then a plain message without a code prefix.
            if(String.IsNullOrEmpty(smtpServer))
            {
                errorText = "No smtp server defined for the sending of email.";
                return false;
            }

            try
            {
                _log.Debug("SendNotification to '{0}' via smptserver {1}", receiverList, smtpServer);

                var message = new MailMessage();
                
                MailPriority prio = MailPriority.Normal;

                // To.Add parses a comma-separated address list. A malformed address throws
                // FormatException, which is reported as InvalidEmailFormat. An empty list throws
                // ArgumentException, which ends in the -4 branch.
                message.To.Add(receiverList);                

                message.Subject = subject;

                string address =  ConfigurationManager.GetSmtpServerSenderAddress();
                string displayName = ConfigurationManager.GetSmtpSenderDisplayName();

                message.From = new MailAddress(address,displayName);

                message.Body = body;

                message.IsBodyHtml = true;

                // The parse ignores case, so "high" and "HIGH" both give MailPriority.High. Text
                // that does not parse, including null, falls back to Normal.
                if (!Enum.TryParse(priority, true, out prio))
                {
                    prio = MailPriority.Normal;
                }

                message.Priority = prio;

                if (attachmentDatasBase64 != null)
                {
                    // Decodes the base64 payload into a stream that the attachment reads. Invalid
                    // base64 throws FormatException, which lands in the same branch as a bad
                    // address.
                    var ms = new MemoryStream(Convert.FromBase64String(attachmentDatasBase64));
                    message.Attachments.Add(new Attachment(ms, attachmentName));
                }

                // Creating the client does not contact the server; nothing goes over the network
                // until Send. A failed probe therefore returns without SmtpClient having been
                // used.
                SmtpClient smtp = new SmtpClient(smtpServer, ConfigurationManager.GetSmtpServerPort());

                if (!TryOpenSocketToSmtp())
                {
                    // The -123 prefix lets callers tell an unreachable server apart from SMTP
                    // status codes and from the -4 fallback.
                    errorText = "-123|Not possible to connect the SMTP Server " + smtpServer + ":" + ConfigurationManager.GetSmtpServerPort().ToString();
                    _log.Error("SmtpException: Can´t connect smtp server " + smtpServer + ":" + ConfigurationManager.GetSmtpServerPort().ToString());
                    return false;
                }

                string smtpUser = ConfigurationManager.GetSmtpUser();

                smtp.EnableSsl = ConfigurationManager.GetSmtpUseSSL();

                _log.Debug("TLS für SMTP connection (smtp.EnableSsl): {0}", smtp.EnableSsl);

                // Default credentials are switched off before the branch, so only the
                // Windows-credentials setting can turn them back on.
                smtp.UseDefaultCredentials = false;

                // A configured user takes priority, and that user and password are sent as
                // explicit credentials. Without a user, the credentials are cleared, and
                // UseSmtpWindowsCredentials chooses between the process's Windows identity and
                // sending anonymously.
                if (!String.IsNullOrEmpty(smtpUser))
                {
                    smtp.UseDefaultCredentials = false;

                    string smtpPassword = ConfigurationManager.GetSmtpPassword();

                    smtp.Credentials = new NetworkCredential(smtpUser, smtpPassword);

                    _log.Debug("Credentials für SMTP connection wurden definiert: User:{0}", smtpUser);

                }
                else
                {
                    smtp.Credentials = null;

                    if (ConfigurationManager.UseSmtpWindowsCredentials())
                    {
                        smtp.UseDefaultCredentials = true;
                    }
                    else
                    {
                        smtp.UseDefaultCredentials = false;
                    }
                }
                smtp.Send(message);

                return true;

            }
            catch (SmtpException sme)
            {
                _log.Error("Smtp-ErrorCode {0} occured.", sme.StatusCode);
                // Builds text such as "MailboxUnavailable|" plus the exception message, with any
                // inner message appended in parentheses.
                errorText = sme.StatusCode.ToString() + "|" + sme.Message;
                if (sme.InnerException != null)
                {
                    errorText += "(" + sme.InnerException.Message + ")";
                }

                _log.Error("SmtpException during send the Mail with report/exporting datas via smtp server " + smtpServer + ", sender: " + ConfigurationManager.GetSmtpServerSenderAddress(), sme);

            }
            catch (FormatException fe)
            {
                errorText = "InvalidEmailFormat|" + fe.Message;
                _log.Error("Invalid E-Mail address {0}", errorText);
            }
            catch (Exception exc)
            {
                errorText = "-4|" + exc.Message;
                if (exc.InnerException != null)
                {
                    errorText += "(" + exc.InnerException.Message + ")";
                }

                _log.Error("Exception during send the mail with report/exporting datas via smtp server " + smtpServer + ", sender: " + ConfigurationManager.GetSmtpServerSenderAddress(), exc);
            }
            // Reached only through the catch branches, each of which has already set errorText.
            return false;
        }
    }
}
