using System;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Module that runs the company-wide wait time statistic; the base class does the work and this
    /// class only picks the journal query.
    /// </summary>
    public class CompanyWaitTimeCallAnalytics : WaitTimeCallAnalytics
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region AddIn Interface

        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyWaitTimeCallAnalytics();
        }

        /// <summary>
        /// Selects the journal query the base class executes; this is the only difference between
        /// the wait time modules.
        /// </summary>
        protected override JounalSourceQuery GetQuery()
        {
            return JounalSourceQuery.CompanyWaitTimeCallStatistic;
        }
        #region Descriptive

        /// <summary>
        /// A new Guid is returned on every read, so ID never matches between two calls and cannot
        /// serve as a stable key.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "CompanyWaitTimeCallAnalytics";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";

        #endregion
        #endregion
    }
}
