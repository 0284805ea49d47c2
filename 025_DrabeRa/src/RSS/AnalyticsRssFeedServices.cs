/*
 * Serves the analytics feed endpoints and manages the feed definition files behind them.
 * ProcessRequest picks a route from the URI parts and HTTP method: a GET on atom.xml returns a
 * feed, checkForNewRssDatas reports whether anything changed since a client date, a POST to
 * createNewRSSFeed stores a new definition, and a DELETE to removeRSSFeed deletes one. Definitions
 * are .rss files in the RSS folder under the application base directory, each a header-info prefix
 * followed by a SOAP envelope. The first instance built loads them into the static _rssFeeds
 * table, and every later instance shares that table. Create, remove and modify stamp the static
 * _dtLastModified, which the change check compares against the client's date.
 */
using System;
using System.Collections;
using System.Linq;

using System.Xml;

using System.ServiceModel;
using System.ServiceModel.Syndication;

using System.IO;

using System.Text;

using System.Net;

using NLog;
using HttpServer;

using DrabeRa.JallavikStatisticServicesProxy;
using DrabeRa.www.rss;

namespace DrabeRa.RSS
{
    public class AnalyticsRssFeedServices
    {
        /// <summary>
        /// One logger shared by all instances.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// UTC time of the last change to a feed definition; the static initializer sets it when
        /// the class is first used, so a client date older than that already reports a change.
        /// </summary>
        private static DateTime _dtLastModified = DateTime.UtcNow;
        /// <summary>
        /// Maps an upper-cased feed id to its AnalyticsRssFeedDatas; stays null until the first
        /// constructor call fills it.
        /// </summary>
        private static Hashtable _rssFeeds = null;

        /// <summary>
        /// ProcessRequest creates a fresh instance for each routed call, so only the first
        /// construction reads the files and later ones reuse the shared table.
        /// </summary>
        public AnalyticsRssFeedServices()
        {
            if (_rssFeeds == null)
            {
                // The table is assigned before the files are read, so if reading throws, later
                // instances see an empty, non-null table and never read again.
                _rssFeeds = new Hashtable();

                // read all rss configurations
                ReadRssFeeds();
            }
        }

