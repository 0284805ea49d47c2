/*
 * Caches one Atom feed built from an XMLA query for a given user and language, and rebuilds it at
 * most once a minute. GetRssFeed checks the feed's age. Execute sends the query through
 * AnalyticsDataServiceAccess, gives the query and response to the formatter's Parse and, on
 * success, wraps the formatter's items in a new SyndicationFeed.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.ServiceModel.Syndication;
using System.Xml.Serialization;

namespace DrabeRa.www.rss
{
    internal class AnalyticsRssFeedDatas
    {
        static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        private DateTime _lastUpdate;

        private SyndicationFeed _rssFeed;
        AnalyticsRssFeedItemFormater _formater;

        string _soapXmlaMessage = "";
        string _user = "";
        string _language = "";
        string _uri = "";

        internal AnalyticsRssFeedDatas(string uri, string soapXmlaMessage, string user, string language)
        {
            _soapXmlaMessage = soapXmlaMessage;
            _user = user;
            _language = language;
            _uri = uri;

            _formater = new AnalyticsRssFeedItemFormaterRatio(_uri);
        }

        public SyndicationFeed GetRssFeed()
        {
            #region Expired?

            // A feed older than one minute is rebuilt. If Execute fails, null is returned even
            // when an older feed exists.
            if ((_rssFeed == null) || (_lastUpdate.AddMinutes(1) < DateTime.UtcNow))
            {
                if (!this.Execute())
                    return null;
            }

            #endregion
            
            return _rssFeed;
        }

        public bool Execute()
        {
            try
            {
                _log.Debug("Execute the rss feed", _soapXmlaMessage);

                string xmlaDocument = new AnalyticsDataServiceAccess().ProcessXmlaRequest(_uri, _user, _soapXmlaMessage, _language);

                // When Parse returns false, Execute still returns true but leaves _rssFeed and
                // _lastUpdate untouched. The caller then gets the previous feed, or null, and the
                // next call tries again.
                if (_formater.Parse(_soapXmlaMessage, xmlaDocument))
                {
                    List<SyndicationItem> items = _formater.GetFeedItems();

                    #region Create Atom Feed

                    _lastUpdate = DateTime.UtcNow;

                    _rssFeed = new SyndicationFeed("ProCall Analytics", "", new Uri(_uri), "FeedOneID", new DateTimeOffset(DateTime.Now));

                    _rssFeed.LastUpdatedTime = _lastUpdate;
                    // GetFeedDecription is not virtual, so the base version runs here and the
                    // description is always empty.
                    _rssFeed.Description = new TextSyndicationContent(_formater.GetFeedDecription(_soapXmlaMessage));
                    _rssFeed.Id = "ROOT";                    
                    _rssFeed.Items = items;
                    #endregion
                }
                return true;
            }
            catch (System.Exception e) { _log.Error("Error by Excecution of the Feed, Error: ", e);  }
            return false;
        }
    }
}
