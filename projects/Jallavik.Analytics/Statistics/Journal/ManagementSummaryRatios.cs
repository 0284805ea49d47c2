/*
 * Builds a key-figure table for a main period and an optional compare period from the journal data
 * source. Execute reads the time, scope and compare-date variables into the command, runs the
 * ratio query and keeps the source rows whose compareValue is 0 or 1. Each result row is first
 * given defaults by InitializeRow, then FillRow copies totals, durations and missed counts from
 * the first matching source row and derives success calls, average call time and service level
 * through CalculationService. Any failure is logged with the statistic name and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService;
using CalteDex;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Returns key figures for the main period (CompareValue 0) and, if present, the compare period
    /// (CompareValue 1), each as one row.
    /// </summary>
    public class ManagementSummaryRatios : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryRatios();
        }

        public override Guid ID
        {
            // A new Guid is created on every read, so two reads of ID never return the same value.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ManagementSummaryRatios"; }
        }

        public override string Description
        {
            get { return "Zeitlicher verlauf der telephonie Aktivitäten"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            // Returns true for any role list, including an empty one, since the argument is never
            // read.
            return true;
        }

        /// <summary>
        /// Initialisiere die Zeile mit 0 für alle Spalten
        /// </summary>
        /// <param name="row"></param>
        private void InitializeRow(ref DataRow row)
        {
            // A period without data shows a service level of 100, not 0.
            row["ServiceLevel"] = 100;
            // TotalCallDurationExtCalls and CompareValue are not set here: FillRow sets the
            // duration in both of its branches, and Execute sets CompareValue before calling
            // FillRow.
            row["MiddleCallTime"] = 0;
            row["TotalCalls"] = 0;
            row["SuccessCalls"] = 0;
            row["MissingCalls"] = 0;
            row["MiddleWaitTimeExtCalls"] = 0;
        }

        /// <summary>
        /// Zeile mit Feldern füllen
        /// </summary>
        /// <param name="rowSource">Quelle</param>
        /// <param name="rowTarget">Ziel</param>
        private void FillRow(DataRow rowSource, ref DataRow rowTarget)
        {
            // When totalCalls is null, TotalCalls keeps the 0 from InitializeRow.
            if (rowSource["totalCalls"] != Convert.DBNull)
                rowTarget["TotalCalls"] = rowSource["totalCalls"];

            // durcationSum may be null; the duration column then gets 0.
            object durcation = rowSource["durcationSum"];
            if (durcation != Convert.DBNull)
            {
                // Convert.ToInt64 accepts any numeric source type, so an int or a long sum both
                // fit the Int64 column.
                Int64 duration = Convert.ToInt64(durcation);
                rowTarget["TotalCallDurationExtCalls"] = duration;
            }
            else
            {
                rowTarget["TotalCallDurationExtCalls"] = 0;
            }

            // The source average must be a double for this cast to work; Math.Round rounds halves
            // to even by default, e.g. 2.5 gives 2 and 3.5 gives 4.
            if (rowSource["waitDurationAVG"] != Convert.DBNull)
                rowTarget["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((Double)rowSource["waitDurationAVG"]));

            // A null missingCalls keeps the default 0, and it also stops SuccessCalls and
            // MiddleCallTime from being computed.
            if(rowSource["missingCalls"] != Convert.DBNull)
                rowTarget["MissingCalls"] = rowSource["missingCalls"];

            // Success calls are total minus missed calls, e.g. 40 - 6 = 34, set only when both
            // values are present.
            if (rowSource["missingCalls"] != Convert.DBNull && rowSource["totalCalls"] != Convert.DBNull)
                rowTarget["SuccessCalls"] = (int)rowSource["totalCalls"] - (int)rowSource["missingCalls"];

            // Kalkuliere MittlereCallTime
            if (durcation != Convert.DBNull && rowSource["missingCalls"] != Convert.DBNull && rowSource["totalCalls"] != Convert.DBNull)
                rowTarget["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(Convert.ToInt32(durcation), (int)rowSource["totalCalls"], (int)rowSource["missingCalls"]);

            //Kalkuliere Servicelevel
            if (rowSource["missingIncomingCalls"] != Convert.DBNull)
                rowTarget["ServiceLevel"] = new CalculationService().CalculateServiceLevel(
                                                (int)rowSource["IncomingSuccessCalls"] + (int)rowSource["missingIncomingCalls"],
                                                (int)rowSource["missingIncomingCalls"]);
        }
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {               
                TimeSpan timeSpan;
                DateTime startDate;

                // Both parse calls take the command by ref, so they may change its statement or
                // parameters before the query runs.
                ParseTimeVariables(ref command, out timeSpan, out startDate);
                ParseScopeVariable(ref command, true);

                DateTime dtCompareStartdate;
                DateTime dtCompareEndDate;

                // The compare parameters are added only when compare dates were parsed; otherwise
                // the query runs without them and usually returns no compareValue 1 rows.
                if (ParseCompareDateVariables(ref command, out dtCompareStartdate, out dtCompareEndDate))
                {
                    command.Parameters.Add("CompareStartDate", dtCompareStartdate);
                    // An open compare period ends now.
                    if (dtCompareEndDate == DateTime.MinValue)
                        dtCompareEndDate = DateTime.Now;
                    command.Parameters.Add("CompareEndDate", dtCompareEndDate);
                }

                // This must run after the compare block, because the query reads the
                // CompareStartDate and CompareEndDate parameters added there.
                DataSet dsTemp = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ManagementSummaryRatiosCountStatistics);
                
                DataSet returnDs = new DataSet("NewDataSet");

                DataTable dtDatas = new DataTable("DATAS");

                dtDatas.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("SuccessCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("MiddleCallTime", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(Int64)));
                dtDatas.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(int)));
                // CompareValue tells the caller which period a row describes: 0 for the main
                // period, 1 for the compare period.
                DataColumn compareColumn = new DataColumn("CompareValue", typeof(int));
                dtDatas.Columns.Add(compareColumn);

                returnDs.Tables.Add(dtDatas);

                // NewRow gives detached rows that already have the table's columns, so
                // InitializeRow can set values by name before a row is added.
                DataRow row1 = returnDs.Tables[0].NewRow();
                DataRow row2 = returnDs.Tables[0].NewRow();
                // row3 is initialized but never added to the result.
                DataRow row3 = returnDs.Tables[0].NewRow();

                //Als erstes die Zeilen auf null initialisieren.
                InitializeRow(ref row1);
                InitializeRow(ref row2);
                InitializeRow(ref row3);

                // With no data the table stays empty; the initialized rows are added only when a
                // matching CompareValue row exists.
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    //Zeilen füllen wenn Rows da
                    DataRow[] results = dsTemp.Tables[0].Select("compareValue=0");
                    // Only results[0] is used; any further source rows with the same compareValue
                    // are ignored.
                    if (results.Length > 0)
                    {
                        // FillRow never writes CompareValue, so it has to be set here.
                        row1["CompareValue"] = 0;
                        FillRow(results[0], ref row1);
                        // The main-period row is added first, so when both rows exist the compare
                        // row comes second.
                        returnDs.Tables[0].Rows.Add(row1);
                    }

                    results = dsTemp.Tables[0].Select("compareValue=1");
                    if (results.Length > 0)
                    {
                        row2["CompareValue"] = 1;
                        FillRow(results[0], ref row2);
                        returnDs.Tables[0].Rows.Add(row2);
                    }
                }

                // The table holds zero, one or two rows, depending on which compareValue rows the
                // source returned.
                return returnDs;
            }
            catch (Exception exc)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exc);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }
    }
}
