/*
 * Holds one analytics request: an id, a query statement, parameters, a language and time-zone data
 * taken from the statement. Both constructors parse two hidden bracketed tags out of the
 * statement, the time-zone offset tag first and then the rules tag. Each tag is cut from the text,
 * so later code sees a plain query. The offset tag yields either a fixed hour offset or per-year
 * DST data objects. The offset getters look up the DST object for a year and fall back to the
 * machine's local time zone when none matches, and Clone copies the already-stripped state.
 */
using CalteDex;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jallavik.Analytics.DataService
{
    public class JallavikAnalyticsCommand : IJallavikAnalyticsCommand
    {

        /// <summary>
        /// The setter replaces this table wholesale. The second constructor stores the caller's
        /// table itself, which may then be null; ToString allows for that.
        /// </summary>
        private Hashtable _parameters = new Hashtable();

        /// <summary>
        /// liefert und speichert die übergebenen Parameter
        /// </summary>
        public Hashtable Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        /// <summary>
        /// Defaults to "de". No constructor sets it, and Clone copies it over.
        /// </summary>
        private string _language = "de";

        // die Zeitzone zur Anpassung der von Analytics erhaltenen UTC Zeiten auf lokale Zeit
        // für Sommerzeit
        private int _timeZone = -1;

        // Liefert bzw. setzt die Zeitzone
        public int TimeOffset
        {
            // The -1 start value never survives construction. SetTimeOffset always overwrites it
            // with 0 when the statement has no offset tag, when the tag holds DST data, or when
            // its number does not parse.
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        private Guid _id = Guid.Empty;

        /// <summary>
        /// Liefert die Anfrage-ID
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            private set { _id = value; }
        }


        // die Hashtable enthält Berechnungsregeln, die die Statistik-Daten vor der Anzeige noch überarbeiten müssen
        private Hashtable _calculationRules = new Hashtable();

        /// <summary>
        /// Liefert die Berechnungs-Regel
        /// </summary>
        public Hashtable CalculationRules
        {
            get { return _calculationRules; }
            set { _calculationRules = value; }
        }


        /// <summary>
        /// Per-year DST descriptions parsed from a braced offset tag. GetDstTimezoneDatas,
        /// SetDstTimezoneDatas and DstTimezoneDatas all hand out or replace this same list
        /// reference without copying it.
        /// </summary>
        List<JallavikAnalyticsDstData> _dstTimeZoneData = new List<JallavikAnalyticsDstData>();

        public List<JallavikAnalyticsDstData> GetDstTimezoneDatas()
        {
            return _dstTimeZoneData;
        }

        public void SetDstTimezoneDatas(List<JallavikAnalyticsDstData> datas)
        {
            _dstTimeZoneData = datas;
        }

        public List<JallavikAnalyticsDstData> DstTimezoneDatas
        {
            get { return _dstTimeZoneData; }
            set { _dstTimeZoneData = value; }
        }


        /// <summary>
        /// Default Konstruktor
        /// liefert ein JallavikAnalyticsCommand mit den angegeben Parametern
        /// </summary>
        /// <param name="id">Request-ID</param>
        /// <param name="statement">CSDL-Request-Commando</param>
        public JallavikAnalyticsCommand(Guid id, string statement)
        {
            // The statement must be set before the two parsers run, because both read and rewrite
            // Statement; the offset tag is removed before the rules tag is searched.
            _statement = statement;
            _id = id;

            SetTimeOffset();
            SetCalculationRules();
        }


        /// <summary>
        /// Konstruktor
        /// liefert ein JallavikAnalyticsCommand mit den angegeben Parametern
        /// </summary>
        /// <param name="id">Request-ID</param>
        /// <param name="statement">CSDL-Request-Commando</param>
        /// <param name="parameters">Ein Dictionary aus CSDL-Paramaternamen das zugehörige .Net-Datentyps</param>
        public JallavikAnalyticsCommand(Guid id, string statement, Hashtable parameters)
        {
            _id = id;

            _statement = statement;
            Parameters = parameters;

            SetTimeOffset();
            SetCalculationRules();
        }

        /// <summary>
        /// ermittelt die Zeitzone aus dem MDX-Statement, falls das MDX-Statement das Schlüsselwort [TimezoneOffset 2] enthält
        /// </summary>
        private void SetTimeOffset()
        {
            int newTimeZone = 0;

            // The tag is searched in an upper-cased copy but cut from the original text.
            // "[TIMEZONEOFFSET" is 15 characters, so startIndex + 15 lands on the space after it
            // and the slice runs up to the closing bracket: "[TimezoneOffset 2]" gives " 2",
            // trimmed to "2".
            int startIndex = Statement.ToUpper().IndexOf("[TIMEZONEOFFSET ");
            if (startIndex >= 0)
            {
                // Everything up to this first ']' is later cut out, together with the one
                // character before the tag, normally a space. So "SELECT x [TimezoneOffset 2] FROM
                // y" becomes "SELECT x FROM y".
                int endIdx = Statement.IndexOf("]", startIndex + 1);
                string newTimeZoneString = Statement.Substring(startIndex + 15, endIdx - startIndex - 15).Replace(']', ' ').Trim();
                if (newTimeZoneString.IndexOf('{') >= 0)
                {
                    // A braced value has all braces dropped and is split on ';', so "{a;b}" builds
                    // DST data objects from "a" and "b". Empty pieces such as a trailing ';' are
                    // skipped, and the fixed offset stays 0.
                    string[] oldDstTimeZoneData = newTimeZoneString.Replace("{", "").Replace("}", "").Split(';');
                    foreach (string data in oldDstTimeZoneData)
                    {
                        if (data.Length > 0)
                            _dstTimeZoneData.Add(new JallavikAnalyticsDstData(data));
                    }
                }
                else
                    int.TryParse(newTimeZoneString, out newTimeZone);

                //versteckten Parameter entfernen
                Statement = Statement.Substring(0, Math.Max(startIndex - 1, 0)) + Statement.Substring(endIdx + 1);
            }

            // Reached on every path, so the fixed offset is 0 unless the tag held a plain integer;
            // TryParse also leaves 0 on failure.
            _timeZone = newTimeZone;
        }

        private void SetCalculationRules()
        {
            // "[RULES" is 6 characters, so the slice starts at the following space. The inner text
            // is split on commas into rules, and the tag is cut out the same way as the offset
            // tag.
            int startIndex = Statement.ToUpper().IndexOf("[RULES ");
            if (startIndex >= 0)
            {
                int endIdx = Statement.IndexOf("]", startIndex + 1);
                string[] toApplyRules = Statement.Substring(startIndex + 6, endIdx - startIndex - 6).Replace(']', ' ').Trim().Split(',');
                foreach (string rule in toApplyRules)
                {
                    // Each rule is split on '=' or ':'. The key is upper-cased and the value
                    // defaults to the key, so "[Rules a=Sum, b]" yields A→Sum and B→B. Any part
                    // after a second separator is ignored.
                    string[] ruleValueSplit = rule.Split('=', ':');
                    string key = "";
                    string value = "";

                    if ((ruleValueSplit.Length > 0) && (ruleValueSplit[0].Trim().Length >= 0))
                    {
                        key = ruleValueSplit[0].Trim().ToUpper();
                        value = key;
                    }
                    if ((ruleValueSplit.Length > 1) && (ruleValueSplit[1].Trim().Length >= 0))
                    {
                        value = ruleValueSplit[1].Trim();
                    }
                    // A key repeated within the tag makes Hashtable.Add throw ArgumentException.
                    _calculationRules.Add(key, value);
                }
                //versteckten Parameter entfernen
                Statement = Statement.Substring(0, Math.Max(startIndex - 1, 0)) + Statement.Substring(endIdx + 1);
            }
        }

        public void ReplaceStartTimeWhereClause(string whereClause)
        {

            // The code walks back from the first case-insensitive "StartTime" to the nearest '(',
            // or to index 0 if there is none, and forward to the next ')'. So "WHERE (StartTime >
            // x) AND" has "(StartTime > x)" swapped for whereClause. String.Replace swaps every
            // identical copy of that group, and without a closing ')' nothing changes.
            int idx = _statement.IndexOf("StartTime", StringComparison.OrdinalIgnoreCase);
            int idxClauseStart = 0;
            int idxClauseEnd = 0;
            if (idx >= 0)
            {
                char[] chars = _statement.ToArray();
                for (idxClauseStart = idx; idxClauseStart > 0; idxClauseStart--)
                {
                    if (chars[idxClauseStart] == '(')
                        break;
                }
                idxClauseEnd = _statement.IndexOf(')', idxClauseStart);
                if (idxClauseEnd < 0)
                    return;
                string toReplace = _statement.Substring(idxClauseStart, idxClauseEnd - idxClauseStart + 1);
                _statement = _statement.Replace(toReplace, whereClause);

            }
        }

        public void CreateWhereClausesForDstTimeZones(DateTime dtStart, DateTime dtEnd, ref string winterTimeWhereClause, ref string summerTimeWhereClause)
        {
            GetDstTimezoneDatas();
            // Both clauses are reset. Then each DST data object, in list order, receives them as
            // the previous one left them; with no DST data both stay empty.
            winterTimeWhereClause = "";
            summerTimeWhereClause = "";
            foreach (JallavikAnalyticsDstData data in _dstTimeZoneData)
            {
                data.CreateWhereClausesForDstTimeZones(dtStart, dtEnd, ref winterTimeWhereClause, ref summerTimeWhereClause);
            }
        }

        public bool HasDstSwitch(DateTime dtStart, DateTime dtEnd)
        {
            // A range spanning two years counts as a switch without consulting any data. Otherwise
            // the first DST object for the start year decides, and a year without one returns
            // false with no local-zone fallback.
            if (dtStart.Year != dtEnd.Year)
                return true;
            foreach (JallavikAnalyticsDstData data in _dstTimeZoneData)
            {
                if (data.Year == dtStart.Year)
                    return data.HasDstSwitch(dtStart, dtEnd);
            }
            return false;
        }

        public int GetTimeZoneOffsetSummer(int year)
        {
            foreach (JallavikAnalyticsDstData data in _dstTimeZoneData)
            {
                if (data.Year == year)
                {
                    // TimeOffset1 is divided by 60, treating it as minutes, to give whole hours.
                    return data.TimeOffset1 / 60;
                }
            }
            // As a fallback, the first day of each month is tested against the machine's zone, and
            // the first one in daylight saving time gives the offset. The (int) cast binds to
            // TotalMinutes before the integer division, so 120 minutes gives 2 and 330 minutes
            // truncates to 5.
            for (int i = 0; i < 12; i++)
            {
                DateTime dateToTest = new DateTime(year, i + 1, 1);
                if (TimeZoneInfo.Local.IsDaylightSavingTime(dateToTest))
                {
                    return (int)dateToTest.Subtract(dateToTest.ToUniversalTime()).TotalMinutes / 60;
                }
            }
            // A zone with no daylight saving time in that year falls through to the 1 January
            // offset. This unspecified-kind DateTime is treated as local by ToUniversalTime.
            DateTime dtNow = new DateTime(year, 1, 1);
            return (int)dtNow.Subtract(dtNow.ToUniversalTime()).TotalMinutes / 60;
        }

        public int GetTimeZoneOffsetWinter(int year)
        {
            foreach (JallavikAnalyticsDstData data in _dstTimeZoneData)
            {
                if (data.Year == year)
                {
                    return data.TimeOffset2 / 60;
                }
            }
            // Without DST data, the winter offset is the zone's standard offset whatever the year.
            return (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes / 60;
        }

        public int GetTimeZoneOffset(DateTime dt)
        {
            foreach (JallavikAnalyticsDstData data in _dstTimeZoneData)
            {
                if (data.Year == dt.Year)
                {
                    return data.GetTimeZoneOffset(dt);
                }
            }
            // Uses the same fallback as the summer getter: local minus UTC at dt, truncated to
            // whole hours.
            return (int)dt.Subtract(dt.ToUniversalTime()).TotalMinutes / 60;
        }


        public IJallavikAnalyticsCommand Clone()
        {
            // The constructor gets the already-stripped statement, so its parsing finds no tags
            // and leaves offset 0 and empty rules; the assignments after it restore the real
            // state. Rules and parameters become shallow Hashtable copies, and each DST object is
            // cloned.
            IJallavikAnalyticsCommand clone = new JallavikAnalyticsCommand(Id, _statement, _parameters);
            clone.TimeOffset = TimeOffset;
            clone.CalculationRules = (Hashtable)_calculationRules.Clone();
            clone.Language = Language;
            clone.Parameters = (Hashtable)_parameters.Clone();
            List<JallavikAnalyticsDstData> clonedDstDatas = new List<JallavikAnalyticsDstData>();
            foreach (JallavikAnalyticsDstData data in _dstTimeZoneData)
            {
                clonedDstDatas.Add(data.Clone());
            }
            clone.SetDstTimezoneDatas(clonedDstDatas);
            return clone;

        }

        private string _statement = "";

        /// <summary>
        /// liefert und speichert das CSDL-Commando
        /// </summary>
        public string Statement
        {
            // Assigning a new statement after construction does not reparse the offset or rules
            // tags.
            get { return _statement; ; }
            set { _statement = value; }
        }


        /// <summary>
        /// liefert und speichert die Sprache
        /// </summary>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Liefert die im Select-Statement angeforderten Teams
        /// </summary>
        /// <returns></returns>
        public string[] GetTeamsInSelect()
        {
            if (_statement.Length > 0)
            {
                int startIdx = _statement.ToLower().IndexOf("[teams]");
                if (startIdx >= 0)
                {
                    {
                        // Takes the first quote of either kind after "[teams]" and the next quote
                        // after that. The slice keeps the closing quote, which the Replace calls
                        // strip, so "[Teams] = 'A§!§B'" yields "A" and "B". Without a closing
                        // quote an empty array is returned.
                        int ts = _statement.IndexOfAny(new char[] { '\'', '"' }, startIdx);
                        int te = _statement.IndexOfAny(new char[] { '\'', '"' }, ts + 1);
                        if (te >= 0)
                        {
                            return _statement.Substring(ts + 1, te - ts).Replace("'", "").Replace("\"", "").Split(new string[] { "§!§" }, StringSplitOptions.None);
                        }

                    }
                }
            }
            return new string[0];
        }


        /// <summary>
        /// liefert ein ToString für den JallavikAnalyticsCommand
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Entries appear in Hashtable enumeration order, which is not insertion order.
            string parameterText = "";
            if (this.Parameters != null)
            {
                foreach (DictionaryEntry item in this.Parameters)
                {
                    parameterText += string.Format("[Key:'{0}',Value:'{1}']", item.Key, item.Value);
                }
            }
            string rules = "";
            if (this.CalculationRules != null)
            {
                foreach (DictionaryEntry item in this.CalculationRules)
                {
                    rules += string.Format("[Key:'{0}',Value:'{1}']", item.Key, item.Value);
                }
            }
            // The Id is printed first although it is format argument 4. "UTC Offset" shows the
            // fixed TimeOffset, which is 0 when the tag carried DST data.
            return string.Format("RequestID: [[{4}]], Statement:{0}, Language:{1}, UTC Offset: {2}, Parameter: {3}, Rules: {5}", this.Statement, this.Language, this.TimeOffset, parameterText, this.Id, rules);
        }
    }
}
