/*
 * Builds a per-agent call count report from the journal's agent call count query. When statistic
 * anonymization is active, it folds the agent rows into one row per selected team. Execute parses
 * the time and scope parameters and fetches the source rows. It then rotates each agent name at
 * its first space, derives the direct inbound count and keeps only agents with at least one
 * successful call. The optional team pass looks up each agent's teams by LineUserName and sums the
 * counters into rows that hold the team name in Agent. The rows are then copied in ascending Agent
 * order into a fresh set from GetDataSet.
 */
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Statistikmodul für Agent anzahl der Gespräche
    /// </summary>
    public class AgentCountCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger shared by all instances, used only by the catch block of Execute.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Erzeugt eine neue Instanz des Statistikmoduls
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            // Execute keeps all its tables in locals, so a fresh instance carries no report state
            // from another run.
            return new AgentCountCallAnalytics();
        }

        #region helper
        /// <summary>
        /// Builds the output shape: a set NewDataSet with one table DATAS holding Agent as a string
        /// and seven Int32 counters. It serves the working set, the team set and the sorted copy,
        /// so a column added here appears in all three. LineUserName is added only to the working
        /// set.
        /// </summary>
        private DataSet GetDataSet()
        {
         // create return data
            DataSet result = new DataSet("NewDataSet");
            DataTable resultDataTable = new DataTable("DATAS");
            resultDataTable.Columns.Add(new DataColumn("Agent", typeof(System.String)));
            resultDataTable.Columns.Add(new DataColumn("CallTotalCount", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallOutboundMissing", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallInboundSuccess", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallInboundMissing", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallInboundSuccessRedirected", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(System.Int32)));
            result.Tables.Add(resultDataTable);
            return result;
        }
        #endregion
        /// <summary>
        /// Statistikeninformation: Ausführung
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan dateSpan;
                // Both parse calls take the command by ref and run before the journal query, so
                // the query sees the parameters as these calls leave them.
                ParseTimeVariables(ref command, out dateSpan);
                ParseScopeVariable(ref command, true);
                // create return data
                DataSet result = GetDataSet();
                // Only the team lookup needs this column; the sorted copy is built from
                // GetDataSet, so the column never reaches the returned set.
                result.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(System.String)));

                // get datasources
                DataSet tempDataSet = GetDatasFromJournalDatasource(user, command,
                                                DataService.DataSource.JounalSourceQuery.AgentCountCallStatistic);

                // When true, the output holds team totals instead of agent rows, and no agent
                // names are returned.
                bool completeColumns = ConfigurationManager.IsStatisticAnonymizationActive();

                // process data
                foreach (DataRow row in tempDataSet.Tables[0].Rows)
                {
                    DataRow resultRow = result.Tables[0].NewRow();
                    // Commas become spaces and the name is rotated at the first space only:
                    // "Doe,John" gives "John Doe", and "Anna Maria Berg" gives "Maria Berg Anna".
                    // A name without a space or comma is kept as is.
                    var name = row["agent"].ToString().Replace(',', ' ');
                    int pos = name.IndexOf(' ');
                    string newname = "";
                    if (pos >= 0)
                    {
                        newname = name.Substring(pos + 1) + ' ' + name.Substring(0, pos);
                    }
                    else
                    {
                        newname = name;
                    }
                    resultRow["Agent"] = newname;
                    resultRow["LineUserName"] = row["LineUserName"];
                    resultRow["CallTotalCount"] = row["callTotalCount"];
                    resultRow["CallOutboundSuccess"] = row["outboundCallsSuccess"];
                    resultRow["CallOutboundMissing"] = row["outboundCallsMissing"];
                    resultRow["CallInboundSuccess"] = row["inboundCallsSuccess"];
                    resultRow["CallInboundMissing"] = row["inboundCallsMissing"];
                    resultRow["CallInboundSuccessRedirected"] = row["inboundCallsSuccessRedirected"];
                    // Direct inbound is successful inbound minus redirected, so 10 successes with
                    // 3 redirected give 7. It is 0 when there is no successful inbound call. The
                    // (int) casts need boxed Int32 values, and a DBNull throws
                    // InvalidCastException, which reaches the catch block.
                    if ((int)row["inboundCallsSuccess"] > 0)
                        resultRow["CallInboundSuccessDirect"] = ((int)row["inboundCallsSuccess"] - (int)row["inboundCallsSuccessRedirected"]);
                    else
                        resultRow["CallInboundSuccessDirect"] = 0;
                    // Agents whose outbound and inbound successes are both 0 are dropped even if
                    // they have missed calls; the row built for them is discarded.
                    if ((int)row["outboundCallsSuccess"] > 0 || (int)row["inboundCallsSuccess"] > 0)
                        result.Tables[0].Rows.Add(resultRow);
                }
                if (completeColumns)
                {
                    // Each team name is upper-cased before the exact Contains check, so only
                    // targets given in upper case can match.
                    string[] teamTargets = command.GetTeamsInSelect();
                    DataSet resultTeam = GetDataSet();

                    DataRow resTeamRow;
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        //to get teamname
                        var username = row["LineUserName"].ToString();
                        // Teams are resolved per agent row. An agent in several selected teams
                        // adds its counts to each of them.
                        var teams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(username);
                        foreach (var team in teams)
                        {
                            if (teamTargets.Contains(team.ToUpper()))
                            {
                                // A detached row is prepared each time. If the team already has a
                                // row, that row replaces it and is updated in place.
                                resTeamRow = resultTeam.Tables[0].NewRow();

                                // Doubling apostrophes keeps a team name that contains one a valid
                                // filter expression.
                                var foundrows = resultTeam.Tables[0].Select("Agent='" + team.Replace("'", "''") + "'");
                                if (foundrows.Length > 0)
                                {
                                    resTeamRow = foundrows[0];
                                }
                                else
                                {
                                    // A new team row starts with every counter at 0, because its
                                    // fields are DBNull until set and the (int) casts in the sums
                                    // below would throw on them.
                                    resTeamRow["Agent"] = team;
                                    resTeamRow["CallTotalCount"] = 0;
                                    resTeamRow["CallOutboundSuccess"] = 0;
                                    resTeamRow["CallOutboundMissing"] = 0;
                                    resTeamRow["CallInboundSuccess"] = 0;
                                    resTeamRow["CallInboundMissing"] = 0;
                                    resTeamRow["CallInboundSuccessRedirected"] = 0;
                                    resTeamRow["CallInboundSuccessDirect"] = 0;
                                }
                                // Each counter sums the agent rows matched to this team: agents
                                // with 4 and 6 total calls give a team total of 10.
                                resTeamRow["CallTotalCount"] = (int)resTeamRow["CallTotalCount"]
                                                                + (int)row["CallTotalCount"];
                                resTeamRow["CallOutboundSuccess"] = (int)row["CallOutboundSuccess"]
                                                                    + (int)resTeamRow["CallOutboundSuccess"];
                                resTeamRow["CallOutboundMissing"] = (int)row["CallOutboundMissing"]
                                                                    + (int)resTeamRow["CallOutboundMissing"];
                                resTeamRow["CallInboundSuccess"] = (int)row["CallInboundSuccess"]
                                                                    + (int)resTeamRow["CallInboundSuccess"];
                                resTeamRow["CallInboundMissing"] = (int)row["CallInboundMissing"]
                                                                    + (int)resTeamRow["CallInboundMissing"];
                                resTeamRow["CallInboundSuccessRedirected"] = (int)row["CallInboundSuccessRedirected"]
                                                                            + (int)resTeamRow["CallInboundSuccessRedirected"];
                                resTeamRow["CallInboundSuccessDirect"] = (int)row["CallInboundSuccessDirect"]
                                                                        + (int)resTeamRow["CallInboundSuccessDirect"];
                                // Only a newly created row needs adding, because a found row
                                // already belongs to the table.
                                if (foundrows.Length == 0)
                                {
                                    resultTeam.Tables[0].Rows.Add(resTeamRow);
                                }
                            }
                        }
                    }
                    result = resultTeam;
                }
                // Select with an empty filter returns an Agent-sorted array without reordering the
                // table. That is why the rows are copied into a new set in this order.
                var newResult = result.Tables[0].Select("", "Agent asc");
                var resultSort = GetDataSet();
                foreach (var row in newResult)
                {
                    DataRow resultRowSort = resultSort.Tables[0].NewRow();
                    resultRowSort["Agent"] = row["Agent"];
                    resultRowSort["CallTotalCount"] = row["CallTotalCount"];
                    resultRowSort["CallOutboundSuccess"] = row["CallOutboundSuccess"];
                    resultRowSort["CallOutboundMissing"] = row["CallOutboundMissing"];
                    resultRowSort["CallInboundSuccess"] = row["CallInboundSuccess"];
                    resultRowSort["CallInboundMissing"] = row["CallInboundMissing"];
                    resultRowSort["CallInboundSuccessRedirected"] = row["CallInboundSuccessRedirected"];
                    resultRowSort["CallInboundSuccessDirect"] = row["CallInboundSuccessDirect"];
                    resultSort.Tables[0].Rows.Add(resultRowSort);
                }
                return resultSort;
            }
            catch (Exception ex)
            {
                // The failure is logged with the module name, and throw; passes the original
                // exception and stack trace to the caller.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);

                throw;
            }
        }

        /// <summary>
        /// Statistikeninformation: Guid
        /// </summary>
        public override Guid ID
        {
            get
            {
                // A new Guid is created on every read, so two reads of ID on the same instance
                // return different values.
                return System.Guid.NewGuid();
            }
        }

        /// <summary>
        /// Statistikeninformation: Name
        /// </summary>
        public override string Name
        {
            get
            {
                return "AgentCountCallAnalytics";
            }
        }

        /// <summary>
        /// Statistikeninformation: Beschreibung
        /// </summary>
        public override string Description
        {
            get
            {
                return "Anzahl der Gespräche pro Agent ";
            }
        }

        /// <summary>
        /// Statistikeninformation: Version
        /// </summary>
        public override string Version
        {
            get
            {
                return "1.0";
            }
        }
    }
}
