/*
 * Builds a small chart table of project inbound calls from the first row of a journal query:
 * missed calls first, then either connected calls or one row per wait-time band. Execute parses
 * the time, scope and scope-limiter variables before anything else, because the SCOPE_LIMITER
 * array and the isAllCalls flag they yield decide which rows follow. Each value that reads as
 * DBNull becomes zero. Any exception is logged with the module Name and rethrown.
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
    public class ProjectIncomingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One static logger is shared by every instance of this module.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns a new instance on each call, so no execution shares row or table state with
        /// another.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectIncomingCallAnalyticsServiceLevel();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                bool isAllCalls;
                TimeSpan timeSpan;
                // project calls only got seconds not ms
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);
                ParseScopeLimiterVariable(ref command, out isAllCalls, true);
                // The stored value is cast to int[]; anything else under this key throws
                // InvalidCastException, which the catch below logs and rethrows.
                int[] scopeLimiter = (int[])command.Parameters["SCOPE_LIMITER"];

                DataSet dataSet = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("label", typeof(string)));
                table.Columns.Add(new DataColumn("callCount", typeof(int)));
                dataSet.Tables.Add(table);

                DataSet journalDatas = GetDatasFromJournalDatasource(user, command,
                                                                        JounalSourceQuery.ProjectInboundCallStatisticServicelevel);

                // Set before any label constant is read below, so the labels written into the rows
                // come after this assignment.
                AnalyticsDataService.Culture =
                                new Common().GetAvailableResourceCultureInfo(command.Language);

                DataRow rowMissingCalls = dataSet.Tables[0].NewRow();
                DataRow rowCalls = dataSet.Tables[0].NewRow();

                // Only the first journal row is read. With an empty result neither row gets
                // values, so the missed-calls row added later holds DBNull in both columns.
                if (journalDatas.Tables[0].Rows.Count > 0)
                {
                    DataRow row = journalDatas.Tables[0].Rows[0];

                    rowMissingCalls["label"] = AnalyticsDataService.ID_CALL_MISSING;
                    // A null aggregate becomes 0 so the int callCount column always gets a number
                    // when a journal row exists.
                    if (row["callsMissing"] != Convert.DBNull)
                    {
                        rowMissingCalls["callCount"] = row["callsMissing"];
                    }
                    else
                    {
                        rowMissingCalls["callCount"] = 0;
                    }

                    rowCalls["label"] = AnalyticsDataService.ID_CALL_SUCCESS;
                    if (row["callConnectedTotal"] != Convert.DBNull)
                    {
                        rowCalls["callCount"] = row["callConnectedTotal"];
                    }
                    else
                    {
                        rowCalls["callCount"] = 0;
                    }
                    if (isAllCalls)
                    {
                        // here "no serviceLevel" is the only calls that is not missing
                        rowCalls["callCount"] = 0;
                    }

                }

                // No additional scopes added should be at first position in diagramm
                dataSet.Tables[0].Rows.Add(rowMissingCalls);

                if (!isAllCalls)
                {
                    // No additional scopes added should be at first position in diagramm
                    dataSet.Tables[0].Rows.Add(rowCalls);
                }
                else
                {
                    // Journal columns 0 and 1 are callsMissing and callConnectedTotal by the reads
                    // above, so band counts are read from column 2 onward. For limiters [10, 20,
                    // 30] the rows are "<10", "<20", ">30" from columns 2, 3 and 4.
                    int i = 2;
                    foreach (int number in scopeLimiter)
                    {
                        DataRow row = dataSet.Tables["DATAS"].NewRow();

                        // i - 1 equals the loop position plus one, so only the last limiter fails
                        // this test and gets the ">" label.
                        if (i - 1 < scopeLimiter.Length)
                        {
                            row[0] = string.Format("<{0} {1}", number, AnalyticsDataService.ID_SECOND);
                        }
                        else
                        {
                            row[0] = string.Format(">{0} {1}", number, AnalyticsDataService.ID_SECOND);
                        }
                        // Assumes one column per limiter after the first two; with no row every
                        // band counts zero.
                        row[1] = journalDatas.Tables[0].Rows.Count > 0 ? journalDatas.Tables[0].Rows[0][i] : 0;
                        // A null band count from the journal row becomes 0, matching how the
                        // missed and connected counts are handled.
                        if (row[1] == Convert.DBNull)
                        {
                            row[1] = 0;
                        }
                        dataSet.Tables["DATAS"].Rows.Add(row);
                        i += 1;
                    }
                }
                return dataSet;
            }
            catch (Exception ex)
            {
                // throw; rethrows the same exception object, so the caller sees the original stack
                // trace after it is logged.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        public override Guid ID
        {
            // A new Guid is produced on every read, so two reads of ID never return the same
            // value.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return @"ProjectIncomingServiceLevel"; }
        }

        public override string Description
        {
            get { return @"Project incoming Auswertung "; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
