/*
 * Builds a time line of call durations split into incoming, outgoing and missing, each with
 * internal and external parts, plus a service level per time bucket. Execute chooses a journal
 * query from the span's day count and turns each source datum into a display label. It finds or
 * creates the result row with that label and adds the source duration and internal values to the
 * columns chosen by the outbound flag. A final pass derives ServiceLevel from each row's missing
 * and incoming totals.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.SDK;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class TimeLineInOutCallDurationAnalytics : JallavikCallAnalyticsModule
    {
        #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once per type initialisation, so ID stays the same for the life of the process.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();
        #endregion Fields

        #region Methods

        #region IJallavikAnalyticsModule Members
        public override IJallavikAnalyticsModule Create()
        {
            return new TimeLineInOutCallDurationAnalytics();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //parse time variables form command
                TimeSpan ts;
                ParseTimeVariables(ref command, out ts);
                ParseScopeVariable(ref command,true);
                //Create result dataset and table
                DataSet ds = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                dt.Columns.Add(new DataColumn("Date", typeof(string)));
                dt.Columns.Add(new DataColumn("TotalIncomingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("TotalOutgoingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("TotalMissingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dt.Columns.Add(new DataColumn("IncomingCallsInternal", typeof(int)));
                dt.Columns.Add(new DataColumn("IncomingCallsExternal", typeof(int)));
                dt.Columns.Add(new DataColumn("OutgoingCallsInternal", typeof(int)));
                dt.Columns.Add(new DataColumn("OutgoingCallsExternal", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingCallsInternal", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingCallsExternal", typeof(int)));
                ds.Tables.Add(dt);

                JounalSourceQuery query = JounalSourceQuery.CallTimlineInOutDurationCalls;

                // Spans under 3 days use the 24H query, 3 to 7 days use the 7D query, and 365 days
                // or more use the Year query. Spans of 8 to 364 days keep the default query. Spans
                // under 3 days are caught first, so the 7D lower bound never decides.
                if (ts.Days < 3)
                    query = JounalSourceQuery.CallTimlineInOutDurationCalls24H;
                else if (ts.Days > 1 && ts.Days < 8)
                    query = JounalSourceQuery.CallTimlineInOutDurationCalls7D;
                else if (ts.Days >= 365)
                    query = JounalSourceQuery.CallTimlineInOutDurationCallsYear;




                //Get Data from datasource
                DataSet workingSet = GetDatasFromJournalDatasource(user, command, query);

                foreach (DataRow dr in workingSet.Tables[0].Rows)
                {
                    string str = dr["datum"].ToString();
                    if (query == JounalSourceQuery.CallTimlineInOutDurationCalls7D)
                    {
                        // Splits the number into value / 10000, then the next two digits and the
                        // last two, printed as "{day} Uhr, {month}.{yearpart}". For example, 51214
                        // becomes "14 Uhr, 12.5".
                        long value = Convert.ToInt64(str);
                        long yearpart = value / 10000;
                        value -= yearpart * 10000;
                        long month = value / 100;
                        long day = value - month * 100;
                        str = string.Format("{2} Uhr, {0}.{1}", month, yearpart, day);
                    }
                    else if (query == JounalSourceQuery.CallTimlineInOutDurationCalls24H)
                    {
                        // The hundreds give the hour and the rest give the minute, so 1430 becomes
                        // "14:30 Uhr" and 905 becomes "9:05 Uhr".
                        int value = Convert.ToInt32(str);
                        int hour = value / 100;
                        int min = value - hour * 100;
                        str = string.Format("{0}:{1:d2} Uhr", hour, min);
                    }
                    else if (query == JounalSourceQuery.CallTimlineInOutDurationCallsYear)
                    {
                        // The hundreds become kw and the rest year. For example, 2352 gives kw 23
                        // and year 52, printed as "52KW, 23".
                        int value = Convert.ToInt32(str);
                        int kw = value / 100;
                        int year = value - kw * 100;
                        str = string.Format("{0}KW, {1}", year, kw);
                    }

                    // The default query's label drops the last five characters of the datum text;
                    // a shorter text makes Substring throw.
                    if (query == JounalSourceQuery.CallTimlineInOutDurationCalls)
                        str = str.Substring(0, str.Length - 5);

                    // The label is placed in quotes in the filter, so source rows with the same
                    // label accumulate into one result row.
                    DataRow[] rows = ds.Tables[0].Select("Date='" + str + "'");
                    DataRow zrow;
                    if (rows.Length == 0)
                    {
                        zrow = ds.Tables[0].NewRow();
                        zrow["Date"] = str;
                        zrow["TotalIncomingCalls"] = 0;
                        zrow["IncomingCallsInternal"] = 0;
                        zrow["IncomingCallsExternal"] = 0;
                        zrow["OutgoingCallsInternal"] = 0;
                        zrow["OutgoingCallsExternal"] = 0;
                        zrow["MissingCallsInternal"] = 0;
                        zrow["MissingCallsExternal"] = 0;
                        zrow["TotalOutgoingCalls"] = 0;
                        zrow["TotalMissingCalls"] = 0;
                        ds.Tables[0].Rows.Add(zrow);
                    }
                    else
                    {
                        zrow = rows[0];
                    }
                    // outbound 1 adds to the outgoing columns, 0 to the incoming ones, and any
                    // other value to the missing ones. In each case the external part is duration
                    // minus internal.
                    if ((int)dr["outbound"] == 1)
                    {
                        zrow["TotalOutgoingCalls"] = (int)zrow["TotalOutgoingCalls"] + (int)dr["duration"];
                        zrow["OutgoingCallsInternal"] = (int)zrow["OutgoingCallsInternal"] + (int)dr["internal"];
                        zrow["OutgoingCallsExternal"] = (int)zrow["OutgoingCallsExternal"] + (int)dr["duration"] - ((int)dr["internal"]);
                    }
                    else if ((int)dr["outbound"] == 0)
                    {
                        zrow["TotalIncomingCalls"] = (int)zrow["TotalIncomingCalls"] + (int)dr["duration"];
                        zrow["IncomingCallsInternal"] = (int)zrow["IncomingCallsInternal"] + (int)dr["internal"];
                        zrow["IncomingCallsExternal"] = (int)zrow["IncomingCallsExternal"] + (int)dr["duration"] - ((int)dr["internal"]);
                    }
                    else
                    {
                        zrow["TotalMissingCalls"] = (int)zrow["TotalMissingCalls"] + (int)dr["duration"];
                        zrow["MissingCallsInternal"] = (int)zrow["MissingCallsInternal"] + (int)dr["internal"];
                        zrow["MissingCallsExternal"] = (int)zrow["MissingCallsExternal"] + (int)dr["duration"] - ((int)dr["internal"]);
                    }
                }

                if (ds.Tables[0].Columns.Contains("TotalIncomingCalls"))
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Missing is taken as a percentage of incoming and subtracted from 100.
                        // For example, 200 incoming and 20 missing give 100 - 20 / 2.0 = 90. Rows
                        // with no incoming value get 100 even when they have missing entries.
                        if ((int)dr["TotalIncomingCalls"] > 0)
                            dr["ServiceLevel"] = 100 - (((int)dr["TotalMissingCalls"] / ((int)dr["TotalIncomingCalls"] / 100.0)));
                        else
                            dr["ServiceLevel"] = 100;
                    }

                return ds;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        public override System.Guid ID
        {
            get
            {
                return _id;
            }
        }

        public override string Name
        {
            get
            {
                return "TimeLineInOutCallDurationAnalytics";
            }
        }

        public override string Description
        {
            get
            {
                return "Zeitlicher verlauf der telephonie Aktivitäten nach Gesprächszeit";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }
        #endregion

        #endregion

      
    }
}
