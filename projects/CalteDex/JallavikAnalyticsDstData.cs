using System;

namespace CalteDex
{
    /// <summary>
    /// One year of time zone data: offset 1 applies between the two switch dates, offset 2 before
    /// the first and after the second.
    /// </summary>
    public class JallavikAnalyticsDstData
    {
        /// <summary>
        /// Gets the year for which the dst informations should be created.
        /// </summary>
        public int Year
        {
            get { return m_year; }
        }

        /// <summary>
        /// Gets the time offset in [minutes] for the DateTime greater <see cref="SwitchDate1"/> (e.g. winter time).
        /// </summary>
        public int TimeOffset1
        {
            get { return m_timeOffset1; }
        }

        /// <summary>
        /// Gets the time offset in [minutes] for the DateTime greater <see cref="SwitchDate2"/> (e.g summer time).
        /// </summary>
        public int TimeOffset2
        {
            get { return m_timeOffset2; }
        }

        public DateTime SwitchDate1
        {
            get { return m_dtSwitch1; }
        }

        public DateTime SwitchDate2
        {
            get { return m_dtSwitch2; }
        }

        /// <summary>
        /// Returns whole hours. With no parsed data it falls back to the local machine offset of
        /// dt; otherwise minutes are divided by 60, so a 330-minute offset yields 5.
        /// </summary>
        public int GetTimeZoneOffset(DateTime dt)
        {
            if (SwitchDate1 == DateTime.MinValue)
            {
                // The cast binds before the division, so minutes are truncated to int first; 120
                // minutes gives 2.
                return (int)(dt - dt.ToUniversalTime()).TotalMinutes/60;
            }

            if (HasAnyDst() == false)
            {
                return m_timeOffset1/60;
            }

            // The upper bound is exclusive at SwitchDate2 and inclusive at SwitchDate1, so an
            // instant exactly on a switch belongs to the following period.
            if (dt < m_dtSwitch1 || dt >= m_dtSwitch2)
            {
                return m_timeOffset2/60;
            }
            else
            {
                return m_timeOffset1/60;
            }
        }

        /// <summary>
        /// Gets a <see cref="bool"/> if the timezone data has any Dst data.
        /// </summary>
        /// <returns></returns>
        public bool HasAnyDst()
        {
            // Only the second switch date decides this, so data with one parsed date counts as
            // having no DST.
            return (SwitchDate2 > DateTime.MinValue);
        }

