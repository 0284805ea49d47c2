namespace Jallavik.Analytics.Statistics.Journal
{
    using Configuration;
    using DataService;
    using DataService.DataSource;

    using NLog;

    using CalteDex;

    using System;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// This Analytics module records a list of the call volume of each user. 
    /// This list shows which user has called how many time and for how long.
    /// </summary>
    public class AgentCountCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Logging object.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Creates a new <see cref="AgentCountCallAnalytics"/> object.
        /// </summary>
        /// <returns>A new <see cref="AgentCountCallAnalytics"/> instance.</returns>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentCountCallAnalytics();
        }

        /// <summary>
        /// Creates a new <see cref="DataSet"/> object containing a new <see cref="DataTable"/> with the required column headers in place.
        /// </summary>
        /// <returns>Newly generated <see cref="DataSet"/> object.</returns>
        private DataSet GetDataSet()
        {
            // Every table built here shares this column layout, so the per-agent table, the
            // team-pooled table and the final sorted table can copy columns by name.
            DataSet ds = new DataSet("NewDataSet");
            DataTable dt = new DataTable("DATAS");
            dt.Columns.Add(new DataColumn("Agent", typeof(string)));
            dt.Columns.Add(new DataColumn("CallTotalCount", typeof(int)));
            dt.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(int)));
            dt.Columns.Add(new DataColumn("CallOutboundMissing", typeof(int)));
            dt.Columns.Add(new DataColumn("CallInboundSuccess", typeof(int)));
            dt.Columns.Add(new DataColumn("CallInboundMissing", typeof(int)));
            dt.Columns.Add(new DataColumn("CallInboundSuccessRedirected", typeof(int)));
            dt.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(int)));
            ds.Tables.Add(dt);
            return ds;
        }

        /// <inheritdoc />
        /// <summary>
        /// Executes the query command, which is built by the initially given input parameters. A data set containing the requested information is returned upon completion.
        /// </summary>
        /// <param name="user">An authenticated Engage.Analytics user instance.</param>
        /// <param name="command">Command object built by given input arguments.</param>
        /// <returns>A new <see cref="DataSet"/> containing the requested data upon completion.</returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                ParseTimeVariables(ref command, out _);
                ParseScopeVariable(ref command, true);

                DataSet statDataTable = GetDataSet();
                // LineUserName is added outside GetDataSet; each caller must add it before copying
                // rows that use it.
                statDataTable.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                DataSet dataSetCalls = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentCountCallStatistic);

                var doPerformAnonymization = ConfigurationManager.IsStatisticAnonymizationActive();

                // Team members are loaded once and used to map the journal's line user names to
                // display names.
                var members = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);

                foreach (DataRow row in dataSetCalls.Tables[0].Rows)
                {
                    var newRow = statDataTable.Tables[0].NewRow();
                    // Matching is case-insensitive via ToUpper on both sides; with no match the
                    // journal's own agent value is kept.
                    var pUser = members.FirstOrDefault(u => u.UserName.ToUpper().Equals(row["LineUserName"].ToString().ToUpper()));

                    if (pUser != null)
                    {
                        newRow["Agent"] = pUser.DisplayName;
                    }
                    else
                    {
                        newRow["Agent"] = row["agent"];
                    }
                    //Line User Name is only available in Enterprise
                    newRow["LineUserName"] = row["LineUserName"];
                    newRow["CallTotalCount"] = row["callTotalCount"];
                    newRow["CallOutboundSuccess"] = row["outboundCallsSuccess"];
                    newRow["CallOutboundMissing"] = row["outboundCallsMissing"];
                    newRow["CallInboundSuccess"] = row["inboundCallsSuccess"];
                    newRow["CallInboundMissing"] = row["inboundCallsMissing"];
                    newRow["CallInboundSuccessRedirected"] = row["inboundCallsSuccessRedirected"];
                    // Direct inbound is successful inbound minus redirected; when there were no
                    // successful inbound calls it is forced to 0, so a stray redirect count cannot
                    // produce a negative value.
                    if ((int)row["inboundCallsSuccess"] > 0)
                    {
                        newRow["CallInboundSuccessDirect"] =
                            (int)row["inboundCallsSuccess"] - (int)row["inboundCallsSuccessRedirected"];
                    }
                    else
                    {
                        newRow["CallInboundSuccessDirect"] = 0;
                    }

                    // Agents with neither a successful outbound nor a successful inbound call are
                    // left out, even if they have missed calls.
                    if ((int)row["outboundCallsSuccess"] > 0 || (int)row["inboundCallsSuccess"] > 0)
                    {
                        statDataTable.Tables[0].Rows.Add(newRow);
                    }
                }

                // Under anonymization each agent row is added to every selected team the agent
                // belongs to, and the result has one row per team instead of per agent.
                if (doPerformAnonymization)
                {
                    var teams = command.GetTeamsInSelect();

                    var statResTable = GetDataSet();
                    statResTable.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                    foreach (DataRow row in statDataTable.Tables[0].Rows)
                    {
                        var ldapDataSource = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();
                        // Team membership is looked up by LineUserName, so rows without it
                        // contribute to no team.
                        var userTeams = ldapDataSource.GetTeamsOfUser(row["LineUserName"].ToString());

                        foreach (var userTeam in userTeams)
                        {
                            // Only teams present in the command's selection are pooled; the
                            // comparison relies on the selection holding uppercase names.
                            if (teams.Contains(userTeam.ToUpper()))
                            {
                                var newRow = statResTable.Tables[0].NewRow();
                                // Single quotes in the team name are doubled so the filter
                                // expression stays valid.
                                var items = statResTable.Tables[0].Select("Agent='" + userTeam.Replace("'", "''") + "'");
                                if (items.Length != 0)
                                {
                                    // An existing team row is reused and the sums below update it
                                    // in place; only a new row is added at the end.
                                    newRow = items[0];
                                }
                                else
                                {
                                    newRow["Agent"] = userTeam;
                                    newRow["CallTotalCount"] = 0;
                                    newRow["CallOutboundSuccess"] = 0;
                                    newRow["CallOutboundMissing"] = 0;
                                    newRow["CallInboundSuccess"] = 0;
                                    newRow["CallInboundMissing"] = 0;
                                    newRow["CallInboundSuccessRedirected"] = 0;
                                    newRow["CallInboundSuccessDirect"] = 0;
                                }

                                // Every count is summed across agents: two agents with 3 and 4
                                // total calls give the team 7. An agent in two selected teams
                                // counts in both.
                                newRow["CallTotalCount"] = (int)row["CallTotalCount"] + (int)newRow["CallTotalCount"];

                                newRow["CallOutboundSuccess"] = (int)row["CallOutboundSuccess"] + (int)newRow["CallOutboundSuccess"];
                                newRow["CallOutboundMissing"] = (int)row["CallOutboundMissing"] + (int)newRow["CallOutboundMissing"];
                                newRow["CallInboundSuccess"] = (int)row["CallInboundSuccess"] + (int)newRow["CallInboundSuccess"];
                                newRow["CallInboundMissing"] = (int)row["CallInboundMissing"] + (int)newRow["CallInboundMissing"];
                                newRow["CallInboundSuccessRedirected"] = (int)row["CallInboundSuccessRedirected"] + (int)newRow["CallInboundSuccessRedirected"];
                                newRow["CallInboundSuccessDirect"] = (int)row["CallInboundSuccessDirect"] + (int)newRow["CallInboundSuccessDirect"];
                                if (items.Length == 0)
                                {
                                    statResTable.Tables[0].Rows.Add(newRow);
                                }
                            }
                        }
                    }

                    // The pooled table replaces the per-agent table, and its rows have no
                    // LineUserName value.
                    statDataTable = statResTable;
                }

                // An empty filter selects all rows, sorted by Agent ascending for the final
                // output.
                var todayRows = statDataTable.Tables[0].Select("", "Agent asc");

                DataSet inboundCallsTodayStat = GetDataSet();
                inboundCallsTodayStat.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                foreach (DataRow drToday in todayRows)
                {
                    DataRow newRow = inboundCallsTodayStat.Tables[0].NewRow();
                    newRow["Agent"] = drToday["Agent"];

                    var uName = drToday["LineUserName"].ToString().ToUpper();

                    // For pooled team rows LineUserName is empty, so no member matches and the
                    // team name stays as Agent.
                    var pUser = members.FirstOrDefault(u => u.UserName.ToUpper().Equals(uName));

                    if (pUser != null)
                    {
                        newRow["Agent"] = pUser.DisplayName;
                        // A matched member contributes its display name and sip value in place of
                        // the journal's line user name.
                        newRow["LineUserName"] = pUser.sip;
                    }
                    else
                    {
                        //Line User Name is only available in Enterprise
                        newRow["LineUserName"] = drToday["LineUserName"];
                    }

                    newRow["CallTotalCount"] = drToday["CallTotalCount"];
                    newRow["CallOutboundSuccess"] = drToday["CallOutboundSuccess"];
                    newRow["CallOutboundMissing"] = drToday["CallOutboundMissing"];
                    newRow["CallInboundSuccess"] = drToday["CallInboundSuccess"];
                    newRow["CallInboundMissing"] = drToday["CallInboundMissing"];
                    newRow["CallInboundSuccessRedirected"] = drToday["CallInboundSuccessRedirected"];
                    newRow["CallInboundSuccessDirect"] = drToday["CallInboundSuccessDirect"];
                    inboundCallsTodayStat.Tables[0].Rows.Add(newRow);
                }

                return inboundCallsTodayStat;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Gets the ID of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module ID is returned.</value>
        public override Guid ID => Guid.NewGuid();

        /// <inheritdoc />
        /// <summary>
        /// Gets the name of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module name is returned.</value>
        public override string Name => "AgentCountCallAnalytics";

        /// <inheritdoc />
        /// <summary>
        /// Gets the German description of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module description is returned.</value>
        public override string Description => "Anzahl der Gespräche pro Agent ";

        /// <inheritdoc />
        /// <summary>
        /// Gets the version number of this telephone usage analytics module in X.Y format.
        /// </summary>
        /// <value>The analytics module version number is returned.</value>
        public override string Version => "1.0";
    }
}
