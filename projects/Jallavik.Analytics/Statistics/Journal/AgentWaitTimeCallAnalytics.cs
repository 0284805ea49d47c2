/*
 * Plugs the AgentWaitTimeCallStatistic journal query into the inherited WaitTimeCallAnalytics
 * behaviour through the GetQuery override. Create hands out a new instance of this type, and
 * CanExecute admits every role list.
 */
using System;
using System.Collections.Generic;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class AgentWaitTimeCallAnalytics : WaitTimeCallAnalytics
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region AddIn Interface

        public override IJallavikAnalyticsModule Create()
        {
            return new AgentWaitTimeCallAnalytics();
        }

        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.AgentWaitTimeCallStatistic;
        }
        #region Descriptive

        /// <summary>
        /// A new Guid is made on each read, so the value differs between reads and between
        /// instances.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "AgentWaitTimeCallAnalytics";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";

        #endregion

        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        #endregion
    }
}
