/*
 * Builds a table of project IDs and names for the calling user from the journal data source.
 * Execute rewrites the command's time and scope variables, runs the GetProjects journal query,
 * walks its rows in name order, and gives each row an ID hashed from its name. It then copies each
 * row into a fresh two-column DATAS table. Any exception is logged with the module name and
 * rethrown.
 */
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService;
using CalteDex;
using Jallavik.Analytics.DataService.DataSource;
using NLog;

namespace Jallavik.Analytics.Statistics.Core
{
    /// <summary>
    /// Lists all of the user's projects sorted by name, with an ID hashed from that name.
    /// </summary>
    public class ProjectList : JallavikCallAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();
        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectList();
        }

        public override string Description
        {
            get { return "Liefert alle Projekte, des angemeldeten Benutzers"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override Guid ID
        {
            // A new Guid is produced on every read, so this value cannot identify the module
            // across calls.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ProjectList"; }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan offset;
                // Both parse calls take the command by ref and must run before the journal query,
                // because they rewrite the command that the query receives.
                ParseTimeVariables(ref command, out offset);
                ParseScopeVariable(ref command, true);
                DataSet datas = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                // ImportRow below copies rows into this schema, so only these two columns reach
                // the result.
                table.Columns.Add(new DataColumn("ProjectID", typeof(string)));
                table.Columns.Add(new DataColumn("ProjectName", typeof(string)));
                datas.Tables.Add(table);

                var orgdata = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetProjects);
                // Sorting by name before import fixes the output order.
                foreach (DataRow row in orgdata.Tables[0].Select("", "ProjectName asc"))
                {
                    // The ID is only as unique as the name; two projects with the same name get
                    // the same ID.
                    int hash = row["ProjectName"].ToString().GetHashCode();
                    // The ID is written into the source row, so the journal result must already
                    // have a ProjectID column, or the indexer throws.
                    row["ProjectID"] = hash.ToString();
                    datas.Tables[0].ImportRow(row);
                }

                // An empty query result still returns the table with its columns but no rows.
                return datas;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