        /// <summary>
        /// Returns true once a response has been sent and false when no route handled the request.
        /// An atom.xml request whose feed comes back empty, or a create request with an empty body,
        /// sends nothing here and falls through to the later checks.
        /// </summary>
        public bool ProcessRequest(ref HttpServer.RequestEventArgs e, ref IHttpResponse response)
        {
            IHttpRequest httpRequest = e.Request;

            // get all rss feeds
            if (e.Request.UriParts.Contains("atom.xml") && (e.Request.Method == "GET"))
            {
                // get rss feed
                string feed = new AnalyticsRssFeedServices().GetRssFeed(e.Request.Uri.AbsoluteUri.ToString());

                // Empty text means the id is unknown or the feed could not be built.
                if (feed.Length > 0)
                {
                    // Flush must come before Send so the written text is actually in the body
                    // stream; WriteLine also appends a line break after the XML.
                    StreamWriter streamWriter = new StreamWriter(response.Body);
                    streamWriter.WriteLine(feed);
                    streamWriter.Flush();
                    response.ContentType = "text/xml";
                    response.Status = HttpStatusCode.OK;
                    response.Send();

                    return true;
                }
            }

            if (e.Request.UriParts.Contains("checkForNewRssDatas") && (e.Request.Method == "GET"))
            {
                try
                {
                    bool resultValue = false;
                    // A missing parameter or any bad number throws inside the try; the empty catch
                    // then leads to the 500 response below.
                    string newSinceDate = e.Request.QueryString["NewSinceDate"].Value;

                    if (string.IsNullOrEmpty(newSinceDate) == false)
                    {
                        // 12/11/2012 16:36:40
                        string[] datas = newSinceDate.Split(new char[] { '/', ' ' });
                        // Any other part count, for example from a doubled space, skips to the 500
                        // response.
                        if (datas.Length == 4)
                        {
                            string[] times = datas[3].Trim().Split(new char[] { ':' });
                            // DateTime comparison uses ticks only, so the client's local-looking
                            // value is in effect compared as if it were UTC.
                            System.DateTime newSinceDateAsDateTime = new DateTime(Convert.ToInt32(datas[2]), Convert.ToInt32(datas[0]), Convert.ToInt32(datas[1]), Convert.ToInt32(times[0]), Convert.ToInt32(times[1]), Convert.ToInt32(times[2]));

                            if (_dtLastModified > newSinceDateAsDateTime)
                            {
                                // True only when the last change is strictly later than the
                                // client's date.
                                resultValue = true;
                            }

                            response.ContentType = "application/json";
                            response.Status = HttpStatusCode.OK;
                            StreamWriter streamWriter = new StreamWriter(response.Body);
                            // bool.ToString yields "True" or "False", so it is lower-cased to make
                            // valid JSON such as {"feedChanged":true}.
                            streamWriter.WriteLine("{\"feedChanged\":" + resultValue.ToString().ToLower() + "}");
                            streamWriter.Flush();
                            response.Send();

                            return true;
                        }

                    }
                }
                catch (Exception)
                {
                }

                // Reached when the parameter is empty, the parts do not number four, or parsing
                // threw.
                response.Status = HttpStatusCode.InternalServerError;
                response.Send();
                return true;
            }

            // create a new rss feed
            if (e.Request.UriParts.Contains("createNewRSSFeed") && (e.Request.Method == "POST"))
            {
                string rbody = "";

                 // With an empty body this whole branch is skipped and the request falls through
                 // to the remaining routes.
                 if (httpRequest.Body.Length > 0)
                 {
                     byte[] bytes = new byte[httpRequest.Body.Length];
                     // A single Read call fills the buffer, and the whole buffer is decoded
                     // afterwards.
                     int length = (int)httpRequest.Body.Read(bytes, 0, (int)httpRequest.Body.Length);

                     if (length > 0)
                     {
                         rbody = Encoding.UTF8.GetString(bytes);
                         string user = e.Request.Headers["Authorization"];
                         // The header must have at least six characters because the first six are
                         // cut off; for "Basic xyz" the stored user becomes "xyz".
                         if (user == null || user.Length < 6)
                         {
                             response.Status = HttpStatusCode.Unauthorized;
                             response.Send();

                             return true;
                         }
                         user = user.Substring(6);
                         // Every feed created through this route gets the language "de".
                         string language = "de";

                         // create new rss file
                         if (new AnalyticsRssFeedServices().CreateNewRssFeed(rbody, user, language))
                         {
                             response.Status = HttpStatusCode.OK;
                             response.Send();

                             return true;
                         }
                     }

                     // Reached when Read returned no bytes or CreateNewRssFeed reported failure.
                     response.Status = HttpStatusCode.InternalServerError;
                     response.Send();

                     return true;

                 }
            }

            // delete a rss feed
            if (e.Request.UriParts.Contains("removeRSSFeed") && (e.Request.Method == "DELETE"))
            {
                // Without an id parameter the request ends with 500.
                if (e.Request.QueryString.Contains("id"))
                {
                    string feedItemId = e.Request.QueryString["id"].Value;

                    // delete rss file
                    if (new AnalyticsRssFeedServices().RemoveRssFeed(feedItemId))
                    {
                        response.Status = HttpStatusCode.OK;
                        response.Send();

                        return true;
                    }
                }

                // Covers both a missing id and a failed removal.
                response.Status = HttpStatusCode.InternalServerError;
                response.Send();

                return true;
            }

            // No route matched, so the caller can hand the request elsewhere.
            return false;
        }

