/*
 * Plugs the ProjectWaitTimeCallStatistic journal query into the inherited WaitTimeCallAnalytics
 * behaviour through GetQuery, and Create returns a new instance of this type.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectWaitTimeCallAnalytics : WaitTimeCallAnalytics
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region Interfaces

        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.ProjectWaitTimeCallStatistic;
        }

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectWaitTimeCallAnalytics();
        }

        /// <summary>
        /// A new Guid is made on each read, so ID differs between reads.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "ProjectWaitTimeCallAnalytics";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";
        #endregion

    }
}
