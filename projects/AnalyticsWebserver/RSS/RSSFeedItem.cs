/*
 * Serves a file-backed Atom feed over an HTTP server. ProcessRequest routes by URI part and method
 * to handlers that read, add, change or delete entry files under the RSS folder beside the
 * application, and also serves images and a change check. Each entry is an XML fragment in a
 * category folder, named by an uppercase GUID. FeedInfo.xml holds the feed header, an images
 * subfolder holds uploaded pictures, and file creation times set the feed order. The static
 * _dtLastModified is shared by every instance, which matters because the handlers create fresh
 * RSSFeedServices objects; each successful write moves it forward for checkForNewFeedItem to
 * compare against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.IO;
using System.ServiceModel.Syndication;
using System.Xml.Serialization;
using HttpServer;
using System.Net;

namespace DrabeRa.RSS
{
    /// <summary>
    /// Pairs one entry file's raw XML with its UTC creation time, the key GetFeed sorts on.
    /// </summary>
    internal class RSSEntry
    {

        public System.DateTime _createntime = DateTime.MinValue;
        public string _xmlContent = "";

        internal RSSEntry(System.DateTime createntime, string xmlContent)
        {
            this._createntime = createntime;
            this._xmlContent = xmlContent;
        }
    }

    #region RSSFeedServices

    public class RSSFeedServices
    {
        /// <summary>
        /// Set at type initialisation, so after a restart any client date earlier than startup
        /// reports a change.
        /// </summary>
        private static DateTime _dtLastModified = DateTime.UtcNow;

        /// <summary>
        /// Returns true once a route has sent a response, and false when no route handled the
        /// request. A route whose precondition fails without sending anything (empty feed, empty
        /// POST body) falls through to the later checks.
        /// </summary>
        public bool ProcessRequest(ref RequestEventArgs e, ref IHttpResponse response)
        {
            IHttpRequest Request=e.Request;

            #region Process: atom.xml, Get Request

            if (e.Request.UriParts.Contains("atom.xml")
                && (e.Request.Method == "GET"))
            {
                // GetFeed throws when the ALL_USERS folder or its FeedInfo.xml is missing, and
                // nothing here catches that.
                string strFeed=new RSSFeedServices().GetFeed(new List<string>());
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

            if (e.Request.UriParts.Contains("checkForNewFeedItem")
                && (e.Request.Method == "GET"))
            {
                try
                {
                    bool bModified = false;
                    String dtSince = e.Request.QueryString["NewSinceDate"].Value;
                    if (!String.IsNullOrEmpty(dtSince))
                    {
                        // Expects "month/day/year hour:minute:second". Splitting on '/' and ' '
                        // gives four parts, and the fourth is split again on ':'. Any other shape,
                        // a non-number or an impossible date ends in the 500 response below.
                        string[] parts = dtSince.Split(new char[] { '/', ' ' });
                        if (parts.Length == 4)
                        {
                            string[] time = parts[3].Trim().Split(new char[] { ':' });
                            DateTime dt = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32(time[0]), Convert.ToInt32(time[1]), Convert.ToInt32(time[2]));

                            // The parsed value carries no time zone and is compared tick for tick
                            // with the UTC timestamp. Only a strictly later modification counts as
                            // changed.
                            if (_dtLastModified > dt)
                                bModified = true;

                            response.ContentType = "application/json";
                            response.Status = HttpStatusCode.OK;
                            StreamWriter oSr = new StreamWriter(response.Body);
                            // bool.ToString gives "True" or "False", lowered to JSON literals,
                            // e.g. {"feedChanged":true}.
                            oSr.WriteLine("{\"feedChanged\":" + bModified.ToString().ToLower() + "}");
                            oSr.Flush();

                            response.Send();
                            return true;
                        }
                    }
                }
                catch (Exception) { }
                response.Status = HttpStatusCode.InternalServerError;
                response.Send();
                return true;
            }
            #endregion Process: checkForNewFeedItem, GET Request Returns Json Bool

            #region Process: rss_image, GET Request Returns jpeg or gif image

            if (e.Request.UriParts.Contains("rss_image")
                && (e.Request.Method == "GET"))
            {
                // Null covers a path without "/rss_image/", a missing or unreadable file, and a
                // path outside the RSS folder.
                byte[] image=new RSSFeedServices().GetFeedImage(e.Request.UriPath);
                if (image != null)
                {
                    response.Body.Write(image, 0, image.Length);
                    response.Body.Flush();

                    // Paths containing ".png" or ".jpeg" are labelled image/jpeg; every other path
                    // is sent as image/gif.
                    if (e.Request.UriPath.ToLower().IndexOf(".png") >= 0 || e.Request.UriPath.ToLower().IndexOf(".jpeg") >= 0)
                        response.ContentType = "image/jpeg";
                    else
                        response.ContentType = "image/gif"; 
                    response.Status = HttpStatusCode.OK;
                }
                else
                {
                    response.Status = HttpStatusCode.NotFound;
                }
                response.Send();
                return true;
            }
            #endregion Process: rss_image , GET Request Returns jpeg or gif image

            #region Process: newFeedItem, POST Request

            if (e.Request.UriParts.Contains("newFeedItem")
                && (e.Request.Method == "POST"))
            {
                String body = "";

                // An empty body skips this route entirely and lets ProcessRequest continue to the
                // other checks.
                if (Request.Body.Length > 0)
                {
                    byte[] bodyBinary = new byte[Request.Body.Length];
                    long bytesRead = Request.Body.Read(bodyBinary, 0, (int)Request.Body.Length);

                    if (bytesRead > 0)
                    {
                        body = Encoding.UTF8.GetString(bodyBinary);
                        // Items posted here always land in ALL_USERS, because an empty category is
                        // passed.
                        if (new RSSFeedServices().AddNewFeedItem(body, ""))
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
            }

            #endregion Process: newFeedIem, POST Request

            #region Process: removeFeedItem, Delete request,

            if (e.Request.UriParts.Contains("removeFeedItem")
                && (e.Request.Method == "DELETE"))
            {
                // A missing id, an id rejected by RemoveFeedItem or a failed delete all answer
                // 500.
                if (e.Request.QueryString.Contains("id"))
                {
                    string id = e.Request.QueryString["id"].Value;

                    if (new RSSFeedServices().RemoveFeedItem(id))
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

            #region Process: modifyFeedItem, POST Request

            if (e.Request.UriParts.Contains("modifyFeedItem")
                && (e.Request.Method == "POST"))
            {
                string body = "";

                if (Request.Body.Length > 0)
                {
                    byte[] bodyBinary = new byte[Request.Body.Length];
                    long bytesRead = Request.Body.Read(bodyBinary, 0, (int)Request.Body.Length);

                    if (bytesRead > 0)
                    {
                        body = Encoding.UTF8.GetString(bodyBinary);
                        if (new RSSFeedServices().ModifyFeedItem(body))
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
            }
            #endregion
            return false;
        }

        public byte[] GetFeedImage(String urlPath) 
        {
            try
            {
                int iImageStart = urlPath.IndexOf("/rss_image/");

                if (iImageStart >= 0)
                {
                    // "/rss_image/" is 11 characters, and cutting at +10 keeps its trailing slash.
                    // So ".../rss_image/ALL_USERS/images/a.png" becomes "\ALL_USERS\images\a.png",
                    // appended to BaseDirectory\RSS.
                    urlPath = urlPath.Substring(iImageStart + 10).Replace('/', '\\');

                    string rssPath = AppDomain.CurrentDomain.BaseDirectory + "\\RSS" + urlPath;

                    // Both paths go through GetFullPath before the prefix test, so ".." segments
                    // are resolved first. The added trailing separator stops a sibling folder such
                    // as "RSS2" from matching "RSS".
                    string rssBasePath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "\\RSS").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    string fullImagePath = Path.GetFullPath(rssPath);
                    if (!fullImagePath.StartsWith(rssBasePath, StringComparison.OrdinalIgnoreCase))
                        return null;

                    return System.IO.File.ReadAllBytes(fullImagePath);

                }
            }
            catch (System.Exception) { }

            return null;
        }

        public string GetFeed(List<string> categories)
        {
            string strFeed = "";

            #region No Category found: generate 'ALL_USERS'

            // Adds to the caller's own list, so the caller sees ALL_USERS in it afterwards.
            if (categories.Count == 0)
                categories.Add("ALL_USERS");

            #endregion

            #region Generate a new ATOM Format for All Categories

            string rssPath = AppDomain.CurrentDomain.BaseDirectory + "\\RSS";

            foreach (string category in categories)
            {
                string categoryPath = rssPath + "\\" + category;

                #region Get All Files in Folder

                // Only the top level of the category folder is listed, so the images subfolder is
                // left out. A missing folder throws out of this method.
                string[] files = System.IO.Directory.GetFiles(categoryPath, "*.*");
                List<RSSEntry> rssEntries = new List<RSSEntry>();

                foreach (string file in files)
                {
                    // The test runs on the full path; FeedInfo.xml is kept out of the entries and
                    // read separately as the feed header.
                    if (file.IndexOf("FeedInfo.xml") < 0)
                    {
                        // A file that cannot be read or timed is skipped without notice.
                        try
                        {
                            DateTime createTime = System.IO.File.GetCreationTimeUtc(file);

                            byte[] data = System.IO.File.ReadAllBytes(file);
                            string xmlContent = System.Text.Encoding.UTF8.GetString(data);

                            rssEntries.Add(new RSSEntry(createTime, xmlContent));
                        }
                        catch { }
                    }
                }

                #endregion

                #region Sort and put together the XML-rss file        

                // strFeed is started afresh for each category, so with several categories the
                // returned string holds only the last one's feed.
                strFeed = "<?xml version=\"1.0\" encoding=\"utf-8\"?><feed xml:lang=\"de-de\" CustomAttribute=\"Value\" xmlns=\"http://www.w3.org/2005/Atom\">";

                // FeedInfo.xml supplies the feed-level elements placed before the entries. It must
                // exist, or the exception leaves GetFeed.
                string rssInfoXML = System.IO.File.ReadAllText(categoryPath + "\\FeedInfo.xml");
                strFeed += rssInfoXML;

                // Newest first by file creation time. AddNewFeedItem sets that time, and
                // ModifyFeedItem restores it, so an edit keeps an entry's place.
                foreach (RSSEntry rssEntry in rssEntries.OrderByDescending(r => r._createntime))
                {
                    strFeed += rssEntry._xmlContent;
                }

                strFeed += "</feed>";

                #endregion
            }

            #endregion

            return strFeed;
        }

        /// <summary>
        /// Escapes '&lt;' and '&gt;' inside the first html content element so its markup becomes
        /// text. For example, &lt;content type="html"&gt;&lt;b&gt;x&lt;/b&gt;&lt;/content&gt;
        /// becomes &lt;content type="html"&gt;&amp;lt;b&amp;gt;x&amp;lt;/b&amp;gt;&lt;/content&gt;.
        /// '&amp;' is left as is, and an item lacking either tag is returned unchanged.
        /// </summary>
        private string EncodeHtmlFeedContentTags(string feedItem) {
            int iStart = feedItem.IndexOf("<content type=\"html\">");
            int iEnd = feedItem.IndexOf("</content>");
            if ((iStart >= 0) && ( iEnd>0)) {
                string content = feedItem.Substring(iStart + "<content type=\"html\">".Length , iEnd - (iStart + "<content type=\"html\">".Length));

                string encHtmlContent = content.Replace("<", "&lt;").Replace(">", "&gt;");
                // Replace matches the whole original element text, so every identical copy of it
                // in the item is rewritten.
                return feedItem.Replace("<content type=\"html\">" + content + "</content>", "<content type=\"html\">" + encHtmlContent + "</content>");
            }
            return feedItem;
        }

        public bool AddNewFeedItem(string feedItem, string category)
        {
            try
            {
                #region Get category

                if (String.IsNullOrEmpty(category))
                    category = "ALL_USERS";

                #endregion

                string basePath = AppDomain.CurrentDomain.BaseDirectory + "\\RSS\\" + category;

                #region Create new Guid for Item

                // Uppercase so the names match RemoveFeedItem and ModifyFeedItem, which uppercase
                // the ids they receive.
                string id = System.Guid.NewGuid().ToString().ToUpper();

                int idStart = feedItem.IndexOf("<entry>");
                if (idStart >= 0)
                {
                    // 7 is the length of "<entry>", so the id becomes the first child:
                    // "<entry><title>" turns into "<entry><id>GUID</id><title>". Without an
                    // <entry> tag, nothing is written.
                    feedItem = feedItem.Substring(0, idStart + 7) + "<id>" + id + "</id>" + feedItem.Substring(idStart + 7);
                }
                else
                {
                    return false;
                }

                #endregion

                #region Handle Image Attributes

                int startImage = feedItem.IndexOf("<imageData xmlns=\"\">");
                int endImage = feedItem.IndexOf("</imageData>");
                if (endImage > 0 && startImage >= 0)
                {
                    // The element text is "mime type|base64 data", e.g. "image/png|..." gives type
                    // "image/png" and extension "png". A missing '|' makes Substring throw, and
                    // the catch turns that into false.
                    String imageData = feedItem.Substring(startImage + "<imageData xmlns=\"\">".Length, endImage - (startImage + "<imageData xmlns=\"\">".Length));

                    String type=imageData.Substring(0, imageData.IndexOf('|') );
                    imageData = imageData.Replace(type + "|", "");
                    byte[] newImageData = System.Convert.FromBase64String(imageData);
                    string[] imageTypeParts= type.Split(new char[] { '/' });

                    if (imageTypeParts.Length > 1 && imageTypeParts[0].ToLower().IndexOf("image") >= 0 && imageTypeParts[1].IndexOf('\\') < 0)
                    {
                        // The picture is named after the entry id, so RemoveFeedItem's "ID.*"
                        // search deletes it along with the entry.
                        System.IO.File.WriteAllBytes(basePath + "\\images\\" + id + "." + imageTypeParts[1], newImageData);

                        // The original element text is rebuilt from its pieces to find it, then
                        // replaced by a relative rss_image link that GetFeedImage serves.
                        feedItem = feedItem.Replace("<imageData xmlns=\"\">" + type + "|" + imageData +"</imageData>",
                             "<image xmlns=\"\">rss_image/" + category + "/images/" + id + "." + imageTypeParts[1] + "</image>");
                    }
                }

                #endregion

                feedItem = EncodeHtmlFeedContentTags(feedItem);

                System.IO.File.WriteAllText(basePath + "\\" + id + ".xml", feedItem);

                // Set explicitly because GetFeed orders entries by this time.
                System.IO.File.SetCreationTimeUtc(basePath + "\\" + id + ".xml", System.DateTime.UtcNow);

                // Moved only after both file writes succeed; an exception before this point leaves
                // it unchanged.
                _dtLastModified = DateTime.UtcNow;
                return true;
            }
            catch (System.Exception ) {}
            
            return false;
        }

        public bool RemoveFeedItem(string feedItemID)
        {
            // An id the validator rejects returns here before anything on disk is touched.
            if (!AnalyticsRssFeedServices.IsValidFeedId(feedItemID))
                return false;

            // Searches every category and the images folders for files named after the id, with
            // any extension.
            string[] files = System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "\\RSS",feedItemID.ToUpper() + ".*", SearchOption.AllDirectories);

            try
            {
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                    _dtLastModified = DateTime.UtcNow;
                }
                // Also returns true when nothing matched. A delete that fails partway returns
                // false, but files deleted earlier stay deleted.
                return true;
            }
            catch (System.Exception ) { }

            return false;
        }

        public bool ModifyFeedItem(string feedItem)
        {
            try
            {
                #region Get BasePath of Rss

                string rssPath = AppDomain.CurrentDomain.BaseDirectory + "\\RSS";

                #endregion

                string id = "";
                // The first <id> element in the text is taken as the entry id, then uppercased and
                // trimmed to match the stored names.
                int startID = feedItem.IndexOf("<id>");
                int endId = feedItem.IndexOf("</id>");
                if (endId > 0 && startID >= 0)
                {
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

                // If several folders hold the same id, the first match from the search is used.
                string sPath = Path.GetDirectoryName(files[0]);

                // Saved and written back after the rewrite so the entry keeps its place in the
                // feed.
                DateTime dtOrgCreationTime = System.IO.File.GetCreationTimeUtc(sPath + "\\" + id + ".xml");

                #endregion

                #region Get category

                string[] pathParts = sPath.Split(new char[] { '\\' });
                string category = "ALL_USERS";

                // Split never returns an empty array, so the category is always the folder name,
                // e.g. "...\RSS\ALL_USERS" gives "ALL_USERS".
                if (pathParts.Length > 0)
                    category = pathParts[pathParts.Length - 1];

                #endregion

                #region Handle Image Attributes

                int startImage = feedItem.IndexOf("<imageData xmlns=\"\">");
                int endImage = feedItem.IndexOf("</imageData>");
                // A new image is named with a fresh lowercase GUID instead of the entry id, unlike
                // in AddNewFeedItem.
                string newImageGuid = System.Guid.NewGuid().ToString();
                if (endImage > 0 && startImage >= 0)
                {
                    String imageData = feedItem.Substring(startImage + "<imageData xmlns=\"\">".Length, endImage - (startImage + "<imageData xmlns=\"\">".Length));

                    String type=imageData.Substring(0, imageData.IndexOf('|') );
                    imageData = imageData.Replace(type + "|", "");
                    byte[] newImageData = System.Convert.FromBase64String(imageData);
                    string[] imageTypeParts= type.Split(new char[] { '/' });

                    if (imageTypeParts.Length > 1 && imageTypeParts[0].ToLower().IndexOf("image") >= 0 && imageTypeParts[1].IndexOf('\\') < 0)
                    {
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

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool CreateNewFeedItem(string feedItem, string category)
        {
            return false;
        }

    }

    #endregion RSSFeedServices

}
