/*
 * Produces the same per-caller or per-team duration ranking as AgentTopCallerDuration, plus a
 * second duration column for a comparison period. Execute checks the anonymization setting first.
 * If it is active, ExecuteTeamAnonymization runs AgentTopCallerDuration twice, once on the
 * incoming command and once on a statement built for the comparison period, and copies each team's
 * compare duration across by name. Otherwise Execute fetches the top agents itself, builds a
 * statement limited to their logins and the comparison dates, and matches its rows by agent name.
 * The anonymized path always pads the table to at least three rows, but the other path pads only
 * when at least one agent was found.
 */
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class AgentTopCallerDurationCompare : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCallerDurationCompare();
        }

        /// <summary>
        /// resultingDataset with all Columns Prepared for the VifaGrafik Method
        /// </summary>
        protected DataSet GetResultDataSet()
        {

            // Same layout as the base module's table, except that LineUserName is replaced by
            // Compare_CallDuration.
            var resultDataSet = new DataSet("NewDataSet");
            var data = new DataTable("DATAS");
            data.Columns.Add(new DataColumn("CallPartnerName"));
            data.Columns.Add(new DataColumn("CallDuration", typeof(int)));
            data.Columns.Add(new DataColumn("Compare_CallDuration", typeof(int)));
            resultDataSet.Tables.Add(data);
            return resultDataSet;
        }

        private DataSet ExecuteTeamAnonymization(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            ParseTimeVariables(ref command);
            ParseScopeVariable(ref command, true);
            DateTime compareStartDate, compareEndDate;
            var parseCompareDateVariables = ParseCompareDateVariables(ref command, out compareStartDate, out compareEndDate);

            // The clone is taken before the command is passed to the inner Execute, and the team
            // list for the compare statement is read from this copy.
            var teamOnlycommand = (JallavikAnalyticsCommand)command.Clone();

            // The anonymization setting is active on this path, so the inner Execute takes its
            // team branch. It returns up to five team rows and no Compare_CallDuration column.
            var resultDataSet = new AgentTopCallerDuration().Execute(user, command);

            var compare_call_counter = new DataColumn("Compare_CallDuration", typeof(int));
            // The default of 0 gives every team without a compare match the value 0 instead of
            // DBNull.
            compare_call_counter.DefaultValue = 0;
            resultDataSet.Tables[0].Columns.Add(compare_call_counter);

            var outbound = ParseOutboundVariable(command);
            if (parseCompareDateVariables)
            {
                var teamsofuser = teamOnlycommand.GetTeamsInSelect();
                var compareClause = GetCompareClause(compareStartDate, compareEndDate);

                var outbound_query = "";
                // A null outbound value adds no filter, and 0 or 1 adds the matching OUTBOUND
                // condition.
                outbound_query = !outbound.HasValue ? "" : outbound == 0 ? " AND OUTBOUND = 0 " : (outbound.Value == 1) ? " AND OUTBOUND = 1 " : "";

                var teamnames_inner = "";
                // Joins all selected teams into one quoted literal. Teams Sales and Ops give " AND
                // [TEAMS]='Sales,Ops' ", with quotes doubled and the trailing comma cut by
                // Substring. With no teams, nothing is added.
                if (teamsofuser.Length > 0)
                {
                    teamnames_inner = " AND  [TEAMS]='";
                    foreach (var team in teamsofuser)
                    {
                        teamnames_inner += team?.Replace("'", "''") + ",";
                    }
                    teamnames_inner = teamnames_inner.Substring(0, teamnames_inner.Length - 1) + "' ";
                }

                // Only the scope parameter is copied from the original command. The period, teams
                // and outbound filter travel inside the statement text.
                var comparerCommandTeam = new JallavikAnalyticsCommand(Guid.NewGuid(), $"Select * from [AgentTopCallerDuration]  where {compareClause}{teamnames_inner}{outbound_query}");
                if (command.Parameters.ContainsKey("scope"))
                {
                    comparerCommandTeam.Parameters.Add("scope", command.Parameters["scope"]);
                }
                // Runs the full team aggregation again for the comparison period, so this result
                // also holds at most five teams. A current team missing from it keeps the compare
                // value 0.
                var resultDataSetTeamm = new AgentTopCallerDuration().Execute(user, comparerCommandTeam);

                foreach (DataRow row in resultDataSet.Tables[0].Rows)
                {
                    // Teams are matched by their displayed name, with quotes doubled for the
                    // Select expression.
                    var existsRowsTeam = resultDataSetTeamm.Tables[0].Select("CallPartnerName='" + row["CallPartnerName"]?.ToString().Replace("'", "''") + "'");
                    if (existsRowsTeam.Length > 0)
                    {
                        row["Compare_CallDuration"] = existsRowsTeam[0]["CallDuration"];
                    }
                }
            }
           
            // Pads with blank rows until there are three. For example, one team row gets two blank
            // rows, and nothing changes once there are three or more.
            for (var i = resultDataSet.Tables[0].Rows.Count; i < 3; i++)
            {
                var resultDataRow = resultDataSet.Tables[0].NewRow();
                resultDataRow["CallPartnerName"] = "";
                resultDataRow["CallDuration"] = 0;
                resultDataRow["Compare_CallDuration"] = 0;
                resultDataSet.Tables[0].Rows.Add(resultDataRow);
            }

            return resultDataSet;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {

                // The setting is read before any parsing, so the anonymized path receives the
                // command unparsed and does its own parsing.
                var anonymizationActive = Configuration.ConfigurationManager.IsStatisticAnonymizationActive();

                if (anonymizationActive)
                {
                    return ExecuteTeamAnonymization(user, command);
                }

                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                DateTime compareStartDate, compareEndDate;

                var outbound = ParseOutboundVariable(command);

                // When compare dates exist, they are also added as the CompareStartDate and
                // CompareEndDate parameters. A missing end date (DateTime.MinValue) becomes the
                // current time.
                var hastCompareDates = ParseCompareDateVariables(ref command, out compareStartDate, out compareEndDate);
                if (hastCompareDates)
                {
                    command.Parameters.Add("CompareStartDate", compareStartDate);
                    if (compareEndDate == DateTime.MinValue)
                    {
                        compareEndDate = DateTime.Now;
                    }
                    hastCompareDates = true;
                    command.Parameters.Add("CompareEndDate", compareEndDate);
                }

                // Uses the same top-caller query as the base module, with the parameters and
                // period parsed above.
                var dataSetAgents = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentTopCallerByDuration);

                var member_logins = "";
                // Builds the IN list from the agents' logins. Logins a1 and b'2 give 'a1','b''2'.
                foreach (DataRow row in dataSetAgents.Tables[0].Rows)
                {
                    if (member_logins.Length > 0)
                        member_logins += ",";
                    member_logins = member_logins + "'" + row["LineUserName"]?.ToString().Replace("'", "''") + "'";
                }

                var resultDataSet = GetResultDataSet();

                // With no agents, the method returns the empty table without padding.
                if (!string.IsNullOrEmpty(member_logins))
                {

                    var outbound_query = "";
                    outbound_query = !outbound.HasValue ? "" : outbound == 0 ? " AND OUTBOUND = 0 " : (outbound.Value == 1) ? " AND OUTBOUND = 1 " : "";

                    var compareClause = GetCompareClause(compareStartDate, compareEndDate);

                    // The compare statement covers only the logins in the current top list, so
                    // only agents shown for the current period get compare values.
                    var comparerCommand = new JallavikAnalyticsCommand(Guid.NewGuid(), $"Select * from [AgentTopCallerByDurationCompare]  where {compareClause} AND LineUserName in ({member_logins}) {outbound_query}");
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        comparerCommand.Parameters.Add("scope", command.Parameters["scope"]);
                    }

                    DataSet comparedtataSet = null;
                    // The compare query runs only when compare dates were parsed. Otherwise
                    // comparedtataSet stays null and every Compare_CallDuration below is set to 0.
                    if (hastCompareDates)
                    {
                        comparedtataSet = GetDatasFromJournalDatasource(user, comparerCommand, JounalSourceQuery.AgentTopCallerByDurationCompare);
                    }

                    foreach (DataRow row in dataSetAgents.Tables[0].Rows)
                    {
                        var dataRow = resultDataSet.Tables[0].NewRow();
                        // Reads columns by position, so the top-caller query must return the
                        // partner name first and the duration second.
                        dataRow["CallPartnerName"] = row[0];
                        dataRow["CallDuration"] = row[1];
                        if (hastCompareDates)
                        {
                            // Compare rows are matched on their agent column against the name from
                            // the current row's first column. Unmatched agents get 0.
                            var existsRows = comparedtataSet.Tables[0].Select("agent='" + dataRow["CallPartnerName"].ToString().Replace("'", "''") + "'");
                            if (existsRows.Length > 0)
                            {
                                dataRow["Compare_CallDuration"] = existsRows[0]["CallDuration"];
                            }
                            else
                            {
                                dataRow["Compare_CallDuration"] = 0;
                            }
                        }
                        else
                        {
                            dataRow["Compare_CallDuration"] = 0;
                        }

                        resultDataSet.Tables[0].Rows.Add(dataRow);
                    }

                    // Pads to three rows, the same as the anonymized path.
                    for (var i = resultDataSet.Tables[0].Rows.Count; i < 3; i++)
                    {
                        var dataRow = resultDataSet.Tables[0].NewRow();
                        dataRow["CallPartnerName"] = "";
                        dataRow["CallDuration"] = 0;
                        dataRow["Compare_CallDuration"] = 0;
                        resultDataSet.Tables[0].Rows.Add(dataRow);
                    }
                }

                return resultDataSet;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        private int? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            int? y = null;
            // Finds " OUTBOUND" (with its leading space) in the upper-cased statement, then the
            // first "=" after it, and reads only the first non-blank character after that. "...
            // AND OUTBOUND = 1" gives 1, a 0 there gives 0, and any other character or no match
            // gives null.
            var index = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (index >= 0)
            {
                var startindex = command.Statement.IndexOf("=", index + 1);
                if (startindex > 0)
                {
                    var outbandvalue = command.Statement.Substring(startindex + 1).Trim();
                    if (outbandvalue[0] == '0')
                        y = 0;
                    else if (outbandvalue[0] == '1')
                        y = 1;
                }
            }
            return y;
        }

        /// <summary>
        /// Returns the Unique ID of Statistic Module
        /// </summary>
        public override Guid ID
        {
            get { return System.Guid.NewGuid(); }
        }

        /// <summary>
        /// Returns the Unique Name of Statistic 
        /// </summary>
        public override string Name
        {
            get { return @"AgentTopCallerByDurationStatistic_Compare"; }
        }

        public override string Description
        {
            get { return "Die 5 am häufigsten Anrufe"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        #endregion
    }
}
