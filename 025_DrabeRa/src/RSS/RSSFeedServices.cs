/*
 * Serves an Atom feed stored as one XML file per entry under the RSS folder of the application
 * base directory, with one subfolder per category and an images folder inside each. ProcessRequest
 * routes HTTP requests by URI part and method to handlers for the feed, the change check, images,
 * and adding, removing and modifying entries, and each handler works directly on those files.
 * Adding, removing and modifying set a static last-modified time that the change check compares
 * with a client timestamp. Entry order in the feed comes from file creation times, which adding
 * sets to now and modifying preserves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Management;
using HttpServer;
using Ionic.Zip;
using DrabeRa;

namespace DrabeRa.RSS
{
    public class RSSFeedServices
    {
        /// <summary>
        /// Static, so every instance created in ProcessRequest shares it; it starts at the time the
        /// type is first initialised, so after a restart any client timestamp from before startup
        /// reports a change.
        /// </summary>
        private static DateTime _dtLastModified = DateTime.UtcNow;
        /// <summary>
        /// Checks the routes in order and returns true once it has sent a response. It returns
        /// false when no URI part or method matched, and also when atom.xml yields an empty feed or
        /// a POST arrives with an empty body, since those branches fall through to the remaining
        /// checks without sending anything.
        /// </summary>
        public bool ProcessRequest(ref RequestEventArgs e, ref IHttpResponse response)
        {
            IHttpRequest request = e.Request;

            if (e.Request.UriParts.Contains("atom.xml"))
            {
                if (e.Request.Method == "GET")
                {
                    // A fresh instance is enough because the only state, the last-modified time,
                    // is static.
                    string rss = new RSSFeedServices().GetFeed(new List<string>());
                    if (rss.Length > 0)
                    {
                        var body = new StreamWriter(response.Body);
                        body.WriteLine(rss);
                        body.Flush();
                        response.ContentType = "text/xml";
                        response.Status = HttpStatusCode.OK;
                        response.Send();
                        return true;
                    }
                }
            }

            if (e.Request.UriParts.Contains("checkForNewFeedItem"))
            {
                if (e.Request.Method == "GET")
                {
                    try
                    {
                        bool feedChanged = false;
                        // Expects month/day/year, then a space, then hours:minutes:seconds;
                        // splitting on '/' and ' ' must give exactly four parts, otherwise the
                        // request ends with status 500 below.
                        string dtLastVist = e.Request.QueryString["NewSinceDate"].Value;
                        if (!string.IsNullOrEmpty(dtLastVist))
                        {
                            string[] dtParts = dtLastVist.Split(new char[] { '/', ' ' });
                            if (dtParts.Length == 4)
                            {
                                string[] timeParts = dtParts[3].Trim().Split(new char[] { ':' });
                                // The parts are reordered into year, month, day. The result has no
                                // UTC kind, but DateTime comparison looks only at ticks, so it is
                                // compared as if it were UTC.
                                DateTime dtLast = new DateTime(Convert.ToInt32(dtParts[2]), Convert.ToInt32(dtParts[0]), Convert.ToInt32(dtParts[1]), Convert.ToInt32(timeParts[0]), Convert.ToInt32(timeParts[1]), Convert.ToInt32(timeParts[2]));
                                if (_dtLastModified > dtLast)
                                {
                                    feedChanged = true;
                                }
                                response.ContentType = "application/json";
                                response.Status = HttpStatusCode.OK;
                                var body = new StreamWriter(response.Body);
                                body.WriteLine("{\"feedChanged\":" + feedChanged.ToString().ToLower() + "}");
                                body.Flush();
                                response.Send();
                                return true;
                            }
                        }
                    }
                    catch (Exception) { }

                    // Reached on any parse or conversion exception and on a missing or malformed
                    // date; all of these get the same status.
                    response.Status = HttpStatusCode.InternalServerError;
                    response.Send();
                    return true;
                }
            }

            if (e.Request.UriParts.Contains("rss_image"))
            {
                if (e.Request.Method == "GET")
                {
                    // GetFeedImage returns null for a path outside the RSS folder or an unreadable
                    // file, and that becomes a 404 here.
                    byte[] resultImage = new RSSFeedServices().GetFeedImage(e.Request.UriPath);
                    if (resultImage != null)
                    {
                        response.Body.Write(resultImage, 0, resultImage.Length);
                        response.Body.Flush();
                        if (e.Request.UriPath.ToLower().IndexOf(".png") >= 0 ||
                            e.Request.UriPath.ToLower().IndexOf(".jpeg") >= 0)
                        {
                            response.ContentType = "image/jpeg";
                        }
                        else
                        {
                            response.ContentType = "image/gif";
                        }
                        response.Status = HttpStatusCode.OK;
                    }
                    else
                    {
                        response.Status = HttpStatusCode.NotFound;
                    }
                    response.Send();
                    return true;
                }
            }


            if (e.Request.UriParts.Contains("newFeedItem"))
            {
                if (e.Request.Method == "POST")
                {
                    string feedItem = "";
                    // An empty body skips this handler entirely, so the method can go on to return
                    // false instead of an error status.
                    if (request.Body.Length > 0)
                    {
                        byte[] readBuffer = new byte[request.Body.Length];
                        int readCount = request.Body.Read(readBuffer, 0, (int)request.Body.Length);
                        if (readCount > 0)
                        {
                            feedItem = Encoding.UTF8.GetString(readBuffer);
                            // Posted items always land in the default category, because
                            // AddNewFeedItem replaces the empty category string.
                            if (new RSSFeedServices().AddNewFeedItem(feedItem, ""))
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
            }

            if (e.Request.UriParts.Contains("removeFeedItem"))
            {

                if (e.Request.Method == "DELETE")
                {
                    if (e.Request.QueryString.Contains("id"))
                    {
                        string id = e.Request.QueryString["id"].Value;
                        // The id is matched against file names in every category folder, so no
                        // category is needed here.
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
            }

            if (e.Request.UriParts.Contains("modifyFeedItem"))
            {
                if (e.Request.Method == "POST")
                {
                    string feedItem = "";
                    if (request.Body.Length > 0)
                    {
                        byte[] readBuffer = new byte[request.Body.Length];
                        int readCount = request.Body.Read(readBuffer, 0, (int)request.Body.Length);
                        if (readCount > 0)
                        {
                            feedItem = Encoding.UTF8.GetString(readBuffer);
                            // The item's own id element decides which stored file is overwritten.
                            if (new RSSFeedServices().ModifyFeedItem(feedItem))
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
            }
            // No route handled the request, so it is left to the caller.
            return false;
        }

        public byte[] GetFeedImage(string urlPath)
        {
            try
            {
                int iStart = urlPath.IndexOf("/rss_image/");
                if (iStart >= 0)
                {
                    string basePath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "RSS");
                    // Everything after the route prefix is kept, including its leading slash. For
                    // example, '/rss_image/ALL_USERS/images/A.gif' gives
                    // '/ALL_USERS/images/A.gif', which is turned into a backslash path and
                    // appended to the RSS folder.
                    string fileName = Path.GetFullPath(basePath + urlPath.Substring(iStart + 10).Replace('/', '\\'));
                    string baseWithSeparator = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;
                    // Full-path resolution collapses '..' segments, and the base is compared with
                    // a trailing separator so that a sibling folder such as 'RSS2' does not pass
                    // as a prefix; a result outside the folder returns null.
                    if (!fileName.StartsWith(baseWithSeparator, StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    return File.ReadAllBytes(fileName);
                }
            }
            catch (Exception) { }
            // Read failures are swallowed and reported as null, the same as a path without the
            // route prefix.
            return null;
        }

        public string GetFeed(List<string> categories)
        {
            string RSS = "";
            // An empty list is filled in place with the default category, so the caller's list
            // changes too.
            if (categories.Count == 0)
            {
                categories.Add("ALL_USERS");
            }

            string basePath = AppDomain.CurrentDomain.BaseDirectory + "RSS";

            foreach (string category in categories)
            {
                string categoryPath = basePath + "\\" + category;
                // Only files directly inside the category folder are read, so the images subfolder
                // is not included; a missing folder throws to the caller.
                string[] rssItems = Directory.GetFiles(categoryPath, "*.*");
                List<RSSEntry> sortList = new List<RSSEntry>();

                foreach (string filename in rssItems)
                {
                    // FeedInfo.xml holds the feed-level elements and is inserted separately below,
                    // so it is kept out of the entries.
                    if (filename.IndexOf("FeedInfo.xml") >= 0) continue;
                    // A file that cannot be read is left out of the feed instead of failing the
                    // whole request.
                    try
                    {
                        DateTime createtime = File.GetCreationTimeUtc(filename);
                        byte[] itemData = File.ReadAllBytes(filename);
                        string item_xml = UTF8Encoding.UTF8.GetString(itemData);
                        sortList.Add(new RSSEntry(createtime, item_xml));
                    }
                    catch { }
                }

                RSS = "<?xml version=\"1.0\" encoding=\"utf-8\"?><feed xml:lang=\"de-de\" CustomAttribute=\"Value\" xmlns=\"http://www.w3.org/2005/Atom\">";
                string strFeedInfo = File.ReadAllText(categoryPath + "\\FeedInfo.xml");
                RSS += strFeedInfo;
                // Newest creation time comes first. AddNewFeedItem sets that time to the moment of
                // adding and ModifyFeedItem restores it, so an edit keeps the entry's place.
                foreach (RSSEntry entry in sortList.OrderByDescending(r => r._createntime))
                {
                    RSS += entry._xmlContent;
                }
                RSS += "</feed>";
            }
            return RSS;
        }

        /// <summary>
        /// Escapes &lt; and &gt; between the first html content start tag and the first closing
        /// content tag, so the entry's HTML is stored as text inside the Atom XML. The swap is a
        /// string Replace over the whole item, so any identical copy of that block is escaped as
        /// well; an item without such a block is returned unchanged.
        /// </summary>
        private string EncodeHtmlFeedContentTags(string feedItem)
        {
            int iStart = feedItem.IndexOf("<content type=\"html\">");
            int iEnd = feedItem.IndexOf("</content>");
            if (iStart >= 0 && iEnd > 0)
            {
                string strData = feedItem.Substring(iStart + "<content type=\"html\">".Length, iEnd - (iStart + "<content type=\"html\">".Length));
                string strEncodedData = strData.Replace("<", "&lt;").Replace(">", "&gt;");
                string strNewFeedItem = feedItem.Replace("<content type=\"html\">" + strData + "</content>", "<content type=\"html\">" + strEncodedData + "</content>");
                return strNewFeedItem;
            }
            return feedItem;
        }

        /// <summary>
        /// Returns false when the entry tag is missing or any step throws (bad base64, image info
        /// without '|', or an I/O error); true means the entry file was written and the
        /// last-modified time moved forward.
        /// </summary>
        public bool AddNewFeedItem(string feedItem, string category)
        {
            try
            {
                if (string.IsNullOrEmpty(category))
                {
                    category = "ALL_USERS";
                }

                string pathCategory = AppDomain.CurrentDomain.BaseDirectory + "RSS\\" + category;
                // Uppercased so the file name matches the uppercased ids that RemoveFeedItem and
                // ModifyFeedItem search for; the same GUID also names the stored image.
                string guid = System.Guid.NewGuid().ToString().ToUpper();
                int idPos = feedItem.IndexOf("<entry>");
                if (idPos >= 0)
                {
                    // 7 is the length of '<entry>', so the id goes right after the opening tag:
                    // '<entry><title>' becomes '<entry><id>GUID</id><title>'.
                    string strInj = feedItem.Substring(0, idPos + 7) + "<id>" + guid + "</id>" + feedItem.Substring(idPos + 7);
                    feedItem = strInj;
                }
                else
                {
                    return false;
                }

                int iImageStart = feedItem.IndexOf("<imageData xmlns=\"\">");
                int iImageEnd = feedItem.IndexOf("</imageData>");
                if (iImageEnd > 0 && iImageStart >= 0)
                {
                    string imageData = feedItem.Substring(iImageStart + "<imageData xmlns=\"\">".Length, iImageEnd - (iImageStart + "<imageData xmlns=\"\">".Length));
                    // The payload is 'type/subtype|base64': 'image/png|<base64>' gives strInfo
                    // 'image/png' and subtype 'png', and the image is stored as images\GUID.png.
                    // Without a '|', IndexOf returns -1, Substring throws and the method returns
                    // false.
                    string strInfo = imageData.Substring(0, imageData.IndexOf('|'));
                    imageData = imageData.Replace(strInfo + "|", "");
                    byte[] base64Data = Convert.FromBase64String(imageData);
                    string[] contentTypeInfo = strInfo.Split(new char[] { '/' });
                    // An image is stored only if its major type contains 'image' and its subtype
                    // has no backslash; otherwise the imageData element stays in the item as it
                    // is.
                    if (contentTypeInfo.Length > 1 &&  contentTypeInfo[0].ToLower().IndexOf("image") >= 0 && contentTypeInfo[1].IndexOf('\\') < 0)
                    {
                        File.WriteAllBytes(pathCategory + "\\images\\" + guid + "." + contentTypeInfo[1], base64Data);
                        // The new reference is relative and begins with rss_image/, the route that
                        // ProcessRequest hands to GetFeedImage.
                        feedItem = feedItem.Replace("<imageData xmlns=\"\">" + strInfo + "|" + imageData + "</imageData>", "<image xmlns=\"\">rss_image/" + category + "/images/" + guid + "." + contentTypeInfo[1] + "</image>");
                    }
                }

                feedItem = EncodeHtmlFeedContentTags(feedItem);
                File.WriteAllText(pathCategory + "\\" + guid + ".xml", feedItem);
                // The creation time is set explicitly because GetFeed orders entries by it.
                File.SetCreationTimeUtc(pathCategory + "\\" + guid + ".xml", System.DateTime.UtcNow);
                _dtLastModified = System.DateTime.UtcNow;
                return true;

            }
            catch (Exception)
            {
                ;
            }

            return false;
        }

        /// <summary>
        /// Deletes every file anywhere under the RSS folder whose name is the uppercased id with
        /// any extension; for an item from AddNewFeedItem this covers both its XML file and its
        /// image. It returns true even when nothing matched, and if a delete throws, files already
        /// deleted stay deleted and false is returned.
        /// </summary>
        public bool RemoveFeedItem(string feedItemID)
        {
            string rootPath =  AppDomain.CurrentDomain.BaseDirectory + "RSS";
            // An id that IsValidFeedId rejects never reaches the search pattern.
            if (!AnalyticsRssFeedServices.IsValidFeedId(feedItemID))
                return false;
            // The search runs outside the try, so an exception from it reaches the caller instead
            // of becoming false.
            string[] foundFiles = Directory.GetFiles(rootPath, feedItemID.ToUpper() + ".*", SearchOption.AllDirectories);
            try
            {
                foreach (string file in foundFiles)
                {
                    File.Delete(file);
                    _dtLastModified = System.DateTime.UtcNow;
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Overwrites an existing entry file, found by the first id element in the posted item, in
        /// whichever category folder holds it; returns false when the id is missing, no file
        /// matches, or any step throws.
        /// </summary>
        public bool ModifyFeedItem(string feedItem)
        {
            try
            {
                string rootPath = AppDomain.CurrentDomain.BaseDirectory + "RSS";
                string feedID = "";

                int iFeedIdStart = feedItem.IndexOf("<id>");
                int iFeedIdEnd = feedItem.IndexOf("</id>");
                if (iFeedIdEnd > 0 && iFeedIdStart >= 0)
                {
                    // Takes the text between the first '<id>' and '</id>', uppercased and trimmed
                    // to match the uppercase GUID file names: '<id> abc </id>' gives 'ABC'.
                    feedID = feedItem.Substring(iFeedIdStart + "<id>".Length, iFeedIdEnd - iFeedIdStart - "<id>".Length).ToUpper().Trim();
                }
                else
                {
                    return false;
                }

                // If the same name exists in more than one category, only the first match is used.
                string[] foundFiles = Directory.GetFiles(rootPath, feedID + ".xml", SearchOption.AllDirectories);
                if (foundFiles.Length == 0)
                {
                    return false;
                }
                
                string categoryPath = Path.GetDirectoryName(foundFiles[0]);
                // Read before the overwrite so it can be put back afterwards, keeping the entry's
                // place in the feed.
                DateTime dtCreateTime = File.GetCreationTimeUtc(categoryPath + "\\" + feedID + ".xml");

                string[] catParts = categoryPath.Split(new char[] { '\\' });
                string category = "ALL_USERS";
                // Split always returns at least one element, so the category is always the last
                // folder name, which is used to build the image reference.
                if (catParts.Length > 0)
                {
                    category = catParts[catParts.Length - 1];
                }


                int iImageStart = feedItem.IndexOf("<imageData xmlns=\"\">");
                int iImageEnd = feedItem.IndexOf("</imageData>");
                // Unlike AddNewFeedItem, this GUID is not uppercased and differs from the item id,
                // so a replacement image gets a name of its own.
                string guid = System.Guid.NewGuid().ToString();
                if (iImageEnd > 0 && iImageStart >= 0)
                {
                    string imageData = feedItem.Substring(iImageStart + "<imageData xmlns=\"\">".Length, iImageEnd - (iImageStart + "<imageData xmlns=\"\">".Length));
                    string strInfo = imageData.Substring(0, imageData.IndexOf('|'));
                    imageData = imageData.Replace(strInfo + "|", "");
                    byte[] base64Data = Convert.FromBase64String(imageData);
                    string[] contentTypeInfo = strInfo.Split(new char[] { '/' });
                    if (contentTypeInfo.Length > 1 && contentTypeInfo[0].ToLower().IndexOf("image") >= 0 && contentTypeInfo[1].IndexOf('\\') < 0)
                    {
                        File.WriteAllBytes(categoryPath + "\\images\\" + guid + "." + contentTypeInfo[1], base64Data);
                        feedItem = feedItem.Replace("<imageData xmlns=\"\">" + strInfo + "|" + imageData + "</imageData>", "<image xmlns=\"\">rss_image/" + category + "/images/" + guid + "." + contentTypeInfo[1] + "</image>");
                    }
                }

                feedItem = EncodeHtmlFeedContentTags(feedItem);
                File.WriteAllText(categoryPath + "\\" + feedID + ".xml", feedItem);
                // Puts back the creation time read before the overwrite.
                File.SetCreationTimeUtc(categoryPath + "\\" + feedID + ".xml", dtCreateTime);
                _dtLastModified = System.DateTime.UtcNow;
                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Always returns false; new items go through AddNewFeedItem instead.
        /// </summary>
        public bool CreateNewFeedItem(string feedItem, string category)
        {
            return false;
        }
    }
}
