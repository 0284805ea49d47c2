/*
 * Builds the dashboard widget catalog by scanning widget JavaScript files for an embedded XML
 * header and turning each parsed header into a DashboardWidget. InspectWidgets reads the start of
 * every .js file under the widgets folder, cuts out the text between the first '[' and the first
 * ']', and hands it to DashboardWidget.Parse. GetWidgetCatalog copies the discovered widgets into
 * a DataSet table named "DATAS". GetDashboards returns the same table layout, filled with one
 * fixed row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DrabeRa.ExtensionMethods;
using System.Xml.Linq;
using System.Xml.XPath;
using System.IO;

namespace DrabeRa
{
    partial class DashboardManager
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        private List<DashboardWidget> widgets = new List<DashboardWidget>();

        /// <summary>
        /// Untersucht alle javascriptdateien im wwwroot/widgets Verzeichnis
        /// </summary>
        private List<DashboardWidget> InspectWidgets()
        {
            List<DashboardWidget> widgetList = new List<DashboardWidget>();
            // The search is recursive, so widgets in subfolders are found too.
            string path = HttpServiceWorker.GetwwwFileRoot() + @"www\js\widgets";
            string[] files = System.IO.Directory.GetFiles(path, "*.js", System.IO.SearchOption.AllDirectories);

            foreach (string file in files)
            {
                try
                {
                    // Only the first 500 bytes are read, so the header must lie entirely within
                    // them. For a shorter file the rest of the buffer stays zero and decodes as
                    // '\0' characters after the real text.
                    System.IO.FileStream fileReader = System.IO.File.OpenRead(file);
                    byte[] fileData = new byte[500];
                    fileReader.Read(fileData, 0, 500);
                    fileReader.Close();
                    string fileContent = Encoding.UTF8.GetString(fileData);

                    //siehe "CreateWidget"
                    int start = fileContent.IndexOf("[");
                    int end = fileContent.IndexOf("]");

                    // A '[' at index 0 is not accepted because start must be greater than zero. A
                    // missing bracket gives -1 and also skips the file.
                    if (start > 0 && end > 0 )
                    {
                        // If ']' comes before '[', the computed length is negative and Substring
                        // throws. The catch below then logs the error and moves on to the next
                        // file.
                        string widgetInfo = fileContent.Substring(start + 1, end - start - 1).Replace("\n", "").Replace("\r", "").Trim();
                        if (widgetInfo.Length > 0)
                        {
                            DashboardWidget widget = DashboardWidget.Parse(widgetInfo);
                            if (widget != null)
                            {
                                // Turns the absolute file path into a web-relative URL. For
                                // example, root + "www\js\widgets\a.js" becomes
                                // "../js/widgets/a.js".
                                widget.JavaScriptFile = file.Replace(HttpServiceWorker.GetwwwFileRoot() + @"www", @"..").Replace('\\','/');
                                widgetList.Add(widget);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _log.ErrorException("Error during inspect of the dashboard widgets occured:", ex);
                }
            }
            return widgetList;
        }

        /// <summary>
        /// Rescans the disk on every call, so newly added widget files appear without a restart.
        /// The table has one row per widget, with columns named as the client reads them.
        /// </summary>
        public DataSet GetWidgetCatalog(string authorisizedUser)
        {
            List<DashboardWidget> foundWidgets = InspectWidgets();

            DataSet widgetCatalog = new DataSet();

            DataTable data = new DataTable("DATAS");
            data.Columns.Add("widgetName", typeof(string));
            data.Columns.Add("thumbnailGraphics", typeof(string));
            data.Columns.Add("jscriptFile", typeof(string));
            data.Columns.Add("displayName", typeof(string));
            data.Columns.Add("description", typeof(string));
            data.Columns.Add("autor", typeof(string));
            data.Columns.Add("version", typeof(string));

            widgetCatalog.Tables.Add(data);
            foreach (DashboardWidget _widget in foundWidgets)
            {
                DataRow newRow = widgetCatalog.Tables["DATAS"].NewRow();
                newRow["widgetName"] = _widget.WidgetName;
                newRow["description"] = _widget.Description;
                newRow["thumbnailGraphics"] = _widget.ThumbnailGraphics;
                newRow["displayName"] = _widget.DisplayName;
                newRow["jscriptFile"] = _widget.JavaScriptFile;
                newRow["autor"] = _widget.Author;
                newRow["version"] = _widget.Version; 
                widgetCatalog.Tables["DATAS"].Rows.Add(newRow);
            }

            
            return widgetCatalog;
        }


        /// <summary>
        /// Ignores the widget files and always returns a single hard-coded timeline widget, using
        /// the same column layout as GetWidgetCatalog.
        /// </summary>
        public DataSet GetDashboards(string authorisizedUser)
        {
            DataSet ds = new DataSet();
            DataTable widgetTable = new DataTable("DATAS");

            widgetTable.Columns.Add("widgetName", typeof(string));
            widgetTable.Columns.Add("thumbnailGraphics", typeof(string));
            widgetTable.Columns.Add("jscriptFile", typeof(string));
            widgetTable.Columns.Add("displayName", typeof(string));
            widgetTable.Columns.Add("description", typeof(string));
            widgetTable.Columns.Add("autor", typeof(string));
            widgetTable.Columns.Add("version", typeof(string));

            ds.Tables.Add(widgetTable);

            DataRow widgetRow = ds.Tables["DATAS"].NewRow();
            widgetRow["widgetName"] = "dashBoardChartTimelineWidget";
            widgetRow["description"] = "Es können verschiedene Kennzahlen über einen Zeitlichen Horizont betrachtet werden.";
            widgetRow["thumbnailGraphics"] = "../js/widgets/graphics/TimeLineChart.png";
            widgetRow["displayName"] = "Zeitliche Auswertung";
            widgetRow["jscriptFile"] = "../js/widgets/DialTimeStatistic.js";
            widgetRow["autor"] = "JALLAVIK GmbH";
            widgetRow["version"] = "1.0";
            ds.Tables["DATAS"].Rows.Add(widgetRow);
            
            return ds;
        }


    }

    class Dashboard
    {
        
    }

    class DashboardWidget
    {
  
        public string JavaScriptFile
        {
            get;
            set;
        }

        public string Category
        {
            get;
            set;
        }

        public string WidgetName
        {
            get;
            set;
        }

        public string DisplayName
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string ThumbnailGraphics
        {
            get;
            set;
        }

        public string Author
        {
            get;
            set;
        }

        public string Version
        {
            get;
            set;
        }
        
        /// <summary>
        /// Wraps the header fragment in a single root element, so several sibling tags such as
        /// &lt;WidgetName&gt;x&lt;/WidgetName&gt;&lt;Version&gt;1&lt;/Version&gt; parse as one
        /// document. Malformed XML throws, which InspectWidgets catches. Any missing tag becomes
        /// "", so only WidgetName "x" and Version "1" are filled here. A nested widgetInfo element
        /// inside the fragment would make SingleOrDefault throw.
        /// </summary>
        public static DashboardWidget Parse(string widgetInfo)
        {
            widgetInfo = "<widgetInfo>" + widgetInfo + "</widgetInfo>";
            XDocument doc = XDocument.Parse(widgetInfo, LoadOptions.None);

            return (from c in doc.Descendants("widgetInfo")
                                   select new DashboardWidget { Category = c.Element("Category").ElementValueNull(), 
                                                                WidgetName = c.Element("WidgetName").ElementValueNull(),
                                                                DisplayName = c.Element("DisplayName").ElementValueNull(), 
                                                                Description = c.Element("Description").ElementValueNull(),
                                                                ThumbnailGraphics = c.Element("ThumbnailGraphics").ElementValueNull(),
                                                                Author = c.Element("Author").ElementValueNull(),
                                                                Version = c.Element("Version").ElementValueNull() }).SingleOrDefault();
        }
    
    }
}
