/*
 * Gives the management-summary form of the calls-per-hour statistic. It inherits all behaviour
 * from CallsPerHourAnalytics and overrides only the journal query it selects, plus its name,
 * description and version.
 */
using System;

using MelmeDex.SDK;
using MelmeDex;
using Jallavik.Analytics.DataService.DataSource;



namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryCallsPerHourAnalytics : CallsPerHourAnalytics
    {
        #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        #endregion

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryCallsPerHourAnalytics();
        }

        /// <summary>
        /// Replaces the parent's query choice; returning MangementSummaryCallsPerHour is this
        /// class's only behavioural difference.
        /// </summary>
        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.MangementSummaryCallsPerHour;
        }

        #endregion

        #region IJallavikAnalyticsModule Members

        public override System.Guid ID
        {
            get
            {
                // A fresh Guid is produced on every read, so ID differs between reads.
                return Guid.NewGuid();
            }
        }
        public override string Name
        {
            get
            {
                return "ManagementSummaryCallsPerHourAnalytics";
            }
        }

        public override string Description
        {
            get
            {
                return "Gesprächsverteilung auf Stunden";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }

        #endregion
    }
}
