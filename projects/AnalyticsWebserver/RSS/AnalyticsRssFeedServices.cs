/*
 * Runs a small feed service on the host's HTTP server. ProcessRequest routes each request by URI
 * segment and method to one of four actions: render a feed as RSS 2.0, report whether feeds
 * changed since a time the client supplies, store a new feed, or delete one. Each feed is a .rss
 * file in the RSS folder under the base directory, made of HeaderInfo text followed by a SOAP
 * envelope. Feeds are held in the static _rssFeeds table, keyed by upper-cased id and filled by
 * the first instance constructed. Creating, deleting or rewriting a feed sets the static
 * _dtLastModified, which the change check compares against.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.IO;
using System.ServiceModel.Syndication;
using System.Xml.Serialization;
using System.Xml;
using HttpServer;
using System.Net;

namespace DrabeRa.RSS
{
    #region AnalyticsRssFeedServices

    public class AnalyticsRssFeedServices
    {
        static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Starts at load time, so a client whose last-seen time is earlier than the service start
        /// is told the feeds changed.
        /// </summary>
        private static DateTime _dtLastModified = DateTime.UtcNow;
        /// <summary>
        /// Shared by all instances and null until the first constructor call; maps upper-cased feed
        /// ids to AnalyticsRssFeedDatas objects.
        /// </summary>
        private static Hashtable _rssFeeds = null;

        public AnalyticsRssFeedServices()
        {
            // ProcessRequest builds a new instance per action, so this check makes only the first
            // construction read the folder. After that, only CreateNewRssFeed and RemoveRssFeed
            // change the table.
            if (_rssFeeds == null)
            {
                _rssFeeds = new Hashtable();
                ReadRssFeeds();
            }
        }

        /// <summary>
        /// Returns true once a response is sent and false when no route matched. An atom.xml
        /// request for an unknown feed, or a createNewRSSFeed POST with an empty body, sends
        /// nothing and also ends with false.
        /// </summary>
        public bool ProcessRequest(ref RequestEventArgs e, ref IHttpResponse response)
        {
            IHttpRequest Request = e.Request;

            #region Process: atom.xml, Get Request

            if (e.Request.UriParts.Contains("atom.xml")
                && (e.Request.Method == "GET"))
            {
                string strFeed = new AnalyticsRssFeedServices().GetRssFeed(e.Request.Uri.AbsoluteUri.ToString());
                if (strFeed.Length > 0)
                {
                    StreamWriter oSr = new StreamWriter(response.Body);
                    oSr.WriteLine(strFeed);
                    oSr.Flush();
                    response.ContentType = "text/xml";
                    response.Status = HttpStatusCode.OK;
                    response.Send();
                    return true;
                }
            }
            #endregion Process: atom.xml, Get Request

            #region Process: checkForNewFeedItem, GET Request Returns Json Bool

            if (e.Request.UriParts.Contains("checkForNewRssDatas")
                && (e.Request.Method == "GET"))
            {
                try
                {
                    bool bModified = false;
                    // Any failure here, such as a non-numeric part or a time without three fields,
                    // lands in the empty catch and gives the 500 below.
                    String dtSince=e.Request.QueryString["NewSinceDate"].Value;
                    if (!String.IsNullOrEmpty(dtSince))
                    {
                        // The value must read month/day/year hour:minute:second. Splitting on '/'
                        // and ' ' gives four parts: parts[0] month, parts[1] day, parts[2] year,
                        // parts[3] the time, which is split again on ':'.
                        string[] parts=dtSince.Split(new char[] { '/', ' ' });
                        if (parts.Length == 4)
                        {
                            string[] time = parts[3].Trim().Split(new char[] { ':'});
                            DateTime dt = new DateTime( Convert.ToInt32(parts[2]), Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32( time[0]), Convert.ToInt32( time[1]), Convert.ToInt32( time[2]) );

                            // Only a strictly later modification counts; an equal time answers
                            // false.
                            if (_dtLastModified > dt)
                                bModified = true;

                            response.ContentType = "application/json";
                            response.Status = HttpStatusCode.OK;
                            StreamWriter oSr = new StreamWriter(response.Body);
                            // bool.ToString yields "True" or "False", and lower-casing turns it
                            // into a JSON literal, as in {"feedChanged":true}.
                            oSr.WriteLine("{\"feedChanged\":" + bModified.ToString().ToLower() + "}");
                            oSr.Flush();

                            response.Send();
                            return true;
                        }
                    }
                }
                catch (Exception) { }
                // Reached for an empty date, a part count other than four, or any exception above.
                response.Status = HttpStatusCode.InternalServerError;
                response.Send();
                return true;
            }
            #endregion Process: checkForNewFeedItem, GET Request Returns Json Bool

            #region Process: createNewRSSFeed, POST Request

            if (e.Request.UriParts.Contains("createNewRSSFeed")
                && (e.Request.Method == "POST"))
            {
                String body = "";

                if (Request.Body.Length > 0)
                {
                    byte[] bodyBinary = new byte[Request.Body.Length];
                    long bytesRead = Request.Body.Read(bodyBinary, 0, (int)Request.Body.Length);

                    if (bytesRead > 0)
                    {
                        body = Encoding.UTF8.GetString(bodyBinary);

                        // The body is read before the account check. The first six characters of
                        // the header are dropped, and the rest is validated and then stored as the
                        // feed's user. A missing header, one under six characters, or a rejected
                        // account answers 401.
                        string auth = e.Request.Headers["Authorization"];
                        if (auth == null || auth.Length < 6 || !new AnalyticsDataServiceAccess().ValidateAccount(auth.Substring(6)))
                        {
                            response.Status = HttpStatusCode.Unauthorized;
                            response.Send();
                            return true;
                        }
                        string user = auth.Substring(6);
                        // Feeds created over HTTP always get language "de".
                        string lang = "de";

                        if (new AnalyticsRssFeedServices().CreateNewRssFeed(body, user, lang))
                        {
                            response.Status = HttpStatusCode.OK;
                            response.Send();
                            return true;
                        }
                    }
                    // Reached when the read returned no bytes or CreateNewRssFeed failed.
                    response.Status = HttpStatusCode.InternalServerError;
                    response.Send();
                    return true;
                }
            }

            #endregion Process: newFeedIem, POST Request

            #region Process: removeRssFeed, Delete request,

            if (e.Request.UriParts.Contains("removeRSSFeed")
                && (e.Request.Method == "DELETE"))
            {
                // A request with no id, or one RemoveRssFeed rejects, answers 500.
                if (e.Request.QueryString.Contains("id"))
                {
                    string id = e.Request.QueryString["id"].Value;

                    if (new AnalyticsRssFeedServices().RemoveRssFeed(id))
                    {
                        response.Status = HttpStatusCode.OK;
                        response.Send();
                        return true;
                    }
                }

                response.Status = HttpStatusCode.InternalServerError;
                response.Send();
                return true;
            }

            #endregion

            return false;
        }

        private void ReadRssFeeds()
        {
            // GetFiles throws if the folder is missing. That exception leaves the constructor, and
            // because _rssFeeds is already assigned, later instances do not retry.
            string rssPath = AppDomain.CurrentDomain.BaseDirectory + "\\RSS";
            string[] rssConfigFiles = System.IO.Directory.GetFiles(rssPath, "*.rss");
            string strRssId = "";

            foreach (string strFile in rssConfigFiles)
            {
                try
                {
                    #region RSS ID

                    // The id is the upper-cased file name without ".rss", so "ab12.rss" becomes
                    // "AB12". The id= entry in HeaderInfo is not read.
                    strRssId = System.IO.Path.GetFileName(strFile).ToUpper().Replace(".RSS", "");
                    _log.Debug("rss configurationFile {0}, found", strFile);

                    #endregion

                    byte[] data = System.IO.File.ReadAllBytes(strFile);
                    string strData = System.Text.Encoding.UTF8.GetString(data);

                    #region HeaderInfo Informationen in der XML-Datei erstellen

                    // Text before the envelope is the header and the rest is the SOAP message.
                    // Files without an envelope are skipped without a log entry.
                    int seperatorIndex = strData.IndexOf("<SOAP-ENV:Envelope");

                    if (seperatorIndex == -1)
                        continue;

                    string user = "";
                    string language = "";

                    // The header is stripped of its tags and split on ';'. A part "user=u1" yields
                    // "u1", and a later part with the same key overwrites an earlier one.
                    foreach (string part in strData.Substring(0, seperatorIndex).Replace("<HeaderInfo>", "").Replace("</HeaderInfo>", "").Trim().Split(new char[] { ';' }))
                    {
                        if (part.IndexOf("user=") >= 0)
                            user = part.Replace("user=", "").Trim();
                        if (part.IndexOf("language=") >= 0)
                            language = part.Replace("language=", "").Trim();
                    }
                    if ((String.IsNullOrEmpty(strRssId)) || (String.IsNullOrEmpty(user)) || (String.IsNullOrEmpty(language)))
                        continue;

                    _log.Debug("Rss File HeaderInfo: id={0};user=[1];language={2}", strRssId, user, language);

                    #endregion

                    #region Soap Message

                    string soapMessage = strData.Substring(seperatorIndex);
                    _log.Debug("rss file {id}.rss soapMessage={0}", soapMessage, strRssId);

                    #endregion

                    #region Feed Url

                    // GetRssFeed later reads the id back from the second segment after "/rss/" of
                    // this URL.
                    string uri = String.Format("http://feedhost.example:7237/rss/ratio/{0}/atom.xml", strRssId);

                    #endregion

                    // Hashtable.Add throws on a duplicate key. A second file with the same
                    // upper-cased id is therefore logged below, and the first one stays
                    // registered.
                    _rssFeeds.Add(strRssId, new www.rss.AnalyticsRssFeedDatas(uri, soapMessage, user,language));
                }
                catch (Exception ex) {
                    // The catch is per file, so one unreadable file does not stop the rest.
                    _log.Error("Can´t read rss configurationFile {0}, following error occured: {1}", strFile, ex.Message);
                }
            }
        }

        public string GetRssFeed(string uri)
        {
            // For ".../rss/ratio/ab12/atom.xml" the parts are ratio, ab12 and atom.xml, giving
            // lookup id "AB12". Fewer than two parts returns "".
            string[] urlParts=uri.Substring(uri.IndexOf("/rss/") + 5).Split(new char[] { '/' });
            if( urlParts.Length< 2)
                return "";

            string itemID = urlParts[1].ToUpper().Trim();

            if (_rssFeeds.ContainsKey(itemID))
            {
                SyndicationFeed feed=((www.rss.AnalyticsRssFeedDatas)_rssFeeds[itemID]).GetRssFeed();

                if (feed != null)
                {
                    #region RSS Formating Settings

                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;

                    StringBuilder sb = new StringBuilder();

                    // Writing into a StringBuilder makes the XML declaration say utf-16. The
                    // Replace below relabels it utf-8, which ProcessRequest's StreamWriter writes
                    // by default.
                    XmlWriter w = XmlWriter.Create(sb, settings);
                    Rss20FeedFormatter formatter = new Rss20FeedFormatter(feed);

                    formatter.WriteTo(w);
                    w.Close();

                    #endregion

                    return sb.ToString().Replace("utf-16", "utf-8");
                }
            }

            return "";
        }

        /// <summary>
        /// Escapes '&lt;' and '&gt;' inside the first &lt;content type="html"&gt; element, turning
        /// "&lt;b&gt;x&lt;/b&gt;" into "&amp;lt;b&amp;gt;x&amp;lt;/b&amp;gt;". An end tag placed
        /// before the start tag gives a negative length and throws, which ModifyFeedItem's catch
        /// absorbs.
        /// </summary>
        private string EncodeHtmlFeedContentTags(string feedItem) {
            int iStart = feedItem.IndexOf("<content type=\"html\">");
            int iEnd = feedItem.IndexOf("</content>");
            if ((iStart >= 0) && ( iEnd>0)) {
                string content = feedItem.Substring(iStart + "<content type=\"html\">".Length , iEnd - (iStart + "<content type=\"html\">".Length));

                string encHtmlContent = content.Replace("<", "&lt;").Replace(">", "&gt;");
                return feedItem.Replace("<content type=\"html\">" + content + "</content>", "<content type=\"html\">" + encHtmlContent + "</content>");
            }
            return feedItem;
        }

        public bool CreateNewRssFeed(string feedData, string user, string language)
        {
            string rssFileName = "";

            try {
                // The new id is a GUID with dashes removed, upper-cased to 32 hex characters:
                // already the key form the table uses.
                string newGuid = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                rssFileName = AppDomain.CurrentDomain.BaseDirectory + "\\RSS\\" + newGuid + ".rss";

                string headerInfo = String.Format("<HeaderInfo>id={0};user={1};language={2}</HeaderInfo>", newGuid, user, language);

                // The prepended HeaderInfo lets ReadRssFeeds parse the file after a restart.
                System.IO.File.WriteAllText(rssFileName, headerInfo + feedData );

                // register the new feed as ReadRssFeeds does, so it is served without a restart
                int seperatorIndex = feedData.IndexOf("<SOAP-ENV:Envelope");
                // Without an envelope the file is still written and true returned, but nothing is
                // registered, and ReadRssFeeds skips such files too. The indexer replaces an
                // existing entry instead of throwing.
                if (seperatorIndex >= 0)
                    _rssFeeds[newGuid] = new www.rss.AnalyticsRssFeedDatas(String.Format("http://feedhost.example:7237/rss/ratio/{0}/atom.xml", newGuid), feedData.Substring(seperatorIndex), user, language);

                _dtLastModified = DateTime.UtcNow;
                return true;

            }
            catch (Exception ex)
            {
                _log.Error("Can´t write rss configfile in path {0}, following error occured: {1}", rssFileName, ex.Message);
            }
            return false;
        }

        public bool RemoveRssFeed(string feedItemID)
        {
            // Rejects empty ids and characters that would act as wildcards or path separators in
            // the search pattern below.
            if (!IsValidFeedId(feedItemID))
                return false;

            // Matches the id with any extension in the RSS folder and every subfolder.
            string[] files = System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "\\RSS",feedItemID.ToUpper() + ".*", SearchOption.AllDirectories);

            try
            {
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                    // The time changes only when a file is deleted. With no match, the key is
                    // still removed and true returned.
                    _dtLastModified = DateTime.UtcNow;
                }
                _rssFeeds.Remove(feedItemID.ToUpper());
                return true;
            }
            catch (System.Exception ) { }

            // An exception partway leaves files already deleted, keeps the key registered, and
            // returns false.
            return false;
        }

        /// <summary>
        /// Finds "id.xml" below the RSS folder, saves an embedded image as a file, escapes the HTML
        /// content, and overwrites the item file in place. Any exception gives false.
        /// </summary>
        public bool ModifyFeedItem(string feedItem)
        {
            try
            {
                #region Get BasePath of Rss

                string rssPath = AppDomain.CurrentDomain.BaseDirectory + "RSS";

                #endregion

                string id = "";
                int startID = feedItem.IndexOf("<id>");
                int endId = feedItem.IndexOf("</id>");
                if (endId > 0 && startID >= 0)
                {
                    // 4 is the length of "<id>", so "<id> ab </id>" yields "AB".
                    id = feedItem.Substring(startID + 4, endId - startID - 4).ToUpper().Trim();
                }
                else
                {
                    return false;
                }
                #region Get Path of Modified item

                string[] files = System.IO.Directory.GetFiles(rssPath, id + ".xml", SearchOption.AllDirectories);

                if (files.Length == 0)
                    return false;

                // Only the first match is used; its folder gives both the write path and the
                // category.
                string sPath = Path.GetDirectoryName(files[0]);

                // Read before the rewrite and set again afterward, so the item keeps its original
                // creation time.
                DateTime dtOrgCreationTime = System.IO.File.GetCreationTimeUtc(sPath + "\\" + id + ".xml");

                #endregion

                #region Get category

                string[] pathParts = sPath.Split(new char[] { '\\' });
                string category = "ALL_USERS";

                // The last folder name becomes the category: a folder ending in "\SALES" gives
                // "SALES".
                if (pathParts.Length > 0)
                    category = pathParts[pathParts.Length - 1];

                #endregion

                #region Handle Image Attributes

                int startImage = feedItem.IndexOf("<imageData xmlns=\"\">");
                int endImage = feedItem.IndexOf("</imageData>");
                string newImageGuid = System.Guid.NewGuid().ToString();
                if (endImage > 0 && startImage >= 0)
                {
                    // Expects type|base64 content. Without a '|', the Substring below throws and
                    // the method returns false.
                    String imageData = feedItem.Substring(startImage + "<imageData xmlns=\"\">".Length, endImage - (startImage + "<imageData xmlns=\"\">".Length));

                    String type=imageData.Substring(0, imageData.IndexOf('|') );
                    imageData = imageData.Replace(type + "|", "");
                    byte[] newImageData = System.Convert.FromBase64String(imageData);
                    string[] imageTypeParts= type.Split(new char[] { '/' });

                    // Only a type whose first half contains "image" is saved; otherwise the
                    // imageData element stays unchanged.
                    if (imageTypeParts.Length > 1 && imageTypeParts[0].ToLower().IndexOf("image") >= 0)
                    {
                        // The images subfolder must already exist. The element then becomes a path
                        // such as rss_image/SALES/images/<guid>.png.
                        System.IO.File.WriteAllBytes(sPath + "\\images\\" + newImageGuid + "." + imageTypeParts[1], newImageData);

                        feedItem = feedItem.Replace("<imageData xmlns=\"\">" + type + "|" + imageData +"</imageData>",
                             "<image xmlns=\"\">rss_image/" + category + "/images/" + newImageGuid + "." + imageTypeParts[1] + "</image>");
                    }
                }

                #endregion

                feedItem = EncodeHtmlFeedContentTags(feedItem);

                System.IO.File.WriteAllText(sPath + "\\" + id + ".xml", feedItem);
                System.IO.File.SetCreationTimeUtc(sPath + "\\" + id + ".xml", dtOrgCreationTime);                

                _dtLastModified = DateTime.UtcNow;
                return true;
            }
            catch (System.Exception ) { }
            
            return false;
        }

        public bool CreateNewFeedItem(string feedItem, string category)
        {
            return false;
        }

        internal static bool IsValidFeedId(string id)
        {
            // "AB12" passes, while "AB*" and "../x" fail.
            return !String.IsNullOrEmpty(id) && id.IndexOfAny(new char[] { '*', '?', '/', '\\', ':' }) < 0;
        }

    }

    #endregion AnalyticsRssFeedServices

}
