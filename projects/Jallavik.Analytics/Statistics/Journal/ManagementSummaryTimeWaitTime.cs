/*
 * Builds a wait-time series from the journal. Each hourly, daily or weekly slot holds the total
 * calls plus one count column for each point in the command's SCOPE_LIMITER array. Execute parses
 * the range, scope and limiter, picks the query from the span, and maps each journal row to a
 * DayCounter. It copies the limiter counts by column position and then inserts zero rows for slots
 * with no data. GetFirstDayOfYearsByKW supplies the week start near 1 January that weekly dates
 * are offset by.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryTimeWaitTime : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger shared by every instance, used for unparsable dates and for errors rethrown
        /// from Execute.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryTimeWaitTime();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                DateTime startTime;
                DateTime endTime;
                bool checkThisyear = command.Statement.ToUpper().IndexOf("[THIS_YEAR]") >= 0;
                bool checkThisMonth = command.Statement.ToUpper().IndexOf("[THIS_MONTH]") >= 0;
                TimeSpan ts;
                ParseTimeVariables(ref command, out ts, out endTime);
                ParseScopeVariable(ref command, true);
                int[] scopePoints;
                bool groupResult;
                ParseScopeLimiterVariable(ref command, out groupResult, true);
                // The parser leaves an int array under SCOPE_LIMITER. Its length sets how many
                // LimiterValue columns the table gets and how many journal columns are read per
                // row.
                scopePoints = (int[])command.Parameters["SCOPE_LIMITER"];

                // construct the result wich will be populated by this module ...         
                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                // The cast truncates, so spans under two days count as at most 1 and select hourly
                // mode.
                int daysCount = (int)ts.TotalDays;

                if (checkThisyear)
                {
                    daysCount = 365;
                }

                JounalSourceQuery queryType = JounalSourceQuery.ManagementSummaryWaitTime;

                if (checkThisMonth)
                {
                    // Checked after the year placeholder, so with both present the month's 28 to
                    // 31 days win and the daily query is used.
                    daysCount = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                }

                dt.Columns.Add(new DataColumn("DayCounter", typeof(int)));
                dt.Columns.Add(new DataColumn("Date"));
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(int)));

                // Three limiter points give the columns LimiterValue_0, LimiterValue_1 and
                // LimiterValue_2, each defaulting to 0.
                for (int limiter = 0; limiter < scopePoints.Length; limiter++)
                {
                    // First of all lets create the need columns for the result....
                    dt.Columns.Add(new DataColumn("LimiterValue_" + limiter, typeof(int)));
                    dt.Columns["LimiterValue_" + limiter].DefaultValue = 0;
                }

                dt.Columns["TotalCalls"].DefaultValue = 0;                

                result.Tables.Add(dt);

                // With no parsed range, the empty table is returned with its schema and no query
                // is run.
                if (endTime == DateTime.MinValue)
                {
                    return result;
                }

                // Check if the count of days is smaller or equel than 1, if so we have to draw a diagram wich have 24 axis on the left side the the hours
                queryType = JounalSourceQuery.ManagementSummaryWaitTime;

                if (daysCount <= 1)
                {
                    // Change the stuff for the query ... 
                    queryType = JounalSourceQuery.ManagementSummaryWaitTime24h;
                    daysCount = 24;
                    // The clone is re-parsed only for startTime, whose time zone offset is stored
                    // on the original command and added to every hour read below.
                    IJallavikAnalyticsCommand newCommand = command.Clone(); // we create a clone to ensure that the original command is not harmed ;-)
                    DateTime newEndTime;
                    ParseTimeVariables(ref newCommand, out startTime, out newEndTime);
                    command.TimeOffset = command.GetTimeZoneOffset(startTime);
                }

                int offsetDays = 0;

                if (daysCount > 100)
                {
                    // offsetDays is the distance from 1 January of endTime's year back to the week
                    // start that GetFirstDayOfYearsByKW returns, between -7 and -1. Example: with
                    // 1 January on a Thursday and Monday weeks, that start is three days earlier,
                    // so offsetDays is -3.
                    DateTime firstDayOfYear = GetFirstDayOfYearsByKW(endTime.Year, command.Language);
                    int diffDays = -1 * new DateTime(endTime.Year, 1, 1).Subtract(firstDayOfYear).Days;
                    offsetDays = diffDays;
                    queryType = JounalSourceQuery.ManagementSummaryWaitTimeKW;
                }

                // fetch the datas from the datasource !!!
                DataSet journalDataSet = GetDatasFromJournalDatasource(user, command, queryType);
                foreach (DataRow journalDataRow in journalDataSet.Tables[0].Rows)
                {
                    string dateValue = journalDataRow["datum"].ToString();
                    int dayCounter = 0;
                    // The row is created before the datum check. When the check fails or the date
                    // does not parse, the row is simply never added.
                    var row = result.Tables[0].NewRow();

                    if (journalDataRow["datum"] != Convert.DBNull && !string.IsNullOrEmpty(journalDataRow["datum"].ToString()))
                    {
                        // ok first of all we need the day counter later on in our grid ...
                        if (queryType == JounalSourceQuery.ManagementSummaryWaitTime)
                        {
                            DateTime tempDatum;
                            if (!DateTime.TryParse(dateValue, out tempDatum))
                            {
                                _log.Warn("Can´t parse date {0}", dateValue);
                                continue;
                            }

                            // The cast truncates toward zero: a journal date two days after
                            // endTime gives counter 3.
                            dayCounter = (int)tempDatum.Subtract(endTime).TotalDays + 1;

                            // Daily rows take their date from the journal value itself, formatted
                            // as an invariant ISO day.
                            row["Date"] = tempDatum.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        if (queryType == JounalSourceQuery.ManagementSummaryWaitTime24h)
                        {
                            // The hour is shifted into the user's zone. The result is wrapped
                            // into 0 to 23.
                            dayCounter = HourOfDay(Convert.ToInt32(dateValue) + command.TimeOffset);
                        }

                        if (queryType == JounalSourceQuery.ManagementSummaryWaitTimeKW)
                        {
                            // The journal week number is used as the counter unchanged. The date
                            // is endTime plus seven days per week after the first, plus
                            // offsetDays.
                            dayCounter = Convert.ToInt32(dateValue);
                            var currentCalDate = endTime.AddDays((dayCounter - 1) * 7 + offsetDays);

                            row["Date"] = currentCalDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        row["DayCounter"] = dayCounter;

                        if (journalDataRow["totalCalls"] != Convert.DBNull)
                        {
                            row["TotalCalls"] = journalDataRow["totalCalls"];
                        }

                        // Limiter counts are read by position, from journal column index 2 onward,
                        // one per point in order. With three points, columns 2, 3 and 4 fill
                        // LimiterValue_0 to LimiterValue_2.
                        int index = 2;
                        for (int b = 0; b < scopePoints.Length; b++)
                        {
                            // better be save than sorry
                            if (journalDataRow[index] != Convert.DBNull)
                            {
                                row["LimiterValue_" + b] = journalDataRow[index];
                            }
                            else
                            {
                                row["LimiterValue_" + b] = 0;
                            }

                            index++;
                        }

                        result.Tables[0].Rows.Add(row);
                    }
                }

                // Only hour rows are sorted, because the wrapped hours can arrive out of order.
                // Day and week rows keep the order the journal returns.
                if (queryType == JounalSourceQuery.ManagementSummaryWaitTime24h)
                {
                    OrderByDayCounter(result.Tables[0]);
                }
                if (result.Tables[0].Rows.Count > 0)
                {
                    // The largest counter is always present, so the gap loop stops just before it.
                    // Hourly mode overrides it to fill up to hour 23.
                    int lastDayCounter = (int)result.Tables[0].Compute("Max(DayCounter)", "");

                    if (queryType == JounalSourceQuery.ManagementSummaryWaitTime24h)
                    {
                        lastDayCounter = 24;
                    }

                    int firstHour = 0;
                    if (queryType != JounalSourceQuery.ManagementSummaryWaitTime24h)
                    {
                        firstHour = 1;
                    }

                    for (int hour = firstHour; hour < lastDayCounter; hour++)
                    {
                        // check if an hour is missed ...
                        if (result.Tables[0].Select("DayCounter=" + hour).Length == 0)
                        {
                            // construct current hour row and append it!
                            var emptyHourRow = result.Tables[0].NewRow();
                            emptyHourRow["DayCounter"] = hour;
                            emptyHourRow["TotalCalls"] = 0;
                            // Gap rows get only a counter, a zero total and a date, and their
                            // limiter columns keep the default 0. In weekly mode the date follows
                            // the same week formula as filled rows.
                            emptyHourRow["Date"] = endTime.AddDays(queryType == JounalSourceQuery.ManagementSummaryWaitTimeKW ? (hour - 1) * 7 + offsetDays : hour - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                            // This relies on the rows before slot n being ordered and complete:
                            // slot n goes to index n - 1 for days and weeks, or index n for hours
                            // from 0.
                            if (firstHour == 1)
                            {
                                result.Tables[0].Rows.InsertAt(emptyHourRow, hour - 1);
                            }
                            else
                            {
                                result.Tables[0].Rows.InsertAt(emptyHourRow, hour);
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // The error is logged with the module name and then rethrown with its stack trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the week-start day of the week that holds 1 January. If 1 January is itself a
        /// week-start day, it returns the one a week earlier. The loop moves forward at most six
        /// days to the first week-start day on or after 1 January, and then seven days are taken
        /// off.
        /// </summary>
        private DateTime GetFirstDayOfYearsByKW(int year, string language)
        {
            var dayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(language));

            var currentDay = new DateTime(year, 1, 1);

            while (currentDay.DayOfWeek != dayOfWeek)
            {
                currentDay = currentDay.AddDays(1.0);
            }

            return currentDay.AddDays(-7.0);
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
                return "ManagementSummaryTimeWaitTime";
            }
        }

        /// <summary>
        /// Short description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Zeitlicher verlauf der telephonie Aktivitäten";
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
