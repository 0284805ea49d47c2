/*
 * A WCF service implementation of IJallavikAnalyticsReportingRemote. With PerCall and Multiple,
 * each call gets its own instance and calls may run concurrently, so no state is kept between
 * calls. Every method creates a fresh ReportingServices and forwards to it, and the template
 * lookups lower-case the team names first.
 */
using System;
using System.Linq;
using System.ServiceModel;
using NLog;
using Jallavik.Analytics;

namespace Jallavik.Analytics.Reporting
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class JallavikAnalyticsReporting : IJallavikAnalyticsReportingRemote
    {

        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Creates a pdf report out of a report object
        /// </summary>
        /// <param name="xmlReportDefinition">Report-Definition object</param>
        /// <returns>report in pdf format as byte array</returns>
        public byte[] CreateReport(out string error, string xmlReportDefinition)
        {
            // On success the error is set to ""; otherwise it comes from GetError on the same
            // instance. A null result and an empty array both count as failure, and either is
            // returned to the caller as-is.
            ReportingServices reportingServices = new ReportingServices();

            byte[] pdfdoc = reportingServices.CreateReport(xmlReportDefinition);
            if (pdfdoc != null && pdfdoc.Length > 0)
            {
                _log.Debug("Convert from html to pdf was successfully");
                _log.Debug("Size of pdf document is {0} bytes", pdfdoc.Length);
                error = "";
            }
            else
            {
                error = reportingServices.GetError();
            }
            return pdfdoc;
        }

        public string GetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams)
        {
            // Reading teams.Length requires a non-null array. Each team name is lower-cased with
            // ToLower, which uses the current culture, before the lookup.
            string[] tls = new string[teams.Length];
            for (int i = 0; i < teams.Length; i++)
            {
                tls[i] = teams[i].ToLower();
            }
            ReportingServices reportingServices = new ReportingServices();
            return reportingServices.GetInstalledTemplate(language, userName, dashboard, tls);
        }

        public string JsonGetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams)
        {
            // Same lower-casing as GetInstalledReportTemplates; only the result format differs,
            // coming from GetInstalledTemplateAsJson.
            string[] tls = new string[teams.Length];
            for (int i = 0; i < teams.Length; i++)
            {
                tls[i] = teams[i].ToLower();
            }
            ReportingServices reportingServices = new ReportingServices();
            return reportingServices.GetInstalledTemplateAsJson(language, userName, dashboard, tls);
        }

        public string GetCompanyLogoAsBase64(string language)
        {
            ReportingServices reportingServices = new ReportingServices();
            return reportingServices.GetCompanyLogoBase64(language);
        }

        public byte[] GetCompanyLogo(string language)
        {
            ReportingServices reportingServices = new ReportingServices();
            return reportingServices.GetCompanyLogo(language);
        }
    }
}
