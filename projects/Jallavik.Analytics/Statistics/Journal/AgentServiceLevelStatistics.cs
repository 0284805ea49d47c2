/*
 * Computes a service level for each agent and, when statistic anonymization is on, merges the
 * agents into one row per selected team. Execute parses the time and scope variables, loads
 * per-agent call counts from the journal data source and resolves display names through the
 * caller's team members. Each row's success and missing totals feed CalculationService. Rows with
 * no answered or missed calls are dropped. The rows are then copied in ascending Agent order into
 * a fresh table built by GetDataSet, with the member's sip replacing LineUserName where a member
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using Jallavik.Analytics.DataService.Security;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Service-Level pro Agent
    /// </summary>
    public class AgentServiceLevelStatistics : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new AgentServiceLevelStatistics();
        }

        /// <summary>
        /// Builds an empty DATAS table with the shared output columns. Execute calls it three times
        /// (working, team and sorted results) and adds a LineUserName column to each copy, so all
        /// three tables end up with the same schema.
        /// </summary>
        private DataSet GetDataSet()
        {
            DataSet resultDataSet = new DataSet("NewDataSet");
            DataTable resultDataTable = new DataTable("DATAS");

            resultDataTable.Columns.Add(new DataColumn("Agent", typeof(string)));
            resultDataTable.Columns.Add(new DataColumn("CallTotalCount", typeof(int)));
            resultDataTable.Columns.Add(new DataColumn("CallTotalSuccess", typeof(int)));
            resultDataTable.Columns.Add(new DataColumn("CallTotalMissing", typeof(int)));

            resultDataTable.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
            resultDataTable.Columns.Add(new DataColumn("ServiceLevel2", typeof(int)));
            resultDataSet.Tables.Add(resultDataTable);
            return resultDataSet;
        }

        /// <summary>
        /// Ausführung
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeRange;
                // Both parse calls take the command by reference, so the query below runs with the
                // statement and parameters as they leave these calls; the parsed timeRange is not
                // used later in this method.
                this.ParseTimeVariables(ref command, out timeRange);
                this.ParseScopeVariable(ref command, true);

                DataSet result = this.GetDataSet();
                result.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                // Each source row must supply LineUserName, agent, callTotalCount and the four
                // inbound/outbound success and missing counters read below.
                DataSet dataset = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentCountCallStatistic);

                // Loaded once and used twice: in the first loop to pick display names, and in the
                // final loop to swap in sip and DisplayName.
                List<UcServerUser> members = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);

                //look, what to do with anonymization status
                bool dataIsAnonymized = Jallavik.Analytics.Configuration.ConfigurationManager.IsStatisticAnonymizationActive();

                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    DataRow resultRow = result.Tables[0].NewRow();

                    // Matches user names case-insensitively by upper-casing both sides, so "jdoe"
                    // and "JDOE" refer to the same member; the first match wins.
                    UcServerUser foundUser = members.FirstOrDefault(u => u.UserName.ToUpper().Equals(row["LineUserName"].ToString().ToUpper()));

                    if (foundUser != null)
                    {
                        resultRow["Agent"] = foundUser.DisplayName;
                    }
                    else
                    {
                        // With no matching team member, the agent text from the source row is
                        // shown unchanged.
                        resultRow["Agent"] = row["agent"];
                    }
                    resultRow["LineUserName"] = row["LineUserName"];
                    resultRow["CallTotalCount"] = row["callTotalCount"];
                    // Success and missing each combine both directions, for example 3 outbound
                    // plus 5 inbound successes give 8.
                    resultRow["CallTotalSuccess"] = (int)row["outboundCallsSuccess"] + (int)row["inboundCallsSuccess"];
                    resultRow["CallTotalMissing"] = (int)row["outboundCallsMissing"] + (int)row["inboundCallsMissing"];

                    // The sum of success and missing is passed as the total and missing as the
                    // second argument; with 8 successes and 2 missed calls that is (10, 2).
                    // ServiceLevel2 is always the complement, so the two values add up to 100.
                    if (((int)resultRow["CallTotalSuccess"]) + ((int)resultRow["CallTotalMissing"]) > 0)
                    {
                        resultRow["ServiceLevel"] = new CalculationService().CalculateServiceLevel(((int)resultRow["CallTotalSuccess"]) +
                                                                                           ((int)resultRow["CallTotalMissing"]),
                                                                                           (int)resultRow["CallTotalMissing"]);
                        resultRow["ServiceLevel2"] = 100 - (int)resultRow["ServiceLevel"];
                    }
                    else
                    {
                        // With no answered or missed calls the level defaults to 100 and its
                        // complement to 0, so the calculation is never called with a total of
                        // zero.
                        resultRow["ServiceLevel"] = 100;
                        resultRow["ServiceLevel2"] = 0;
                    }


                    // Only rows with at least one answered or missed call reach the result;
                    // callTotalCount alone does not keep a row.
                    if (((int)resultRow["CallTotalSuccess"]) > 0 || ((int)resultRow["CallTotalMissing"]) > 0)
                        result.Tables[0].Rows.Add(resultRow);
                }

                // In anonymized mode the per-agent rows are folded into team rows. Each team row's
                // Agent column holds the team name and LineUserName stays empty, so the final loop
                // finds no member for these rows.
                if (dataIsAnonymized)
                {
                    // Ergebnis nach den ausgewählten Teams zusammenfassen
                    string[] selectedTeams = command.GetTeamsInSelect();

                    DataSet filteredResult = this.GetDataSet();
                    filteredResult.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                    foreach (DataRow agentRow in result.Tables[0].Rows)
                    {
                        // Team membership is looked up per agent by LineUserName, one data source
                        // call per agent row.
                        string agent = agentRow["LineUserName"].ToString();
                        var teams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(agent);

                        foreach (string team in teams)
                        {
                            // Each team name is upper-cased before the lookup, so this match only
                            // works if GetTeamsInSelect returns upper-case names. An agent in two
                            // selected teams adds their counts to both.
                            if (selectedTeams.Contains(team.ToUpper()))
                            {
                                DataRow row = filteredResult.Tables[0].NewRow();

                                // Single quotes are doubled for the DataTable filter, so a team
                                // named O'Brien becomes Agent='O''Brien'.
                                DataRow[] rows = filteredResult.Tables[0].Select("Agent='" + team.Replace("'", "''") + "'");
                                if (rows.Length > 0)
                                {
                                    // The row found is already in the table, so the updates below
                                    // change it in place; the fresh row from NewRow is then
                                    // discarded.
                                    row = rows[0];
                                }
                                else
                                {
                                    row["Agent"] = team;
                                    row["CallTotalCount"] = 0;
                                    row["CallTotalSuccess"] = 0;
                                    row["CallTotalMissing"] = 0;
                                }

                                // Counts accumulate across agents. For example, agents with 4 and
                                // 6 calls produce a team total of 10.
                                row["CallTotalCount"] = (int)row["CallTotalCount"] + (int)agentRow["CallTotalCount"];
                                row["CallTotalSuccess"] = (int)row["CallTotalSuccess"] + (int)agentRow["CallTotalSuccess"];
                                row["CallTotalMissing"] = (int)row["CallTotalMissing"] + (int)agentRow["CallTotalMissing"];

                                // The service level is recalculated from the running sums after
                                // every agent is added, so the last pass reflects the team's full
                                // totals.
                                if (((int)row["CallTotalSuccess"]) + ((int)row["CallTotalMissing"]) > 0)
                                {
                                    row["ServiceLevel"] = new CalculationService().CalculateServiceLevel(((int)row["CallTotalSuccess"]) +
                                                                                                       ((int)row["CallTotalMissing"]),
                                                                                                       (int)row["CallTotalMissing"]);
                                    row["ServiceLevel2"] = 100 - (int)row["ServiceLevel"];
                                }
                                else
                                {
                                    row["ServiceLevel"] = 100;
                                    row["ServiceLevel2"] = 0;
                                }

                                // Only newly created team rows are added; existing rows were
                                // already updated in place.
                                if (rows.Length == 0)
                                    filteredResult.Tables[0].Rows.Add(row);
                            }
                        }
                    }

                    result = filteredResult;
                }


                // Select with an empty filter returns every row, sorted by Agent ascending.
                // Because the sorted rows are copied into a new table, the output order is fixed
                // without changing the working table.
                DataRow[] sortedRows = result.Tables[0].Select("", "Agent asc");
                DataSet sortedDataSet = this.GetDataSet();
                sortedDataSet.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));
                foreach (DataRow sortedRow in sortedRows)
                {
                    DataRow outputRow = sortedDataSet.Tables[0].NewRow();
                    outputRow["Agent"] = sortedRow["Agent"];

                    string lineUserName = sortedRow["LineUserName"].ToString().ToUpper();
                    var foundUser = members.FirstOrDefault(u => u.UserName.ToUpper().Equals(lineUserName));

                    if (foundUser != null)
                    {
                        // For a matched member, the output replaces the user name with the
                        // member's sip value and shows the DisplayName.
                        outputRow["LineUserName"] = foundUser.sip;
                        outputRow["Agent"] = foundUser.DisplayName;
                    }
                    else
                    {
                        outputRow["LineUserName"] = sortedRow["LineUserName"];
                    }
                    outputRow["CallTotalCount"] = sortedRow["CallTotalCount"];
                    outputRow["CallTotalSuccess"] = sortedRow["CallTotalSuccess"];
                    outputRow["CallTotalMissing"] = sortedRow["CallTotalMissing"];

                    outputRow["ServiceLevel"] = sortedRow["ServiceLevel"];
                    outputRow["ServiceLevel2"] = sortedRow["ServiceLevel2"];
                    sortedDataSet.Tables[0].Rows.Add(outputRow);
                }

                return sortedDataSet;
            }
            catch (Exception ex)
            {
                // The failure is logged with the statistic name and then rethrown unchanged, so
                // callers still see the exception.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        public override Guid ID
        {
            // Every read returns a new Guid, so two reads never give the same ID.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "AgentServiceLevelStatistics"; }
        }


        public override string Description
        {
            get { return "SL pro Agent "; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
