/*
 * Holds one feed definition (URI, SOAP XMLA message, user, language) and caches the
 * SyndicationFeed built from the analytics service's reply. GetRssFeed rebuilds the cache through
 * Execute when it is empty or more than a minute old. Execute sends the message through
 * JallavikAnalyticsServiceRemoteClient, has the ratio formatter turn the reply into items, and
 * stores the new feed along with _lastUpdate. The service endpoint address is looked up once and
 * reused for every later client.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using System.ServiceModel.Syndication;
using System.ServiceModel;

using DrabeRa.JallavikStatisticServicesProxy;

using NLog;

namespace DrabeRa.www.rss
{
    class AnalyticsRssFeedDatas
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        private string _soapXmlaMessage = "";
        private string _user = "";
        private string _language = "";
        private string _uri = "";

        /// <summary>
        /// UTC time of the last successful build; MinValue until the first one.
        /// </summary>
        private DateTime _lastUpdate = DateTime.MinValue;

        /// <summary>
        /// The cached feed; null until Execute builds one.
        /// </summary>
        private SyndicationFeed _rssFeed = null;
        private AnalyticsRssFeedItemFormater _formater = null;

        private EndpointAddress _statistiServerEndpointAddress = null;


        internal AnalyticsRssFeedDatas(string uri, string soapXmlaMessage, string user, string language)
        {
            _soapXmlaMessage = soapXmlaMessage;
            _user = user;
            _language = language;
            _uri = uri;

            _formater = new AnalyticsRssFeedItemFormaterRatio(_uri);
        }

        /// <summary>
        /// With a build at 10:00:00 UTC, a call at 10:00:30 returns the cache and one at 10:01:01
        /// rebuilds. A failed rebuild returns null even when an older feed is cached.
        /// </summary>
        public  SyndicationFeed GetRssFeed()
        {
            // refresh data every minute
            if (_rssFeed == null ||((_lastUpdate.AddMinutes(1)) < DateTime.UtcNow))
            {
                // execute
                if (Execute() == false)
                {
                    return null;
                }
            }

            return _rssFeed;
        }

        public bool Execute()
        {            
            try
            {
                _log.Debug("Execute the rss feed", _soapXmlaMessage);

                JallavikAnalyticsServiceRemoteClient c = GetJallavikStatisticService();

                string response = c.ProcessXmlaRequest(_uri,_user, _soapXmlaMessage, _language);
                c.Close();

                // parsing datas to syndication feed items
                if (_formater.Parse(_soapXmlaMessage, response))
                {
                    List<SyndicationItem> items = _formater.GetFeedItems();

                    _lastUpdate = DateTime.UtcNow;
                    // create a rss feed
                    _rssFeed = new SyndicationFeed("ProCall Analytics", "", new Uri(_uri), "FeedOneID", new DateTimeOffset(System.DateTime.Now));

                    _rssFeed.LastUpdatedTime = _lastUpdate;
                    _rssFeed.Description = new TextSyndicationContent(_formater.GetFeedDecription(_soapXmlaMessage));
                    _rssFeed.Id = "ROOT";
                    _rssFeed.Items = items;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, remote or parsing, is logged and turns into a null feed for the
                // caller.
                _log.Error("Error by Excecution of the Feed, Error:{0} ", ex);
            }

            return false;
        }

        /// <summary>
        /// Builds a new client for each request, pointed at the cached endpoint address.
        /// </summary>
        private JallavikAnalyticsServiceRemoteClient GetJallavikStatisticService()
        {
            // first
            // create EndPoint configuration to the xmla analytics service
            if (_statistiServerEndpointAddress == null)
            {
                 // read statistic server name from the properties       
                AnalyticsDataServiceInformation adsi = ConfigurationManager.GetStatisticServiceInformations("");
                // If no information is returned, the address stays null and the lookup is repeated
                // on the next call.
                if (adsi != null)
                {
                    _statistiServerEndpointAddress = adsi.EndpointAddress;
                }
            }

            // second
            // get a connection to the JallavikAnalyticsServiceRemoteClient
            EndpointAddress cloneEndEndpoint = _statistiServerEndpointAddress;

            // A fresh client is used for each request; Execute closes it after the call.
            JallavikAnalyticsServiceRemoteClient t = new JallavikAnalyticsServiceRemoteClient();
            t.Endpoint.Address = cloneEndEndpoint;           

            return t;
        }


    }
}