        /// <summary>
        /// Fills _rssFeeds from the *.rss files. Directory.GetFiles sits outside the per-file try,
        /// so a missing RSS folder throws out of the constructor.
        /// </summary>
        private void ReadRssFeeds()
        {
            // read rss datas
            string directory =  AppDomain.CurrentDomain.BaseDirectory + "RSS";

            string[] files = Directory.GetFiles(directory, "*.rss");

            string id = "";

            foreach (string file in files)
            {
                try 
                {
                    // The id is the upper-cased file name without its extension: "abc.rss" becomes
                    // "ABC".
                    id =Path.GetFileName(file).ToUpper().Replace(".RSS","");                

                    _log.Debug("rss configurationFile {0}, found", file);
                    // read the file
                    byte[] bytes = File.ReadAllBytes(file);
                    string fileContent = Encoding.UTF8.GetString(bytes);
                    // soap start
                    int soapMessageStart = fileContent.IndexOf("<SOAP-ENV:Envelope");

                    if (soapMessageStart == -1)
                    {
                        continue;
                    }

                    string user = "";
                    string language = "";

                    // The text before the envelope holds the header that CreateNewRssFeed writes,
                    // "<HeaderInfo>id=…;user=…;language=…</HeaderInfo>"; the tags are stripped and
                    // the remainder is split on ';'.
                    string prefix = fileContent.Substring(0, soapMessageStart);
                    string[] headerInformations = prefix.Replace("<HeaderInfo>", "").Replace("</HeaderInfo>", "").Trim().Split(new char[] { ';' });

                    foreach (string s in headerInformations)
                    {
                        // An id= entry in the header is ignored; the id always comes from the file
                        // name.
                        if (s.IndexOf("user=") >= 0)
                        {
                            user = s.Replace("user=", "").Trim();
                        }
                        if (s.IndexOf("language=") >= 0)
                        {
                            language = s.Replace("language=", "").Trim();
                        }
                    }

                    // A definition lacking a user or a language is not served.
                    if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(user) || string.IsNullOrEmpty(language))
                    {
                        continue;
                    }

                    _log.Debug("Rss File HeaderInfo: id={0};user=[1];language={2}", id, user, language);

                    string soapMessage = fileContent.Substring(soapMessageStart);
                    _log.Debug("rss file {id}.rss soapMessage={0}", soapMessage, id);

                    // create specific uri
                    String uri = string.Format("http://rss-host.example:7237/rss/ratio/{0}/atom.xml", id);

                    // create Helperclass
                    _rssFeeds.Add(id, new AnalyticsRssFeedDatas(uri, soapMessage, user, language));
                }
                catch (Exception ex)
                {
                    // The catch is per file, so one unreadable file does not stop the others from
                    // loading.
                    _log.Error("Can´t read rss configurationFile {0}, following error occured: {1}", file, ex.Message);
                }
            }
        }

        // get a rss feed
        public string GetRssFeed(string uri)
        {
            string result = "";

            string queryParameter = uri.Substring(uri.IndexOf("/rss/") + 5);
            string[] uriParts = queryParameter.Split(new char[] { '/' });

            if (uriParts.Length < 2)
            {
                return "";
            }

            string type = uriParts[0].ToUpper().Trim();
            string id = uriParts[1].ToUpper().Trim();

            // uri schema ist: http://<SERVERNAME>:<PORTNR>/rss/<TYPE>/<ID>
            // type : immer ratio
            // ID : id of the rss feed (normaly per user)

            if (_rssFeeds.ContainsKey(id))
            {
                AnalyticsRssFeedDatas item = (AnalyticsRssFeedDatas)_rssFeeds[id];
                // This call may rebuild the feed through a remote request; it returns null if that
                // fails.
                SyndicationFeed feed = item.GetRssFeed();

                if (feed != null)
                {
                    // serialize as rss 2.0
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    StringBuilder sb = new StringBuilder();
                    XmlWriter writer = XmlWriter.Create(sb, settings);
                    Rss20FeedFormatter rssFormatter = new Rss20FeedFormatter(feed);
                    rssFormatter.WriteTo(writer);
                    // Closing the writer flushes all pending XML into the StringBuilder.
                    writer.Close();

                    // toggle xml version to utf-8 after the feed is created
                    return sb.ToString().Replace("utf-16", "utf-8");
                }
            }

            // Empty for an unknown id or a failed build.
            return result;
        }