        /// <summary>
        /// True when the range starts before a switch and reaches it or past it; a range starting
        /// exactly on a switch does not count as crossing it.
        /// </summary>
        public bool HasDstSwitch(DateTime dtStart, DateTime dtEnd)
        {
            if (dtStart < SwitchDate1 && dtEnd >= SwitchDate1)
            {
                return true;
            }
            else if (dtStart < SwitchDate2 && dtEnd >= SwitchDate2)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends SQL range filters on StartTime for one year: the period before switch 1 and
        /// after switch 2 go to the winter clause, the period in between to the summer clause. Both
        /// outputs get wrapped in parentheses, so callers should pass empty strings or prior
        /// clauses, not null.
        /// </summary>
        public void CreateWhereClausesForDstTimeZones(DateTime dtStart, DateTime dtEnd, ref string offsetWinterDstWhere, ref string offsetSummerDstWhere)
        {
            // Periods are computed from January 1 of the first switch year; with no parsed switch
            // this is year 1.
            DateTime currentStartDateTimePeriod = new DateTime(m_dtSwitch1.Year, 1, 1);
            //params older than the first year provided by tzswitch
            //no change calulated
            if (dtStart < currentStartDateTimePeriod && dtEnd < currentStartDateTimePeriod)
            {
                // Returns early without adding the outer parentheses, so the ref strings stay
                // exactly as passed in.
                return;
            }
            
            //lower as dst information
            //ensure calculation starts at 1.1
            //do not calculate the period befor year starts (do not create where conditions like dtStart < 15.03.2013 and dtEnd > 10.03.2013)
            if (dtStart < currentStartDateTimePeriod)
            {
                // Clamps to January 1 so no clause reaches into the previous year.
                dtStart = currentStartDateTimePeriod;
            }

            //high as dst information
            //automatically create new period because of greater oder eq .
            if (dtStart > currentStartDateTimePeriod)
            {
                currentStartDateTimePeriod = dtStart;
            }

            //winter
            //starttime greater equal start and starttime less start next period
            if (currentStartDateTimePeriod < m_dtSwitch1)
            {
                // Winter pieces from earlier calls are joined with OR here as well as further
                // down.
                if (offsetWinterDstWhere.Length > 0)
                {
                    offsetWinterDstWhere += " OR ";
                }

                DateTime endWhereClausePeriod = m_dtSwitch1;
                if (dtEnd < m_dtSwitch1)
                {
                    endWhereClausePeriod = dtEnd;
                }
                // Bounds are exclusive on both ends and formatted with the invariant culture, so a
                // StartTime exactly at the boundary is in neither clause. Example: Jan 1 to Mar 31
                // gives (StartTime>'2013-01-01 00:00:00' AND StartTime<'2013-03-31 02:00:00').
                offsetWinterDstWhere += "(StartTime>'" + currentStartDateTimePeriod.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' AND StartTime<'" + endWhereClausePeriod.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' )";
            }

            //summer
            //starttime greater equal start and starttime less start next period
            if (dtEnd >= m_dtSwitch1 && currentStartDateTimePeriod < m_dtSwitch2)
            {
                if (offsetSummerDstWhere.Length > 0)
                {
                    offsetSummerDstWhere += " OR ";
                }

                DateTime startWhereClausePeriod = m_dtSwitch1;
                if (currentStartDateTimePeriod > m_dtSwitch1)
                {
                    startWhereClausePeriod = currentStartDateTimePeriod;
                }
                DateTime endWhereClausePeriod = m_dtSwitch2;
                if (dtEnd < m_dtSwitch2)
                {
                    endWhereClausePeriod = dtEnd;
                }
                offsetSummerDstWhere += "(StartTime > '" + startWhereClausePeriod.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' AND StartTime < '" + endWhereClausePeriod.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')";

                if (dtEnd < m_dtSwitch2)
                {
                    // A range ending inside summer time needs no late winter clause; returning
                    // here also skips the outer parentheses.
                    return;
                }
            }

            //winter
            //starttime is greater start and endtime is greater dst
            if (dtEnd >= m_dtSwitch2)
            {
                DateTime startWhereClausePeriod = m_dtSwitch2;
                if (currentStartDateTimePeriod > m_dtSwitch2)
                {
                    startWhereClausePeriod = currentStartDateTimePeriod;
                }
                // The year-end bound uses m_year, not the year of the switch dates, so the two
                // must agree.
                DateTime endWhereClausePeriod = new DateTime(m_year, 12, 31);
                if (dtEnd < new DateTime(m_year, 12, 31))
                {
                    endWhereClausePeriod = dtEnd;
                }
                else
                {
                    // Pushes the bound to 23:59:59 on December 31 so calls on the last day are
                    // included; this clause uses <= unlike the others.
                    endWhereClausePeriod = endWhereClausePeriod.AddHours(23);
                    endWhereClausePeriod = endWhereClausePeriod.AddMinutes(59);
                    endWhereClausePeriod = endWhereClausePeriod.AddSeconds(59);
                }
                if (offsetWinterDstWhere.Length > 0)
                {
                    offsetWinterDstWhere += " OR ";
                }
                offsetWinterDstWhere += "(StartTime>'" + startWhereClausePeriod.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' AND StartTime<='" + endWhereClausePeriod.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')";
            }

            //add opening brackets
            offsetWinterDstWhere = "(" + offsetWinterDstWhere + ")";
            offsetSummerDstWhere = "(" + offsetSummerDstWhere + ")";
        }

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns></returns>
        public JallavikAnalyticsDstData Clone()
        {
            // Builds a new instance from the stored values, so the clone keeps m_year even if it
            // differs from the switch year.
            return new JallavikAnalyticsDstData(m_year, m_dtSwitch1, m_timeOffset1, m_dtSwitch2, m_timeOffset2);
        }

        private int m_year;
        private DateTime m_dtSwitch1 = DateTime.MinValue;
        private DateTime m_dtSwitch2 = DateTime.MinValue;
        private int m_timeOffset1;
        private int m_timeOffset2;

        /// <summary>
        /// Expects up to two comma-separated entries of the form "&lt;date&gt; GMT
        /// &lt;minutes&gt;". Parts that fail to parse stay at DateTime.MinValue with offset 0,
        /// which GetTimeZoneOffset treats as no data. Throws on a null string.
        /// </summary>
        public JallavikAnalyticsDstData(string timeZoneDatas)
        {
            string[] parts = timeZoneDatas.Split(new Char[] { ',' });

            if (parts.Length > 0)
            {
                Parse(parts[0], out m_dtSwitch1, out m_timeOffset1);
            }

            if (parts.Length > 1)
            {
                Parse(parts[1], out m_dtSwitch2, out m_timeOffset2);
            }

            // The year comes from the first switch date, so an unparsed first entry gives year 1.
            m_year = m_dtSwitch1.Year;
        }

        private bool Parse(string timeZoneDatas, out DateTime date, out int timeOffset)
        {
            date = DateTime.MinValue;
            timeOffset = 0;
            const string strParse = "GMT";
            int indexParse = timeZoneDatas.IndexOf(strParse);
            // Requires text before "GMT"; a string starting with "GMT" or lacking it is rejected.
            if (indexParse > 0)
            {  // do not us .Substring with count, due time is not correct
                // The date is parsed with the current culture, so the same string may yield a
                // different date on another machine.
                if (DateTime.TryParse(timeZoneDatas.Substring(0, indexParse), out date))
                {
                    // The 3 skips the length of "GMT"; everything after it must be a plain integer
                    // count of minutes.
                    string timeOffsetString = timeZoneDatas.Substring(indexParse + 3).Trim();
                    if (int.TryParse(timeOffsetString, out timeOffset))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public JallavikAnalyticsDstData(int year, DateTime switchDate1, int timeoffset1, DateTime switchDate2, int timeoffset2)
        {
            m_year = year;
            m_dtSwitch1 = switchDate1;
            m_dtSwitch2 = switchDate2;
            m_timeOffset1 = timeoffset1;
            m_timeOffset2 = timeoffset2;
        }
    }
}
