/*
 * Splits missed inbound calls into four reasons: busy appointment, out-of-office appointment, busy
 * on another call, and everything else. Execute rewrites the time and scope, runs the inbound
 * missing-call query, and reads the counts from the first result row. The fourth row is the
 * query's total minus the three named counts. Two data-preparation exceptions are answered with
 * three unlabeled rows carrying -1 or -2 instead of being rethrown. PreRetrieveData qualifies two
 * column names in the generated WHERE clause with the journal table name.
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
    /// <summary>
    /// This class shows why inbound calls are missing.
    /// </summary>
    public class MissingCallReasonInboundStatistic : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Static logger shared by all instances, used only in the general catch block.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new MissingCallReasonInboundStatistic();
        }

        /// <summary>
        /// Exceute Statistic
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="command">command</param>
        /// <returns>Statistic dataset</returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            // Declared outside the try so the catch blocks can add their marker rows to it.
            DataSet _currentResult = null;

            try
            {

                // Parse for variables.
                TimeSpan timeSpanInSeconds;
                // Both parse calls rewrite command by reference before it reaches the query.
                ParseTimeVariables(ref command, out timeSpanInSeconds);
                ParseScopeVariable(ref command, true);

                _currentResult = new DataSet("NewDataSet");

                DataTable _datasTable = new DataTable("DATAS");
                _datasTable.Columns.Add(new DataColumn("label", typeof(string)));
                _datasTable.Columns.Add(new DataColumn("callCount", typeof(Int32)));

                _currentResult.Tables.Add(_datasTable);

                DataSet ds = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.MissingCallStatisticInbound);

                // Update statistic at least.
                // Define culture info.
                ResAnalytics.Culture = new CultureInfo(command.Language);

                // The labels are read after the resource culture is set, so they come in the
                // command's language.
                DataRow r1 = _currentResult.Tables[0].NewRow();
                r1["label"] = ResAnalytics.ID_HAS_APPOINTMENT_BUSY;
                r1["callCount"] = 0;
                // Running sum of the three named counts, later subtracted from the total.
                Int32 callCntTmp = 0;
                // Only the first row is read, so the query must return at least one row; otherwise
                // the indexer throws and the general catch logs and rethrows. A DBNull count
                // leaves the row at 0 and adds nothing to the sum.
                if (ds.Tables[0].Rows[0]["AppointmentBusy"] != Convert.DBNull)
                {
                    callCntTmp = (Int32)ds.Tables[0].Rows[0]["AppointmentBusy"];
                    r1["callCount"] = callCntTmp;
                }

                DataRow r2 = _currentResult.Tables[0].NewRow();
                r2["label"] = ResAnalytics.ID_HAS_APPOINTMENT_OUTOFOFFICE;
                r2["callCount"] = 0;
                if (ds.Tables[0].Rows[0]["AppointmentOutOfOffice"] != Convert.DBNull)
                {
                    callCntTmp += (Int32)ds.Tables[0].Rows[0]["AppointmentOutOfOffice"];
                    r2["callCount"] = (Int32)ds.Tables[0].Rows[0]["AppointmentOutOfOffice"];
                }

                DataRow r3 = _currentResult.Tables[0].NewRow();
                r3["label"] = ResAnalytics.ID_HAS_CALL;
                r3["callCount"] = 0;
                if (ds.Tables[0].Rows[0]["busy"] != Convert.DBNull)
                {
                    callCntTmp += (Int32)ds.Tables[0].Rows[0]["busy"];
                    r3["callCount"] = (Int32)ds.Tables[0].Rows[0]["busy"];
                }

                DataRow r4 = _currentResult.Tables[0].NewRow();
                r4["label"] = ResAnalytics.ID_OTHER_REASONS;
                // For example, a total of 20 with 3 busy appointments, 2 out-of-office and 5 busy
                // calls gives a sum of 10, leaving 10 other reasons.
                r4["callCount"] = (Int32)ds.Tables[0].Rows[0]["total"] - callCntTmp;

                // The rows are added in a fixed order: busy appointment, out of office, busy call,
                // other reasons.
                _currentResult.Tables[0].Rows.Add(r1);
                _currentResult.Tables[0].Rows.Add(r2);
                _currentResult.Tables[0].Rows.Add(r3);
                _currentResult.Tables[0].Rows.Add(r4);

                return _currentResult;
            }
            catch (ExceptionStatisticDatasNotPrepered)
            {
                // Returns three rows with no label, each with callCount -1. A value set after
                // Rows.Add still changes that row in the table.
                DataRow r1 = _currentResult.Tables[0].NewRow();
                DataRow r2 = _currentResult.Tables[0].NewRow();
                DataRow r3 = _currentResult.Tables[0].NewRow();

                r2["callCount"] = -1;
                _currentResult.Tables[0].Rows.Add(r1);

                r1["callCount"] = -1;
                _currentResult.Tables[0].Rows.Add(r2);

                r3["callCount"] = -1;
                _currentResult.Tables[0].Rows.Add(r3);

                return _currentResult;
            }
            catch (ExceptionNoDatabaseMigration)
            {
                // Same three-row shape, marked -2 for the migration case.
                DataRow r1 = _currentResult.Tables[0].NewRow();
                DataRow r2 = _currentResult.Tables[0].NewRow();
                DataRow r3 = _currentResult.Tables[0].NewRow();

                r2["callCount"] = -2;
                _currentResult.Tables[0].Rows.Add(r1);

                r1["callCount"] = -2;
                _currentResult.Tables[0].Rows.Add(r2);

                r3["callCount"] = -2;
                _currentResult.Tables[0].Rows.Add(r3);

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

        protected override bool PreRetrieveData(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect)
        {
            bool result = ParseTeamSelect(authorisizedUser, ref sqlSelect);

            int i = sqlSelect.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
            if (i > 0)
            {
                string where = sqlSelect.Substring(i);
                where = where.Replace("StartTime", "journal.StartTime").Replace("LineUserName", "journal.LineUserName");
                sqlSelect = sqlSelect.Substring(0, i) + where;
            }

            return result;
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
                return "MissingCallReasonInboundStatistic";
            }
        }

        public override string Description
        {
            get
            {
                return "Reason for inbound missing Calls ";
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