        /// <summary>
        /// Escapes the angle brackets inside the first html content element: "&lt;content
        /// type=\"html\"&gt;&lt;b&gt;x&lt;/b&gt;&lt;/content&gt;" becomes "&lt;content
        /// type=\"html\"&gt;&amp;lt;b&amp;gt;x&amp;lt;/b&amp;gt;&lt;/content&gt;". The closing tag
        /// found is the first "&lt;/content&gt;" anywhere, and Replace rewrites every identical
        /// copy of that element.
        /// </summary>
        private string EncodeHtmlFeedContentTags(string feedItem)
        {
            int posTagStart = feedItem.IndexOf("<content type=\"html\">");
            int posTagEnd = feedItem.IndexOf("</content>");

            if (posTagStart >= 0 && posTagEnd > 0)
            {
                string html = feedItem.Substring(posTagStart + "<content type=\"html\">".Length, posTagEnd - (posTagStart + "<content type=\"html\">".Length));
                string encodedHtml = html.Replace("<", "&lt;").Replace(">", "&gt;");

                return feedItem.Replace("<content type=\"html\">" + html + "</content>", "<content type=\"html\">" + encodedHtml + "</content>");
            }

            return feedItem;
        }

        /// <summary>
        /// Stores a new definition file and registers it so it can be served without a reload.
        /// Returns false on any exception and true otherwise.
        /// </summary>
        public bool CreateNewRssFeed(string feedData, string user, string language)
        {
            string filename = "";

            try
            {
                // A GUID in its dashed 36-character form minus four dashes gives a 32-character
                // upper-case hex id.
                string id = Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                // The RSS folder must already exist or the write throws.
                filename = AppDomain.CurrentDomain.BaseDirectory + "RSS\\" + id + ".rss";

                // Same header shape that ReadRssFeeds parses on the next start.
                string prefix = string.Format("<HeaderInfo>id={0};user={1};language={2}</HeaderInfo>", id, user, language);
                File.WriteAllText(filename, prefix + feedData);

                // register the new feed as ReadRssFeeds does, so it is served without a restart
                int soapMessageStart = feedData.IndexOf("<SOAP-ENV:Envelope");
                // Without an envelope, the file is written but not registered, matching
                // ReadRssFeeds, which would also skip it.
                if (soapMessageStart >= 0)
                {
                    // The indexer overwrites an existing key instead of throwing as Add would.
                    _rssFeeds[id] = new AnalyticsRssFeedDatas(string.Format("http://rss-host.example:7237/rss/ratio/{0}/atom.xml", id), feedData.Substring(soapMessageStart), user, language);
                }

                // change last modified date for rssfeed synchronisation
                _dtLastModified = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t write rss configfile in path {0}, following error occured: {1}", filename, ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes every file named after the id in RSS and its subfolders and drops the id from
        /// the table. Returns true even when no file matched. The timestamp changes only if at
        /// least one file was deleted.
        /// </summary>
        public bool RemoveRssFeed(string feedItemID)
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory + "RSS";

            // Checked first because the id becomes part of a search pattern; "*" would otherwise
            // match every file.
            if (!IsValidFeedId(feedItemID))
            {
                return false;
            }

            // find file in all user directorys
            string[] files = Directory.GetFiles(directory, feedItemID.ToUpper() + ".*", SearchOption.AllDirectories);

            try
            {
                foreach (string k in files)
                {
                    File.Delete(k);

                    // change last modified date for rssfeed synchronisation
                    _dtLastModified = DateTime.UtcNow;
                }

                // Hashtable.Remove does nothing for a missing key.
                _rssFeeds.Remove(feedItemID.ToUpper());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rewrites an existing item file named after the first &lt;id&gt; value. Inline image data
        /// is saved to a file and replaced by a link, html content is escaped, and the original
        /// creation time is kept. Returns false on any failure.
        /// </summary>
        public bool ModifyFeedItem(string feedItem)
        {
            try
            {
                string directory = AppDomain.CurrentDomain.BaseDirectory + "RSS";

                // modify file in specific user directory
                string id = "";
                int idPosStart = feedItem.IndexOf("<id>");
                int idPosEnd = feedItem.IndexOf("</id>");

                if (idPosEnd > 0 && idPosStart >= 0)
                {
                    // For "<id>ab</id>" at position 0, idPosEnd is 6, so Substring(4, 2) gives
                    // "ab", then "AB".
                    id = feedItem.Substring(idPosStart + 4, (idPosEnd - idPosStart) - 4).ToUpper().Trim();
                }
                else
                {
                    return false;
                }

                if (!IsValidFeedId(id))
                {
                    return false;
                }

                // find file in all user directorys
                string[] files = Directory.GetFiles(directory, id + ".xml", SearchOption.AllDirectories);
                // Only existing items can be modified; this method never creates a file.
                if (files.Length == 0)
                {
                    return false;
                }

                // user directory
                string userDirectory = Path.GetDirectoryName(files[0]);
                // The creation time is read before the rewrite and restored after it.
                DateTime creationDate = File.GetCreationTimeUtc(userDirectory + "\\" + id + ".xml");

                // decode user name for image directory
                string[] userParts = userDirectory.Split(new char[] { '\\' });
                string userName = "ALL_USERS";
                if (userParts.Length > 0)
                {
                    userName = userParts[userParts.Length - 1];
                }

                // Inline image data has the form "<media type>|<base64>", for example
                // "image/png|…".
                int imageDataPosStart = feedItem.IndexOf("<imageData xmlns=\"\">");
                int imageDataPosEnd = feedItem.IndexOf("</imageData>");

                string newGuid = Guid.NewGuid().ToString();

                // check new image data
                if (imageDataPosEnd > 0 && imageDataPosStart >= 0)
                {
                    string base64image = feedItem.Substring(imageDataPosStart + "<imageData xmlns=\"\">".Length, imageDataPosEnd - (imageDataPosStart + "<imageData xmlns=\"\">".Length));
                    // read media type
                    string meditype = base64image.Substring(0, base64image.IndexOf('|'));
                    base64image = base64image.Replace(meditype + "|", "");
                    byte[] pixels = Convert.FromBase64String(base64image);

                    string[] imgExt = meditype.Split(new char[] { '/' });
                    // Only types whose first part contains "image" are saved; other types leave
                    // the imageData element unchanged.
                    if (imgExt.Length > 1 && imgExt[0].ToLower().IndexOf("image") >= 0)
                    {
                        // The images subfolder of the user folder must exist, or the write throws.
                        System.IO.File.WriteAllBytes(userDirectory + "\\images\\" + newGuid + "." + imgExt[1], pixels);

                        // The element is swapped for a relative link of the form
                        // rss_image/<user>/images/<guid>.<extension>.
                        feedItem = feedItem.Replace("<imageData xmlns=\"\">" + meditype + "|" + base64image + "</imageData>", "<image xmlns=\"\">rss_image/" + userName + "/images/" + newGuid + "." + imgExt[1] + "</image>");
                    }
                }
                // <imageData xmlns="">image/png|
                feedItem = EncodeHtmlFeedContentTags(feedItem);

                // Overwrites the found file in place.
                File.WriteAllText(userDirectory + "\\" + id + ".xml", feedItem);
                File.SetCreationTimeUtc(userDirectory + "\\" + id + ".xml", creationDate);
                _dtLastModified = DateTime.UtcNow;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false for every input.
        /// </summary>
        public bool CreateNewFeedItem(string feedItem, string category)
        {
            return false;
        }

        /// <summary>
        /// Rejects null, empty, "." and "..", characters invalid in file names, and wildcard or
        /// path characters. Ids such as "..\\x" or "*" therefore cannot leave the RSS folder or
        /// widen a file search.
        /// </summary>
        internal static bool IsValidFeedId(string id)
        {
            if (string.IsNullOrEmpty(id) || id == "." || id == "..")
            {
                return false;
            }

            return id.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && id.IndexOfAny(new char[] { '*', '?', '/', '\\', ':' }) < 0;
        }
    }

    /// <summary>
    /// Holds a creation time and XML text in public fields.
    /// </summary>
    class RSSEntry
    {
        public DateTime _createntime = DateTime.MinValue; 
        public string _xmlContent = "";
        
        internal RSSEntry(DateTime createntime, string xmlContent)
        {
            _createntime = createntime;
            _xmlContent = xmlContent;
        }
    }

}
