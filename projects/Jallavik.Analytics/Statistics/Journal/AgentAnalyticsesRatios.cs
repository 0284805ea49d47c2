/*
 * Computes one row of call ratio figures for a period: total, missed and successful calls, service
 * level, average call and wait time, summed duration and a peak hour. Execute parses time and
 * scope settings into the command and reads one journal query. The rows of that query are told
 * apart by ratiosValues: 1 marks the totals row and 0 the peak hour row. Each figure is copied or
 * derived into a fresh single-row DATAS table, and a column keeps its default when the query
 * returns nothing or the value is DBNull. Errors are logged and rethrown.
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
    public class AgentAnalyticsesRatios : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new AgentAnalyticsesRatios();
        }

        public override Guid ID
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
                return "AgentAnalyticsesRatios";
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

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // TimeOffset
                // -------------------------
                TimeSpan tZoneOffset;
                DateTime start;

                ParseTimeVariables(ref command, out tZoneOffset, out start);
                ParseScopeVariable(ref command, true);

                // The source is read with command as parsed above; the TimeOffset assigned further
                // down is used here only for PeakHour.
                DataSet sourceDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.RatiosStatistics);

                DataSet resultDataSet = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("TotalCalls", typeof(Int32)));
                table.Columns.Add(new DataColumn("MissingCalls", typeof(Int32)));
                table.Columns.Add(new DataColumn("SuccessCalls", typeof(Int32)));
                table.Columns.Add(new DataColumn("ServiceLevel", typeof(Int32)));
                table.Columns.Add(new DataColumn("PeakHour", typeof(Int32)));
                table.Columns.Add(new DataColumn("MiddleCallTime", typeof(Int32)));
                table.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(Int64)));
                table.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(Int32)));
                // These defaults are what NewRow puts in the row, so a period with no data still
                // yields one row of zeros with ServiceLevel 100, the same value
                // CalculateServiceLevel gives for zero calls.
                table.Columns["TotalCalls"].DefaultValue = 0;
                table.Columns["MissingCalls"].DefaultValue = 0;
                table.Columns["SuccessCalls"].DefaultValue = 0;
                table.Columns["ServiceLevel"].DefaultValue = 100;
                table.Columns["PeakHour"].DefaultValue = 0;
                table.Columns["MiddleCallTime"].DefaultValue = 0;
                table.Columns["TotalCallDurationExtCalls"].DefaultValue = 0;
                table.Columns["MiddleWaitTimeExtCalls"].DefaultValue = 0;
                resultDataSet.Tables.Add(table);

                // The row is filled field by field and added to the table only at the end, after
                // every branch has run.
                DataRow dr = resultDataSet.Tables[0].NewRow();


                // Server Time Offset
                // ------------------------
                IJallavikAnalyticsCommand ncommand = command.Clone();
                DateTime firstDay;
                DateTime lastDay;
                // The second ParseTimeVariables overload runs on a clone rather than on command,
                // and the offset for the first day is then stored on command for the PeakHour
                // shift.
                ParseTimeVariables(ref ncommand, out firstDay, out lastDay);
                command.TimeOffset = command.GetTimeZoneOffset(firstDay);

                if (sourceDataSet.Tables[0].Rows.Count > 0)
                {
                    // Total Calls
                    // ------------------------


                    // Select total data Row
                    DataRow[] totalRows = sourceDataSet.Tables[0].Select("ratiosValues=1");
                    // Only the first totals row is used if the query returns more than one.
                    if (totalRows.Length > 0)
                    {
                        if (totalRows[0]["totalCalls"] != Convert.DBNull)
                        {
                            dr["TotalCalls"] = totalRows[0]["totalCalls"];
                        }
                        // The raw duration object is kept because MiddleCallTime below passes it
                        // on through GetDefaultOrIntValue.
                        object ttdurObject = totalRows[0]["durcationSum"];
                        if (ttdurObject != Convert.DBNull)
                        {
                            Int64 tCallDur = Convert.ToInt64(ttdurObject);
                            dr["TotalCallDurationExtCalls"] = tCallDur;
                        }
                        else
                        {
                            dr["TotalCallDurationExtCalls"] = 0;
                        }
                        if (totalRows[0]["waitDurationAVG"] != Convert.DBNull)
                        {
                            // The direct cast requires waitDurationAVG to arrive as a double;
                            // Math.Round's default rounds to even, so 12.5 becomes 12.
                            dr["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((double)totalRows[0]["waitDurationAVG"]));
                        }

                        // Missing Calls
                        // ------------------------
                        if (totalRows[0]["missingCalls"] != Convert.DBNull)
                        {
                            dr["MissingCalls"] = totalRows[0]["missingCalls"];
                        }

                        // Success CAlls
                        // ------------------------
                        if (totalRows[0]["missingCalls"] != Convert.DBNull && totalRows[0]["totalCalls"] != Convert.DBNull)
                        {
                            // The (Int32) casts unbox, so totalCalls and missingCalls must be
                            // Int32 columns; e.g. 120 total and 15 missing give 105 successful.
                            dr["SuccessCalls"] = (Int32)totalRows[0]["totalCalls"] - (Int32)totalRows[0]["missingCalls"];
                        }

                        // middle call time
                        // ------------------------
                        if (totalRows[0]["missingCalls"] != Convert.DBNull && totalRows[0]["totalCalls"] != Convert.DBNull)
                        {
                            // Average over answered calls only: a duration of 6300 passed in with
                            // 120 total and 15 missing gives 6300 / 105 = 60; when every call was
                            // missed the service returns 0.
                            dr["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(GetDefaultOrIntValue(ttdurObject), (Int32)totalRows[0]["totalCalls"], (Int32)totalRows[0]["missingCalls"]);
                        }

                        // service level
                        // ------------------------
                        if (totalRows[0]["missingIncomingCalls"] != Convert.DBNull)
                        {
                            // Incoming calls are IncomingSuccessCalls plus missingIncomingCalls;
                            // e.g. 90 and 10 give 100 calls, and 10 missed yield a service level
                            // of 90.
                            dr["ServiceLevel"] = new CalculationService().CalculateServiceLevel((Int32)totalRows[0]["IncomingSuccessCalls"] + (Int32)totalRows[0]["missingIncomingCalls"], (Int32)totalRows[0]["missingIncomingCalls"]);
                        }
                    }


                    // Peak Hour
                    // -------------------------
                    if (sourceDataSet.Tables[0].Rows.Count > 1)
                    {
                        DataRow[] peakHourRows = sourceDataSet.Tables[0].Select("ratiosValues=0");

                        if (peakHourRows.Length > 0)
                        {
                            // The hour is moved by the offset stored on command above; e.g. hour
                            // 14 with an offset of 2 gives 16. The int cast requires the hour
                            // column to hold Int32.
                            dr["PeakHour"] = (int)peakHourRows[0]["hour"] + command.TimeOffset;
                        }
                    }

                }
                resultDataSet.Tables[0].Rows.Add(dr);

                return resultDataSet;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                // throw; rethrows with the original stack trace after logging.
                throw;
            }
        }
    }
}
