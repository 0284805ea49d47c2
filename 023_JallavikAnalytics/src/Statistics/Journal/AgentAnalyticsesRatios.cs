/*
 * Turns one journal ratios query into a single-row DATAS table of call figures for the user and
 * command passed in. Execute parses the time and scope settings on the command, queries the
 * journal source, copies and derives values from the result row flagged ratiosValues=1, and takes
 * the peak hour from a row flagged ratiosValues=0. Null inputs or missing rows leave the column
 * defaults in place, and any exception is logged and rethrown to the caller.
 */
using System;
using NLog;
using System.Linq;
using System.Data;

using MelmeDex.SDK;
using MelmeDex;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;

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
            get { return Guid.NewGuid(); ; }
        }

        public override string Name
        {
            get { return "AgentAnalyticsesRatios"; ; }
        }

        public override string Description
        {
            get { return "Zeitlicher verlauf der telephonie Aktivitäten"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeOffsetDb;
                DateTime date;

                // Both helpers take the command by reference and run before the query, which then
                // receives the command.
                ParseTimeVariables(ref command, out timeOffsetDb, out date);
                ParseScopeVariable(ref command, true);

                DataSet journalsRaw = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.RatiosStatistics);

                DataSet ds = new DataSet("NewDataSet");
                DataTable dtable = new DataTable("DATAS");

                dtable.Columns.Add(new DataColumn("TotalCalls", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("MissingCalls", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("SuccessCalls", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("ServiceLevel", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("PeakHour", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("MiddleCallTime", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(Int32)));
                dtable.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(Int32)));

                // The defaults fill every column not set below, so an empty result still yields
                // one row with zeros everywhere and ServiceLevel 100.
                dtable.Columns["TotalCalls"].DefaultValue = 0;
                dtable.Columns["MissingCalls"].DefaultValue = 0;
                dtable.Columns["SuccessCalls"].DefaultValue = 0;
                dtable.Columns["ServiceLevel"].DefaultValue = 100;
                dtable.Columns["PeakHour"].DefaultValue = 0;
                dtable.Columns["MiddleCallTime"].DefaultValue = 0;
                dtable.Columns["TotalCallDurationExtCalls"].DefaultValue = 0;
                dtable.Columns["MiddleWaitTimeExtCalls"].DefaultValue = 0;

                ds.Tables.Add(dtable);

                DataRow drow = ds.Tables[0].NewRow();

                if (journalsRaw.Tables[0].Rows.Count > 0)
                {
                    // Only the first row Select returns is read for the totals; without such a row
                    // the defaults stand.
                    DataRow[] arrIdent = journalsRaw.Tables[0].Select("ratiosValues=1");

                    if (arrIdent.Length > 0)
                    {
                        if (arrIdent[0]["totalCalls"] != Convert.DBNull)
                        {
                            drow["TotalCalls"] = arrIdent[0]["totalCalls"];
                        }

                        object durcation = arrIdent[0]["durcationSum"];
                        if (durcation != Convert.DBNull)
                        {
                            // The unboxing cast needs an Int32 in this column. The sum is divided
                            // by 60 and Math.Round rounds halves to even, so 150 becomes 2.5 and
                            // then 2, while 210 becomes 3.5 and then 4.
                            int durcSum = (int)durcation;
                            drow["TotalCallDurationExtCalls"] = Math.Round((double)durcSum / 60.0);  //* in minuten konventiert
                        }
                        else
                        {
                            drow["TotalCallDurationExtCalls"] = 0;
                        }

                        if (arrIdent[0]["waitDurationAVG"] != Convert.DBNull)
                        {
                            // The cast needs the value boxed as a double; it is rounded the same
                            // way, so 12.5 gives 12.
                            drow["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((double)arrIdent[0]["waitDurationAVG"]));
                        }

                        if (arrIdent[0]["missingCalls"] != Convert.DBNull)
                        {
                            drow["MissingCalls"] = arrIdent[0]["missingCalls"];
                        }

                        if (arrIdent[0]["missingCalls"] != Convert.DBNull && arrIdent[0]["totalCalls"] != Convert.DBNull)
                        {
                            // Needs both counters: 40 total with 5 missing gives 35; if either is
                            // null the default 0 stays.
                            drow["SuccessCalls"] = (Int32)arrIdent[0]["totalCalls"] - (Int32)arrIdent[0]["missingCalls"];
                        }

                        if (arrIdent[0]["missingCalls"] != Convert.DBNull && arrIdent[0]["totalCalls"] != Convert.DBNull)
                        {
                            // A null duration sum is passed as 0, while both counters must be
                            // present.
                            drow["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(durcation != Convert.DBNull ? (Int32)durcation : 0, (Int32)arrIdent[0]["totalCalls"], (Int32)arrIdent[0]["missingCalls"]);
                        }

                        // Servicelevel: Anrufe beantwortet / Anrufe in Queues (beantwortet + missing)
                        if (arrIdent[0]["missingIncomingCalls"] != Convert.DBNull)
                        {
                            // Only the missing counter is null-checked, so IncomingSuccessCalls
                            // must hold a value whenever it does; 18 answered and 2 missing pass
                            // 20 and 2.
                            drow["ServiceLevel"] = new CalculationService().CalculateServiceLevel((Int32)arrIdent[0]["IncomingSuccessCalls"] + (Int32)arrIdent[0]["missingIncomingCalls"], (Int32)arrIdent[0]["missingIncomingCalls"]);
                        }
                    }

                }

                // The peak row is only looked for when the result has at least two rows, so a
                // result holding just the totals row keeps PeakHour at 0.
                if (journalsRaw.Tables[0].Rows.Count > 1)
                {
                    DataRow[] arrPeak = journalsRaw.Tables[0].Select("ratiosValues=0");
                    if (arrPeak.Length > 0)
                    {
                        // The stored hour is shifted by the command's time offset: hour 9 with an
                        // offset of 2 gives 11.
                        drow["PeakHour"] = (Int32)arrPeak[0]["hour"] + command.TimeOffset;
                    }
                }


                ds.Tables[0].Rows.Add(drow);


                return ds;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                // A bare throw passes the original exception with its stack trace to the caller
                // after both log calls.
                throw;
            }
        }
    }
}
