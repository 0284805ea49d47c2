/*
 * Answers XMLA Discover and Execute calls with XML response strings. Discover turns every
 * registered statistic module into a cube, lets DiscoveryManager build the schema rowset and wraps
 * it in a DiscoverResponse envelope. Execute first verifies the caller's credentials. It then
 * hands the converted user, properties and command to the statistic module manager and wraps the
 * returned DataSet either as a rowset or as a serialized MDDataSet, depending on the requested
 * format. Neither method keeps state between calls; only the static logger is shared.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.XmlaConnector;
using MelmeDex;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Utilities;
using CalteDex;
using Jallavik.Analytics.Statistics.Core;
using Jallavik.Analytics.Settings;
using Jallavik.Analytics.Xmla;
using NLog;
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Jallavik.Analytics.Engine.XMLA
{
    public class XmlaCommandEngine : IXmlaCommandEngine
    {
        /// <summary>
        /// One logger is shared by all instances. The Execute path logs request, call and response
        /// at Trace level and the credential check at Debug level.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region IXmlaCommandEngine Members

        /// <summary>
        /// The cube list is built from all modules on each call, before any restriction is applied.
        /// The user contributes only the user name passed to the discovery.
        /// </summary>
        public string DiscoverRequest(IAuthorisizedUser user, RequestTypes requestType, RestrictionList restrictions, Structures.XMLA.PropertyList properties, Uri baseUri)
        {
            // read Schema always from module datasource 
            List<IJallavikAnalyticsModule> schemarowsets = JallavikAnalyticsModuleManager.GetStatisticModules();

            List<ICube> cubes = new List<ICube>();

            foreach (var item in schemarowsets)
            {
                cubes.Add(new XmlaConversions().ToCube(item));
            }

            List<string> cubenames = new List<string>();
            // cubenames goes in empty, and the connection parameters carry an empty string.
            var dsDiscover = new DiscoveryManager().Discover(requestType, restrictions, properties, cubenames, cubes, 
                SettingsManager.Settings, user.UserName, baseUri, new Structures.XMLA.ConnectionParameters(""));

            // The envelope is written line by line into sb through the writer. Closing the writer
            // leaves sb readable, so its text is what gets returned.
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            sw.WriteLine("<DiscoverResponse xmlns=\"urn:schemas-microsoft-com:xml-analysis\" >");
            sw.WriteLine("<return>");
            sw.WriteLine(new XmlaRowSet().CreateFromDataSet(dsDiscover));
            sw.WriteLine("</return>");
            sw.WriteLine("</DiscoverResponse>");
            sw.Close();
            return sb.ToString();
        }

        public string ExecuteRequest(IAuthorisizedUser user, string language, ICommand command, Structures.XMLA.PropertyList properties)
        {
            try
            {
                _log.Trace("XmlaRequest [[{0}]] from user {1} received: {2}", command.ID, user.UserName, command.Statement);

                // pasword can´t be used because it wasn´t stored in readable.
                // or is the encrypted password.
                JallavikAnalyticServices service = new JallavikAnalyticServices();
                // VerifyUserAccount fills these, and they are needed later when the statistic user
                // is built for Execute.
                string storedHashedPassword, storedSalt;

                // ensure that we retrieve the unencrypted password from the user management!
                // this library function ensures a valid password comparison (uC uses different password encoding logic for SQLLite!)
                if (service.GetUserManagement().VerifyUserAccount(user.UserName, user.Password, out storedHashedPassword, out storedSalt) == false)
                {
                    _log.Debug("XmlaRequest[[{0}]] VerifyUserAccount: access denied, The credentials of user {1} are invalid.", command.ID, user.UserName);
                    // The first catch below takes this exception, logs it and rethrows it without
                    // touching the failure counter.
                    throw new UnauthorizedAccessException();
                }

                _log.Debug("XmlaRequest[[{0}]] VerifyUserAccount successfull for user {1}", command.ID, user.UserName);

                _log.Trace("XmlaRequest[[{0}]] before call GetStatisticModuleManager.Execute()", command.ID);
                // Execute returns an object, and the branches below use it only when it is a
                // DataSet.
                Object ds = service.GetStatisticModuleManager().Execute(new XmlaConversions().ToJallavikStatisticUser(user, storedHashedPassword, storedSalt), new JallavikAnalyticsProperties(properties), new XmlaConversions().ToJallavikStatisticCommand(command), language);
                _log.Trace("XmlaRequest[[{0}]] after call GetStatisticModuleManager.Execute()", command.ID);

                StringBuilder sb = new StringBuilder();
                StringWriter sw = new StringWriter(sb);
                sw.WriteLine("<ExecuteResponse xmlns=\"urn:schemas-microsoft-com:xml-analysis\" >");
                sw.WriteLine("<return>");

                //Erstellung des MDDataSet-Formats (im Portal einsetzbar)
                //Das MDDataSet-Format eignet sich zur schonenden Darstellung von n-Dimensionen in einem Datensatz.
                //Zur Gewinnung von Erkenntnissen wird die Porall insight Statistiken sowohl im Portal als auch in Excel eingebunden
                // heisst: wir benutzen nur noch die format == Multidimensional format fuer die Portal-Insight-Statistiken, die grid nutzen!
                if ((properties.Format == FormatTypes.Multidimensional))
                {
                    DataSet datas = ds as DataSet;
                    // When the result is not a DataSet, nothing is written and the return element
                    // stays empty.
                    if (datas != null)
                    {
                        sw.WriteLine(new XmlaRowSet().CreateFromDataSet(datas));
                    }
                } else
                {
                    DataSet datas = ds as DataSet;
                    // In every other format the DataSet is copied into an MDDataSet, serialized to
                    // XML and wrapped by XmlaMDDataset.
                    MDDataSet newDataset = new MDDataSet();
                    newDataset.FromDataSet(datas);
                    sw.WriteLine(new XmlaMDDataset().CreateFromMDDataSet(XMLManager<MDDataSet>.SerialiseXML(newDataset)));
                }

                sw.WriteLine("</return>");
                sw.WriteLine("</ExecuteResponse>");
                sw.Close();

                string result = sb.ToString();
                // The full response goes to the trace log only when tracing is on and the
                // lowercased text does not contain the column name ServiceAuthentificationToken.
                // Responses carrying that token are therefore never logged.
                if (_log.IsTraceEnabled && result.ToLower().IndexOf("serviceauthentificationtoken") == -1) {
                    _log.Trace("XmlaRequest[[{0}]] response:{1}", command.ID, result);
                }
                return result;
            }
            catch (UnauthorizedAccessException e)
            {
                _log.Error("XmlaRequest[[{0}]] exception: the user {1} is not authorized to process the Xmla request. The password is possible wrong. Error: {2}", command.ID, user.UserName, e);
                throw;
            }
            catch (Exception e)
            {
                // The failure counter is raised only when performance counters are initialized.
                // Any error while raising it is swallowed, so the original exception is the one
                // rethrown.
                try {
                    if (PerformanceCounterBase.IsInitialized == true) {
                        var perfDiag = new PerformanceDiagnostics();
                        perfDiag.IncreaseCounter(AnalyticsPerformanceIndicator.XmlaFailRequestCounter);
                    }
                } catch { }

                _log.Error("XmlaRequest[[{0}]] exception occured - user: {1} - Error: {2}", command.ID, user.UserName, e);
                // throw without an argument keeps the original stack trace for the caller.
                throw;
            }
        }

        #endregion
    }
}
