/*
 * Produces one summary row of call ratios for a period, plus an optional second row for a compare
 * period. Execute parses the time, scope and compare-date variables into the command and runs the
 * ManagementSummaryRatiosCountStatistics journal query. From the result it takes the first source
 * row with compareValue 0 and the first with compareValue 1. InitializeRow seeds each chosen row
 * with defaults, and FillRow then overwrites only the columns whose source value is not DBNull;
 * CalculationService computes the average call time and the service level. A row is added only
 * when the source has one, so the result holds zero, one or two rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryRatios : JallavikCallAnalyticsModule
    {
        #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        #endregion Fields

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryRatios();
        }

        public override System.Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }
        public override string Name
        {
            get
            {
                return "ManagementSummaryRatios";
            }
        }

        public override string Description
        {
            get
            {
                return "Zeitlicher verlauf der telephonie Aktivitäten";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }

        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        /// <summary>
        /// Sets the defaults that remain when a source column is DBNull: service level 100 and zero
        /// for the counters. TotalCallDurationExtCalls is not set here because FillRow always
        /// writes it.
        /// </summary>
        private void InitializeRow(ref DataRow row)
        {
            row["ServiceLevel"] = 100;
            row["MiddleCallTime"] = 0;
            row["TotalCalls"] = 0;
            row["SuccessCalls"] = 0;
            row["MissingCalls"] = 0;
            row["MiddleWaitTimeExtCalls"] = 0;
        }
        private void FillRow(DataRow rowSource, ref DataRow rowTarget)
        {
            // Each target column is written only when its source value is present; otherwise the
            // InitializeRow default stays.
            if (rowSource["totalCalls"] != Convert.DBNull)
                rowTarget["TotalCalls"] = rowSource["totalCalls"];

            // Read once and reused by the average-call-time check further down.
            object duration = rowSource["durcationSum"];
            if (duration != Convert.DBNull)
            {
                int int_duration = Convert.ToInt32(duration);
                // Divided by 60 and rounded with Math.Round's default round-half-to-even rule. For
                // example, 150 gives 2.5, which rounds to 2, and 210 gives 3.5, which rounds to 4.
                rowTarget["TotalCallDurationExtCalls"] = Math.Round((int_duration) / 60.0);
            }
            else
                rowTarget["TotalCallDurationExtCalls"] = 0;

            if (rowSource["waitDurationAVG"] != Convert.DBNull)
                rowTarget["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((double)rowSource["waitDurationAVG"]));

            if (rowSource["missingCalls"] != Convert.DBNull)
                rowTarget["MissingCalls"] = rowSource["missingCalls"];


            // Needs both counts. For example, totalCalls 40 and missingCalls 5 give SuccessCalls
            // 35.
            if (rowSource["missingCalls"] != Convert.DBNull && rowSource["totalCalls"] != Convert.DBNull)
                rowTarget["SuccessCalls"] = (int)rowSource["totalCalls"] - (int)rowSource["missingCalls"];

            // CalculationService gets the raw duration sum, not the minute value stored above,
            // together with the total and missing counts.
            if (duration != Convert.DBNull && rowSource["missingCalls"] != Convert.DBNull && rowSource["totalCalls"] != Convert.DBNull)
            {
                CalculationService cs = new CalculationService();
                // Without a duration sum the average call time keeps its default.
                rowTarget["MiddleCallTime"] = cs.CalculateMiddleCallDuration(Convert.ToInt32(duration), (int)rowSource["totalCalls"], (int)rowSource["missingCalls"]);
            }

            // The total passed to CalculateServiceLevel is IncomingSuccessCalls plus
            // missingIncomingCalls, with the missing count as the second argument. For example, 90
            // + 10 gives 100 with 10 missing.
            if (rowSource["missingIncomingCalls"] != Convert.DBNull)
            {
                CalculationService cs = new CalculationService();

                rowTarget["ServiceLevel"] = cs.CalculateServiceLevel((int)rowSource["IncomingSuccessCalls"] + (int)rowSource["missingIncomingCalls"], (int)rowSource["missingIncomingCalls"]);
            }
        }
        public override DataSet Execute(MelmeDex.SDK.IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {

                //parse time variables form command
                TimeSpan tsJallavikDashboardTimeSpan;
                DateTime startDateJallavikDashboardTimeSpan;
                ParseTimeVariables(ref command, out tsJallavikDashboardTimeSpan, out startDateJallavikDashboardTimeSpan);



                ParseScopeVariable(ref command, true);
                DateTime dateStartJallavikCompare;
                DateTime dateEndJallavikCompare;
                // When compare dates are supplied, they are added to the command as
                // CompareStartDate and CompareEndDate before the query runs. An open end
                // (DateTime.MinValue) is replaced by the current local time.
                if (ParseCompareDateVariables(ref command, out dateStartJallavikCompare, out dateEndJallavikCompare))
                {
                    //override scope parameters                    
                    command.Parameters.Add("CompareStartDate", dateStartJallavikCompare);
                    if (dateEndJallavikCompare == DateTime.MinValue)
                        dateEndJallavikCompare = DateTime.Now;
                    command.Parameters.Add("CompareEndDate", dateEndJallavikCompare);
                }

                //Get Data from datasource
                DataSet workingSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ManagementSummaryRatiosCountStatistics);

                //Create result dataset and table
                DataSet ds = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("SuccessCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dt.Columns.Add(new DataColumn("MiddleCallTime", typeof(int)));
                dt.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(int)));
                DataColumn dtCol = new DataColumn("CompareValue", typeof(int));
                dt.Columns.Add(dtCol);
                ds.Tables.Add(dt);

                // Both rows are created from the result table, so they share its schema. Neither
                // is attached until a matching source row is found.
                DataRow row = ds.Tables[0].NewRow();
                DataRow compareRow = ds.Tables[0].NewRow();
                InitializeRow(ref row);
                InitializeRow(ref compareRow);

                if (workingSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first row for each compare value is used; any further rows with the
                    // same value are ignored.
                    DataRow[] rows = workingSet.Tables[0].Select("compareValue=0");
                    if (rows.Length > 0)
                    {
                        row["CompareValue"] = 0;
                        FillRow(rows[0], ref row);
                        ds.Tables[0].Rows.Add(row);
                    }

                    rows = workingSet.Tables[0].Select("compareValue=1");
                    if (rows.Length > 0)
                    {
                        compareRow["CompareValue"] = 1;
                        FillRow(rows[0], ref compareRow);
                        ds.Tables[0].Rows.Add(compareRow);
                    }
                }

                // If the query returned no rows, the table is empty rather than holding a row of
                // defaults.
                return ds;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }
        #endregion
    }
}
