/*
 * Turns journal call counts into a time series of total, missing and successful calls, with a
 * service level for each step. Execute picks the step from the requested span: at most one whole
 * day gives 24 hours counted from 0, more than 100 days gives calendar weeks, and anything else
 * gives days; week and day steps count from 1 at fromDate. It queries the journal once and maps
 * every row with a datum to its counter. It then sorts hour and week rows and inserts zero rows
 * for missing counters. GetFirstDayOfYearsByKW supplies the week start that dates the weekly rows.
 */
using System;
using System.Data;
using System.Globalization;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
     public class ManagementSummaryTimeMissingSuccessCalls : JallavikCallAnalyticsModule
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region AddIn Interface

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryTimeMissingSuccessCalls();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Both placeholders are looked for case-insensitively in the statement as
                // received, before the parse calls below take the command by ref.
                var isThisYear = command.Statement.ToUpper().IndexOf("[THIS_YEAR]") >= 0;
                var isThisMonth = command.Statement.ToUpper().IndexOf("[THIS_MONTH]") >= 0;
                // timeSpan gives the span length in days used below; fromDate anchors every
                // counter and every Date value.
                ParseTimeVariables(ref command, out TimeSpan timeSpan, out var fromDate);
                ParseScopeVariable(ref command, true);

                // The table and its defaults are built before the early return, so a caller always
                // gets the DATAS schema; a new row starts with zero counts and a service level of
                // 100.
                var ret = new DataSet("NewDataSet");

                var dt = new DataTable("DATAS");
                var totalDays = (int)timeSpan.TotalDays;
                dt.Columns.Add(new DataColumn("DayCounter", typeof(int)));
                dt.Columns.Add(new DataColumn("Date"));
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("SuccessedCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dt.Columns["ServiceLevel"].DefaultValue = 100;
                dt.Columns["TotalCalls"].DefaultValue = 0;
                dt.Columns["MissingCalls"].DefaultValue = 0;
                dt.Columns["SuccessedCalls"].DefaultValue = 0;
                ret.Tables.Add(dt);

                // An unset from date yields the empty table.
                if (fromDate == DateTime.MinValue)
                {
                    return ret;
                }

                // These replace the parsed span, and when both placeholders are present the month
                // check runs last and wins. [THIS_YEAR] gives 365, which is above 100 and so leads
                // to weekly steps; [THIS_MONTH] gives the 28 to 31 days of the current month,
                // which stay daily.
                if (isThisYear == true)
                {
                    totalDays = 365;
                }
                if (isThisMonth == true)
                {
                    totalDays = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                }

                JounalSourceQuery query = JounalSourceQuery.ManagementSummaryTimeCompare;
  
                // A span whose whole days number at most 1 switches to hourly rows. The clone, not
                // the command, goes through the from/to overload, and its from date only selects
                // the time zone offset stored on the command for the hour shift below.
                if (totalDays <= 1)
                {
                    query = JounalSourceQuery.ManagementSummaryTimeCompare24h;
                    totalDays = 24;
                    IJallavikAnalyticsCommand cmd1 = command.Clone();
                    ParseTimeVariables(ref cmd1, out DateTime from, out DateTime to);
                    command.TimeOffset = command.GetTimeZoneOffset(from);
                }
                
                var kwDay = 0;
                // The hourly case never gets here, because it has just set totalDays to 24. kwDay
                // is the zero or negative offset from fromDate back to its week start: if fromDate
                // is a Wednesday and weeks start on Monday, kwStart is two days earlier and kwDay
                // is -2.
                if (totalDays > 100)
                {
                    var kwStart = this.GetFirstDayOfYearsByKW(fromDate, command.Language);
                    kwDay = -1 * fromDate.Subtract(kwStart).Days;
                    totalDays = totalDays / 7 + 1;
                    query = JounalSourceQuery.ManagementSummaryTimeCompareKW;
                }
                // All rows come from one query; datum is read below as a date for days and as a
                // number for hours and weeks.
                var journalDatas = this.GetDatasFromJournalDatasource(user, command, query);

                var kwbase = 0;
                // calc kw counter start
                if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                {
                    // The week numbers of the first series are made to keep counting across a year
                    // change. A row in a later year gets the last week number of fromDate's year
                    // added, e.g. week 2 after week 53 becomes 55. Weeks are numbered as the journal
                    // numbers them: week 1 holds 1 January and weeks begin on the configured first day.
                    var firstDayRow = journalDatas.Tables[0].Select("CompareValue=0", "year asc,datum asc");
                    if (firstDayRow.Length > 0)
                    {
                        var calendar = CultureInfo.InvariantCulture.Calendar;
                        var firstDayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(command.Language));
                        // kwbase is the week of fromDate, so that week gets DayCounter 1.
                        kwbase = calendar.GetWeekOfYear(fromDate, CalendarWeekRule.FirstDay, firstDayOfWeek);
                        
                        var prevWeek = calendar.GetWeekOfYear(new DateTime(fromDate.Year, 12, 31), CalendarWeekRule.FirstDay, firstDayOfWeek);
                        var year = fromDate.Year;
                        foreach (var row in firstDayRow)
                        {
                            if ((int)row["year"] > year)
                            {
                                row["datum"] = (int)row["datum"] + prevWeek;
                            }
                        }
                    }
                }

                // When the result has a missingIncomingCalls column, service levels come from the
                // incoming success and missing columns instead of TotalCalls and MissingCalls.
                var isIncomingCalls = journalDatas.Tables[0].Columns.Contains("missingIncomingCalls");

                foreach (DataRow row in journalDatas.Tables[0].Rows)
                {

                    var datum = row["datum"].ToString();
                    var dayCounter = 0;
                    // A row with a null or empty datum is skipped and produces no result row.
                    if (row["datum"] != DBNull.Value && string.IsNullOrEmpty(row["datum"].ToString()) == false)
                    {
                        if (query == JounalSourceQuery.ManagementSummaryTimeCompare)
                        {
                            // An unparseable date is logged and its row skipped. A date two days
                            // after fromDate gets counter 3.
                            if (DateTime.TryParse(datum, out var date) == false)
                            {
                                _log.Warn("Can´t parse date {0}",datum);
                                continue;
                            }
                            dayCounter = (int)date.Subtract(fromDate).TotalDays + 1;
                        }
                        if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                        {
                            // The hour is shifted by the time zone offset and wrapped into 0 to
                            // 23.
                            dayCounter = HourOfDay(Convert.ToInt32(datum) + command.TimeOffset);
                        }

                        if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                        {
                            // With kwbase 10, week 12 becomes counter 3. With fromDate in week 50
                            // of a 53-week year, a next-year week 2 row raised to 55 above becomes
                            // 6 (only CompareValue=0 rows were raised).
                            dayCounter = Convert.ToInt32(datum) - kwbase + 1;
                        }


                        var resultRow = ret.Tables[0].NewRow();
                        resultRow["DayCounter"] = dayCounter;
                        // For days the Date is fromDate plus the counter minus one. For weeks it
                        // is replaced by the week start, fromDate + (counter - 1) * 7 + kwDay, so
                        // counter 3 with kwDay -2 lands 12 days after fromDate. Hour rows carry an
                        // empty Date.
                        if (query != JounalSourceQuery.ManagementSummaryTimeCompare24h)
                        {
                            resultRow["Date"] = fromDate.AddDays(dayCounter -1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                            if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                            {
                                var dateofkw = fromDate.AddDays((((dayCounter - 1) * 7)+kwDay));
                                resultRow["Date"] = dateofkw.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                            }
                        }
                        else
                        {
                            resultRow["Date"] = "";
                        }
                        // A null source count leaves the value at 0.
                        if (row["totalCalls"] != DBNull.Value)
                        {
                            resultRow["TotalCalls"] = row["totalCalls"];
                        }
                        
                        if (row["missingCalls"] != DBNull.Value)
                        {
                            resultRow["MissingCalls"] = row["missingCalls"];
                        }
                        else
                        {
                            resultRow["MissingCalls"] = 0;
                        }

                        if (row["successedCalls"] != DBNull.Value)
                        {
                            resultRow["SuccessedCalls"] = row["successedCalls"];
                        }

                        if (isIncomingCalls == false)
                        {
                            // Zero TotalCalls skips the calculation and gives 100.
                            if ((int)resultRow["TotalCalls"] > 0)
                            {
                                resultRow["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)resultRow["TotalCalls"],
                                    (int)resultRow["MissingCalls"]);
                            }
                            else
                            {
                                resultRow["ServiceLevel"] = 100;
                            }
                        }
                        else
                        if (row["IncomingSuccessCalls"] != DBNull.Value && row["missingIncomingCalls"] != DBNull.Value)
                        {
                            // The base here is incoming successes plus incoming missing, e.g. 8 +
                            // 2 = 10 with 2 missing; if either value is null the level is 100.
                            resultRow["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)row["IncomingSuccessCalls"] + (int)row["missingIncomingCalls"],
                                (int)row["missingIncomingCalls"]);
                        }
                        else
                        {
                            resultRow["ServiceLevel"] = 100;
                        }

                        ret.Tables[0].Rows.Add(resultRow);
                    }
                }
                // Wrapped hours, and weeks of a later year (which the journal lists by week number
                // first), can follow later counters, so the rows are put in order before gaps are
                // inserted by position.
                if (query != JounalSourceQuery.ManagementSummaryTimeCompare)
                {
                    OrderByDayCounter(ret.Tables[0]);
                }
                // Gap filling inserts by position, so it relies on the rows being in counter
                // order. The loop runs from the first counter (1, or 0 for hours) up to but not
                // including the largest, which is already present; hours always run through 23.
                if (ret.Tables[0].Rows.Count > 0)
                {
                    var maxCounter = (int)ret.Tables[0].Compute("Max(DayCounter)", "");
                    var lastServicelLevel = 100;
                    var fromDay = 1;
                    if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                    {
                        fromDay = 0;
                        maxCounter = 24;
                    }

                    for (var i = fromDay; i < maxCounter; i++)
                    {
                        // Several rows can share a counter; the first one's service level is the
                        // one carried forward.
                        var dayRows = ret.Tables[0].Select("DayCounter=" + i);
                        if (dayRows.Length == 0)
                        {

                            // A missing counter gets zero counts and the service level of the
                            // nearest earlier present counter, or 100 if none came before.
                            var resultRow = ret.Tables[0].NewRow();
                            resultRow["DayCounter"] = i;
                            if (query != JounalSourceQuery.ManagementSummaryTimeCompare24h )
                            {
                                if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                                {
                                    resultRow["Date"] = fromDate.AddDays((((i-1) * 7)+kwDay)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    resultRow["Date"] = fromDate.AddDays(i - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                                }
                            }
                            else
                            {
                                resultRow["Date"] = "";
                            }

                            resultRow["TotalCalls"] = 0;
                            resultRow["MissingCalls"] = 0;
                            resultRow["SuccessedCalls"] = 0;
                            resultRow["ServiceLevel"] = lastServicelLevel;
                            // The insert index is the counter minus the first counter, so with
                            // counters 1, 2 and 4 present, counter 3 goes in at index 2 and the
                            // table reads 1, 2, 3, 4.
                            if (fromDay == 1)
                            {
                                ret.Tables[0].Rows.InsertAt(resultRow, i - 1);
                            }
                            else
                            {
                                ret.Tables[0].Rows.InsertAt(resultRow, i);
                            }
                        }
                        else if (dayRows.Length > 0)
                        {
                            lastServicelLevel = (int)dayRows[0]["ServiceLevel"];
                        }
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                // The failure is logged with the module name and rethrown with its original stack
                // trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the first day of the week that holds the date: the configured week start on or
        /// before it, so the result lies up to 6 days before the date. For example, if the date is
        /// already a week start, the result is the date itself. The language must be a valid
        /// culture name, or the CultureInfo constructor throws.
        /// </summary>
        private DateTime GetFirstDayOfYearsByKW(DateTime date, string language)
        {
            var firstDayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(language));
            var weekStart = date;
          
            while (weekStart.DayOfWeek != firstDayOfWeek)
            {
                weekStart = weekStart.AddDays(-1);
            }
            _log.Debug("The start of the new calandar week for date {0} is {1}", date.ToLongDateString(), weekStart.ToLongDateString());
            return weekStart;
        }

        #region Descriptive

        /// <summary>
        /// A new Guid is made on each read, so ID differs between reads.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "ManagementSummaryTimeMissingSuccessCalls";

        public override string Description => "Zeitlicher verlauf der telephonie Aktivitäten";

        public override string Version => "1.0";

        #endregion
        #endregion
    }
}
