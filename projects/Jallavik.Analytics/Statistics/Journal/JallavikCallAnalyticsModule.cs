using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    public abstract class JallavikCallAnalyticsModule : JallavikAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        private IAnalyticsDatabaseDatasource journalDataSource;

        protected DataSet GetDatasFromJournalDatasource(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command, JounalSourceQuery query)
        {
            try
            {
                // create data source -> database
                journalDataSource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal);
                journalDataSource.PreRetrieveData += new PreRetrieveDatasourceHandle(PreRetrieveData);

                // get datas
                DataSet ret = journalDataSource.GetJournalStatistics(user, query, command);

                if (_log.IsTraceEnabled)
                {
                    String trace = String.Format("Request [[{3}]]The datasource {0} returns for query {2} the dataset with following result datas:{1}", journalDataSource.GetType().ToString(), new TraceHelper().TraceDataSet(ret), query.ToString(), command.Id);
                    _log.Trace(trace);
                }

                return ret;
            }
            finally
            {
                // free resources and remove event handler
                journalDataSource.PreRetrieveData -= new PreRetrieveDatasourceHandle(PreRetrieveData);
                journalDataSource.Dispose();
                journalDataSource = null;
            }
        }

        protected string GetCompareClause(DateTime startDate, DateTime endDate)
        {
            //create data source -> database
            try
            {
                IAnalyticsDatabaseDatasource dataSource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal);
                return dataSource.GetDateClause(startDate, endDate);
            }
            catch (Exception ex)
            {
                _log.Error("Can´t geht Journal Datasource", ex);
            }
            return null;
        }

        /// <summary>
        /// Adapt the Select Statement and transform all STS userNames into more readable User|Teams names
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <param name="sqlSelect"></param>
        protected virtual bool PreRetrieveData(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect)
        {
            // Tranform Some Fields
            return base.ParseTeamSelect(authorisizedUser, ref sqlSelect);
        }

        public override string Catalog
        {
            get
            {
                return "CommunicationStatistic";
            }
        }

        public override string Author
        {
            get
            {
                return "Jallavik GmbH";
            }
        }

        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        /// <summary>
        /// Puts the rows in DayCounter order. Wrapped hours can follow later ones (22 and 23 become 0
        /// and 1 at +2), and the gap rows are inserted by position.
        /// </summary>
        protected static void OrderByDayCounter(DataTable table)
        {
            foreach (DataRow row in table.Select("", "DayCounter"))
            {
                var items = row.ItemArray;
                table.Rows.Remove(row);
                table.Rows.Add(items);
            }
        }

        /// <summary>
        /// Wraps an hour moved by a time offset into 0 to 23, e.g. 25 gives 1 and -1 gives 23.
        /// </summary>
        protected static int HourOfDay(int hour)
        {
            return (hour % 24 + 24) % 24;
        }

        /// <summary>
        /// Wraps an hour moved by a time offset into 0 to 23, e.g. 25 gives 1 and -1 gives 23.
        /// </summary>
        protected static double HourOfDay(double hour)
        {
            return (hour % 24 + 24) % 24;
        }
    }
}
