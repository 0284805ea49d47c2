/*
 * Builds a per-agent call-duration table from one journal query and, when statistic anonymization
 * is active, folds the agents into per-team totals instead. Execute parses time and scope
 * variables into the command, loads the team members visible to the caller, and uses them twice to
 * swap login names for display names. The working, team and final tables all come from GetDataSet
 * plus an added LineUserName column, so they share one schema. Rows are finally sorted by Agent
 * and copied into a fresh table, where matched users also get their sip value as LineUserName.
 */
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
    /// Statistik Modul über die Auslastung von Agenten. 
    /// </summary>
    public class AgentDurationCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Each call returns a new instance; the class's only fields are static, so instances carry
        /// no per-run state of their own.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentDurationCallAnalytics();
        }

        /// <summary>
        /// Erzeugt ein DataSet welches die Ergebnsimenge dieser Statistik repräsentiert.
        /// </summary>
        private DataSet GetDataSet()
        {
            // These column names are the output schema; the raw query uses other names
            // (callDurationTotalCount, outboundCallsDuration, ...), which Execute maps onto these.
            // LineUserName is not part of it; every caller adds it afterwards.
            DataSet ret = new DataSet("NewDataSet");
            DataTable data = new DataTable("DATAS");

            data.Columns.Add(new DataColumn("Agent", typeof(string)));
            data.Columns.Add(new DataColumn("CallDurationTotalCount", typeof(int)));

            data.Columns.Add(new DataColumn("CallDurationOutbound", typeof(int)));
            data.Columns.Add(new DataColumn("CallDurationInbound", typeof(int)));
            data.Columns.Add(new DataColumn("AvgDurationTotal", typeof(int)));

            data.Columns.Add(new DataColumn("CallDurationInboundRedirect", typeof(int)));
            data.Columns.Add(new DataColumn("CallDurationInboundDirect", typeof(int)));

            ret.Tables.Add(data);
            return ret;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                #region init
                TimeSpan ts;
                // Both parse calls take the command by ref and must run before the journal query,
                // which receives the command as they leave it.
                ParseTimeVariables(ref command, out ts);
                ParseScopeVariable(ref command, true);

                DataSet ret = GetDataSet();
                ret.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));
	            // Read once per run; it decides whether the per-agent rows are replaced by team
	            // rows further down.
	            bool isAnonymized = ConfigurationManager.IsStatisticAnonymizationActive();
                // Loaded once and reused for both display-name lookups, which compare UserName
                // case-insensitively through ToUpper.
                var allActiveJallavikUsers = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);

                // hole zuerst alle daten, die sich auf die Security_Users beziehen
                DataSet raw = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentDurationCallStatistic);
                // With no raw rows, execution skips to the end and returns the empty table with
                // its LineUserName column.
                if (raw.Tables[0].Rows.Count > 0)
                {
                    // Mittelwert ermitteln
                    long avg = 0;
                    // One average for the whole result: the sum of callDurationTotalCount over all
                    // raw rows, integer-divided by the raw row count, e.g. 100, 50 and 31 give 181
                    // / 3 = 60. Every raw row counts in the divisor, including those later dropped
                    // at the duration check.
                    long total = (long)raw.Tables[0].Compute("sum(callDurationTotalCount)","");
                    if (raw.Tables[0].Rows.Count > 0)
                    {
                        avg = total / raw.Tables[0].Rows.Count;
                    }

                    foreach (DataRow row in raw.Tables[0].Rows)
                    {
                        // NewRow only creates a row with this table's schema; it joins the table
                        // only through Rows.Add below.
                        var data = ret.Tables[0].NewRow();

                        // determine and set correct display name
                        var user2 =
                            allActiveJallavikUsers.FirstOrDefault(
                                u => u.UserName.ToUpper().Equals(row["LineUserName"].ToString().ToUpper()));
                        // An unmatched LineUserName falls back to the agent column of the raw row.
                        if (user2 != null)
                            data["Agent"] = user2.DisplayName;
                        else
                            data["Agent"] = row["agent"];

                        data["LineUserName"] = row["LineUserName"];
                        data["CallDurationTotalCount"] = row["callDurationTotalCount"];

                        data["CallDurationOutbound"] = row["outboundCallsDuration"];
                        data["CallDurationInbound"] = row["inboundCallsDuration"];
                        data["CallDurationInboundRedirect"] = row["inboundCallsDurationRedirect"];

                        // The direct inbound duration is copied only when there is any inbound
                        // duration; otherwise it is set to 0.
                        if ((int)row["inboundCallsDuration"] > 0)
                        {
                            data["CallDurationInboundDirect"] = row["inboundCallsDurationDirect"];
                        }
                        else {
                            data["CallDurationInboundDirect"] = 0;
                        }
                        // Every kept row carries the same overall average.
                        data["AvgDurationTotal"] = avg;

                        // Agents with neither inbound nor outbound duration are not added, so they
                        // appear nowhere in the output, team totals included.
                        if ((int)row["inboundCallsDuration"]>0 || (int)row["outboundCallsDuration"]>0)
                            ret.Tables[0].Rows.Add(data);
                    }

	                if (isAnonymized)
	                {
		                // Teams named in the select scope; each team of a user is upper-cased
		                // before it is looked up here.
		                var teamNames = command.GetTeamsInSelect();
		                DataSet teamDataSet = GetDataSet();
		                teamDataSet.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));
					   
		                // An agent who belongs to several selected teams adds their sums into each
		                // of those teams.
		                foreach (DataRow agentRow in ret.Tables[0].Rows)
		                { 
				               // alle Teams des betreffenden Users ermitteln, wobei diese nochmals gefiltert werden
				               // und nur die berücksichtigt werden, die im select-scope angegeben sind
				               string userName = agentRow["LineUserName"].ToString();
				               foreach (string team in new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource()
					                .GetTeamsOfUser(userName))
				               {
					               if (!teamNames.Contains(team.ToUpper())) continue;

					               var teamRow = teamDataSet.Tables[0].NewRow();
					               // Finds the team's running row by Agent; single quotes are
					               // doubled so the filter stays valid, e.g. a team A'B is
					               // searched as 'A''B'.
					               DataRow[] existingTeamRows = teamDataSet.Tables[0].Select("Agent='" + team.Replace("'", "''") + "'");

					               // An existing row is updated in place; a new one starts at zero
					               // in every numeric column and is added only after the sums
					               // below.
					               if (existingTeamRows.Length > 0)
					               {
						               teamRow = existingTeamRows[0];
					               }
					               else
					               {
						               teamRow["Agent"] = team;
						               teamRow["CallDurationTotalCount"] = 0;
						               teamRow["CallDurationOutbound"] = 0;
						               teamRow["CallDurationInbound"] = 0;
										   teamRow["AvgDurationTotal"] = 0;
										   teamRow["CallDurationInboundDirect"] = 0;
										   teamRow["CallDurationInboundRedirect"] = 0;
					               }
					               // Running sums, e.g. an agent with 120 seconds inbound added to
					               // a team already at 300 leaves 420.
					               teamRow["CallDurationTotalCount"] = (int)teamRow["CallDurationTotalCount"] + (int)agentRow["CallDurationTotalCount"];
					               teamRow["CallDurationOutbound"] = (int)teamRow["CallDurationOutbound"] + (int)agentRow["CallDurationOutbound"];
					               teamRow["CallDurationInbound"] = (int)teamRow["CallDurationInbound"] + (int)agentRow["CallDurationInbound"];
					               // Every agent row carries the same overall average, so the team
					               // row takes it over instead of summing it.
					               teamRow["AvgDurationTotal"] = agentRow["AvgDurationTotal"];
					               teamRow["CallDurationInboundDirect"] = (int)teamRow["CallDurationInboundDirect"] + (int)agentRow["CallDurationInboundDirect"];
					               teamRow["CallDurationInboundRedirect"] = (int)teamRow["CallDurationInboundRedirect"] + (int)agentRow["CallDurationInboundRedirect"];
					               if (existingTeamRows.Length == 0)
					               {
						               teamDataSet.Tables[0].Rows.Add(teamRow);
					               }
				               }
		                }
		                // From here on ret holds team rows, whose LineUserName is never set.
		                ret = teamDataSet;
	                }

                    // An empty filter keeps all rows; the sort string orders them by Agent
                    // ascending.
                    DataRow[] tmpResults = ret.Tables[0].Select("", "Agent asc");

                    DataSet result = GetDataSet();
                    result.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));
                    foreach (DataRow row in tmpResults)
                    {
                        var data = result.Tables[0].NewRow();
                        data["Agent"] = row["Agent"];

                        // if we can find active user that matches the name, change the display name accordingly 
                        // and use the SIP name instead
                        var lineUserName = row["LineUserName"].ToString().ToUpper();
                        // For team rows LineUserName holds no value, and ToString on it gives an
                        // empty string.
                        var user1 =
                            allActiveJallavikUsers.FirstOrDefault(
                                u => u.UserName.ToUpper().Equals(lineUserName));
                        // A match replaces both the display name and LineUserName, the latter with
                        // the user's sip value; otherwise the sorted row's Agent stays.
                        if (user1 != null)
                        {
                            data["LineUserName"] = user1.sip;
                            data["Agent"] = user1.DisplayName;
                        }
                        else
                        {
                            data["LineUserName"] = row["LineUserName"];
                        }

                        data["CallDurationTotalCount"] = row["CallDurationTotalCount"];
                        data["CallDurationOutbound"] = row["CallDurationOutbound"];
                        data["CallDurationInbound"] = row["CallDurationInbound"];
						   data["AvgDurationTotal"] = row["AvgDurationTotal"];
						   data["CallDurationInboundDirect"] = row["CallDurationInboundDirect"];
						   data["CallDurationInboundRedirect"] = row["CallDurationInboundRedirect"];

						   result.Tables[0].Rows.Add(data);
                    }
                    // When raw data exists, only this sorted copy is returned.
                    return result;
                    
                    
                }
                #endregion
                return ret;
            }
            catch (Exception e)
            {
                // Logged with the module name, then rethrown with its stack trace intact.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        #region private members
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created once when the type is initialized, so the value differs from one process run to
        /// the next.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        #endregion

        #region JallavikCallAnalyticsModule implementation

        /// <summary>
        /// Eindeutige ID des Statistik Moduls.
        /// </summary>
        /// <value>Die ID des Moduls</value>
        public override Guid ID
        {
            // The same Guid is returned on every read and shared by all instances.
            get { return _id; }
        }

        /// <summary>
        /// Eindeutiger Name des Moduls.
        /// </summary>
        public override string Name
        {
            get { return "AgentDurationCallAnalytics"; }
        }

        /// <summary>
        /// Gibt Auskunft über den Zweck des Moduls
        /// </summary>
        /// <value>Beschreibung des Moduls</value>
        public override string Description
        {
            get { return "Agenten incoming Auswertung "; }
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
