/*
 * Provides the hourly call-distribution module: it inherits all behaviour from
 * CallsPerHourAnalytics and changes only which journal query is run and the identifying properties
 * it reports.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryCallsPerHourAnalytics : CallsPerHourAnalytics
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryCallsPerHourAnalytics();
        }

        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.MangementSummaryCallsPerHour;
        }

        /// <summary>
        /// Guid.NewGuid gives a different value on every read, so two reads of ID never match.
        /// </summary>
        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ManagementSummaryCallsPerHourAnalytics"; }
        }

        public override string Description
        {
            get { return "Gesprächsverteilung auf Stunden"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
