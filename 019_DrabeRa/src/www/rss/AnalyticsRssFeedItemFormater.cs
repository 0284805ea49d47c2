/*
 * Base class for formatters that turn an XMLA response into Atom items. A subclass's Parse fills
 * the item list through CreateFeedItem, and callers then read that list with GetFeedItems.
 * GetTeams and GetTime pull filter text out of the query so subclasses can word their titles.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Syndication;

namespace DrabeRa.www.rss
{
    internal abstract class AnalyticsRssFeedItemFormater
    {
        /// <summary>
        /// Parsed once in the constructor, so a malformed string throws there.
        /// </summary>
        Uri _uri;
        protected string _description = "";
        protected string _title = "";

        /// <summary>
        /// GetFeedItems hands out this list object itself. Reset swaps in a new list instead of
        /// clearing it, so a list already handed out keeps its items.
        /// </summary>
        List<SyndicationItem> _items = new List<SyndicationItem>();

        internal AnalyticsRssFeedItemFormater(string uri)
        {
            _uri = new Uri(uri);
        }

        protected void Reset()
        {
            _items = new List<SyndicationItem>();
        }

        internal List<SyndicationItem> GetFeedItems()
        {
            return _items;
        }

        internal string GetFeedDecription(string query)
        {
            return "";
        }

        protected void CreateFeedItem(string title, string content)
        {
            SyndicationItem newItem = new SyndicationItem();
            newItem.Title = new TextSyndicationContent(title);
            if(!String.IsNullOrEmpty(content))
                newItem.Content = new TextSyndicationContent(content);
            newItem.LastUpdatedTime = System.DateTime.Now;
            _items.Add(newItem);
        }

        internal abstract bool Parse(string query, string xmlaResponse);

        protected string GetTeams(string query)
        {
            // 9 is the length of "[TEAMS]='". The search ignores case, but the value is cut from
            // the original query, so "[Teams]='Sales'" yields "Sales". A missing closing quote
            // gives "".
            int iTeamsStart = query.ToUpper().IndexOf("[TEAMS]='");

            if (iTeamsStart >= 0)
            {
                int iTeamsEnd = query.IndexOf("'", iTeamsStart + 9);
                if (iTeamsEnd != -1)
                {
                    return query.Substring(iTeamsStart + 9, iTeamsEnd - iTeamsStart - 9);
                }
            }
            return "";
        }

        protected string GetTime(string query)
        {
            string[] periods = { "[THIS_MONTH]", "[LAST_MONTH]", "[THIS_WEEK]", "[LAST_WEEK]", "[TODAY]", "[YESTDAY]", "[THIS_YEAR]", "[LAST_YEAR]" };
            string[] periodsDescription = { "Dieser Monat", "Letzter Monat", "Diese Woche", "Letzte Woche", "Heute", "Gestern", "Dieses Jahr", "Letzes Jahr" };

            // The first marker found in array order wins; no marker gives "".
            for (int iPerioden = 0; iPerioden < periods.Length; iPerioden++)
            {
                if (query.ToUpper().IndexOf(periods[iPerioden]) != -1)
                    return periodsDescription[iPerioden];
            }

            return "";
        }
    }
}
