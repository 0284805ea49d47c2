/*
 * Counts the team members that the user-group data source returns for the calling user. The count
 * is returned as a one-row, one-column DATAS table. The command is not read, so no time or scope
 * variables affect the result. Any failure is logged with the module name and rethrown unchanged.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.Security;
using CalteDex;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace Jallavik.Analytics.Statistics.Core
{
    /// <summary>
    /// Module returning one row with the number of team members visible to the user.
    /// </summary>
    public class TeamsMembersCount :  JallavikAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();
        public override IJallavikAnalyticsModule Create()
        {
            // Each call returns a new instance; only the static logger is shared between
            // instances.
            return new TeamsMembersCount();
        }

        public override string Description
        {
            get { return "Liefert die Anzahl der TeamMembers, des angemeldeten Benutzers"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
        
        public override string Author
        {
            get { return "Jallavik GmbH"; }
        }

      
        /// <summary>
        /// Für alle aktuellen Nutzer verfügbar
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        public override Guid ID
        {
            // A new Guid is produced on every read, so the ID is never the same twice.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            // This name lacks the "s" after "Team" that the class name has, so a lookup by name
            // must use this exact string.
            get { return "TeamMembersCount"; }
        }
        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                DataSet datas = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("TeamMemberCount", typeof(int)));
                datas.Tables.Add(table);

                // A new data source manager is made on every execution, so nothing is cached
                // between calls.
                JallavikAnalyticsDatasourceManager datasourceManager = new JallavikAnalyticsDatasourceManager();
                // The count includes every member the group data source returns; an empty list
                // gives a single row with 0.
                List<UcServerUser> teamMembers = datasourceManager.GetUserGroupDataSource().GetTeamMembers(user);

                DataRow row = table.NewRow();
                // If the data source returned null, this line throws, and the catch below logs and
                // rethrows the exception.
                row["TeamMemberCount"] = teamMembers.Count;
                table.Rows.Add(row);

                return datas;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                // The bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
    }
}
