using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Security;
using MelmeDex;
using CalteDex;
using Jallavik.Analytics.Configuration;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
	/// <summary>
    /// Statistik Modul welches Agenten Informationen für erledigte Gespräche zur Verfügung stellt.
    /// Hierbei werden die am häufigsten vorkommenden Gespräche analysiert, sodass es zu Gruppenbildung
    /// für Teilnehmer kommt.
    /// </summary>
    public class AgentTopCaller : TopStatisticBase
    {
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCaller();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                #region check times etc.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                #endregion

                var isAnonymized = ConfigurationManager.IsStatisticAnonymizationActive();

                var ret = GetResultDataSet();

                // Without anonymization the individual top agents are listed together with an
                // "others" remainder; with it, only summed team counts are listed.
                if (!isAnonymized)
                {
                    var raw = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentTopCaller);
                    var rawTotal = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalAgentCalls);
                    // wir ermitteln die Gesamtsumme aller Anrufe
                    int totalCalls = 0;
                    if (rawTotal.Tables[0].Rows.Count > 0)
                    {
                        // The first column of the first row is taken as the total number of
                        // external agent calls and must arrive as int.
                        totalCalls = (int)rawTotal.Tables[0].Rows[0][0];
                    }

                    // ermittle alle aktiven Benutzer, um die LineUserName's durch den Anzeigenamen aufzulösen
                    var allActiveJallavikUsers = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);

                    // wir suchen nach der Anzahl der Anrufe je Agent
                    foreach (DataRow row in raw.Tables[0].Rows)
                    {
                        var data = ret.Tables[0].NewRow();

                        // determine and set correct display name
                        var user1 =
                            allActiveJallavikUsers.FirstOrDefault(
                                u => u.UserName.ToUpper().Equals(row["LineUserName"].ToString().ToUpper()));
                        if (user1 != null)
                        {
                            data["CallPartnerName"] = user1.DisplayName;
                            data["LineUserName"] = user1.sip;
                        }
                        else
                        {
                            data["CallPartnerName"] = row["agent"];
                            data["LineUserName"] = row["LineUserName"];
                        }

                        data["CallCounter"] = row["CallCounter"];
                        ret.Tables[0].Rows.Add(data);

                        // subtract value from total call count
                        totalCalls -= (int)data["CallCounter"];
                    }


                    // if there are rows and totalCall count is still greater than 0, we
                    // add the results as "others"
                    if (ret.Tables[0].Rows.Count > 0 && totalCalls > 0)
                    {

                        AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);

                        // add extra line for rest
                        var otherRow = ret.Tables[0].NewRow();
                        otherRow["CallPartnerName"] = AnalyticsDataService.ID_OTHER;
                        // The "others" row has no real line user, so a fixed placeholder fills the
                        // column.
                        otherRow["LineUserName"] = "***";
                        otherRow["CallCounter"] = totalCalls;
                        ret.Tables[0].Rows.Add(otherRow);
                    }

                    return ret;
                }
                else
                {
	                var teamNames = command.GetTeamsInSelect();
                    // Anonymisierte Verarbeitung der Daten. Gehe zunächst alle Teams und ermittle deren UserName's
                    DataSet rawAgentTopCallerResult= GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentCountCallStatistic);
                    DataSet finalAgentTopCallerResult = GetResultDataSet();

                    // alle aktiven Gesprächsteilnehmer durchgehen
                    foreach (DataRow row in rawAgentTopCallerResult.Tables[0].Rows)
                    {
                        // alle Teams des betreffenden Users ermitteln, wobei diese nochmals gefiltert werden
                        // und nur die berücksichtigt werden, die im select-scope angegeben sind
	                    var userName = row["LineUserName"].ToString();
	                    foreach (string team in new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(userName))
	                    {
		                    // The selected team names are compared upper-cased, so they are
		                    // expected to be stored upper-case as well.
		                    if (!teamNames.Contains(team.ToUpper())) continue;

		                    var teamRow = finalAgentTopCallerResult.Tables[0].NewRow();
		                    // Quotes are doubled so a team name containing an apostrophe still
		                    // forms a valid DataTable filter expression.
		                    DataRow[] existingTeamRows = finalAgentTopCallerResult.Tables[0].Select("CallPartnerName='" + team.Replace("'", "''") + "'");

		                    // An existing team row is updated in place; a new one starts at zero
		                    // so the addition never meets DBNull.
		                    if (existingTeamRows.Length>0)
		                    {
			                    teamRow = existingTeamRows[0];
		                    }
		                    else
		                    {
			                    teamRow["CallPartnerName"] = team;
			                    teamRow["CallCounter"] = 0;
		                    }
		                    teamRow["CallCounter"] = (int)teamRow["CallCounter"] + (int)row["callTotalCount"];
		                    // Only a newly created row must be added; a row found by Select
		                    // already belongs to the table.
		                    if (existingTeamRows.Length == 0)
		                    {
			                    finalAgentTopCallerResult.Tables[0].Rows.Add(teamRow);
		                    }
	                    }
                    }

                    // sortiere die Result Tabelle nach dem Wert CallCounter absteigend, nimm max 5
                    DataRow[] tmpResults = finalAgentTopCallerResult.Tables[0].Select("", "CallCounter desc");
                    // At most the five teams with the highest counts are copied; ImportRow copies
                    // rows from the other table, which Rows.Add would refuse.
                    for (int i = 0; i < 5 && i < tmpResults.Length;i++ )
                    {
                        ret.Tables[0].ImportRow(tmpResults[i]);
                    }
                    return ret;
                }
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        #region private members
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region JallavikCallAnalyticsModule implementation

        /// <summary>
        /// Eindeutige ID des Statistik Moduls.
        /// </summary>
        /// <value>Die ID des Moduls</value>
        public override Guid ID
        {
            // A new Guid is produced on every read, so the ID never matches between two calls.
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Eindeutiger Name des Moduls.
        /// </summary>
        public override string Name
        {
            get { return "AgentTopCallerStatistic"; }
        }

        /// <summary>
        /// Gibt Auskunft über den Zweck des Moduls
        /// </summary>
        /// <value>Beschreibung des Moduls</value>
        public override string Description
        {
            get { return "Die 5 am häufigsten Anrufe"; }
        }

        /// <summary>
        /// Die aktuelle Modulversion.
        /// </summary>
        /// <value>Aktuelle Version dieses Moduls</value>
        public override string Version
        {
            get { return "1.0"; }
        }

        #endregion

    
    }
}
