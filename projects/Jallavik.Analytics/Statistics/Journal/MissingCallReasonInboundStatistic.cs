/*
 * Counts inbound missed calls by reason and returns them as label and callCount rows, with labels
 * taken from AnalyticsDataService in the command's language. All figures come from the first row
 * of one journal summary query. Calls in none of the classified reasons are reported as other
 * reasons: the total minus the sum of the others. Two known exceptions return rows with sentinel
 * counts of -1 or -2 instead. PreRetrieveData adds the team filter and qualifies the where-clause
 * columns with journal before the query runs.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class MissingCallReasonInboundStatistic : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger shared by every instance, used when an unexpected error is rethrown.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new MissingCallReasonInboundStatistic();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            DataSet result = null;
            try
            {
                // ReSharper disable once NotAccessedVariable
                TimeSpan ts;
                // Called only for its effect on the command's range. The span it returns is not
                // needed here.
                ParseTimeVariables(ref command, out ts);
                ParseScopeVariable(ref command, true);

                result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                dt.Columns.Add(new DataColumn("label", typeof(string)));
                dt.Columns.Add(new DataColumn("callCount", typeof(int)));

                result.Tables.Add(dt);

                DataSet journalDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.MissingCallStatisticInbound);
                // The culture is set before the labels below are read, so they come in the
                // command's language.
                AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);

                DataRow outOfOfficeDataRow = result.Tables[0].NewRow();
                outOfOfficeDataRow["label"] = AnalyticsDataService.ID_HAS_APPOINTMENT_BUSY;
                outOfOfficeDataRow["callCount"] = 0;
                // Running sum of every classified reason, used at the end to derive the
                // other-reasons count.
                int countClassifiedCalls = 0;
                // Only the first journal row is read. An empty result throws on Rows[0] and
                // reaches the general catch.
                if (journalDataSet.Tables[0].Rows[0]["AppointmentBusy"] != Convert.DBNull)
                {
                    countClassifiedCalls = (int)journalDataSet.Tables[0].Rows[0]["AppointmentBusy"];
                    outOfOfficeDataRow["callCount"] = countClassifiedCalls;
                }

                DataRow userBusyDataRow = result.Tables[0].NewRow();
                userBusyDataRow["label"] = AnalyticsDataService.ID_HAS_APPOINTMENT_OUTOFOFFICE;
                userBusyDataRow["callCount"] = 0;
                if (journalDataSet.Tables[0].Rows[0]["AppointmentOutOfOffice"] != Convert.DBNull)
                {
                    countClassifiedCalls += (int)journalDataSet.Tables[0].Rows[0]["AppointmentOutOfOffice"];
                    userBusyDataRow["callCount"] = (int)journalDataSet.Tables[0].Rows[0]["AppointmentOutOfOffice"];
                }

                DataRow workingelsewhereDataRow = result.Tables[0].NewRow();
                workingelsewhereDataRow["label"] = AnalyticsDataService.ID_HAS_APPOINTMENT_WORKING_ELSE_WHERE;
                workingelsewhereDataRow["callCount"] = 0;
                if (journalDataSet.Tables[0].Rows[0]["AppointmentWorkingElseWhere"] != Convert.DBNull)
                {
                    countClassifiedCalls += (int)journalDataSet.Tables[0].Rows[0]["AppointmentWorkingElseWhere"];
                    workingelsewhereDataRow["callCount"] = (int)journalDataSet.Tables[0].Rows[0]["AppointmentWorkingElseWhere"];
                }

                DataRow busyDataRow = result.Tables[0].NewRow();
                busyDataRow["label"] = AnalyticsDataService.ID_HAS_CALL;
                busyDataRow["callCount"] = 0;
                if (journalDataSet.Tables[0].Rows[0]["busy"] != Convert.DBNull)
                {
                    countClassifiedCalls += (int)journalDataSet.Tables[0].Rows[0]["busy"];
                    busyDataRow["callCount"] = (int)journalDataSet.Tables[0].Rows[0]["busy"];
                }

                DataRow otherReasonsDataRow = result.Tables[0].NewRow();
                otherReasonsDataRow["label"] = AnalyticsDataService.ID_OTHER_REASONS;
                // Example: a total of 50 with 12, 8, 5 and 10 classified calls leaves 50 - 35 =
                // 15. total is unboxed directly, so a DBNull total throws.
                otherReasonsDataRow["callCount"] = (int)journalDataSet.Tables[0].Rows[0]["total"] - countClassifiedCalls;

                // Rows go to the caller in the order they are added here, with working elsewhere
                // last.
                result.Tables[0].Rows.Add(outOfOfficeDataRow);
                result.Tables[0].Rows.Add(userBusyDataRow);
                result.Tables[0].Rows.Add(busyDataRow);
                result.Tables[0].Rows.Add(otherReasonsDataRow);
                result.Tables[0].Rows.Add(workingelsewhereDataRow);

                return result;
            }
            catch (ExceptionStatisticDatasNotPrepered)
            {
                // A data-not-prepared error is reported as callCount -1 in three rows that have no
                // label.
                DataRow busyDataRow = result.Tables[0].NewRow();
                DataRow otherReasonsDataRow = result.Tables[0].NewRow();
                DataRow workingelsewhereDataRow = result.Tables[0].NewRow();

                otherReasonsDataRow["callCount"] = (int)-1;

                result.Tables[0].Rows.Add(busyDataRow);
                busyDataRow["callCount"] = (int)-1;
                result.Tables[0].Rows.Add(otherReasonsDataRow);
                workingelsewhereDataRow["callCount"] = (int)-1;
                result.Tables[0].Rows.Add(workingelsewhereDataRow);

                return result;

            }
            catch (ExceptionNoDatabaseMigration)
            {
                // A missing database migration is reported the same way, but with -2 in place of
                // -1.
                DataRow busyDataRow = result.Tables[0].NewRow();
                DataRow otherReasonsDataRow = result.Tables[0].NewRow();
                DataRow workingelsewhereDataRow = result.Tables[0].NewRow();

                otherReasonsDataRow["callCount"] = (int)-2;

                result.Tables[0].Rows.Add(busyDataRow);
                busyDataRow["callCount"] = (int)-2;
                result.Tables[0].Rows.Add(otherReasonsDataRow);
                workingelsewhereDataRow["callCount"] = (int)-2;
                result.Tables[0].Rows.Add(workingelsewhereDataRow);

                return result;

            }
            catch (Exception ex)
            {
                // Any other error is logged with the module name and then rethrown with its stack
                // trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        protected override bool PreRetrieveData(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect)
        {
            // The team filter is applied first, and the column prefixing below works on the SQL it
            // produces.
            bool retVal = this.ParseTeamSelect(authorisizedUser, ref sqlSelect);


            // we need to change WHERE StartTime >='...' StartTime AND StartTime <='...' StartTime to WHERE journal.StartTime >='...' StartTime AND journal.StartTime <='...' StartTime
            // (yes: all table are named as the column :'( )
            // for the tables are named just like the rows we need to prefix these rows whit 'journal.'
            int startOfWhereClause = sqlSelect.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
            // Only the text from the first " where " onward is rewritten. Example: " WHERE
            // StartTime >= x" becomes " WHERE journal.StartTime >= x", while the select list and
            // joins keep their bare names.
            if (startOfWhereClause > 0)
            {
                string whereClausel = sqlSelect.Substring(startOfWhereClause);
                // Replace with strings is ordinal and case-sensitive, so only the exact spellings
                // StartTime and LineUserName are prefixed.
                whereClausel = whereClausel.Replace("StartTime", "journal.StartTime").Replace("LineUserName", "journal.LineUserName");
                sqlSelect = sqlSelect.Substring(0, startOfWhereClause) + whereClausel;
            }

            return retVal;
        }

        #region IJallavikAnalyticsModule Members

        /// <summary>
        /// Unique Id for this module.
        /// </summary>
        public override Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }

        /// <summary>
        /// Unique name.
        /// </summary>
        public override string Name
        {
            get
            {
                return "MissingCallReasonInboundStatistic";
            }
        }

        /// <summary>
        /// Short description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Reason for inbound missing Calls ";
            }
        }

        /// <summary>
        /// Module version.
        /// </summary>
        public override string Version
        {
            get
            {
                return "1.0";
            }
        }

        #endregion IJallavikAnalyticsModule Members        
    }
}
