/*
 * Builds one table, DATAS, that sets a period's call figures beside those of a comparison period,
 * bucketed by day, by hour when the period spans at most one day, or by calendar week when it
 * would exceed 100 buckets. Execute reads the filter placeholders, works out the bucket count, and
 * picks one of three journal queries. It then pre-fills one zero row per bucket and writes each
 * source row into its bucket. Rows with CompareValue 0 fill the plain columns and all others fill
 * the Compare_ columns. Any error is logged and rethrown.
 */
using System;
using System.Globalization;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService;
using CalteDex;
using Jallavik.Analytics.Configuration;
namespace Jallavik.Analytics.Statistics.Journal
{
    public class ManagementSummaryTimeCompare : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ManagementSummaryTimeCompare();
        }
        public override System.Data.DataSet Execute(CalteDex.IJallavikAnalyticsUser user, CalteDex.IJallavikAnalyticsCommand command)
        {
            try
            {
                // Both placeholder checks read the statement text before ParseTimeVariables and
                // ParseScopeVariable, which receive command by ref.
                bool BtYearComapreFilter =
                    (command.Statement.ToUpper().IndexOf("[THIS_YEAR]") >= 0);
                bool BtMonthComapreFilter =
                    (command.Statement.ToUpper().IndexOf("[THIS_MONTH]") >= 0);
                TimeSpan timeSpan;
                DateTime startDate;
                ParseTimeVariables(ref command, out timeSpan, out startDate);
                ParseScopeVariable(ref command, true);

                DataSet Datas = new DataSet("NewDataSet");
                DataTable dtDatas = new DataTable("DATAS");
     
                //initialisierte leere Rückgabetabelle füllen
                int dayCountMax = (int)timeSpan.TotalDays;
                _log.Trace("dayCountMax aus Zeitraum Filter: {0}", dayCountMax);
                if (timeSpan.Hours > 20) dayCountMax++;

                // The year flag always gives 365, even in a leap year. The month flag is checked
                // afterwards and wins if both are set, using the current month's length, e.g. 29
                // for a leap-year February.
                if (BtYearComapreFilter)
                {
                    dayCountMax = 365;
                    _log.Trace("Zeitraum Filter dieses Jahr, 365 Tage");
                }

                if (BtMonthComapreFilter)
                {
                    dayCountMax = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                    _log.Trace("Zeitraum Filter dieses Monat: {0} Tage", dayCountMax);
                }
                // DayCounter is the bucket key that later lookups select on. Date and Date_Compare
                // have no type, so they hold the formatted strings or blanks.
                dtDatas.Columns.Add(new DataColumn("DayCounter", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("Date"));
                dtDatas.Columns.Add(new DataColumn("Date_Compare"));
                dtDatas.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("SuccessedCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("TotalCallDuration", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("Compare_TotalCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("Compare_MissingCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("Compare_SuccessedCalls", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("Compare_TotalCallDuration", typeof(int)));
                Datas.Tables.Add(dtDatas);
                // Without a parsed start date, the table is returned with its columns but no rows,
                // and no query is run.
                if (startDate == DateTime.MinValue)
                    return Datas;
                //compare Parameter setzen
                DateTime dtCompareStartdate;
                DateTime dtCompareEndDate;

                // An open compare end defaults to now. Both bounds are passed on as command
                // parameters, and the bucket count grows to fit the compare span. For example, 1
                // March 00:00 to 31 March 00:00 gives 30 + 1 = 31 buckets.
                if (ParseCompareDateVariables(ref command, out dtCompareStartdate, out dtCompareEndDate))
                {
                    dtDatas.Columns.Add(new DataColumn("CompareDate", typeof(string)));
                    command.Parameters.Add("CompareStartDate", dtCompareStartdate);
                    if (dtCompareEndDate == DateTime.MinValue)
                    {
                        dtCompareEndDate = DateTime.Now;
                        timeSpan = dtCompareEndDate.Subtract(dtCompareStartdate);
                    }
                    command.Parameters.Add("CompareEndDate", dtCompareEndDate);
                    
                    System.TimeSpan ts = dtCompareEndDate.Subtract(dtCompareStartdate);
                    _log.Trace("Compare Filter dieses Monat: {0} Tage", (int)ts.TotalDays + 1);

                    if ((int)ts.TotalDays + 1 > dayCountMax)
                        dayCountMax = (int)ts.TotalDays + 1;
                }
                

                JounalSourceQuery query = JounalSourceQuery.ManagementSummaryTimeCompare;
                int timeOffset = command.TimeOffset;
                int timeOffset_Compare = command.TimeOffset;
                // A span of zero or one day switches to 24 hourly buckets. Each period gets its
                // own time-zone offset. If the years differ, the compare offset is taken from the
                // compare month and day placed in the start date's year, with the day clamped to
                // that month. For example, 29 February becomes 28 February in a non-leap year.
                if ((dayCountMax == 1) || (dayCountMax == 0))
                {
                    query = JounalSourceQuery.ManagementSummaryTimeCompare24h;
                    dayCountMax = 24;
                    _log.Trace("Filter 1 Tag: 24 Stunden");

                    //Wenn StartDatum und Enddatum im Filter gleich sind wird Programm identisch wie Bildschirmüberblick
                    //es werden Datensätze einbezogen deren Endzeit größer als Startzeit im Filter ist.
                    //Datensätze die teilweise im alten Tag stattfinden werden der ausgewählten Stunde zugeschrieben.
                    //z.B. Das Programm soll am 11.01.0000 gestartet werden.
                    //in TimeSpan ist aber 00:59 12.01.0000 enthalten
                    //es werden dann die Datensätze vom 12.01.0000 ausgewertet
                    IJallavikAnalyticsCommand command_clone = command.Clone();
                    DateTime DT_StartDate;
                    DateTime DT_EndDate;
                    ParseTimeVariables(ref command_clone, out DT_StartDate, out DT_EndDate);
                    timeOffset = command.GetTimeZoneOffset(DT_StartDate);
                    timeOffset_Compare = command.GetTimeZoneOffset(dtCompareStartdate);
                    if (DT_StartDate.Year != dtCompareStartdate.Year)
                    {
                        DateTime DTCompareStartDateTemp = new DateTime(DT_StartDate.Year, dtCompareStartdate.Month, Math.Min(dtCompareStartdate.Day, DateTime.DaysInMonth(DT_StartDate.Year, dtCompareStartdate.Month)));
                        timeOffset_Compare = command.GetTimeZoneOffset(DTCompareStartDateTemp);
                    }
                }

                
                int FirstKWStandardDatumBisZehntesJahr=0;
                int FirstKWStandardDatumBisZehntesJahr_Compare = 0;
                // This test follows the hourly switch, so at most one of the two applies. For
                // weeks, 365 days give 365 / 7 + 1 = 53 buckets. The offset is minus the days back
                // to the start of the start date's week: a Wednesday with weeks starting Monday
                // gives -2.
                if (dayCountMax > 100)
                {
                    _log.Trace("Filter > 100 Datenpunkte, es werdne KW verwendet");
                    query = JounalSourceQuery.ManagementSummaryTimeCompareKW;
                    dayCountMax = (dayCountMax / 7) + 1;
                    DateTime firstdayofyear = this.GetFirstDayOfYearsByKW(startDate, command.Language);
                    FirstKWStandardDatumBisZehntesJahr = (-1) * (startDate.Subtract(firstdayofyear).Days);
                    if (dtCompareStartdate > DateTime.MinValue)
                    {
                        DateTime firstdayofyear_Compare = this.GetFirstDayOfYearsByKW(dtCompareStartdate, command.Language);
                        FirstKWStandardDatumBisZehntesJahr_Compare = (-1) * (dtCompareStartdate.Subtract(firstdayofyear_Compare).Days);
                    }
                    
                }



              // On an empty result the table goes back without rows, because the zero pre-fill
              // only comes later.
              DataSet Datas_source = GetDatasFromJournalDatasource(user, command, query);
              if (Datas_source.Tables[0].Rows.Count == 0)
              {
                  //Daten leer
                  return Datas; //Keine Daten
              }

                int FirstKWStandard = 0;
                int FirstKWStandard_Compare = 0;
                // Week numbers restart at each new year. Rows of a later year get the last week
                // number of the period's first year added, so the weeks keep counting up. Each
                // period counts from the week of its own start date, as the journal numbers weeks:
                // week 1 holds 1 January and weeks begin on the configured first day.
                if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                {
                    // Select returns the table's own rows, so the week numbers shifted here are
                    // changed in place and read again by the mapping loop below. FirstKWStandard
                    // holds the compare period's start week and FirstKWStandard_Compare holds the
                    // main period's; the mapping step uses them in that crossed way. Only rows
                    // whose year is later than the start year are shifted. If 31 December falls in
                    // week 53, a week-2 row of the next year becomes 55.
                    Calendar calendar = CultureInfo.InvariantCulture.Calendar;
                    DayOfWeek firstDayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(command.Language));
                    //In diesere Dataview werden alle compareValue1 Datensätze anhand der KW aufsteigend sortiert
                    DataRow[] drCompare1 = Datas_source.Tables[0].Select("CompareValue=1", "year asc,datum asc");

                    if (drCompare1.Length > 0)
                    {
                        FirstKWStandard = calendar.GetWeekOfYear(dtCompareStartdate, CalendarWeekRule.FirstDay, firstDayOfWeek);
                        int yearOld = dtCompareStartdate.Year;
                        int OldKW = calendar.GetWeekOfYear(new DateTime(yearOld, 12, 31), CalendarWeekRule.FirstDay, firstDayOfWeek);
                        foreach (DataRow dr in drCompare1)
                        {
                            //Wenn Datensatz ein anders Jahr hat als der letzte
                            if ((int)dr["year"] > yearOld)
                                dr["datum"] = (int)dr["datum"] + OldKW;
                        }
                    }
                    DataRow[] drCompare0 = Datas_source.Tables[0].Select("CompareValue=0", "year asc,datum asc");
                    if (drCompare0.Length > 0)
                    {
                        FirstKWStandard_Compare = calendar.GetWeekOfYear(startDate, CalendarWeekRule.FirstDay, firstDayOfWeek);
                        int yearOld = startDate.Year;
                        int OldKW = calendar.GetWeekOfYear(new DateTime(yearOld, 12, 31), CalendarWeekRule.FirstDay, firstDayOfWeek);
                        foreach (DataRow dr in drCompare0)
                        {
                            //Wenn Datensatz ein anders Jahr hat als der letzte
                            if ((int)dr["year"] > yearOld)
                                dr["datum"] = (int)dr["datum"] + OldKW;
                        }
                    }
                }


              // Hour buckets run from 0 to 23, while day and week buckets start at 1.
              int DayCount = 0;
              if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                  DayCount = 0;
              else
                  DayCount = 1;
              int i;
              _log.Trace("StartVal = {0}, EndVal = {1}", DayCount, dayCountMax + DayCount);
              for (i = DayCount; i < (dayCountMax + DayCount); i++)
              {
                  DataRow dr = Datas.Tables[0].NewRow();
                  dr["DayCounter"] = i;
                  dr["TotalCalls"] = 0;
                  // For days, bucket i shows startDate plus i - 1 days, so bucket 1 is the start
                  // date itself.
                  dr["Date"] = startDate.AddDays(i - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                  if (dtCompareStartdate != DateTime.MinValue)
                      dr["Date_Compare"] = dtCompareStartdate.AddDays(i - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);


                  // For weeks, bucket i shows the week start: startDate + 7(i - 1) + offset. With
                  // a Wednesday start date, weeks starting Monday and i = 2, that is startDate +
                  // 5, the following Monday.
                  if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                  {
                      DateTime datev;
                      datev = startDate.AddDays((((i - 1) * 7) + FirstKWStandardDatumBisZehntesJahr));
                      dr["Date"] = datev.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                      if (dtCompareStartdate != DateTime.MinValue)
                          dr["Date_Compare"] = dtCompareStartdate.AddDays((((i - 1) * 7) + FirstKWStandardDatumBisZehntesJahr_Compare)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                  }
                  // Hour buckets carry no dates, so both date columns are blanked.
                  if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                  {
                      dr["Date"] = "";
                      dr["Date_Compare"] = "";
                  }
              

                  dr["MissingCalls"] = 0;
                  dr["SuccessedCalls"] = 0;
                  dr["TotalCallDuration"] = 0;
                  dr["Compare_TotalCalls"] = 0;
                  dr["Compare_MissingCalls"] = 0;
                  dr["Compare_SuccessedCalls"] = 0;
                  dr["Compare_TotalCallDuration"] = 0;


                  Datas.Tables[0].Rows.Add(dr);
              }

   
              
              foreach (DataRow drr in Datas_source.Tables[0].Rows)
              {
                  //Datums Filter
                  DataRow dr;
                  DateTime currentDate = DateTime.MinValue;

                  string datumsstring = drr["datum"].ToString();
                  int iTageAn_24hZeitraumAbStartDatum = 0;//  Insgesamter 24 Stunden Zeitraum

                  // A day row's bucket is the whole days from its own period's start, plus one. A
                  // row whose datum does not parse as a date is skipped.
                  if (query == JounalSourceQuery.ManagementSummaryTimeCompare)
                  {
                      bool succes_iTageAn_24hZeitraumAbStartDatum = DateTime.TryParse(datumsstring, out currentDate);
                      if (succes_iTageAn_24hZeitraumAbStartDatum == false)
                          continue;


                      if ((int)drr["CompareValue"] == 0)
                          iTageAn_24hZeitraumAbStartDatum = (int)currentDate.Subtract(startDate).TotalDays + 1;
                      else
                          iTageAn_24hZeitraumAbStartDatum = (int)currentDate.Subtract(dtCompareStartdate).TotalDays + 1;
                  }

                  // For hours, datum is an integer hour. The period's offset is added to it before
                  // HourOfDay gives the bucket.
                  if (query == JounalSourceQuery.ManagementSummaryTimeCompare24h)
                  {
                      if ((int)drr["CompareValue"] == 0)
                          iTageAn_24hZeitraumAbStartDatum = HourOfDay(Convert.ToInt32(datumsstring) + timeOffset);
                      else
                          iTageAn_24hZeitraumAbStartDatum = HourOfDay(Convert.ToInt32(datumsstring) + timeOffset_Compare);
                  }

                  // For weeks, the bucket is the (possibly shifted) week number minus the period's
                  // start week, plus one. With start week 10, a row of week 12 lands in bucket 3.
                  if (query == JounalSourceQuery.ManagementSummaryTimeCompareKW)
                  {
                      //Das Datum muss um die Abgezogenen KW des ersten Anrufs korrigert werden
                      if ((int)drr["CompareValue"] == 0)
                          iTageAn_24hZeitraumAbStartDatum = (Convert.ToInt32(datumsstring)) - FirstKWStandard_Compare + 1;
                      else
                          iTageAn_24hZeitraumAbStartDatum = (Convert.ToInt32(datumsstring)) - FirstKWStandard + 1;
                  }
                

                  // A bucket outside the pre-filled range gets a new zero row appended at the end.
                  // Its date columns stay unset.
                  DataRow[] drResults = Datas.Tables[0].Select("DayCounter=" + iTageAn_24hZeitraumAbStartDatum.ToString());

                if (drResults.Length == 0)
                {
                    dr = Datas.Tables[0].NewRow();

                    dr["DayCounter"] = iTageAn_24hZeitraumAbStartDatum;
                    dr["TotalCalls"] = 0;
                    dr["MissingCalls"] = 0;
                    dr["SuccessedCalls"] = 0;
                    dr["TotalCallDuration"] = 0;
                    dr["Compare_TotalCallDuration"] = 0;
                    dr["Compare_TotalCalls"] = 0;
                    dr["Compare_MissingCalls"] = 0;
                    dr["Compare_SuccessedCalls"] = 0;
                    Datas.Tables[0].Rows.Add(dr);
                }
                else
                    dr = drResults[0];


                // Values are assigned, not added, so a second source row with the same bucket and
                // CompareValue overwrites the first.
                if ((int)drr["CompareValue"] == 0)
                {
                    dr["TotalCalls"] = drr["totalCalls"];
                    dr["MissingCalls"] = drr["missingCalls"];
                    dr["SuccessedCalls"] = drr["successedCalls"];
                    dr["TotalCallDuration"] = drr["totalCallDuration"];
                }
                else
                {
                    dr["Compare_TotalCalls"] = drr["totalCalls"];
                    dr["Compare_MissingCalls"] = drr["missingCalls"];
                    dr["Compare_SuccessedCalls"] = drr["successedCalls"];
                    dr["Compare_TotalCallDuration"] = drr["totalCallDuration"];
                }
  
              }


                return Datas;
            }
            catch (Exception exc)
            {
                // Using a bare throw keeps the original stack trace after logging.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exc);
                throw;

            }
        }

        /// <summary>
        /// Returns the first day of the week that holds date: the configured week start on or
        /// before it; e.g. for a Wednesday with weeks starting Monday, the Monday two days before,
        /// and for a Monday the day itself.
        /// </summary>
        private DateTime GetFirstDayOfYearsByKW(DateTime date, string language)
        {
            DayOfWeek firstDayOfWeek = ConfigurationManager.GetFirstDayOfWeek(new CultureInfo(language));
            DateTime firstDayOfSelectedYear = date;
            // The loop steps back at most six days, since every weekday recurs within seven.
            while (firstDayOfSelectedYear.DayOfWeek != firstDayOfWeek)
                firstDayOfSelectedYear = firstDayOfSelectedYear.AddDays(-1);
            _log.Debug("The start of the new calandar week for date {0} is {1}", date.ToLongDateString(), firstDayOfSelectedYear.ToLongDateString());
            return firstDayOfSelectedYear;
        }

        /// <summary>
        /// A fresh Guid is returned on every read, so ID is never stable between calls.
        /// </summary>
        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ManagementSummaryTimeCompare"; }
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
