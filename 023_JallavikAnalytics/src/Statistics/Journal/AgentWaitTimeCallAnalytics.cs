using System;
using System.Collections.Generic;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Wait-time bands for agents; only the query differs from the base.
    /// </summary>
    public class AgentWaitTimeCallAnalytics : WaitTimeCallAnalytics
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger(); 

        /// <summary>
        /// Creates a new instance of this module
        /// </summary>
        /// <returns></returns>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentWaitTimeCallAnalytics();
        }


        /// <summary>
        /// Gets the datasource query
        /// </summary>
        /// <returns></returns>
        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.AgentWaitTimeCallStatistic;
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
            get { return "AgentWaitTimeCallAnalytics"; }
        }

        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description
        {
            get { return "Gesprächsverteilung auf Stunden"; }
        }

        /// <summary>
        /// Gets the version
        /// </summary>
        public override string Version
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// Checks whether the given roles may execute this module
        /// </summary>
        /// <param name="roles"></param>
        /// <returns></returns>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            // Every role may run this module.
            return true;
        }
    }
}
