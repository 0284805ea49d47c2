/*
 * Builds a time series of total and missed calls, with one extra column for each scope limiter,
 * over the selected period. The period length picks the granularity: up to one day uses the hourly
 * query, more than 100 days uses the calendar-week query, and anything in between uses the daily
 * query. Each source row is mapped to a DayCounter, and a Date where one applies. Missing counters
 * up to the highest one found are then filled with zero rows at their position, so the series has
 * no gaps. GetFirstDayOfYearsByKW supplies the week offset that the weekly dates need.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Zeitlicher verlauf der Anrufaktivitäten
    /// </summary>
    public class ManagementSummaryCallDurationTime : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryCallDurationTime();
        }

        /// <summary>
        /// Ausführung
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // The [THIS_YEAR] and [THIS_MONTH] markers are read from the raw statement before
                // the parse calls below receive the command by reference.
                bool isThisYear = command.Statement.ToUpper().IndexOf("[THIS_YEAR]") >= 0;
                bool limiterOnlyRelevant;
                TimeSpan range;
                DateTime dateFrom;
                bool isThisMonth = command.Statement.ToUpper().IndexOf("[THIS_MONTH]") >= 0;

                this.ParseTimeVariables(ref command, out range, out dateFrom);
                this.ParseScopeVariable(ref command, true);
                this.ParseScopeLimiterVariable(ref command, out limiterOnlyRelevant, true);

                // Holds the limiter array that ParseScopeLimiterVariable is expected to store
                // under this key; its length sets the number of LimiterValue columns.
                int[] limiters = (int[])command.Parameters["SCOPE_LIMITER"];

                DataSet result = new DataSet("NewDataSet");
                DataTable returnTable = new DataTable("DATAS");
                // Whole days of the parsed range are used, truncated. [THIS_YEAR] forces 365, and
                // [THIS_MONTH] (checked last, so it wins) forces the length of the current month,
                // for example 30 for a 30-day month.
                int days = (int)range.TotalDays;
                if (isThisYear)
                {
                    days = 365;
                }

                if (isThisMonth)
                {
                    days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                }

                returnTable.Columns.Add(new DataColumn("DayCounter", typeof(int)));
                returnTable.Columns.Add(new DataColumn("Date"));
                returnTable.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                returnTable.Columns.Add(new DataColumn("MissingCalls", typeof(int)));

                // Adds LimiterValue_0 to LimiterValue_n-1, one for each limiter, all defaulting to
                // 0.
                for (int i = 0; i < limiters.Length; i++)
                {
                    returnTable.Columns.Add(new DataColumn("LimiterValue_" + i.ToString(), typeof(int)));
                    returnTable.Columns["LimiterValue_" + i.ToString()].DefaultValue = 0;
                }

                returnTable.Columns["TotalCalls"].DefaultValue = 0;
                returnTable.Columns["MissingCalls"].DefaultValue = 0;
                result.Tables.Add(returnTable);
                // With no parsed start date, the empty schema is returned without querying.
                if (dateFrom == DateTime.MinValue)
                {
                    return result;
                }

                JounalSourceQuery sourceQuery = JounalSourceQuery.ManagementSummaryCallDurationTime;

                // A range of one day or less switches to hourly buckets, and days is set to 24 so
                // the weekly branch below cannot apply. The time variables are parsed again on a
                // clone, and the time zone offset for the start time is stored on the main
                // command.
                if (days <= 1)
                {
                    sourceQuery = JounalSourceQuery.ManagementSummaryCallDurationTime24h;
                    days = 24;

                    IJallavikAnalyticsCommand tmpCommand = command.Clone();
                    DateTime dtFrom, dtTo;
                    this.ParseTimeVariables(ref tmpCommand, out dtFrom, out dtTo);

                    command.TimeOffset = command.GetTimeZoneOffset(dtFrom);
                }

                int weekOffset = 0;
                // Ranges over 100 days use calendar weeks. weekOffset is the signed day difference
                // from 1 January to the week start GetFirstDayOfYearsByKW returns. If 1 January is
                // a Wednesday and weeks start on Monday, that start is 30 December, so weekOffset
                // is -2.
                if (days > 100)
                {
                    //Ok so. Our parsing for the KW.
                    DateTime startDate = this.GetFirstDayOfYearsByKW(dateFrom.Year, command.Language);

                    weekOffset = -1 * new DateTime(dateFrom.Year, 1, 1).Subtract(startDate).Days;

                    sourceQuery = JounalSourceQuery.ManagementSummaryCallDurationTimeKW;
                }

                DataSet dataSetResult = this.GetDatasFromJournalDatasource(user, command, sourceQuery);

                foreach (DataRow r in dataSetResult.Tables[0].Rows)
                {
                    string datum = r["datum"].ToString();
                    int dayCounter = 0;

                    DataRow region = result.Tables[0].NewRow();
                    // Rows with a null or empty datum are skipped and add nothing to the result.
                    if (r["datum"] != Convert.DBNull && !string.IsNullOrEmpty(r["datum"].ToString()))
                    {
                        if (sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTime)
                        {
                            DateTime date;
                            if (!DateTime.TryParse(datum, out date))
                            {
                                _log.Warn("Can´t parse date {0}", datum);
                                continue;
                            }

                            // Daily counters are 1-based: a datum two days after dateFrom gives 3.
                            // Unparsable dates are logged and skipped.
                            dayCounter = (int)date.Subtract(dateFrom).TotalDays + 1;
                            region["Date"] = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        if (sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTime24h)
                        {
                            // datum holds an hour number that is shifted by the stored offset and
                            // passed through HourOfDay; hourly rows get no Date here.
                            dayCounter = HourOfDay(Convert.ToInt32(datum) + command.TimeOffset);
                        }

                        if (sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTimeKW)
                        {
                            dayCounter = Convert.ToInt32(datum);

                            // datum holds a week number. Week 3 with weekOffset -2 gives dateFrom
                            // plus 12 days.
                            DateTime dayByKw = dateFrom.AddDays(((dayCounter - 1) * 7) + weekOffset);
                            region["Date"] = dayByKw.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        region["DayCounter"] = dayCounter;

                        if (r["totalCalls"] != Convert.DBNull)
                        {
                            // A DBNull total leaves the column default of 0.
                            region["TotalCalls"] = r["totalCalls"];
                        }

                        if (r["missingCalls"] != Convert.DBNull)
                        {
                            region["MissingCalls"] = r["missingCalls"];
                        }
                        else
                        {
                            region["MissingCalls"] = 0;
                        }

                        // Limiter values are read by position, starting at source column index 3,
                        // one per limiter in order.
                        int i = 3;
                        for (int j = 0; j < limiters.Length; j++)
                        {
                            if (r[i] != Convert.DBNull)
                            {
                                region["LimiterValue_" + j.ToString()] = r[i];
                            }
                            else
                            {
                                region["LimiterValue_" + j.ToString()] = 0;
                            }
                            i++;
                        }

                        result.Tables[0].Rows.Add(region);
                    }
                }

                if (sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTime24h)
                {
                    // Only hourly rows are put in DayCounter order before the gap filling, which
                    // inserts by position.
                    OrderByDayCounter(result.Tables[0]);
                }
                // Fehlende Tage ergänzen
                if (result.Tables[0].Rows.Count > 0)
                {
                    // Gap filling runs only when at least one row exists. Daily and weekly
                    // counters are checked from 1 up to the highest found, and hours from 0 to 23.
                    int maxDay = (int)result.Tables[0].Compute("Max(DayCounter)", "");
                    if (sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTime24h)
                    {
                        maxDay = 24;
                    }
                    int nullPointStart = sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTime24h ? 0 : 1;

                    for (int i = nullPointStart; i < maxDay; i++)
                    {
                        DataRow[] checkRows = result.Tables[0].Select("DayCounter=" + i.ToString());
                        if (checkRows.Length == 0)
                        {
                            DataRow newRow = result.Tables[0].NewRow();
                            newRow["DayCounter"] = i;
                            newRow["TotalCalls"] = 0;
                            newRow["MissingCalls"] = 0;
                            newRow["Date"] = (sourceQuery == JounalSourceQuery.ManagementSummaryCallDurationTimeKW
                                ? dateFrom.AddDays(((i - 1) * 7) + weekOffset)
                                : dateFrom.AddDays(i - 1)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                            // Each missing counter goes in at its own position: index i-1 for
                            // 1-based counters and i for hours. For example, counters 1, 2, 4 get
                            // a zero row for 3 at index 2, giving 1, 2, 3, 4. Scanning in
                            // ascending order keeps the indices valid.
                            if (nullPointStart == 1)
                                result.Tables[0].Rows.InsertAt(newRow, i - 1);
                            else
                                result.Tables[0].Rows.InsertAt(newRow, i);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Berechnet den Tag des eersten Tages im Jahr im Jahr nach der Woche
        /// </summary>
        private DateTime GetFirstDayOfYearsByKW(int year, string language)
        {
            // Finds the first day on or after 1 January of the given year that matches the
            // configured first day of the week for the language's culture, then steps back seven
            // days. If 1 January is itself that weekday, the result is seven days before it.
            CultureInfo cultureInfo = new CultureInfo(language);
            DayOfWeek weekStart = ConfigurationManager.GetFirstDayOfWeek(cultureInfo);

            DateTime trackingDate = new DateTime(year, 1, 1);
            while (trackingDate.DayOfWeek != weekStart)
            {
                trackingDate = trackingDate.AddDays(1);
            }
            return trackingDate.AddDays(-7);
        }

        public override Guid ID
        {
            // Each access returns a newly generated Guid.
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Interner Name
        /// </summary>
        public override string Name
        {
            get { return "ManagementSummaryCallDurationTime"; }
        }


        /// <summary>
        /// Beschreibung
        /// </summary>
        public override string Description
        {
            get { return "Zeitlicher verlauf der telephonie Aktivitäten"; }
        }

        /// <summary>
        /// Version
        /// </summary>
        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
