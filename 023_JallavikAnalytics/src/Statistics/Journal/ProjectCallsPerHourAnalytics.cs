/*
 * Reuses the CallsPerHourAnalytics base and changes only the journal query it supplies and the
 * module's identity and texts.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.JournalStorage;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Counts the calls by time distribution in steps of one hour
    /// </summary>
    public class ProjectCallsPerHourAnalytics : CallsPerHourAnalytics
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the type is initialised, so ID is stable within a process but new on
        /// every run.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectCallsPerHourAnalytics();
        }

        protected override JounalSourceQuery GetQuery()
        {
            // This override is how the subclass selects the per-project hourly query; the hourly
            // counting itself comes from the base.
            return JounalSourceQuery.ProjectCallsPerHour;
        }

        public override Guid ID
        {
            get
            {
                return _id;
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectCallsPerHourAnalytics";
            }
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
