/*
 * Turns an analytics XMLA reply into syndication items. The base class owns the item list, builds
 * items, and reads labels from the query text: the team from [TEAMS]='…' and a German time-range
 * label from the first keyword found. The ratio subclass makes one item per Parse, with a title
 * carrying the current local date and time plus period and team, and content listing eight metrics
 * read from reply tags. Parse calls Reset first, so the items of a previous reply are never mixed
 * in.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel.Syndication;

namespace DrabeRa.www.rss
{
    abstract class AnalyticsRssFeedItemFormater
    {
        private Uri _uri = null;

        internal AnalyticsRssFeedItemFormater(string uri) 
        {
            // A string that is not a valid absolute URI makes the Uri constructor throw, so the
            // formatter is never created.
            _uri = new Uri(uri);
        }

        protected string _description = "";
        protected string _title = "";

        List<SyndicationItem> _items = new List<SyndicationItem>();

        /// <summary>
        /// Assigns a new list instead of clearing the old one, so a list already handed out by
        /// GetFeedItems and stored in a feed is not emptied by the next Parse.
        /// </summary>
        protected void Reset()
        {
            _items = new List<SyndicationItem>();
        }

        internal List<SyndicationItem> GetFeedItems()
        {
            return _items;
        }

        internal virtual string GetFeedDecription(string query)
        {
            return "";
        }

        abstract internal bool Parse(string query, string xmlaResponse);

        /// <summary>
        /// Empty content leaves the item without a content element; the item time is the local
        /// current time.
        /// </summary>
        protected void CreateFeedItem(string title, string content)
        {
            SyndicationItem si = new SyndicationItem();

            si.Title = new TextSyndicationContent(title);
            if (!string.IsNullOrEmpty(content)) 
            {
                si.Content = new TextSyndicationContent(content);
            }

            si.LastUpdatedTime = System.DateTime.Now;

            _items.Add(si);
        }

        /// <summary>
        /// For "… [Teams]='Sales' …" the key is found case-insensitively, the 9 characters of
        /// "[TEAMS]='" are skipped, and the text up to the next quote, "Sales", is returned with
        /// its original case. Without a closing quote the result is empty.
        /// </summary>
        protected string GetTeams(string query)
        {
            int index = query.ToUpper().IndexOf("[TEAMS]='");

            if ( index>=0)
            {
                int end = query.IndexOf("'", index + 9);
                if (end != -1)
                {
                    return query.Substring(index + 9, end - (index + 9));
                }
            }

            return "";
        }

        /// <summary>
        /// The first keyword in array order wins, so a query containing both [THIS_MONTH] and
        /// [TODAY] yields "Dieser Monat".
        /// </summary>
        protected string GetTime(string query)
        {
            string[] times = new string[] { "[THIS_MONTH]", "[LAST_MONTH]", "[THIS_WEEK]", "[LAST_WEEK]", "[TODAY]", "[YESTDAY]", "[THIS_YEAR]", "[LAST_YEAR]" };
            string[] values = new string[] { "Dieser Monat", "Letzter Monat", "Diese Woche", "Letzte Woche", "Heute", "Gestern", "Dieses Jahr", "Letzes Jahr" };

            for (int pos = 0; pos < times.Length; pos++)
            {
                if (query.ToUpper().IndexOf(times[pos]) != -1)
                {
                    return values[pos];
                }
            }

            return "";
        }
    }

    class AnalyticsRssFeedItemFormaterRatio : AnalyticsRssFeedItemFormater
    {
        public AnalyticsRssFeedItemFormaterRatio(string uri)
            : base(uri)
        {
        }

        internal override string GetFeedDecription(string query)
        {
            return string.Format("ProCall Analytics Kennzahlen ({0}, Team: {1}) => ", GetTime(query), GetTeams(query));
        }

        internal override bool Parse(string query, string xmlaResponse)
        {
            // Clears items from any previous reply before the single new item is added.
            Reset();

            // format date 
            string title = "[" + System.DateTime.Now.Day + "." + System.DateTime.Now.Month + "." + System.DateTime.Now.Year + " " + System.DateTime.Now.ToShortTimeString() + "] ";
            title += string.Format("ProCall Analytics Kennzahlen ({0}, Team: {1}) ", GetTime(query), GetTeams(query));
            
            // The two arrays are parallel: each tag name at an index is formatted with the pattern
            // at the same index.
            string[] infos = new string[] { "ServiceLevel", "TotalCalls", "MissingCalls", "SuccessCalls", "MiddleCallTime", "TotalCallDurationExtCalls", "MiddleWaitTimeExtCalls", "PeakHour" };
            string[] infoValues = new string[] { "Service Level: {0}%", "Anzahl Anrufe: {0}", "entg. Anrufe: {0}", "angen. Anrufe: {0}", "Ø Dauer: {0}", "Gesprächsdauer: {0} Min.", "Ø Wartezeit {0} Sek.", "Peak Hour: {0} Uhr" };

            string content = "";
            for (int pos = 0; pos < infos.Length; pos++)
            {
                // Each value is followed by " * "; a tag missing from the reply leaves an empty
                // value in its pattern.
                if ( infos[pos] != "MiddleCallTime")
                    content += string.Format(infoValues[pos] + " * ", GetValue(xmlaResponse, infos[pos]));
                else
                    content += string.Format(infoValues[pos] + " * ", ConvertSeconds( GetValue(xmlaResponse, "MiddleCallTime")));
            }

            // create a new feed item
            CreateFeedItem(title,  " => " + content);

            // Reports success for every reply.
            return true;
        }

        /// <summary>
        /// "125" gives 2 minutes and 5 seconds, "2 Min.  5 Sek." with two spaces; "45" gives " 45
        /// Sek."; empty or non-numeric input gives "0".
        /// </summary>
        private string ConvertSeconds(string seconds)
        {
            // format seconds as minutes and seconds
            long secondsAsLong = 0;
            string formattedResult = "0";

            if (long.TryParse(seconds, out secondsAsLong))
            {
                formattedResult = "";
                int minutes = (int)secondsAsLong / 60;
                int remainingSeconds = (int)secondsAsLong - (minutes * 60);

                if (minutes > 0)
                {
                    formattedResult = minutes.ToString() + " Min. ";
                }
                formattedResult = formattedResult + " " + remainingSeconds.ToString() + " Sek.";
            }

            return formattedResult;
        }

        /// <summary>
        /// Returns the text between the first "&lt;tag&gt;" and the next "&lt;/":
        /// "&lt;TotalCalls&gt;42&lt;/TotalCalls&gt;" yields "42". A tag written with attributes is
        /// not found and yields an empty string.
        /// </summary>
        private string GetValue(string xmlaResponse, string tag)
        {
            int pos = xmlaResponse.IndexOf("<"+tag+">");

            if (pos >= 0)
            {
                string valueContent = xmlaResponse.Substring(pos + tag.Length + 2);
                int endTag = valueContent.IndexOf("</");
                return valueContent.Substring(0, endTag);
            }
            return "";
        }
    }
}
