/*
 * Lists the projects the journal's top-projects query returns for the calling user, in the order
 * the query delivers them. Each row gets a ProjectID from the hash of its project name and is then
 * copied into the two-column DATAS table.
 */
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService;
using CalteDex;
using NLog;
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Core
{
    public class ProjectTopList : JallavikCallAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();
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
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ProjectTopList"; }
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
                // Time and scope variables are rewritten in the command before the GetTopProjects
                // query reads it.
                ParseTimeVariables(ref command, out offset);
                ParseScopeVariable(ref command, true);
                DataSet datas = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ProjectID", typeof(string)));
                table.Columns.Add(new DataColumn("ProjectName", typeof(string)));
                datas.Tables.Add(table);

                var orgdata = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetTopProjects);
                // There is no sorting and no null check here. A DBNull name becomes an empty
                // string through ToString, so all such rows share the ID of the empty string.
                foreach (DataRow row in orgdata.Tables[0].Rows)
                {
                    int hash = row["ProjectName"].ToString().GetHashCode();
                    // The query result must already have a ProjectID column, or this assignment
                    // throws.
                    row["ProjectID"] = hash.ToString();
                    // ImportRow keeps only the ProjectID and ProjectName values.
                    datas.Tables[0].ImportRow(row);
                }

                return datas;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }
    }
}
