/*
 * Turns a bracketed time variable into a start and end DateTime, measured from today's local date.
 * Resolve picks the case by the upper-cased token. Ranges that reach the present end at today's
 * midnight, while closed past ranges end at 23:59:59 on their last day. Only the two week cases
 * read the language, using its culture to learn which day starts a week, so a bad language name
 * makes only those cases fail.
 */
using NLog;
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace MelmeDex
{
    internal class JallavikAnalyticsTimeVarResolving
    {
        static NLog.Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Returns true once a known token has been handled and false for an unknown one. Both
        /// outputs start as MinValue and keep it where a case does not set them, so [TODAY] and
        /// [YESTERDAY] give a start only. A null timeVar throws on ToUpper.
        /// </summary>
        public bool Resolve(string timeVar,string language,out DateTime startDate, out DateTime endDate)
        {
            startDate = DateTime.MinValue;
            endDate = DateTime.MinValue;
            switch (timeVar.ToUpper())
            {
                case "[TODAY]":
                    {
                        startDate = DateTime.Today;
                        break;
                    }
                case "[YESTERDAY]":
                    {
                        
                        DateTime dtTemp = DateTime.Today.AddDays(-1);
                        startDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day);
                        break;
                    }
                case "[THIS_WEEK]":
                    {
                        int _fdow = 0;
                        try
                        {
                            // FirstDayOfWeek cast to int is 0 for Sunday and 1 for Monday. A
                            // culture name that CultureInfo rejects is logged, and Resolve returns
                            // false with both dates still MinValue.
                            _fdow = (int)new CultureInfo(language).DateTimeFormat.FirstDayOfWeek;
                        }
                        catch (Exception exp)
                        {
                            _log.Error("Can´t create CultureInfo for the language '" + language + "' " ,exp);
                            return false;
                        }
                        DateTime dtTemp = DateTime.Today;
                        int _dow = (int)dtTemp.DayOfWeek;
                        // Counts Sunday as 7 when the week does not start on Sunday, so that
                        // Sunday stays the last day of a Monday week.
                        if (_dow == 0 && _fdow != 0) _dow = 7;
                        int nFirstDayLastWeek = ((-1) * _dow) + 1;
                        // wenn der erste des Wochenstart ist und Dwoche 10-16 ist , so muss ich auf Woche von 3-9  gehen
                        if (_fdow == 0)
                        {
                            dtTemp = dtTemp.AddDays(-1);
                        }
                        // In a Monday week on a Wednesday, _dow is 3 and the offset is -2, so the
                        // start is Monday. In a Sunday week on a Wednesday the day before is
                        // Tuesday, and Tuesday minus 2 is Sunday. On a Sunday, _dow 0 gives offset
                        // +1 from Saturday, which is that same Sunday.
                        startDate = dtTemp.AddDays(nFirstDayLastWeek);
                        endDate = DateTime.Today;
                        break;
                    }
                case "[LAST_WEEK]":
                    {
                        int _fdow = 0;
                        try
                        {
                            _fdow = (int)new CultureInfo(language).DateTimeFormat.FirstDayOfWeek;
                        }
                        catch(Exception exp)
                        {
                            _log.Error("Cant create CultureInfo for Language '" + language + "' " , exp);
                            return false;
                        }
                        DateTime dtTemp = DateTime.Today;
                        int _dow = (int)dtTemp.DayOfWeek;
                        if (_dow == 0 && _fdow != 0) _dow = 7;

                        // An offset of -_dow lands on the last day of the previous week. In a
                        // Monday week on a Wednesday, Wednesday minus 3 is Sunday, which ends at
                        // 23:59:59, and six days earlier, Monday, is the start. In a Sunday week
                        // on a Wednesday, Tuesday minus 3 is Saturday, and the start is the Sunday
                        // before it.
                        int nFirstDayLastWeek = ((-1) * _dow);
                        // wenn der erste des Wochenstart ist und Dwoche 10-16 ist , so muss ich auf Woche von 3-9  gehen
                        if (_fdow == 0)
                        {
                            dtTemp = dtTemp.AddDays(-1);
                        }
                        DateTime lastDayOfLastWeek = dtTemp.AddDays(nFirstDayLastWeek);
                        lastDayOfLastWeek = lastDayOfLastWeek.AddHours(23);
                        lastDayOfLastWeek = lastDayOfLastWeek.AddMinutes(59);
                        endDate = lastDayOfLastWeek.AddSeconds(59);

                        DateTime firstDayOfLastWeek = dtTemp.AddDays(nFirstDayLastWeek);
                        startDate = firstDayOfLastWeek.AddDays(-6);
                        break;
                    }
                case "[THIS_MONTH]":
                    {
                        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                        endDate = DateTime.Today;
                        break;
                    }
                case "[LAST_MONTH]":
                    {
                        DateTime dtTemp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                        // AddMonths crosses the year boundary, so in January the range is all of
                        // December of the previous year. DaysInMonth gives the true last day, 28
                        // or 29 for February.
                        startDate = dtTemp.AddMonths(-1);
                        dtTemp = new DateTime(startDate.Year, startDate.Month, DateTime.DaysInMonth(startDate.Year, startDate.Month));
                        dtTemp = dtTemp.AddHours(23);
                        dtTemp = dtTemp.AddMinutes(59);
                        endDate = dtTemp.AddSeconds(59);
                        break;
                    }
                case "[THIS_YEAR]":
                    {
                        DateTime dtTemp = DateTime.Today;                  
                        startDate = new DateTime(dtTemp.Year, 1, 1);
                        endDate = DateTime.Today;
                        break;
                    }
                case "[LAST_YEAR]":
                    {
                        DateTime dtTemp = DateTime.Today;
                        // Runs from January 1 of the previous year through December 31 of that
                        // year at 23:59:59.
                        startDate = new DateTime(dtTemp.Year-1, 1, 1);
                        dtTemp = DateTime.Today;
                        dtTemp = new DateTime(dtTemp.Year - 1, 12, DateTime.DaysInMonth((dtTemp.Year - 1), 12));
                        dtTemp = dtTemp.AddHours(23);
                        dtTemp = dtTemp.AddMinutes(59);
                        endDate = dtTemp.AddSeconds(59);
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }
            return true;
        }
    }
}
