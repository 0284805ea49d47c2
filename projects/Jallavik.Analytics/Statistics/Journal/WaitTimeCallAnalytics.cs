/*
 * Base for wait-time statistics that turn the first row of a journal query into a missed-calls row
 * followed by one row per scope limiter; subclasses only choose the query through GetQuery.
 * Execute parses the command variables first, because the SCOPE_LIMITER array sets how many band
 * rows are built and which journal columns they read. Any exception is logged with the module Name
 * and rethrown.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;
using System;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    public abstract class WaitTimeCallAnalytics : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                DataSet dataSet = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                // Created without a type, so this column holds strings.
                table.Columns.Add(new DataColumn("Name"));
                table.Columns.Add(new DataColumn("Counter", typeof(int)));
                dataSet.Tables.Add(table);

                bool isAllCalls;
                TimeSpan timeSpan;
                //projected calls only got seconds not ms
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);
                ParseScopeLimiterVariable(ref command, out isAllCalls, true);
                int[] scopeLimiter = (int[])command.Parameters["SCOPE_LIMITER"];

                DataSet journalDatas = GetDatasFromJournalDatasource(user, command, GetQuery());
                AnalyticsDataService.Culture =
                                new Common().GetAvailableResourceCultureInfo(command.Language);

                DataRow rowMissingCalls = dataSet.Tables["DATAS"].NewRow();
                rowMissingCalls[0] = AnalyticsDataService.ID_CALL_MISSING;
                // Column 0 of the first journal row is the missed count; an empty result or a
                // DBNull there gives 0.
                if (journalDatas.Tables[0].Rows.Count > 0 && journalDatas.Tables[0].Rows[0][0] != Convert.DBNull)
                {
                    rowMissingCalls[1] = journalDatas.Tables[0].Rows[0][0];
                }
                else
                {
                    rowMissingCalls[1] = 0;
                }
                dataSet.Tables["DATAS"].Rows.Add(rowMissingCalls);

                // Band rows are built only when that missed count is present, so otherwise the
                // table holds the missed-calls row alone.
                if (journalDatas.Tables[0].Rows.Count > 0 && journalDatas.Tables[0].Rows[0][0] != Convert.DBNull)
                {
                    // Band counts start at column 1, right after the missed count. For limiters
                    // [10, 20, 30] the rows are "<10", "<20", ">30" from columns 1, 2 and 3; only
                    // the last position fails i < Length.
                    int i = 1;
                    foreach (int number in scopeLimiter)
                    {
                        DataRow row = dataSet.Tables["DATAS"].NewRow();

                        if (i < scopeLimiter.Length)
                        {
                            row[0] = string.Format("<{0} {1}", number, AnalyticsDataService.ID_SECOND);
                        }
                        else
                        {
                            row[0] = string.Format(">{0} {1}", number, AnalyticsDataService.ID_SECOND);
                        }
                        // There is no DBNull check here, so a null band value is copied into the
                        // row as it stands.
                        row[1] = journalDatas.Tables[0].Rows[0][i];
                        dataSet.Tables["DATAS"].Rows.Add(row);
                        i += 1;
                    }
                }

                return dataSet;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Each subclass supplies the journal query whose first row has the column layout read
        /// above.
        /// </summary>
        protected abstract JounalSourceQuery GetQuery();
    }
}
