/*
 * Turns journal rows into a time series of calls, with missing calls, successful calls and call
 * duration each split into inbound and outbound. Execute reads the range from the command and
 * picks an hourly, daily or weekly journal query from the span. It maps each returned row to a
 * DayCounter slot: an hour from 0 to 23, a day counted from endTime, or a week counted from the
 * week of endTime. Each outbound figure is the journal total minus the inbound figure. Rows are
 * then ordered where needed, and absent slots are inserted as zero rows, so the series has no gaps
 * up to its largest counter.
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
    public class ManagementSummaryTimeMissingSuccessCallsInOut : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger shared by every instance, used for unparsable dates and for errors rethrown
        /// from Execute.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each call hands back a new module, and the modules share nothing but the static logger.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryTimeMissingSuccessCallsInOut();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                DateTime startTime;
                DateTime endTime;
                // The statement is upper-cased first, so the placeholders match in any casing.
                bool checkThisyear = command.Statement.ToUpper().IndexOf("[THIS_YEAR]") >= 0;
                bool checkThisMonth = command.Statement.ToUpper().IndexOf("[THIS_MONTH]") >= 0;

                TimeSpan ts;
                // ts receives the length of the range. endTime is the day that the daily counters
                // below treat as day 1, and weeks are measured from it too.
                ParseTimeVariables(ref command, out ts, out endTime);
                ParseScopeVariable(ref command, true);

                // construct the result wich will be populated by this module ...
                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                // The cast truncates, so a span of 1.9 days gives 1 and selects hourly mode.
                int daysCount = (int)ts.TotalDays;

                if (checkThisyear)
                {
                    // 365 is over 100, so a [THIS_YEAR] statement always ends in the weekly query.
                    daysCount = 365;
                }

                JounalSourceQuery queryType = JounalSourceQuery.ManagementSummaryTimeCompare;

                if (checkThisMonth)
                {
                    // This check runs after the year check, so a statement with both placeholders
                    // gets the current month's 28 to 31 days and uses the daily query.
                    daysCount = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                }

                // DayCounter is the slot index: an hour from 0 to 23 in hourly mode, a day from 1
                // in daily mode, a week from 1 in weekly mode.
                dt.Columns.Add(new DataColumn("DayCounter", typeof(int)));
                dt.Columns.Add(new DataColumn("Date"));
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(int)));

                dt.Columns.Add(new DataColumn("MissingInboundCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingOutboundCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("SuccessedInboundCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("SuccessedOutboundCalls", typeof(int)));

                dt.Columns.Add(new DataColumn("DurationInbound", typeof(int)));
                dt.Columns.Add(new DataColumn("DurationOutbound", typeof(int)));

                // Zero defaults keep a column at 0 when the journal value is DBNull and is left
                // unassigned below, as with TotalCalls.
                dt.Columns["TotalCalls"].DefaultValue = 0;
                dt.Columns["MissingInboundCalls"].DefaultValue = 0;
                dt.Columns["MissingOutboundCalls"].DefaultValue = 0;
                dt.Columns["SuccessedInboundCalls"].DefaultValue = 0;
                dt.Columns["SuccessedOutboundCalls"].DefaultValue = 0;

                dt.Columns["DurationInbound"].DefaultValue = 0;
                dt.Columns["DurationOutbound"].DefaultValue = 0;

                result.Tables.Add(dt);

                // With no parsed range, the empty table is returned with its full schema and no
                // query is run.
                if (endTime == DateTime.MinValue)
                {
                    return result;
                }

                // Check if the count of days is smaller or equel than 1, if so we have to draw a diagram wich have 24 axis on the left side the the hours
                queryType = JounalSourceQuery.ManagementSummaryTimeCompare;
                // A span of at most one day is shown per hour, so the loop at the end fills slots
                // 0 to 23.
                if (daysCount <= 1)
                {
                    // Change the stuff for the query ... 
                    queryType = JounalSourceQuery.ManagementSummaryTimeCompare24h;
                    daysCount = 24;
                    // The clone is re-parsed only to get startTime. The original command then
                    // receives the time zone offset for that moment, which shifts every hour read
                    // below.
                    IJallavikAnalyticsCommand newCommand = command.Clone(); // we create a clone to ensure that the original command is not harmed ;-)
                    DateTime newEndTime;
                    ParseTimeVariables(ref newCommand, out startTime, out newEndTime);
                    command.TimeOffset = command.GetTimeZoneOffset(startTime);
                }

                int offsetDays = 0;

                // For spans over 100 days the data is grouped by week. offsetDays steps back from
                // the range start to the configured first day of its week, and it is zero or negative.
                if (daysCount > 100)
                {
                    // Example: if endTime falls on a Wednesday and weeks start on Monday,
                    // firstDayOfYear is the Monday two days earlier and offsetDays is -2.
                    DateTime firstDayOfYear = GetFirstDayOfYearsByKW(endTime, command.Language);
                    int diffDays = -1 * endTime.Subtract(firstDayOfYear).Days;
                    offsetDays = diffDays;

                    // The weekly query replaces the hourly one too, but both branches cannot apply
                    // together because daysCount is either at most 1 or over 100.
                    queryType = JounalSourceQuery.ManagementSummaryTimeCompareKW;
                }

                // fetch the datas from the datasource !!!
                DataSet journalDataSet = GetDatasFromJournalDatasource(user, command, queryType);
                foreach (DataRow journalDataRow in journalDataSet.Tables[0].Rows)
                {
                    string dateValue = journalDataRow["datum"].ToString();
                    int dayCounter = 0;

                    // A row with a null or empty datum produces no output row at all.
                    if (journalDataRow["datum"] != Convert.DBNull && !string.IsNullOrEmpty(journalDataRow["datum"].ToString()))
                    {
                        if (queryType == JounalSourceQuery.ManagementSummaryTimeCompare)
                        {
                            DateTime tempDatum;
                            if (!DateTime.TryParse(dateValue, out tempDatum))
                            {
                                _log.Warn("Can´t parse date {0}", dateValue);
                                continue;
                            }

                            // Casting truncates toward zero. A journal date two days after endTime
                            // gives 2 + 1 = 3, and endTime itself gives 1.
                            dayCounter = (int)tempDatum.Subtract(endTime).TotalDays + 1;
                        }

                        if (queryType == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                        {
                            // The source hour is shifted by the user's time zone offset. The
                            // result is wrapped into 0 to 23.
                            dayCounter = HourOfDay(Convert.ToInt32(dateValue) + command.TimeOffset);
                        }

                        if (queryType == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                        {
                            // Weeks count from the week of the range start, numbered as the journal
                            // numbers them (week 1 holds 1 January). A smaller week number lies in the
                            // next year and follows the last week of the start's year.
                            var calendar = CultureInfo.InvariantCulture.Calendar;
                            var firstDayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(command.Language));
                            // Example: if endTime lies in week 10 and the journal row is week 12,
                            // the counter is 12 - 10 + 1 = 3.
                            dayCounter = Convert.ToInt32(dateValue) - calendar.GetWeekOfYear(endTime, CalendarWeekRule.FirstDay, firstDayOfWeek) + 1;
                            if (dayCounter < 1)
                            {
                                // Example: if endTime lies in week 51 and 31 December is in week
                                // 53, a row for next year's week 2 gives 2 - 51 + 1 = -48, and -48
                                // + 53 = 5, after weeks 51, 52, 53 and 1.
                                dayCounter += calendar.GetWeekOfYear(new DateTime(endTime.Year, 12, 31), CalendarWeekRule.FirstDay, firstDayOfWeek);
                            }
                        }

                        var row = result.Tables[0].NewRow();
                        row["DayCounter"] = dayCounter;

                        if (queryType != JounalSourceQuery.ManagementSummaryTimeCompare24h)
                        {
                            // Daily rows are dated endTime plus counter minus one days, so counter
                            // 1 is endTime.
                            row["Date"] = endTime.AddDays(dayCounter - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                            if (queryType == JounalSourceQuery.ManagementSummaryTimeCompareKW
                                && queryType == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                            {
                                // In weekly mode the date is the start of week n: with offsetDays
                                // -2 and counter 3, the date is endTime + 14 - 2 = endTime + 12
                                // days.
                                var currentCalDate = endTime.AddDays((dayCounter - 1) * 7 + offsetDays);
                                row["Date"] = currentCalDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                            }
                        }
                        else
                        {
                            row["Date"] = string.Empty; // we are not able to build it actually
                        }

                        // If TotalCalls is not set here, the column default of 0 stays.
                        if (journalDataRow["totalCalls"] != Convert.DBNull)
                        {
                            row["TotalCalls"] = journalDataRow["totalCalls"];
                        }

                        // Inbound missing falls back to 0 so the outbound figure, missingCalls
                        // minus inbound, can be computed: 10 missing with 4 inbound gives 6
                        // outbound. missingCalls is unboxed straight to int, so a DBNull there
                        // throws and ends in the catch below.
                        if (journalDataRow["missingIncomingCalls"] != Convert.DBNull)
                        {
                            row["MissingInboundCalls"] = journalDataRow["missingIncomingCalls"];
                        }
                        else
                        {
                            row["MissingInboundCalls"] = 0;
                        }

                        // I know it´s ugly
                        row["MissingOutboundCalls"] = ((int)journalDataRow["missingCalls"]) - ((int)row["MissingInboundCalls"]);

                        // The same split as for missing calls: successedCalls minus inbound
                        // successes gives the outbound successes.
                        if (journalDataRow["IncomingSuccessCalls"] != Convert.DBNull)
                        {
                            row["SuccessedInboundCalls"] = journalDataRow["IncomingSuccessCalls"];
                        }
                        else
                        {
                            row["SuccessedInboundCalls"] = 0;
                        }

                        row["SuccessedOutboundCalls"] = ((int)journalDataRow["successedCalls"]) - ((int)row["SuccessedInboundCalls"]);

                        // The outbound duration is totalCallDuration minus the inbound duration,
                        // and a null inbound value counts as 0.
                        if (journalDataRow["incomingCallDuration"] != Convert.DBNull)
                        {
                            row["DurationInbound"] = journalDataRow["incomingCallDuration"];
                        }
                        else
                        {
                            row["DurationInbound"] = 0;
                        }

                        // I know it´s ugly
                        row["DurationOutbound"] = ((int)journalDataRow["totalCallDuration"]) - ((int)row["DurationInbound"]);

                        result.Tables[0].Rows.Add(row);
                    }
                }

                // Wrapped hours, and weeks of the next year (which the journal lists by week number
                // first), can follow later counters, so the rows are put in order before gaps are
                // inserted by position.
                if (queryType != JounalSourceQuery.ManagementSummaryTimeCompare)
                {
                    OrderByDayCounter(result.Tables[0]);
                }
                if (result.Tables[0].Rows.Count > 0)
                {
                    // Compute returns the largest counter as a boxed int. That slot always exists,
                    // so the gap loop can stop just before it.
                    int lastDayCounter = (int)result.Tables[0].Compute("Max(DayCounter)", "");

                    if (queryType == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                    {
                        // Hourly mode always fills up to hour 23, even when the last hours have no
                        // data.
                        lastDayCounter = 24;
                    }

                    // Hour slots start at 0, while day and week slots start at 1.
                    int firstHour = 0;
                    if (queryType != JounalSourceQuery.ManagementSummaryTimeCompare24h)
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
                            // A slot with no journal row gets a zero row, so charts see one row
                            // for every slot.
                            emptyHourRow["DayCounter"] = hour;

                            // All counts are written as 0 explicitly, matching the column
                            // defaults.
                            emptyHourRow["TotalCalls"] = 0;
                            emptyHourRow["MissingInboundCalls"] = 0;
                            emptyHourRow["MissingOutboundCalls"] = 0;
                            emptyHourRow["SuccessedInboundCalls"] = 0;
                            emptyHourRow["SuccessedOutboundCalls"] = 0;
                            emptyHourRow["DurationInbound"] = 0;
                            emptyHourRow["DurationOutbound"] = 0;

                            if (queryType != JounalSourceQuery.ManagementSummaryTimeCompare24h)
                            {
                                // Dates are built the same way as for filled rows: days from
                                // endTime, or week starts in weekly mode.
                                emptyHourRow["Date"] = endTime.AddDays(hour - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                                if (queryType == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                                {
                                    emptyHourRow["Date"] = endTime.AddDays(hour - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                                    if (queryType == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                                    {
                                        var currentCalDate = endTime.AddDays((hour - 1) * 7 + offsetDays);
                                        emptyHourRow["Date"] = currentCalDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                            else
                            {
                                emptyHourRow["Date"] = string.Empty; // we are not able to build it actually
                            }

                            if (firstHour == 1)
                            {
                                // In the sorted table every earlier slot is already present, so
                                // slot n belongs at index n - 1, or index n for hours that start
                                // at 0. Example: counters 1, 2, 4 get slot 3 inserted at index 2.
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
                // The error is logged with the module name, and the bare throw keeps the original
                // stack trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the first day of the week that holds the date: the configured week-start day on
        /// or before it, which is 0 to 6 days before the date.
        /// </summary>
        private DateTime GetFirstDayOfYearsByKW(DateTime date, string language)
        {
            // The loop steps back one day at a time and takes at most six steps, so it always ends
            // on a date no later than the one passed in.
            var dayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(language));

            var currentDay = date;
            while (currentDay.DayOfWeek != dayOfWeek)
            {
                currentDay = currentDay.AddDays(-1.0);
            }

            return currentDay;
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
                // This text also names the module in the error log written by Execute.
                return "ManagementSummaryTimeMissingSuccessCallsInOut";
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
