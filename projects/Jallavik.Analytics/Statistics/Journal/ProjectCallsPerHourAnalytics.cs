/*
 * Plugs the ProjectCallsPerHour journal query into the inherited CallsPerHourAnalytics behaviour
 * through GetQuery, and Create returns a new instance of this type.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectCallsPerHourAnalytics: CallsPerHourAnalytics
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region Interfaces

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectCallsPerHourAnalytics();
        }

        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.ProjectCallsPerHour;
        }

        /// <summary>
        /// A new Guid is made on each read, so ID differs between reads.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "ProjectCallsPerHourAnalytics";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";
        #endregion
    }
}
