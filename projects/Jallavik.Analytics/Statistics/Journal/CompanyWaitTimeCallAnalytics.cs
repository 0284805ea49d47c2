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

        private static readonly Guid _id = Guid.NewGuid();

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
        /// The same Guid is returned on every read and shared by all instances, so ID can serve
        /// as a key within the running process.
        /// </summary>
        public override Guid ID => _id;

        public override string Name => "CompanyWaitTimeCallAnalytics";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";

        #endregion
        #endregion
    }
}
