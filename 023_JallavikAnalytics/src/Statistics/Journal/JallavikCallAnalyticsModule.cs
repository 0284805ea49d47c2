/*
 * Abstract base for the journal-based call statistics. It gives subclasses a single way to run a
 * journal query: open a journal datasource, hook PreRetrieveData so the SQL can be narrowed by
 * team selection, fetch the DataSet, optionally trace it, then detach and dispose the source. It
 * also supplies a date comparison clause and fixed catalog, author and permission values shared by
 * all derived modules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public abstract class JallavikCallAnalyticsModule : JallavikAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the datasource only while GetDatasFromJournalDatasource runs. It is assigned at
        /// the start and cleared in its finally block.
        /// </summary>
        private IAnalyticsDatabaseDatasource _journalDataSource;

        /// <summary>
        /// Every call creates, uses and disposes its own datasource, so no connection outlives a
        /// single query.
        /// </summary>
        protected DataSet GetDatasFromJournalDatasource(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command, JounalSourceQuery query)
        {
            try
            {
                _journalDataSource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal);
                // The hook lets the module rewrite the SQL select before it runs. It is removed in
                // finally so the disposed source keeps no reference to this module.
                _journalDataSource.PreRetrieveData += PreRetrieveData;
                DataSet datas = _journalDataSource.GetJournalStatistics(user, query, command);
                // The trace text is built only when tracing is on, because TraceDataSet walks the
                // whole result.
                if (_log.IsTraceEnabled)
                {
                    String jp = String.Format("Request [[{3}]]The datasource {0} returns for query {2} the dataset with following result datas:{1}", _journalDataSource.GetType().ToString(), new TraceHelper().TraceDataSet(datas), query.ToString(), command.Id);
                    _log.Trace(jp);
                }
                return datas;
            }
            finally
            {
                _journalDataSource.PreRetrieveData -= PreRetrieveData;    
                _journalDataSource.Dispose();
                _journalDataSource = null;
            }
            
        }

        /// <summary>
        /// Returns null after logging if the datasource cannot be obtained, so callers must handle
        /// a null clause.
        /// </summary>
        protected string GetCompareClause(DateTime startDate, DateTime endDate)
        {
            try
            {
                IAnalyticsDatabaseDatasource dataSource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal);
                return dataSource.GetDateClause(startDate, endDate);
            }
            catch (Exception e)
            {
                _log.ErrorException("Can´t geht Jouzrnal Datasource", e);
            }
            return null;
        }

        /// <summary>
        /// Virtual hook passed to the datasource. By default it delegates to ParseTeamSelect, which
        /// may modify sqlSelect through the ref parameter.
        /// </summary>
        protected virtual bool PreRetrieveData(IJallavikAnalyticsUser authorisizedUser, ref String sqlSelect)
        {
            return ParseTeamSelect(authorisizedUser, ref sqlSelect);
        }

        public override string Catalog
        {
            get { return "Gesprächsdatenanalyse"; }
        }

        public override string Author
        {
            get { return "Jallavik GmbH"; }
        }

        /// <summary>
        /// Allows execution for any set of roles.
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

    }
}
