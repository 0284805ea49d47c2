/*
 * Builds a one-table DataSet of total, missing and successful call counts with a service level per
 * time slot, read from the journal data source for the requested range. The range length picks the
 * slot size: hours for a range of one day or less, weeks above 100 days, days otherwise. Each
 * journal row is mapped to a slot counter, hourly and weekly rows are put in counter order, and
 * missing slots up to the highest counter are filled with zero-call rows. A filled gap repeats the
 * service level of the nearest earlier slot that had data, or 100 if there is none.
 */
using System;
using System.Data;
using System.Globalization;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.JournalStorage;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Counts the calls by time distribution in steps of one day
    /// </summary>
    public class ManagementSummaryTimeMissingSuccessCalls : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once per process by the static initializer, so ID stays the same for every
        /// instance in one run but can differ between runs.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        /// <summary>
        /// Each call returns a fresh instance; only the static logger and ID are shared between
        /// instances.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryTimeMissingSuccessCalls();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                DateTime dateTime;
                // Fills the range length and the range start that the counter arithmetic below
                // uses as slot zero; it has to run before dayRange is taken from timeSpan.
                ParseTimeVariables(ref command, out timeSpan, out dateTime);
                ParseScopeVariable(ref command, true);

                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");
                //total days range of query
                Int32 dayRange = (Int32)timeSpan.TotalDays;
                dt.Columns.Add(new DataColumn("DayCounter", typeof(Int32)));
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("MissingCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("SuccessedCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("ServiceLevel", typeof(Int32)));
                // These defaults mean a row from NewRow starts as zero calls at service level 100
                // when the journal value is DBNull and the column is left unset.
                dt.Columns["ServiceLevel"].DefaultValue = 100;
                dt.Columns["TotalCalls"].DefaultValue = 0;
                dt.Columns["MissingCalls"].DefaultValue = 0;
                dt.Columns["SuccessedCalls"].DefaultValue = 0;
                result.Tables.Add(dt);

                // With no usable start there is nothing to count from, so the empty table with its
                // columns is still returned.
                if (dateTime == DateTime.MinValue)
                {
                    return result;
                }
                JounalSourceQuery query = JounalSourceQuery.ManagementSummaryTimeCompare;
                // Ranges of at most one day switch to the hourly query with 24 slots; the
                // following check only changes the query above 100 days, so 24 never triggers it.
                if (dayRange <= 1)
                {
                    query = JounalSourceQuery.ManagementSummaryTimeCompare24h;
                    dayRange = 24;
                }
                if (dayRange > 100)
                {
                    query = JounalSourceQuery.ManagementSummaryTimeCompareKW;
                }
                DataSet temporaryResult = GetDatasFromJournalDatasource(user, command, query);
                // When the journal result has this column, the service level is based on incoming
                // calls only; otherwise it uses all calls.
                bool hasMissingIncomingCalls = temporaryResult.Tables[0].Columns.Contains("missingIncomingCalls");
                foreach (DataRow tempRow in temporaryResult.Tables[0].Rows)
                {
                    String dateCounter = tempRow["datum"].ToString();
                    Int32 counter = 0;
                    // Rows with a null or empty datum get no slot and are dropped.
                    if (tempRow["datum"] != DBNull.Value && !String.IsNullOrEmpty(tempRow["datum"].ToString()))
                    {
                        if (query == JounalSourceQuery.ManagementSummaryTimeCompare)
                        {
                            DateTime currentDateTime;
                            if (!DateTime.TryParse(dateCounter, out currentDateTime))
                            {
                                _log.Warn("Can´t parse date {0}", dateCounter);
                                continue;
                            }
                            // Daily counters are 1-based: with a start of 1 March, a row dated 3
                            // March gives 2 days plus 1, so 3.
                            counter = (Int32)currentDateTime.Subtract(dateTime).TotalDays + 1;
                        }
                        if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                        {
                            // Shifts the journal hour by the caller's offset and wraps into 0..23,
                            // even for negative results: hour 23 at +2 gives 25 % 24 = 1, and hour
                            // 1 at -3 gives -2, then (-2 + 24) % 24 = 22.
                            counter = ((Convert.ToInt32(dateCounter) + command.TimeOffset) % 24 + 24) % 24;
                        }
                        if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                        {
                            // Weeks count from the week of the range start, numbered as the journal
                            // numbers them (week 1 holds 1 January). A smaller week number lies in the
                            // next year and follows the last week of the start's year.
                            Calendar calendar = CultureInfo.InvariantCulture.Calendar;
                            DayOfWeek firstDayOfWeek = new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek;
                            // With the start in week 50, a row for week 52 gives 52 - 50 + 1 = 3,
                            // while week 2 gives -47.
                            counter = Convert.ToInt32(dateCounter) - calendar.GetWeekOfYear(dateTime, CalendarWeekRule.FirstDay, firstDayOfWeek) + 1;
                            if (counter < 1)
                            {
                                // Continuing the example, if 31 December lies in week 53, -47 + 53
                                // gives 6.
                                counter += calendar.GetWeekOfYear(new DateTime(dateTime.Year, 12, 31), CalendarWeekRule.FirstDay, firstDayOfWeek);
                            }
                        }
                        DataRow dr = result.Tables[0].NewRow();
                        dr["DayCounter"] = counter;
                        if (tempRow["totalCalls"] != DBNull.Value)
                        {
                            dr["TotalCalls"] = tempRow["totalCalls"];
                        }
                        if (tempRow["missingCalls"] != DBNull.Value)
                        {
                            dr["MissingCalls"] = tempRow["missingCalls"];
                        }
                        else
                        {
                            // Unlike TotalCalls and SuccessedCalls, this is set explicitly, so the
                            // cast in the service level call below always reads a number.
                            dr["MissingCalls"] = 0;
                        }
                        if (tempRow["successedCalls"] != DBNull.Value)
                        {
                            dr["SuccessedCalls"] = tempRow["successedCalls"];
                        }
                        if (!hasMissingIncomingCalls)
                        {
                            // A slot with no calls gets 100 directly, without calling the
                            // calculation service.
                            if ((Int32)dr["TotalCalls"] > 0)
                            {
                                dr["ServiceLevel"] = new CalculationService().CalculateServiceLevel((Int32)dr["TotalCalls"], (Int32)dr["MissingCalls"]);
                            }
                            else
                            {
                                dr["ServiceLevel"] = 100;
                            }
                        }
                        else
                        {
                            if (tempRow["IncomingSuccessCalls"] != DBNull.Value && tempRow["missingIncomingCalls"] != DBNull.Value)
                            {
                                // The incoming total is rebuilt as successful plus missing
                                // incoming calls, and the missing share is taken against that
                                // total.
                                dr["ServiceLevel"] = new CalculationService().CalculateServiceLevel((Int32)tempRow["IncomingSuccessCalls"] + (Int32)tempRow["missingIncomingCalls"], (Int32)tempRow["missingIncomingCalls"]);
                            }
                            else
                            {
                                dr["ServiceLevel"] = 100;
                            }
                        }
                        result.Tables[0].Rows.Add(dr);
                    }
                }
                // Wrapped hours can follow later ones (22 and 23 become 0 and 1 at +2), and weeks of
                // the next year come first in the journal's week order, so the rows are put in
                // counter order before gaps are inserted by position.
                if (query != JounalSourceQuery.ManagementSummaryTimeCompare)
                {
                    // Select returns a sorted array that does not change as the table does, so
                    // each row can be removed and re-added, leaving the table's own row order
                    // sorted. Daily rows keep the order in which the journal returned them.
                    foreach (DataRow hourRow in result.Tables[0].Select("", "DayCounter"))
                    {
                        var items = hourRow.ItemArray;
                        result.Tables[0].Rows.Remove(hourRow);
                        result.Tables[0].Rows.Add(items);
                    }
                }
                if (result.Tables[0].Rows.Count > 0)
                {
                    // Gaps are only filled below the highest counter; nothing is added after the
                    // last slot that has data.
                    Int32 maxDayCounter = (Int32)result.Tables[0].Compute("Max(DayCounter)", "");
                    Int32 lastSLVL = 100;
                    // Hourly slots start at 0, daily and weekly ones at 1.
                    Int32 dayCounterBegin = query == JounalSourceQuery.ManagementSummaryTimeCompare24h ? 0 : 1;
                    for (Int32 i = dayCounterBegin; i < maxDayCounter; i++)
                    {
                        DataRow[] result1 = result.Tables[0].Select("DayCounter=" + i);

                        if (result1.Length == 0)
                        {
                            DataRow emptyRow = result.Tables[0].NewRow();
                            emptyRow["DayCounter"] = i;
                            emptyRow["TotalCalls"] = 0;
                            emptyRow["MissingCalls"] = 0;
                            emptyRow["SuccessedCalls"] = 0;
                            emptyRow["ServiceLevel"] = lastSLVL;

                            if (dayCounterBegin == 1)
                            {
                                // Position i - 1 is right only while each earlier counter has
                                // exactly one row: with counters 1, 2 and 4, slot 3 is inserted at
                                // index 2, giving 1, 2, 3, 4.
                                result.Tables[0].Rows.InsertAt(emptyRow, i - 1);
                            }
                            else
                            {
                                result.Tables[0].Rows.InsertAt(emptyRow, i);
                            }
                        }
                        else
                        {
                            // Remembers this slot's level so that a following gap repeats it.
                            lastSLVL = (Int32)result1[0]["ServiceLevel"];
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown with its original stack, so the caller
                // still sees the failure.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        public override Guid ID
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
                // This fixed name also appears in the error log messages above.
                return "ManagementSummaryTimeMissingSuccessCalls";
            }
        }

        public override string Description
        {
            get { return "Zeitlicher verlauf der telephonie Aktivitäten"; }
        }
        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
