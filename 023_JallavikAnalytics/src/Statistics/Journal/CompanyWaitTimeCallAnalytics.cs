using System;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Wait-time bands for companies; only the query differs from the base.
    /// </summary>
    public class CompanyWaitTimeCallAnalytics : WaitTimeCallAnalytics
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Creates a new instance of this module
        /// </summary>
        /// <returns></returns>
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyWaitTimeCallAnalytics();
        }


        /// <summary>
        /// Gets the datasource query
        /// </summary>
        /// <returns></returns>
        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.CompanyWaitTimeCallStatistic;
        }

        /// <summary>
        /// Gets the ID of this Statistic
        /// </summary>
        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        public override string Name
        {
            get { return "CompanyWaitTimeCallAnalytics"; }
        }

        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description
        {
            // This description text is also used by other modules and does not tell the wait-time
            // statistic apart.
            get { return "Gesprächsverteilung auf Stunden"; }
        }

        /// <summary>
        /// Gets the version
        /// </summary>
        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
