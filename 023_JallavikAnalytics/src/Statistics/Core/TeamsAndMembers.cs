/*
 * Builds the team roster for the calling user from the user-group data source instead of the
 * journal. Without anonymization it emits one row per member per team, with TeamName, DisplayName
 * and SipAddress. With anonymization it emits one row per team, with the person fields empty. The
 * placeholder team "[NoGroup]" is replaced by localized text, so the resource culture is set from
 * the command language before any rows are built. Errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelmeDex;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.Security;
using Jallavik.Analytics.Configuration;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;
using NLog;
namespace Jallavik.Analytics.Statistics.Core
{
    public class TeamsAndMembers : JallavikAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Fabrikmethode, erzeugt eine neue Instanz des Moduls
        /// </summary>
        /// <returns>Neue Instanz</returns>
        public override IJallavikAnalyticsModule Create()
        {
            TeamsAndMembers newInstance = new TeamsAndMembers();
            return newInstance;
        }

        public override string Description
        {
            get
            {
                return "Liefert alle Teams und Members, des angemeldeten Benutzers";
            }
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
        /// Returns true for any role list; the module itself applies no role restriction.
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            // Die aktuelle Prüfung übernimmt die aktuelle Service über die Infra-Authentiifzierung.
            return true;
        }

        public override Guid ID
        {
            // Each read returns a newly created Guid.
            get { return System.Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "TeamsAndMembers"; }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        /// <summary>
        /// Hauptmethode, holt die Daten vom Journal und wertet sie aus
        /// </summary>
        /// <param name="command">Anzufragendes Kommando gegen das Journal</param>
        /// <returns>Ausgewertete Daten</returns>
        public override System.Data.DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("TeamName", typeof(System.String)));
                table.Columns.Add(new DataColumn("DisplayName", typeof(System.String)));
                table.Columns.Add(new DataColumn("SipAddress", typeof(System.String)));
                ret.Tables.Add(table);

                // Which teams come back depends on the user object passed to GetMyTeams; this
                // module does no extra filtering.
                List<UcServerTeam> teams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetMyTeams(user);

                //ResAnalytics-Klasse bekommt die Kultur-/Sprachinfo
                ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                //Auswertung starten
                bool anonymize = ConfigurationManager.IsStatisticAnonymizationActive();

                // This choice sets the row granularity: per member when anonymization is off, per
                // team when it is on.
                if (anonymize == false)
                {
                    // A team with an empty member list yields no row in this branch, while the
                    // anonymized branch still lists it. Example: team A with 2 members and team B
                    // with none gives 2 rows for A here, but one row each for A and B when
                    // anonymized.
                    foreach (UcServerTeam team in teams)
                    {
                        foreach (UcServerUser user1 in team.Members)
                        {
                            DataRow row = table.NewRow();
                            row["TeamName"] = team.Name;
                            // The match is exact and case-sensitive, so any other spelling keeps
                            // its raw name.
                            if (team.Name == "[NoGroup]")
                            {
                                row["TeamName"] = ResAnalytics.ID_NO_GROUP;
                            }
                            row["DisplayName"] = user1.DisplayName;
                            // The address comes from the member's lower-case sip member.
                            row["SipAddress"] = user1.sip;
                            table.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    foreach (UcServerTeam team in teams)
                    {
                        DataRow row = table.NewRow();
                        row["TeamName"] = team.Name;
                        // The person columns get empty text rather than DBNull, so every row
                        // carries string values.
                        row["DisplayName"] = "";
                        row["SipAddress"] = "";
                        if (team.Name == "[NoGroup]")
                        {
                            // The same localized replacement as in the member branch, so both
                            // modes label the no-group team alike.
                            row["TeamName"] = ResAnalytics.ID_NO_GROUP;
                        }
                        table.Rows.Add(row);
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                //log error
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
        }
    }
}
