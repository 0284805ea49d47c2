/*
 * Serves the dashboard list, each dashboard's script, widget configuration scripts and a script
 * loader to the web client. All of them read the entries that ReadConfiguration loads into the
 * static _dashboards list, and every user-facing lookup passes those entries through IsPermitted.
 * ReadConfiguration must therefore run first. Before it runs, or after a first load that failed,
 * the list is empty, so the list and loader come back empty and GetDashboardJs returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DrabeRa
{
    /// <summary>
    /// The dashboards the web client offers, from www\dashboards\dashboards.xml:
    /// &lt;DASHBOARDS&gt;&lt;DASHBOARD name="" displayName="" category="" users="a;b"/&gt;&lt;/DASHBOARDS&gt;.
    /// A dashboard's script is www\dashboards\&lt;name&gt;.js; an empty users list opens it to every user.
    /// Widget configurations are www\js\config\&lt;name&gt;.js.
    /// </summary>
    partial class DashboardManager
    {
        /// <summary>
        /// Shared by all instances. ReadConfiguration swaps in a whole new list, and a failed read
        /// leaves the previous list in place.
        /// </summary>
        private static List<XElement> _dashboards = new List<XElement>();

        private static string DashboardPath()
        {
            return HttpServiceWorker.GetwwwFileRoot() + @"www\dashboards";
        }

        public void ReadConfiguration()
        {
            try
            {
                // Takes DASHBOARD elements at any depth of the file. If the file is missing or
                // malformed, Load throws before the assignment and the catch below logs the error.
                _dashboards = XDocument.Load(DashboardPath() + @"\dashboards.xml").Descendants("DASHBOARD").ToList();
            }
            catch (Exception ex)
            {
                _log.Error("Can´t read the dashboard configuration: ", ex);
            }
        }

        private static bool IsPermitted(XElement dashboard, string authorisizedUser)
        {
            // A missing users attribute casts to null and becomes "", which opens the dashboard to
            // every user.
            string users = (string)dashboard.Attribute("users") ?? "";
            // Names are split on ';' and compared ignoring case. With users="a;b", the user "B" is
            // permitted and "c" is not.
            return users.Length == 0 || users.Split(';').Contains(authorisizedUser, StringComparer.OrdinalIgnoreCase);
        }

        public string GetDashboards(string authorisizedUser, string filter, string category)
        {
            // Both filters are optional. An empty category matches all entries, and otherwise it
            // must equal the entry's category ignoring case. A filter matches as a
            // case-insensitive substring of displayName, so "ale" matches "Sales".
            var entries = _dashboards.Where(d => IsPermitted(d, authorisizedUser)
                    && (string.IsNullOrEmpty(category) || string.Equals((string)d.Attribute("category"), category, StringComparison.OrdinalIgnoreCase))
                    && (string.IsNullOrEmpty(filter) || ((string)d.Attribute("displayName") ?? "").IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(d => string.Format("{{\"name\":\"{0}\",\"displayName\":\"{1}\",\"category\":\"{2}\"}}",
                    (string)d.Attribute("name"), (string)d.Attribute("displayName"), (string)d.Attribute("category")));

            // With no matching entry the result is {"dashboards":[]}.
            return "{\"dashboards\":[" + string.Join(",", entries) + "]}";
        }

        public string GetDashboardJs(string authorisizedUser, string dashboardName)
        {
            // The name is matched ignoring case, and with duplicate names the first entry wins.
            // The file is then read under the entry's own spelling of the name, not the requested
            // one.
            var dashboard = _dashboards.FirstOrDefault(d => string.Equals((string)d.Attribute("name"), dashboardName, StringComparison.OrdinalIgnoreCase));
            // An unknown name gives null, while a known but forbidden one throws, so callers can
            // tell the two cases apart.
            if (dashboard == null)
                return null;
            if (!IsPermitted(dashboard, authorisizedUser))
                throw new UnauthorizedAccessException("The user " + authorisizedUser + " may not open the dashboard " + dashboardName);

            return File.ReadAllText(DashboardPath() + "\\" + (string)dashboard.Attribute("name") + ".js");
        }

        public string GetWidgetJs(string widgetName)
        {
            // Path.GetFileName keeps only the last path segment, so a widgetName of "x\y" reads
            // config\y.js. A file that does not exist gives null.
            string file = HttpServiceWorker.GetwwwFileRoot() + @"www\js\config\" + Path.GetFileName(widgetName) + ".js";
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        /// <summary>
        /// Script that loads the scripts of the dashboards the user may open.
        /// </summary>
        public string GetJavaScriptLoaderCode(string authorisizedUser)
        {
            // Emits one document.write line per permitted dashboard, in list order. If no
            // dashboard is permitted, the result is "".
            return string.Concat(_dashboards.Where(d => IsPermitted(d, authorisizedUser))
                .Select(d => "document.write('<script src=\"../js/dashboard/" + (string)d.Attribute("name") + ".js\"></script>');\n"));
        }
    }
}
