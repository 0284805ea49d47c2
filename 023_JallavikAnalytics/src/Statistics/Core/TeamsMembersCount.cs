/*
 * Reports how many team members the signed-in user has, as a one-row DataSet. Execute asks a new
 * JallavikAnalyticsDatasourceManager for its user-group data source and fetches the team-member
 * list for the given user. It writes the list's Count into the int column TeamMemberCount of a
 * table named DATAS. Create hands out fresh instances, and the metadata properties return fixed
 * strings. Any exception is logged and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Jallavik.Analytics.DataService;
using MelmeDex.SDK;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Security;

namespace Jallavik.Analytics.Statistics.Core
{
    public class TeamsMembersCount : JallavikAnalyticsModule
    {
        #region Fields
       
		/// <summary>
		/// Static, so every instance that Create produces shares one logger.
		/// </summary>
		private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        #endregion Fields

        #region Methods
        #region IJallavikAnalyticsModule Members
        /// <summary>
        /// <see cref="IJallavikAnalyticsModule.Create">IJallavikAnalyticsModule.Create</see>
        /// </summary>
        /// <returns><see cref="IJallavikAnalyticsModule.Create">IJallavikAnalyticsModule.Create</see></returns>
        public override IJallavikAnalyticsModule Create()
        {
            // Each call yields a new, separate module instance; the class keeps no instance state
            // to carry over.
            return new TeamsMembersCount();
        }
        /// <summary>
        /// <see cref="IJallavikAnalyticsModule.Description">IJallavikAnalyticsModule.Description</see>
        /// </summary>
        /// <returns><see cref="IJallavikAnalyticsModule.Description">IJallavikAnalyticsModule.Description</see></returns>
        public override string Description
        {
            get
            {
                return "Liefert die Anzahl der TeamMembers, des angemeldeten Benutzers";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }

        public override string Author
        {
            get
            {
                return "Jallavik GmbH";
            }
        }

		/// <summary>
		/// Returns true for any roles passed, including an empty list, because the list is never
		/// read.
		/// </summary>
		public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
		{
			return true;
		}
        public override Guid ID
        {
            get
            { 
                // A new Guid is generated on every read, so two reads of ID on the same instance
                // give different values.
                return Guid.NewGuid();
            }
        }
        

        public override string Name
        {
            get
            {
                return "TeamMembersCount";
            }
        }

        public override string Catalog
        {
            get
            {
                return "Core";
            }
        }
        
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //Create result dataset and table
                DataSet ds = new DataSet("NewDataSet");
                // On success the table holds exactly one column and exactly one row.
                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("TeamMemberCount", typeof(int)));
                ds.Tables.Add(dt);
                
                // An empty team list gives a count of 0 in the row, not an empty table.
                List<UcServerUser> users = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);
                DataRow dr = dt.NewRow();
                dr["TeamMemberCount"] = users.Count;
                dt.Rows.Add(dr);
                return ds;
            }
            catch (Exception ex)
            {
                // Logs the failure twice: once with the exception object attached, and once with
                // the name and exception as format arguments.
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                // A plain throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
        #endregion
        #endregion
    }
}
