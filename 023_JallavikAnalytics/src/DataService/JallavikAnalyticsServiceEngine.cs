/*
 * Exposes the analytics service over WCF with a new instance per call and concurrent calls
 * allowed. It keeps no state of its own and relies on static state in JallavikAnalyticServices and
 * the module manager. An XMLA request is converted to an authorised user, handed to an
 * XMLAProvider backed by the XMLA command engine, and the answer is wrapped in a SOAP envelope.
 * Result data sets are wrapped as an XMLA ExecuteResponse, and diagnostics from the datasource
 * manager are returned as the XML of a DataSet.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.ServiceModel;
using NLog;
using System.Timers;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.SDK;
using Jallavik.Analytics.Engine.XMLA;
using Jallavik.Analytics.Xmla;
using Jallavik.Analytics.DataService.XmlaConnector;
using System.IO;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.DataService
{
    #region Services

    
    /// <summary>
    /// Implementierung des WCF Service
    /// </summary>
    [ServiceBehavior(
        InstanceContextMode = InstanceContextMode.PerCall,
        ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class JallavikAnalyticsServiceEngine : IJallavikAnalyticsServiceRemote
    {
        #region Fields
        static private NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        #endregion
        public string GetMode()
        {
            
            // Runs a synchronous license check first, then returns the mode as its enum name, for
            // example TRAIL.
            return (JallavikAnalyticServices.GetMode()).ToString();
            
            
        }

        /// <summary>
        /// Logoff des Clients freigeben
        /// </summary>
        /// <param name="user"></param>
        public void Logoff(string user)
        {
            // The user string is converted first, and only its UserName is passed on to the user
            // management logoff.
            Jallavik.Analytics.Xmla.IAuthorisizedUser usr = new XmlaConversions().ToAuthorisizedStatisticUser(user);
            
            JallavikAnalyticServices service = new JallavikAnalyticServices();
            service.GetUserManagement().Logoff(usr.UserName);
        }
        
        /// <summary>
        /// XMLA für Analyse Wrapper für die XMLA Requests
        /// </summary>
        /// <param name="requestUri"></param>
        /// <param name="soapBody"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public string ProcessXmlaRequest(Uri requestUri, string user, string soapBody, string language)
        {
            SoapEnvelope soapEnvelop = new SoapEnvelope();

            //Implementierung der XMLAProvider Engine für die Verarbeitung
            XmlaConversions conversion = new XmlaConversions();
            IAuthorisizedUser usr = conversion.ToAuthorisizedStatisticUser(user);
            // A new provider is built for each request and bound to that request's URI.
            XMLAProvider xmla = new  XMLAProvider(new Jallavik.Analytics.Engine.XMLA.XmlaCommandEngine(), requestUri);

            //Erhalte den SOAP Request and schicke an Platform
            string response = xmla.ProcessSoapRequest(soapBody, usr, language);

            return soapEnvelop.WrapInSoapEnvelope(response);
        }

        /// <summary>
        /// XMLA für Analyse, Datenwrapper für die Antwort bei Statistikanfragen
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        public string CreateDataXmlaRequest(Uri requestUri, string user, System.Data.DataSet datas)
        {
            
            //Analyse Dataset um die Namespace XMLAnalyse hinzuzufügen
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            // The rows go inside an ExecuteResponse/return element in the XMLA namespace, the
            // shape of an XMLA Execute answer, before the SOAP envelope is added.
            sw.WriteLine(@"<ExecuteResponse xmlns=""urn:schemas-microsoft-com:xml-analysis"" >");
            sw.WriteLine("<return>");
            sw.WriteLine(new XmlaRowSet().CreateFromDataSet(datas));
            sw.WriteLine("</return>");
            sw.WriteLine("</ExecuteResponse>");

            sw.Close();

            string newDataSet = sb.ToString();

            return new SoapEnvelope().WrapInSoapEnvelope(newDataSet);
        }

        /// <summary>
        /// Diagnose für Statistik Service
        /// </summary>
        /// <returns></returns>
        public string[] GetDiagnosticContextValues()
        {
            return new JallavikAnalyticsDatasourceManager().GetDiagnosticContextValues();
        }

        public string Diagnostic(string[] diagnosticContextValue)
        {

            // Called for its side effect: the license check refreshes the trail and test flags on
            // the datasource manager before the diagnostics run.
            JallavikAnalyticServices.GetMode();
            Jallavik.Statistic.Services.SDK.IDiagnosticInfo[] results = new JallavikAnalyticsDatasourceManager().Diagnostic(diagnosticContextValue);

            // Each diagnostic result becomes one row of the DiagnosticInfos table, which has five
            // columns.
            System.Data.DataSet ds = new DataSet("Diagnostic");
            System.Data.DataTable dt = new DataTable("DiagnosticInfos");
            dt.Columns.Add(new System.Data.DataColumn("Context"));
            dt.Columns.Add(new System.Data.DataColumn("DiagnosticResult"));
            dt.Columns.Add(new System.Data.DataColumn("ErrorCode"));
            dt.Columns.Add(new System.Data.DataColumn("Message"));
            dt.Columns.Add(new System.Data.DataColumn("ExtendedParmeters"));

            ds.Tables.Add(dt);
            foreach (Jallavik.Statistic.Services.SDK.IDiagnosticInfo result in results)
            {
                DataRow dr = dt.NewRow();
                dr["Context"] = result.DiagnosticContext;
                dr["Message"] = result.Message;
                dr["ErrorCode"] = result.ErrorCode;
                dr["DiagnosticResult"] = result.ResultState;

                // Parameters are joined with commas and the last comma is cut off: a and b give
                // "a,b," and then "a,b". With no parameters the column is left unset.
                string extendedParameters = "";
                foreach (string otherP in result.AddParameters)
                {
                    extendedParameters += otherP + ",";
                }

                if (extendedParameters.Length > 0)
                    dr["ExtendedParmeters"] = extendedParameters.Substring(0, extendedParameters.Length - 1);

                dt.Rows.Add(dr);
            }

            //Create an utf8 encoded stream of the results
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            // The written bytes are decoded as UTF-8 to produce the XML string that is logged and
            // returned.
            ds.WriteXml(memStream);
            memStream.Position = 0;

            byte[] utf8 = memStream.ToArray();
            string utf8Text = System.Text.Encoding.UTF8.GetString(utf8);

            _log.Debug("DiagnosticInfo result: {0}", utf8Text);
            return utf8Text;
        }
    }


    #endregion

}
