/*
 * Plugs the ManagementSummaryWaitTimeCallStatistic journal query into the inherited
 * WaitTimeCallAnalytics behaviour by overriding GetQuery, and Create returns a new instance of
 * this type.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryWaitTimeCallAnalytics : WaitTimeCallAnalytics
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region AddIn Interface

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryWaitTimeCallAnalytics();
        }

        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.ManagementSummaryWaitTimeCallStatistic;
        }
        #region Descriptive

        /// <summary>
        /// A new Guid is made on each read, so the value differs between reads and between
        /// instances.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "ManagementSummaryWaitTimeCallAnalytics";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";

        #endregion
        #endregion
    }
}
