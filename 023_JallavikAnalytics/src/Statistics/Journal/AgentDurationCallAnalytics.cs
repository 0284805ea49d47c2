/*
 * Builds a per-agent call duration report from the journal's agent duration query, with an
 * optional fold into per-team rows when statistic anonymization is active. Execute first computes
 * one overall average over all source rows and writes it into every agent row. It then copies the
 * inbound, outbound and redirect durations and keeps only agents with some inbound or outbound
 * duration. In the team pass, durations are summed per selected team, found through each agent's
 * LineUserName, while the average is carried over unchanged. Rows are returned sorted by Agent in
 * a fresh GetDataSet copy. With no source rows, the empty working set is returned directly,
 * skipping the team and sort steps.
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
    /// Statistikmodul für Agent Gesprächsdauer
    /// </summary>
    public class AgentDurationCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger shared by all instances, used only by the catch block of Execute.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the type is initialized, so every instance and every read of ID return
        /// the same value for the life of the process.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        /// <summary>
        /// Erzeugt eine neue Instanz des Statistikmoduls
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentDurationCallAnalytics();
        }


        #region helpers
        /// <summary>
        /// Builds the output shape: a set NewDataSet with one table DATAS holding Agent and six
        /// Int32 duration columns. It serves the working set, the team set and the sorted copy;
        /// only the working set also gets LineUserName.
        /// </summary>
        private DataSet GetDataSet()
        {
         // create return data
            DataSet result = new DataSet("NewDataSet");
            DataTable resultDataTable = new DataTable("DATAS");
            resultDataTable.Columns.Add(new DataColumn("Agent", typeof(System.String)));
            resultDataTable.Columns.Add(new DataColumn("CallDurationTotalCount", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallDurationOutbound", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallDurationInbound", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("AvgDurationTotal", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallDurationInboundRedirect", typeof(System.Int32)));
            resultDataTable.Columns.Add(new DataColumn("CallDurationInboundDirect", typeof(System.Int32)));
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
                // Both parse calls take the command by ref and must run before the journal query
                // reads its parameters.
                ParseTimeVariables(ref command, out dateSpan);
                ParseScopeVariable(ref command, true);

                DataSet result = GetDataSet();
                // Only the team lookup needs this column; the sorted copy from GetDataSet leaves
                // it out of the returned rows.
                result.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(System.String)));
                // When true, the output holds team totals instead of agent rows, so agent names
                // are not returned.
                bool completeColumns = ConfigurationManager.IsStatisticAnonymizationActive();

                // get datasources
                DataSet tempDataSet = GetDatasFromJournalDatasource(user, command,
                                                DataService.DataSource.JounalSourceQuery.AgentDurationCallStatistic);
                // process data
                if (tempDataSet.Tables[0].Rows.Count > 0)
                {
                    long avgDurationTotal = 0;
                    // The average is the sum of callDurationTotalCount over all source rows
                    // divided by the row count, using integer division: totals 100, 50 and 0 give
                    // 150 / 3 = 50. Rows later dropped for having no inbound or outbound duration
                    // still count in the divisor.
                    long sumCallDurationTotalCount = (long)tempDataSet.Tables[0].Compute("sum(callDurationTotalCount)", "");
                    if (tempDataSet.Tables[0].Rows.Count > 0)
                        avgDurationTotal = sumCallDurationTotalCount / tempDataSet.Tables[0].Rows.Count;
                    foreach (DataRow row in tempDataSet.Tables[0].Rows)
                    {
                        DataRow resultRow = result.Tables[0].NewRow();
                        // Commas become spaces and the part after the first space moves to the
                        // front, so "Doe,John" becomes "John Doe". A name without a space is kept
                        // unchanged.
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
                        resultRow["CallDurationTotalCount"] = row["callDurationTotalCount"];
                        resultRow["CallDurationOutbound"] = row["outboundCallsDuration"];
                        resultRow["CallDurationInbound"] = row["inboundCallsDuration"];
                        resultRow["CallDurationInboundRedirect"] = row["inboundCallsDurationRedirect"];
                        // Direct inbound duration is taken from the source only when the inbound
                        // duration is positive, and is 0 otherwise. The (int) casts need boxed
                        // Int32 source values and throw InvalidCastException on DBNull.
                        if ((int)row["inboundCallsDuration"] > 0)
                            resultRow["CallDurationInboundDirect"] = row["inboundCallsDurationDirect"];
                        else
                            resultRow["CallDurationInboundDirect"] = 0;
                        // Every kept agent row gets the same overall average, not one of its own.
                        resultRow["AvgDurationTotal"] = avgDurationTotal;
                        // Agents with neither inbound nor outbound duration are left out, though
                        // they still counted toward the average.
                        if ((int)row["inboundCallsDuration"] > 0 || (int)row["outboundCallsDuration"] > 0)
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
                            // Teams are resolved per agent row, so an agent in several selected
                            // teams adds its durations to each of them.
                            var teams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(username);
                            foreach (var team in teams)
                            {
                                if (teamTargets.Contains(team.ToUpper()))
                                {
                                    // A detached row is prepared each time; if the team already
                                    // has a row, that row replaces it and is updated in place.
                                    resTeamRow = resultTeam.Tables[0].NewRow();

                                    // Doubling apostrophes keeps a team name that contains one a
                                    // valid filter expression.
                                    var foundrows = resultTeam.Tables[0].Select("Agent='" + team.Replace("'", "''") + "'");
                                    if (foundrows.Length > 0)
                                    {
                                        resTeamRow = foundrows[0];
                                    }
                                    else
                                    {
                                        // A new team row starts at 0 in every column, because its
                                        // fields are DBNull until set and the (int) casts in the
                                        // sums below would throw on them.
                                        resTeamRow["Agent"] = team;
                                        resTeamRow["CallDurationTotalCount"] = 0;
                                        resTeamRow["CallDurationOutbound"] = 0;
                                        resTeamRow["CallDurationInbound"] = 0;
                                        resTeamRow["AvgDurationTotal"] = 0;
                                        resTeamRow["CallDurationInboundDirect"] = 0;
                                        resTeamRow["CallDurationInboundRedirect"] = 0;
                                    }

                                    // Each duration sums the agent rows matched to this team:
                                    // agents with 120 and 80 seconds give a team total of 200.
                                    resTeamRow["CallDurationTotalCount"] = (int)resTeamRow["CallDurationTotalCount"]
                                                                + (int)row["CallDurationTotalCount"];
                                    resTeamRow["CallDurationOutbound"] = (int)row["CallDurationOutbound"]
                                                                        + (int)resTeamRow["CallDurationOutbound"];
                                    resTeamRow["CallDurationInbound"] = (int)row["CallDurationInbound"]
                                                                        + (int)resTeamRow["CallDurationInbound"];
                                    // Every agent row carries the same overall average, so the
                                    // team row takes it over instead of summing it.
                                    resTeamRow["AvgDurationTotal"] = row["AvgDurationTotal"];
                                    resTeamRow["CallDurationInboundDirect"] = (int)row["CallDurationInboundDirect"]
                                                                            + (int)resTeamRow["CallDurationInboundDirect"];
                                    resTeamRow["CallDurationInboundRedirect"] = (int)row["CallDurationInboundRedirect"]
                                                                                + (int)resTeamRow["CallDurationInboundRedirect"];
                                    // Only a newly created row needs adding, because a found row
                                    // already belongs to the table.
                                    if (foundrows.Length == 0)
                                    {
                                        resultTeam.Tables[0].Rows.Add(resTeamRow);
                                    }

                                }
                            }
                        }
                        // From here the team set, which has no LineUserName column, replaces the
                        // agent set.
                        result = resultTeam;
                    }
                    // Select with an empty filter returns an Agent-sorted array without reordering
                    // the table, so the rows are copied into a new set in that order.
                    var newResult = result.Tables[0].Select("", "Agent asc");
                    var resultSort = GetDataSet();
                    foreach (var row in newResult)
                    {
                        DataRow resultRowSort = resultSort.Tables[0].NewRow();
                        resultRowSort["Agent"] = row["Agent"];
                        resultRowSort["CallDurationTotalCount"] = row["CallDurationTotalCount"];
                        resultRowSort["CallDurationOutbound"] = row["CallDurationOutbound"];
                        resultRowSort["CallDurationInbound"] = row["CallDurationInbound"];
                        resultRowSort["AvgDurationTotal"] = row["AvgDurationTotal"];
                        resultRowSort["CallDurationInboundDirect"] = row["CallDurationInboundDirect"];
                        resultRowSort["CallDurationInboundRedirect"] = row["CallDurationInboundRedirect"];
                        resultSort.Tables[0].Rows.Add(resultRowSort);
                    }
                    return resultSort;
                }
                else
                    return result;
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
                // Returns the value fixed in _id, so repeated reads agree.
                return _id;
            }
        }

        /// <summary>
        /// Statistikeninformation: Name
        /// </summary>
        public override string Name
        {
            get
            {
                return "AgentDurationCallAnalytics";
            }
        }

        /// <summary>
        /// Statistikeninformation: Beschreibung
        /// </summary>
        public override string Description
        {
            get
            {
                return "Agenten incoming Auswertung ";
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
