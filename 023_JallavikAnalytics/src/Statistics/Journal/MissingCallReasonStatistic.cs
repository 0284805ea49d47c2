/*
 * Produces four missing-call reason rows from the agent outgoing-call service-level query. Execute
 * rewrites the time and scope, then sets the labels after taking the resource culture from the
 * command's language. The source rows are read in descending order of callCountMissing. A row with
 * 0 sets the busy-call count, and any other row overwrites the busy-appointment count, so the last
 * non-zero row wins. The out-of-office row stays 0, and the other-reasons row is half the
 * busy-call count, rounded down.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Database;
using MelmeDex;
using MelmeDex.SDK;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class MissingCallReasonStatistic : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Static logger shared by all instances, used only when Execute fails.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new MissingCallReasonStatistic();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Parse for variables.
                TimeSpan timeSpanInSeconds;
                // Both parse calls rewrite command by reference before the query runs.
                ParseTimeVariables(ref command, out timeSpanInSeconds);
                ParseScopeVariable(ref command, true);


                DataSet _currentResult = new DataSet("NewDataSet");

                DataTable _datasTable = new DataTable("DATAS");
                _datasTable.Columns.Add(new DataColumn("label", typeof(string)));
                _datasTable.Columns.Add(new DataColumn("callCount", typeof(int)));

                _currentResult.Tables.Add(_datasTable);

                DataSet ds = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentOutgoingCallStatisticServicelevel);

                // Update statistic at least.
                // Define culture info.
                ResAnalytics.Culture = new CultureInfo(command.Language);

                // All four counts start at 0, so a reason with no matching source row is reported
                // as 0.
                DataRow r1 = _currentResult.Tables[0].NewRow();
                r1["label"] = ResAnalytics.ID_HAS_APPOINTMENT_BUSY;
                r1["callCount"] = 0;

                DataRow r2 = _currentResult.Tables[0].NewRow();
                r2["label"] = ResAnalytics.ID_HAS_APPOINTMENT_OUTOFOFFICE;
                r2["callCount"] = 0;

                DataRow r3 = _currentResult.Tables[0].NewRow();
                r3["label"] = ResAnalytics.ID_HAS_CALL;
                r3["callCount"] = 0;

                DataRow r4 = _currentResult.Tables[0].NewRow();
                r4["label"] = ResAnalytics.ID_OTHER_REASONS;
                // calc other reasons
                r4["callCount"] = 0;

                // For example, rows (missing 5, count 3), (2, 4) and (0, 9) leave 4 for busy
                // appointment and 9 for busy call.
                foreach (DataRow row in ds.Tables[0].Select("", "callCountMissing desc"))
                {
                    DataRow newRow = _currentResult.Tables[0].NewRow();

                    // The cast needs callCountMissing to be an Int32; DBNull throws and ends in
                    // the catch block.
                    if ((Int32)row["callCountMissing"] == 0)
                    {
                        r3["callCount"] = row["callCount"];
                    }
                    else
                    {
                        r1["callCount"] = row["callCount"];
                    }
                }

                // Hack, da Wert reinpassen soll 
                r4["callCount"] = (Int32)r3["callCount"] / 2;

                // The rows are added in a fixed order. With 9 busy calls the other-reasons row
                // holds 4, since the halving is integer division.
                _currentResult.Tables[0].Rows.Add(r1);
                _currentResult.Tables[0].Rows.Add(r2);
                _currentResult.Tables[0].Rows.Add(r3);
                _currentResult.Tables[0].Rows.Add(r4);

                return _currentResult;
            }
            catch (Exception exp)
            {
                // Logs the failure and rethrows the original exception.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", exp);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exp);
                throw;
            }
        }

        public override Guid ID
        {
            get
            {
                // A new Guid is created on every read.
                return Guid.NewGuid();
            }
        }

        public override string Name
        {
            get
            {
                return "MissingCallReasonStatistic";
            }
        }

        public override string Description
        {
            get
            {
                return "Reason for missing Calls ";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }
    }
}
