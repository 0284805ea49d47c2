/*
 * Builds an agent ranking by call count for the main period, with each entry's count from a
 * compare period beside it, in one table of CallPartnerName, CallCounter and Compare_CallCounter.
 * Execute reads the anonymization setting and, when it is on, hands off to
 * ExecuteTeamAnonymization, which runs AgentTopCaller twice (once for the main period, once on a
 * built compare statement) and joins the rows by CallPartnerName. Otherwise it fetches the top
 * agents from the journal source, builds a quoted login list, queries the compare period for only
 * those logins and matches rows by agent name. The parse helpers take the command by reference and
 * run before any query is built. The result is padded to three rows; the normal path pads only
 * when agents were found.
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
    /// <summary>
    /// Same layout as the duration compare module, but ranks by call count using the CallCounter
    /// columns.
    /// </summary>
    public class AgentTopCallerCompare : TopStatisticBaseCompare
    {
        /// <summary>
        /// One logger is shared by all instances; Execute's catch block writes to it.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region IJallavikAnalyticsModule Members

        /// <summary>
        /// Returns a new instance, so no state carries over from the instance that created it.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCallerCompare();
        }

        /// <summary>
        /// Team path: the inner AgentTopCaller module supplies the main rows, and a second run of
        /// it over a built statement supplies the compare counts.
        /// </summary>
        private DataSet ExecuteTeamAnonymization(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            ParseTimeVariables(ref command);
            ParseScopeVariable(ref command, true);
            DateTime compareStartDate, compareEndDate;

            // When this is false, the compare block below is skipped and every row keeps
            // Compare_CallCounter at its default of 0.
            var parseCompareDateVariables = ParseCompareDateVariables(ref command, out compareStartDate, out compareEndDate);

            // Team names are later read from this copy rather than from command, which is handed
            // to the inner module next.
            var teamOnlycommand = (JallavikAnalyticsCommand)command.Clone();

            // The inner module's table must already have CallPartnerName and CallCounter, since
            // only the compare column is added here.
            var resultDataSet = new AgentTopCaller().Execute(user, command);

            // The default of 0 fills this column for existing rows and for rows without a match in
            // the compare period.
            var compare_call_counter = new DataColumn("Compare_CallCounter", typeof(int));
            compare_call_counter.DefaultValue = 0;
            resultDataSet.Tables[0].Columns.Add(compare_call_counter);

            // Yields null, 0 or 1, read from the statement text after the parse calls have run.
            var outbound = ParseOutboundVariable(command);

            if (parseCompareDateVariables)
            {
                var teamsofuser = teamOnlycommand.GetTeamsInSelect();
                var compareClause = GetCompareClause(compareStartDate, compareEndDate);

                var outbound_query = "";
                // Example: an outbound value of 1 gives " AND OUTBOUND = 1 ", while null gives an
                // empty string and no direction filter.
                outbound_query = !outbound.HasValue ? "" : outbound == 0 ? " AND OUTBOUND = 0 " : (outbound.Value == 1) ? " AND OUTBOUND = 1 " : "";

                var teamnames_inner = "";
                if (teamsofuser.Length > 0)
                {
                    // Unlike the duration module there is no leading space, so the compare clause
                    // must end with whitespace for the SQL to stay valid.
                    teamnames_inner = "AND  [TEAMS]='";
                    foreach (var team in teamsofuser)
                    {
                        teamnames_inner += team?.Replace("'", "''") + ",";
                    }
                    // The last comma is dropped and the literal closed. Example: teams A and B
                    // give "AND  [TEAMS]='A,B' ".
                    teamnames_inner = teamnames_inner.Substring(0, teamnames_inner.Length - 1) + "' ";
                }

                // The compare run uses the same module, so its rows carry the CallPartnerName and
                // CallCounter columns that are matched below.
                var comparerCommandTeam = new JallavikAnalyticsCommand(Guid.NewGuid(), $"Select * from [AgentTopCaller]  where {compareClause}{teamnames_inner}{outbound_query}");
                // Of the original parameters, only scope is copied to the new command.
                if (command.Parameters.ContainsKey("scope"))
                {
                    comparerCommandTeam.Parameters.Add("scope", command.Parameters["scope"]);
                }
                var resultDataSetTeamm = new AgentTopCaller().Execute(user, comparerCommandTeam);

                foreach (DataRow row in resultDataSet.Tables[0].Rows)
                {
                    // Quotes in the name are doubled for the Select filter expression, and only
                    // the first matching row is used.
                    var existsRowsTeam = resultDataSetTeamm.Tables[0].Select("CallPartnerName='" + row["CallPartnerName"]?.ToString().Replace("'", "''") + "'");
                    if (existsRowsTeam.Length > 0)
                    {
                        // Teams absent from the compare period keep the column default of 0.
                        row["Compare_CallCounter"] = existsRowsTeam[0]["CallCounter"];
                    }
                }
            }

            // Runs whether or not compare dates were given. Example: one team row gets two empty
            // rows added, for three in total.
            for (var i = resultDataSet.Tables[0].Rows.Count; i < 3; i++)
            {
                var resultDataRow = resultDataSet.Tables[0].NewRow();
                resultDataRow["CallPartnerName"] = "";
                resultDataRow["CallCounter"] = 0;
                resultDataRow["Compare_CallCounter"] = 0;
                resultDataSet.Tables[0].Rows.Add(resultDataRow);
            }

            return resultDataSet;
        }


        /// <summary>
        /// A query failure in either path is logged below and rethrown.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                var anonymizationActive = Configuration.ConfigurationManager.IsStatisticAnonymizationActive();

                if (anonymizationActive)
                {
                    return ExecuteTeamAnonymization(user, command);
                }

                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                DateTime compareStartDate, compareEndDate;

                var outbound = ParseOutboundVariable(command);

                // The compare dates go to the command as parameters. An end date of
                // DateTime.MinValue counts as open and becomes the current time.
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

                // The compare query is limited to logins of this period's top agents, so agents
                // new to the compare period never appear.
                var dataSetAgents = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentTopCaller);

                var member_logins = "";
                foreach (DataRow row in dataSetAgents.Tables[0].Rows)
                {
                    if (member_logins.Length > 0)
                        member_logins += ",";
                    // Each login is quoted, with embedded quotes doubled, and joined by commas.
                    // Example: logins a and x'y give 'a','x''y'.
                    member_logins = member_logins + "'" + row["LineUserName"]?.ToString().Replace("'", "''") + "'";
                }

                // Columns come from the base class, which must define CallPartnerName, CallCounter
                // and Compare_CallCounter.
                var resultDataSet = GetResultDataSet();

                // With no agents, no compare query runs and the empty result is returned without
                // padding rows.
                if (!string.IsNullOrEmpty(member_logins))
                {
                    var outbound_query = "";
                    outbound_query = !outbound.HasValue ? "" : outbound == 0 ? " AND OUTBOUND = 0 " : (outbound.Value == 1) ? " AND OUTBOUND = 1 " : "";

                    var compareClause = GetCompareClause(compareStartDate, compareEndDate);

                    // The login IN list limits the compare query to the agents ranked in the main
                    // period.
                    var comparerCommand = new JallavikAnalyticsCommand(Guid.NewGuid(), $"Select * from [AgentTopCallerCompare]  where {compareClause} AND LineUserName in ({member_logins}) {outbound_query}");
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        comparerCommand.Parameters.Add("scope", command.Parameters["scope"]);
                    }

                    // This stays null without compare dates. In that case the loop below sets
                    // every compare value to 0 and never reads it.
                    DataSet comparedtataSet = null;
                    
                    if (hastCompareDates)
                    {
                        comparedtataSet = GetDatasFromJournalDatasource(user, comparerCommand, JounalSourceQuery.AgentTopCallerCompare);
                    }

                    foreach (DataRow row in dataSetAgents.Tables[0].Rows)
                    {
                        var dataRow = resultDataSet.Tables[0].NewRow();
                        dataRow["CallPartnerName"] = row[0];
                        // Positional reads assume name first and call count second.
                        dataRow["CallCounter"] = row[1];
                        if (hastCompareDates)
                        {
                            // Matched by displayed name against the agent column, so duplicate
                            // names take the first compare row.
                            var existsRows = comparedtataSet.Tables[0].Select("agent='" + dataRow["CallPartnerName"].ToString().Replace("'", "''") + "'");
                            if (existsRows.Length > 0)
                            {
                                dataRow["Compare_CallCounter"] = existsRows[0]["CallCounter"];
                            }
                            else
                            {
                                dataRow["Compare_CallCounter"] = 0;
                            }
                        }
                        else
                        {
                            dataRow["Compare_CallCounter"] = 0;
                        }


                        resultDataSet.Tables[0].Rows.Add(dataRow);
                    }

                    // Pads to three rows for the chart, only when at least one agent was found.
                    for (var i = resultDataSet.Tables[0].Rows.Count; i < 3; i++)
                    {
                        var dataRow = resultDataSet.Tables[0].NewRow();
                        dataRow["CallPartnerName"] = "";
                        dataRow["CallCounter"] = 0;
                        dataRow["Compare_CallCounter"] = 0;
                        resultDataSet.Tables[0].Rows.Add(dataRow);
                    }
                }


                return resultDataSet;
            }
            catch (Exception ex)
            {
                // The module name goes into the log entry, and "throw;" rethrows the original
                // exception with its stack trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Finds " OUTBOUND" in an uppercased copy of the statement, then reads the first non-blank
        /// character after the next "=". Example: "... where OUTBOUND = 0" gives 0, and a character
        /// other than 0 or 1 gives null.
        /// </summary>
        private int? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            int? y = null;
            var index = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (index >= 0)
            {
                // The search for "=" starts just after the matched position, so an "=" before the
                // keyword is not used.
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
            // This name appears in the error log written by Execute.
            get { return @"AgentTopCallerStatistic_Compare"; }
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
