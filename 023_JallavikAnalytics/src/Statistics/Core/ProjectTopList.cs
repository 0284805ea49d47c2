/*
 * Produces a table of project names with derived IDs from the journal data source for the
 * requesting user. Execute passes the command through the inherited time and scope parsers and
 * runs the top-projects query. It copies each returned row, in query order, into a DATAS table
 * inside a NewDataSet data set, after setting its ProjectID to the hash of its name.
 * ProjectAnalyticsesRatios runs this class to expand an @TOP placeholder into a list of project
 * names. Errors are logged and rethrown.
 */
using System;
using System.Data;
using MelmeDex;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.Statistics.Journal;
using NLog;
using MelmeDex.SDK;

namespace Jallavik.Analytics.Statistics.Core
{
    /// <summary>
    /// analytic to get all projects by frequency for logged user
    /// </summary>
    public class ProjectTopList : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopList();
        }

        public override string Description
        {
            get { return "Liefert alle Projekte nach Häufigkeit, des angemeldeten Benutzers"; }
        }


        public override string Version
        {
            get { return "1.0"; }
        }

        public override Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectTopList";
            }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                // The parsers may replace the command by ref and run before the query so that it
                // sees their result.
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);
    
                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("ProjectID", typeof(String)));
                dt.Columns.Add(new DataColumn("ProjectName", typeof(String)));
                result.Tables.Add(dt);
    
                DataSet customerDatas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetTopProjects);
                Int32 ccID;
                // Rows are not re-sorted, so the output keeps the order the query returns.
                foreach (DataRow defaultRow in customerDatas.Tables[0].Rows)
                {
                    // DBNull.ToString gives an empty string, so every unnamed project shares one
                    // ID, and equal names always share an ID.
                    ccID = defaultRow["ProjectName"].ToString().GetHashCode();
                    // Written into the source row, so the query's table needs a ProjectID column.
                    defaultRow["ProjectID"] = ccID.ToString();
                    result.Tables[0].ImportRow(defaultRow);
                }
                return result;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
    
                throw;
            }
        }
    
    }
}
