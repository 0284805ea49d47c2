/*
 * Serves the remote analytics calls, with a new instance for each call and calls that may run
 * concurrently. Most methods pass on to other components: the license mode from
 * JallavikAnalyticServices, users and teams from the user group data source of a new
 * JallavikAnalyticsDatasourceManager, mail through NotifyServices, and XMLA requests through
 * XMLAProvider, whose answer is wrapped in a SOAP envelope. Caller identities arrive as strings
 * that XmlaConversions turns into a user name and password. Diagnostic results are turned into a
 * DataSet and returned as UTF-8 XML text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.IO;
using System.Text;
using System.Timers;
using System.Diagnostics;
using NLog;

using MelmeDex;
using MelmeDex.Security;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Utilities;
using Jallavik.Analytics.Xmla;
using Jallavik.Analytics.Engine.XMLA;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.Security;
using System.Net.NetworkInformation;


namespace Jallavik.Analytics.DataService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class JallavikAnalyticsServiceEngine : IJallavikAnalyticsServiceRemote
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reads the mode the analytics services is running in
        /// </summary>
        public string GetMode()
        {
            // Every call re-runs the license check before the mode is read.
            return JallavikAnalyticServices.GetMode().ToString();
        }

        /// <summary>
        /// Verifies the Account 
        /// </summary>
        public bool VerifyAccount(string sBasicAuth)
        {
            try
            {

                // In trial or test mode any credentials pass without a lookup. Each GetMode call
                // re-runs the license check, so this line can run it twice.
                if (JallavikAnalyticServices.GetMode() == enumJallavikAnalyticServicesMode.TRIAL || JallavikAnalyticServices.GetMode() == enumJallavikAnalyticServicesMode.TEST)
                    return true;

                XmlaConnector.XmlaConversions converter = new XmlaConnector.XmlaConversions();
                Jallavik.Analytics.Xmla.IAuthorisizedUser authorisizedStatisticUser = converter.ToAuthorisizedStatisticUser(sBasicAuth);


                JallavikAnalyticServices services = new JallavikAnalyticServices();
                string errMsg;
                string errCode;
                // The error text and code from the user management are not passed on; the caller
                // only gets true or false.
                bool accountVerified = services.GetUserManagement().VerifyUserAccount(authorisizedStatisticUser.UserName, authorisizedStatisticUser.Password, out errMsg, out errCode);
                _log.Debug("VerifyAccount '{0}' {1}", authorisizedStatisticUser.UserName, accountVerified ? "OK" : "NotOK");

                return accountVerified;

            }
            catch (Exception ex)
            {
                _log.Error("Can´t validate sBasicAuth Account ", ex);
            }

            // Reached only when verifying threw; the exception is logged and the account counts as
            // not verified.
            return false;
        }

        /// <summary>
        /// Sends a notification to the given user, to the user's e-mail address if one is known
        /// </summary>
        public string SendNotificationToUser(string userName, string priority, string subject, string body)
        {
            string errorMessage = "";

            // The user name fills the name, SIP and login fields, so the SIP address becomes the
            // lowercased name with single quotes doubled, and it is used as the fallback mail
            // address.
            JallavikAnalyticsUser verifiedUser = new JallavikAnalyticsUser(userName, "", userName, userName);
            string smtpEMail = verifiedUser.SipAddress;
            UcServerUser dbUsers = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetOwnDatas(verifiedUser);
            // A stored e-mail address wins over the SIP address; without a stored user or address
            // the mail goes to the SIP form.
            if (dbUsers != null && !string.IsNullOrEmpty(dbUsers.Email))
            {
                smtpEMail = dbUsers.Email;
            }

            new NotifyServices().SendNotificationToUser(smtpEMail, priority, subject, body, out errorMessage);
            // An empty or null result is the only sign of success the caller gets.
            return errorMessage;
        }

        /// <summary>
        /// Sends a EMail to the recipients (recipienList in form of ';' separated EMail address list) with subject and body text with an optional attachment
        /// </summary>
        public string SendNotification(string receiverList, string priority, string subject, string body, string attachmentName, string attachmentDatasBase64)
        {
            string errorMessage;

            new NotifyServices().SendNotification(receiverList, priority, subject, body, attachmentName, attachmentDatasBase64, out errorMessage);
            return errorMessage;
        }

        /// <summary>
        /// returns if EMail is enabled
        /// </summary>
        public bool SendNotificationConfigurated()
        {
            // Mail counts as enabled as soon as any SMTP server is configured.
            return !String.IsNullOrEmpty(ConfigurationManager.GetSmtpServer());
        }

        public String[] GetTeams(string user)
        {
            JallavikAnalyticsUser    verifiedUser  = new JallavikAnalyticsUser( user, "", user, user );
            List<UcServerTeam> ucServerTeams = new JallavikAnalyticsDatasourceManager() .GetUserGroupDataSource().GetMyTeams(verifiedUser);

            // Team names keep the order given by the data source; a user without teams gets an
            // empty array.
            String []teams = new String[ucServerTeams.Count];

            for (int i = 0; i < ucServerTeams.Count; i++)
            {
                teams[i] = ucServerTeams[i].Name;
            }

            return teams;
        }

        public void Logoff(string user)
        {
            XmlaConnector.XmlaConversions converter = new XmlaConnector.XmlaConversions();
            // The user string is decoded the same way as the basic auth string in VerifyAccount,
            // and only the user name from it is used.
            Jallavik.Analytics.Xmla.IAuthorisizedUser authorisizedStatisticUser = converter.ToAuthorisizedStatisticUser(user);

            //log the user off
            JallavikAnalyticServices services = new JallavikAnalyticServices(); ;
            services.GetUserManagement().Logoff(authorisizedStatisticUser.UserName);

        }

        /// <summary>
        /// Handles the forwarding of all xmla requests from the xmla - windwos-service
        /// </summary>
        /// <param name="soapBody">xmla request given in soap-syntax (xmla is a web service protocoll based on soap comands)</param>
        public string ProcessXmlaRequest(Uri requestUri, string user, string soapBody, string language)
        {

            // The timing covers parsing, processing and the SOAP wrapping of the request.
            Stopwatch swXmlaRequest = Stopwatch.StartNew();
            string ret = new SoapEnvelope().WrapInSoapEnvelope(new XMLAProvider(new XmlaCommandEngine(), requestUri).ProcessSoapRequest(soapBody, new XmlaConnector.XmlaConversions().ToAuthorisizedStatisticUser(user), language));
            swXmlaRequest.Stop();

            // Performance counters are extra; any error in them is swallowed so the XMLA answer is
            // still returned.
            try
            {
                if (PerformanceCounterBase.IsInitialized != false)
                {
                    PerformanceDiagnostics diag = new PerformanceDiagnostics();
                    if (PerformanceCounterBase.IsInitialized == true)
                    {
                        diag.IncreaseXmlaRequestCounter();
                        diag.SetAvgXmlaRequestTime_Total(swXmlaRequest.ElapsedTicks);

                        if (Configuration.ConfigurationManager.IsPerformanceLoggingActive() == true)
                            _log.Info("Total execution time for xmla request {0} => {1} ms.", soapBody, swXmlaRequest.ElapsedMilliseconds);

                    }
                }
            }
            catch { }

            return ret;
        }

        public string CreateDataXmlaRequest(Uri requestUri, string user, DataSet datas)
        {
            // Builds an XMLA ExecuteResponse whose return element holds the rowset made from the
            // DataSet, and wraps it in a SOAP envelope like ProcessXmlaRequest does.
            StringBuilder builder = new StringBuilder();
            StringWriter wr = new StringWriter(builder);

            wr.WriteLine("<ExecuteResponse xmlns=\"urn:schemas-microsoft-com:xml-analysis\" >");
            wr.WriteLine("<return>");
            wr.WriteLine(new XmlaRowSet().CreateFromDataSet(datas));
            wr.WriteLine("</return>");
            wr.WriteLine("</ExecuteResponse>");
            wr.Close();

            string response = builder.ToString();

            return new SoapEnvelope().WrapInSoapEnvelope(response);
        }

        public string[] GetDiagnosticContextValues()
        {
            return new JallavikAnalyticsDatasourceManager().GetDiagnosticContextValues();
        }

        public string Diagnostic(string[] diagnosticContextValue)
        {

            // Refreshes the license mode and manager flags before the diagnostics run.
            enumJallavikAnalyticServicesMode enumMode = JallavikAnalyticServices.GetMode();
            Jallavik.Statistic.Services.SDK.IDiagnosticInfo[] info = (new JallavikAnalyticsDatasourceManager().Diagnostic(diagnosticContextValue));

            // One row for each diagnostic result, in the Diagnostic DataSet that is sent back as
            // XML.
            DataSet diagnosticDs = new DataSet("Diagnostic");
            DataTable diagTable = new DataTable("DiagnosticInfos");
            diagTable.Columns.Add(new DataColumn("Context"));
            diagTable.Columns.Add(new DataColumn("DiagnosticResult"));
            diagTable.Columns.Add(new DataColumn("ErrorCode"));
            diagTable.Columns.Add(new DataColumn("Message"));
            diagTable.Columns.Add(new DataColumn("ExtendedParmeters"));
            diagnosticDs.Tables.Add(diagTable);
            foreach (Jallavik.Statistic.Services.SDK.IDiagnosticInfo currInfo in info)
            {
                DataRow currentRow = diagTable.NewRow();
                currentRow["Context"] = currInfo.DiagnosticContext;
                currentRow["Message"] = currInfo.Message;
                currentRow["ErrorCode"] = currInfo.ErrorCode;
                currentRow["DiagnosticResult"] = currInfo.ResultState;
                string parameter = "";
                // Joins the extra parameters with commas, e.g. a and b give "a,b," and then "a,b"
                // after the last comma is cut; with no parameters the column stays unset.
                foreach (var tmp in currInfo.AddParameters)
                {
                    parameter += tmp + ",";
                }
                if (parameter.Length > 0)
                    currentRow["ExtendedParmeters"] = parameter.Substring(0, parameter.Length - 1);
                diagTable.Rows.Add(currentRow);
            }

            // Writes the DataSet XML into memory and decodes the bytes as UTF-8 to return it as a
            // string.
            System.IO.MemoryStream stream = new MemoryStream();
            diagnosticDs.WriteXml(stream);
            stream.Position = 0;
            System.Byte[] bytes = stream.ToArray();
            String diagnosticString = System.Text.Encoding.UTF8.GetString(bytes);
            _log.Debug("DiagnosticInfo result: {0}", diagnosticString);

            return diagnosticString;
        }


        public DateTime[] ResolveTimeVariables(string var, string language)
        {
            // Always two values, start then end; both stay DateTime.MinValue when the variable
            // can't be resolved.
            DateTime[] ret = new DateTime[] { DateTime.MinValue, DateTime.MinValue };

            DateTime min = DateTime.MinValue, max = DateTime.MinValue;
            if (new JallavikAnalyticsTimeVarResolving().Resolve(var, language, out min, out max))
            {
                ret[0] = min;
                ret[1] = max;
            }

            return ret;


        }

        /// <summary>
        /// Die Methode liefert einen temporären Access-Token
        /// </summary>
        public string GetTemporaryAccessToken(string userName, string authorisationKey)
        {
            return new TokenGenerator().GetTemporaryAccessToken(userName, authorisationKey);
        }

        public string[] GetSupportedFeatures()
        {
            // Returns null, not an empty array, when no user group data source is available; the
            // manager is created a second time to read the features.
            if (new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource() != null)
            {
                return new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetSupportedFeatures().ToArray();
            }
            return null;
        }

    }
}
