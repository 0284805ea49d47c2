/*
 * Answers XMLA Discover and Execute calls. DiscoverRequest turns every loaded analytics module
 * into a cube, asks DiscoveryManager for a DataSet, and wraps it as a row set inside a
 * DiscoverResponse element. ExecuteRequest verifies the caller's credentials first. It then passes
 * the converted user, properties and command to the statistic module manager and wraps the
 * returned object as tabular rows or a multidimensional dataset, according to the requested
 * format. Both methods build their XML text in a StringBuilder. ExecuteRequest logs any failure
 * and rethrows it.
 */
using NLog;
using System; 
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using MelmeDex;
using MelmeDex.SDK;
using Jallavik.Analytics.Settings;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Utilities;
using Jallavik.Analytics.Xmla;
using System.ServiceModel;

namespace Jallavik.Analytics.Engine.XMLA
{
    /// <summary>
    /// implements the XmlaCommandEngine service 
    /// </summary>
    public class XmlaCommandEngine : IXmlaCommandEngine
    {

        /// <summary>
        /// the Log of the command engine
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger(); 

        /// <summary>
        /// the Discover Methode of the xmla interface 
        /// </summary>
        /// <param name="user"></param>
        /// <param name="requestType"></param>
        /// <param name="restrictions"></param>
        /// <param name="properties"></param>
        /// <returns></returns>
        public string DiscoverRequest(IAuthorisizedUser user, RequestTypes requestType, RestrictionList restrictions, PropertyList properties, Uri baseUri)
        {
            // Modules are fetched anew on each Discover call, so the cube list reflects the
            // modules loaded at that moment.
            List<IJallavikAnalyticsModule>  jallavikStatisticModules = DataService.JallavikAnalyticsModuleManager.GetStatisticModules();
            List<ICube> cubes = new List<ICube>();

            foreach (IJallavikAnalyticsModule analyticModul in jallavikStatisticModules)
            {
                cubes.Add(new DataService.XmlaConnector.XmlaConversions().ToCube(analyticModul));
            }

            // Discovery runs with connection parameters built from an empty string and an empty
            // culture list.
            ConnectionParameters parameters = new ConnectionParameters("");
            List<string> cultures = new List<string>();

            string path = Directory.GetCurrentDirectory();
            DataSet dataSet = new DiscoveryManager().Discover(requestType, restrictions,
                properties, cultures, cubes, SettingsManager.Settings, user.UserName, baseUri, parameters);
            
            StringBuilder stringBuilder = new StringBuilder();
            StringWriter stringWriter = new StringWriter(stringBuilder);
            
            // The XMLA namespace on the wrapper element is part of the response format that XMLA
            // clients expect.
            stringWriter.WriteLine("<DiscoverResponse xmlns=\"urn:schemas-microsoft-com:xml-analysis\" >");
            stringWriter.WriteLine("<return>");
            stringWriter.WriteLine(new XmlaRowSet().CreateFromDataSet(dataSet));
            stringWriter.WriteLine("</return>");
            stringWriter.WriteLine("</DiscoverResponse>");

            // Closing the StringWriter leaves the underlying StringBuilder usable, so reading it
            // on the next line still returns the full text.
            stringWriter.Close();
            return stringBuilder.ToString();
        }
        /// <summary>
        /// The execute method of the xmla interface 
        /// </summary>
        /// <param name="user"></param>
        /// <param name="language"></param>
        /// <param name="command"></param>
        /// <param name="properties"></param>
        /// <returns></returns>
        public string ExecuteRequest(IAuthorisizedUser user, string language, ICommand command, PropertyList properties)
        {
            try
            {
                PerformanceDiagnostics performanceDiagnostics;
                // Any failure while counting the request is swallowed, so a broken performance
                // counter never blocks request processing.
                try
                {
                    performanceDiagnostics = new PerformanceDiagnostics();
                    performanceDiagnostics.IncreaseCounter(AnalyticsPerformanceCounter.XmlaRequestCounter);
                }
                catch
                {
                }

                _log.Trace("Received xmla [[{0}]] request: {1}",command.ID,command.Statement);

                object obj;
                DataService.JallavikAnalyticServices analyticServices = new DataService.JallavikAnalyticServices();

                // User Credentials
                string domainName, fullName;

                // On false, the AccessViolationException is caught by the outer catch, logged and
                // rethrown to the caller. On true, the domainName and fullName out values are used
                // further down.
                if (analyticServices.GetUserManagement().VerifyUserAccount(user.UserName, user.Password, out domainName, out fullName) == false)
                {
                    _log.Debug("Request[[{0}]], Access denied, the cedentials of user {1} are invalid.",command.ID,user.UserName);
                    throw new AccessViolationException();
                }

                _log.Debug("Request[[{0}]], User {1} authors. successfully.", command.ID, user.UserName);
                _log.Trace("Request[[{0}]],Call the execution function of the GetStatisticModuleManager, to process the request",command.ID);

                // domainName and fullName fill ToJallavikStatisticUser's sip and loginUserName
                // parameters, in that order. The result comes back as object and is only
                // interpreted by the format branch below.
                obj = analyticServices.GetStatisticModuleManager().Execute(new DataService.XmlaConnector.XmlaConversions().ToJallavikStatisticUser(user, domainName, fullName),
                    new DataService.JallavikAnalyticsProperties(properties),
                    new DataService.XmlaConnector.XmlaConversions().ToJallavikStatisticCommand(command),
                    language);

                StringBuilder stringBuilder = new StringBuilder();
                StringWriter stringWriter = new StringWriter(stringBuilder);

                stringWriter.WriteLine("<ExecuteResponse xmlns=\"urn:schemas-microsoft-com:xml-analysis\" >");
                stringWriter.WriteLine("<return>");


                // In tabular format, when the result is not a DataSet, the return element is
                // written empty instead of failing.
                if (properties.Format == FormatTypes.Tabular)
                {
                    DataSet dataSet = obj as DataSet;
                    if (dataSet != null)
                    {
                        stringWriter.WriteLine(new XmlaRowSet().CreateFromDataSet(dataSet));
                    }
                }
                else // Multidimensional.
                {
                    DataSet dataSet = obj as DataSet; 
                    MDDataSet mdDataSet = new MDDataSet();
                    mdDataSet.FromDataSet(dataSet); 
                    // The MDDataSet is serialised to XML first, and that XML text is what
                    // XmlaMDDataset turns into the response body.
                    stringWriter.WriteLine(new XmlaMDDataset().CreateFromMDDataSet(XMLManager<MDDataSet>.SerialiseXML(mdDataSet)));
                }

                stringWriter.WriteLine("</return>");
                stringWriter.WriteLine("</ExecuteResponse>");

                stringWriter.Close();

                string response = stringBuilder.ToString();
                // The complete response is traced, so trace logging grows with the size of the
                // result.
                _log.Trace("xmla response:{0}", response);

                return response;
            }
            catch(Exception ex)
            {
                _log.ErrorException("A error occured during execution of the Xmla/A Execute Methode",ex);
                // Using throw without an argument keeps the original stack trace of the exception.
                throw;
            }

        }

    }
}
