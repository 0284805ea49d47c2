/*
 * Builds a per-bucket table of call counts for a main period and an optional compare period.
 * Execute derives the bucket count from the dashboard time span, widened to cover the compare
 * range. That count selects a daily, hourly (24h) or weekly (KW) journal query. A zeroed row is
 * pre-filled for every bucket. Each source row's counts then go into the bucket named by its
 * datum: main-period values into the plain columns and compare values into the Compare_ columns.
 * Buckets the source names that were not pre-filled are appended, and an unset start date returns
 * the empty table at once.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using System.Data;
using MelmeDex.SDK;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryTimeCompare : JallavikCallAnalyticsModule
    {
        #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        #endregion Fields

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryTimeCompare();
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
                return "ManagementSummaryTimeCompare";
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


        /// <summary>
        /// Appends a zeroed row stamped with dt's date and the given hour, written unpadded as
        /// year/month/day hour:min:sec. Hour 0 gives h:0:0 and any later hour gives h:59:59, so
        /// hour 5 gives 5:59:59. The row writes columns such as Date and TotalCallsExternal, so the
        /// target table must already have them.
        /// </summary>
        private void AddDummyRow(DataSet ds, int compareValue, DateTime dt, int hour)
        {
            int min = 0;
            int sec = 0;
            if (hour > 0)
            {
                min = 59;
                sec = 59;
            }
            DataRow dr = ds.Tables[0].NewRow();
            dr["Date"] = string.Format("{0}/{1}/{2} {3}:{4}:{5}", dt.Year, dt.Month, dt.Day, hour, min, sec);
            dr["CompareValue"] = compareValue;
            dr["TotalCallsExternal"] = 0;
            dr["TotalIncomingCalls"] = 0;
            dr["IncomingCallsInternal"] = 0;
            dr["IncomingCallsExternal"] = 0;
            dr["OutgoingCallsInternal"] = 0;
            dr["OutgoingCallsExternal"] = 0;
            dr["MissingCallsInternal"] = 0;
            dr["MissingCallsExternal"] = 0;
            dr["TotalOutgoingCalls"] = 0;
            dr["TotalMissingCalls"] = 0;
            dr["TotalCallDuration"] = 0;
            ds.Tables[0].Rows.Add(dr);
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

                //Create result dataset and table
                DataSet ds = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                //PrepareDataTable
                int days = (int)tsJallavikDashboardTimeSpan.TotalDays;

                if (tsJallavikDashboardTimeSpan.Hours > 20)
                    days++;

                dt.Columns.Add(new DataColumn("DayCounter", typeof(int)));
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("SuccessedCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("TotalCallDuration", typeof(int)));

                dt.Columns.Add(new DataColumn("Compare_TotalCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("Compare_MissingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("Compare_SuccessedCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("Compare_TotalCallDuration", typeof(int)));
                ds.Tables.Add(dt);

                // With no start date, no query runs and the caller gets the column layout with no
                // rows.
                if (startDateJallavikDashboardTimeSpan == DateTime.MinValue)
                    return ds;


                DateTime dateStartJallavikCompare;
                DateTime dateEndJallavikCompare;
                if (ParseCompareDateVariables(ref command, out dateStartJallavikCompare, out dateEndJallavikCompare))
                {
                    dt.Columns.Add(new DataColumn("CompareDate", typeof(string)));

                    //override scope parameters                    
                    command.Parameters.Add("CompareStartDate", dateStartJallavikCompare);
                    // With an open compare end, the end becomes now and the dashboard span is
                    // recomputed from the compare start.
                    if (dateEndJallavikCompare == DateTime.MinValue)
                    {
                        dateEndJallavikCompare = DateTime.Now;
                        tsJallavikDashboardTimeSpan = dateEndJallavikCompare.Subtract(dateStartJallavikCompare);
                    }
                    command.Parameters.Add("CompareEndDate", dateEndJallavikCompare);

                    TimeSpan  tsJallavikCompareTimeSpan = dateEndJallavikCompare.Subtract(dateStartJallavikCompare);

                    // The bucket count grows to cover the compare range inclusively. For example,
                    // a compare span of 9.5 days raises a lower count to 9 + 1 = 10.
                    if ((int)tsJallavikCompareTimeSpan.TotalDays + 1 > days)
                        days = (int)tsJallavikCompareTimeSpan.TotalDays + 1;
                }


                JounalSourceQuery query = JounalSourceQuery.ManagementSummaryTimeCompare;

                // A count of zero or one switches to the hourly query with 24 buckets.
                if (days == 1 || days == 0)
                {
                    query = JounalSourceQuery.ManagementSummaryTimeCompare24h;
                    days = 24;

                }

                // Above 100 days the weekly query is used and the count becomes days / 7 + 1 with
                // integer division, so 150 days gives 22 buckets. The 24-bucket case never reaches
                // this branch.
                if (days > 100)
                {
                    query = JounalSourceQuery.ManagementSummaryTimeCompareKW;
                    days = days / 7 + 1;
                }


                //Get Data from datasource
                DataSet workingSet = GetDatasFromJournalDatasource(user, command, query);

                // Hourly buckets are numbered 0 to 23 and all others from 1, so the loop runs from
                // minus to days + minus - 1.
                int minus = 1;
                if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                    minus = 0;

                for (int counter = minus; counter < days + minus; counter++)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    dr["DayCounter"] = counter;
                    dr["TotalCalls"] = 0;
                    dr["MissingCalls"] = 0;
                    dr["SuccessedCalls"] = 0;
                    dr["TotalCallDuration"] = 0;
                    dr["Compare_TotalCalls"] = 0;
                    dr["Compare_MissingCalls"] = 0;
                    dr["Compare_SuccessedCalls"] = 0;
                    dr["Compare_TotalCallDuration"] = 0;
                    ds.Tables[0].Rows.Add(dr);
                }



                foreach (DataRow dr in workingSet.Tables[0].Rows)
                {
                    string str = dr["datum"].ToString();
                    int counter = 0;
                    // A day bucket is the whole days since the period start plus one. Main rows
                    // count from the main start and compare rows from the compare start, so a
                    // datum 2.5 days after the start lands in bucket 3. Rows whose datum does not
                    // parse are skipped.
                    if (query == JounalSourceQuery.ManagementSummaryTimeCompare)
                    {
                        DateTime date;
                        if (!DateTime.TryParse(str, out date))
                            continue;

                        if ((int)dr["CompareValue"] == 0)
                            counter = (int)date.Subtract(startDateJallavikDashboardTimeSpan).TotalDays + 1;
                        else
                            counter = (int)date.Subtract(dateStartJallavikCompare).TotalDays + 1;
                    }
                    // Example of the wrap: hour 23 with offset 2 gives 25 % 24 = 1. Hour 1 with
                    // offset -3 gives -2 % 24 = -2, then (-2 + 24) % 24 = 22.
                    if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                    {
                        // The hour is moved by the command's time offset and wrapped into 0..23.
                        if ((int)dr["CompareValue"] == 0)
                            counter = ((Convert.ToInt32(str) + command.TimeOffset) % 24 + 24) % 24;
                        else
                            counter = ((Convert.ToInt32(str) + command.TimeOffset) % 24 + 24) % 24;
                    }
                    // Weekly buckets take the datum number directly as the counter.
                    if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                    {
                        if ((int)dr["CompareValue"] == 0)
                            counter = (Convert.ToInt32(str));
                        else
                            counter = (Convert.ToInt32(str));
                    }

                    // The counter is an int, so the filter compares numbers. When no pre-filled
                    // row matches, for example a week number outside 1..days, a zeroed row is
                    // appended for it.
                    DataRow[] rows = ds.Tables[0].Select("DayCounter=" + counter);
                    DataRow zrow;
                    if (rows.Length == 0)
                    {
                        zrow = ds.Tables[0].NewRow();
                        zrow["DayCounter"] = counter;
                        zrow["TotalCalls"] = 0;
                        zrow["MissingCalls"] = 0;
                        zrow["SuccessedCalls"] = 0;
                        zrow["TotalCallDuration"] = 0;
                        zrow["Compare_TotalCallDuration"] = 0;
                        zrow["Compare_TotalCalls"] = 0;
                        zrow["Compare_MissingCalls"] = 0;
                        zrow["Compare_SuccessedCalls"] = 0;
                        ds.Tables[0].Rows.Add(zrow);
                    }
                    else
                    {
                        zrow = rows[0];
                    }


                    // Values are assigned, not added. If several source rows map to the same
                    // bucket and compare value, the last one wins.
                    if ((int)dr["CompareValue"] == 0)
                    {
                        zrow["TotalCalls"] = dr["totalCalls"];
                        zrow["MissingCalls"] = dr["missingCalls"];
                        zrow["SuccessedCalls"] = dr["successedCalls"];
                        zrow["TotalCallDuration"] = dr["totalCallDuration"];
                    }
                    else
                    {
                        zrow["Compare_TotalCalls"] = dr["totalCalls"];
                        zrow["Compare_MissingCalls"] = dr["missingCalls"];
                        zrow["Compare_SuccessedCalls"] = dr["successedCalls"];
                        zrow["Compare_TotalCallDuration"] = dr["totalCallDuration"];
                    }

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
        #endregion
    }
}
