/*
 * Lists the teams the user group data source assigns to the calling user. With anonymization off,
 * it yields one row per member with team name, display name and SIP address, and members are
 * sorted by display name within each team. With anonymization on, it yields one row per team with
 * empty member fields. A team named [NoGroup] appears under AnalyticsDataService.ID_NO_GROUP in
 * both cases, and the shared AnalyticsDataService culture is set from the command language before
 * any row is built.
 */
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.Security;
using MelmeDex;
using CalteDex;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Jallavik.Analytics.Statistics.Core
{
    public class TeamsAndMembers : JallavikAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();
        public override IJallavikAnalyticsModule Create()
        {
            return new TeamsAndMembers();
        }

        public override string Description
        {
            get { return "Liefert alle Teams und Members, des angemeldeten Benutzers"; }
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
            // A new Guid is created on every read.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "TeamsAndMembers"; }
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
                table.Columns.Add(new DataColumn("TeamName", typeof(string)));
                table.Columns.Add(new DataColumn("DisplayName", typeof(string)));
                table.Columns.Add(new DataColumn("SipAddress", typeof(string)));
                datas.Tables.Add(table);

                JallavikAnalyticsDatasourceManager datasourceManager = new JallavikAnalyticsDatasourceManager();
                // Teams are fetched once and walked in the order returned; only members are
                // sorted.
                List<UcServerTeam> teams = datasourceManager.GetUserGroupDataSource().GetMyTeams(user);

                // hack to ensure notranslated resource manager!
                AnalyticsDataService.Culture = new Common().GetAvailableResourceCultureInfo(command.Language);

                // The culture set just above lives on a static shared by all callers. It is in
                // place before either branch reads ID_NO_GROUP.
                if (ConfigurationManager.IsStatisticAnonymizationActive() == false)
                {
                    foreach (UcServerTeam team in teams)
                    {
                        // A team without members yields no row in this branch, while the
                        // anonymized branch below writes a row for every team.
                        foreach (UcServerUser member in team.Members.OrderBy(t => t.DisplayName))
                        {
                            DataRow row = table.NewRow();
                            row["TeamName"] = team.Name;

                            // This is an exact, case-sensitive match, and it overwrites the raw
                            // name written above with ID_NO_GROUP.
                            if (team.Name == "[NoGroup]")
                            {
                                row["TeamName"] = AnalyticsDataService.ID_NO_GROUP;
                            }

                            row["DisplayName"] = member.DisplayName;
                            row["SipAddress"] = member.sip;
                            table.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    foreach (UcServerTeam team in teams)
                    {
                        // Each team gets one row with DisplayName and SipAddress left empty, so no
                        // member data reach the result.
                        DataRow row = table.NewRow();
                        row["TeamName"] = team.Name;
                        row["DisplayName"] = "";
                        row["SipAddress"] = "";

                        if (team.Name == "[NoGroup]")
                        {
                            row["TeamName"] = AnalyticsDataService.ID_NO_GROUP;
                        }

                        table.Rows.Add(row);
                    }
                }
                // Teams come from the user group data source rather than the journal, so the
                // command's time and scope variables are not parsed here.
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
