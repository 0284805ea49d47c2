/*
 * Builds a service-level table per agent from the journal. Execute rewrites the time and scope
 * parameters and runs the agent call-count query. Each source row becomes a row with summed
 * success and missing counts, a service level, and its complement to 100. Agents with neither
 * successful nor missing calls are dropped. When statistic anonymization is active in the
 * configuration, the agent rows are folded into one row per team, limited to teams named in the
 * command's selection. The rows are then sorted by the Agent column and copied into a fresh table
 * from GetDataSet, which has no LineUserName column.
 */
using System;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.SDK;
using System.Data;
using System.Collections.Generic;
using Jallavik.Analytics.Configuration;
using System.Linq;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Ermittelt den Servicelevel pro Agent.
    /// </summary>
    public class AgentServiceLevelStatistics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Static, so it is shared by all instances; it is used only in the catch block of Execute.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns a new instance on each call, so no state from one run carries into the next.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentServiceLevelStatistics();
        }

        /// <summary>
        /// Defines the result shape. Execute calls it for the working table, the per-team table and
        /// the sorted output, so all three have the same base columns.
        /// </summary>
        private DataSet GetDataSet()
        {
            DataSet result = new DataSet("NewDataSet");
            DataTable table = new DataTable("DATAS");
            table.Columns.Add(new DataColumn("Agent", typeof(string)));
            table.Columns.Add(new DataColumn("CallTotalCount", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallTotalSuccess", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallTotalMissing", typeof(Int32)));
            table.Columns.Add(new DataColumn("ServiceLevel", typeof(Int32)));
            table.Columns.Add(new DataColumn("ServiceLevel2", typeof(Int32)));
            result.Tables.Add(table);
            return result;
        }

        /// <summary>
        /// Methode zum Ausführen eines Statistik-Moduls.
        /// </summary>
        /// <param name="user">Anwender, für den die Statistik abgerufen wird.</param>
        /// <param name="command">Ein IJallavikAnalyticsCommand-Objekt.</param>
        /// <returns>Statistik ein DataSet-Objekt zurück.</returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Prüfen, ob "Zeit" als Parameter angegeben wurde
                TimeSpan timeSpanInSeconds;
                // Both parse calls rewrite command by reference, so they must run before the
                // command is handed to the journal query.
                ParseTimeVariables(ref command, out timeSpanInSeconds);
                ParseScopeVariable(ref command, true);
                DataSet resultSet = GetDataSet();
                // LineUserName exists only in the working table. The team lookup under
                // anonymization needs it, and the sorted copy at the end leaves it out.
                resultSet.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                DataSet dsStat = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentCountCallStatistic);

                // Read once before the loop. It decides whether the per-agent rows are returned or
                // replaced by per-team totals.
                bool anonymize = ConfigurationManager.IsStatisticAnonymizationActive();
                foreach (DataRow r1 in dsStat.Tables[0].Rows)
                {
                    DataRow r2 = resultSet.Tables[0].NewRow();

                    // Commas become spaces, then the text after the first space is moved in front,
                    // so "Doe John" becomes "John Doe". A name without a space is kept as it is.
                    string tmpAgent = r1["agent"].ToString().Replace(',', ' ');
                    int index = tmpAgent.IndexOf(' ');
                    string tmp = "";
                    if (index >= 0)
                        tmp = tmpAgent.Substring(index + 1) + ' ' + tmpAgent.Substring(0, index);
                    else
                        tmp = tmpAgent;

                    r2["Agent"] = tmp;

                    r2["LineUserName"] = r1["LineUserName"];
                    r2["CallTotalCount"] = r1["callTotalCount"];
                    // The casts need the source columns to hold Int32 values. DBNull or any other
                    // type throws InvalidCastException and ends in the catch block.
                    r2["CallTotalSuccess"] = ((int)r1["outboundCallsSuccess"]) + ((int)r1["inboundCallsSuccess"]);
                    r2["CallTotalMissing"] = ((int)r1["outboundCallsMissing"]) + ((int)r1["inboundCallsMissing"]);

                    // The calculation runs only when at least one call is counted. For example, 8
                    // successful and 2 missing calls pass a total of 10 and a missing count of 2
                    // to CalculateServiceLevel, and ServiceLevel2 is 100 minus its result.
                    if ((int)r2["CallTotalSuccess"] + (int)r2["CallTotalMissing"] > 0)
                    {
                        r2["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)r2["CallTotalSuccess"] + (int)r2["CallTotalMissing"], (int)r2["CallTotalMissing"]);
                        r2["ServiceLevel2"] = 100 - (int)r2["ServiceLevel"];
                    }
                    else
                    {
                        // With no counted calls the level is set to 100 and its complement to 0.
                        r2["ServiceLevel"] = 100;
                        r2["ServiceLevel2"] = 0;
                    }


                    // Rows whose only calls count toward CallTotalCount are not added.
                    if (((int)r2["CallTotalSuccess"] > 0)
                        || ((int)r2["CallTotalMissing"] > 0))
                        resultSet.Tables[0].Rows.Add(r2);
                }

                if (anonymize)
                {
                    // Each team of the agent is upper-cased and then compared with these selected
                    // names by exact string equality.
                    string[] teams = command.GetTeamsInSelect();

                    // In this table the Agent column holds the team name instead of an agent name.
                    DataSet resultSet2 = GetDataSet();
                    // get teams
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        string agent = row["LineUserName"].ToString();

                        // One user-group lookup runs per agent row, keyed by LineUserName.
                        List<string> agentTeams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(agent);

                        foreach (var t in agentTeams)
                        {
                            // An agent in several selected teams adds its counts to each of those
                            // teams.
                            if (teams.Contains(t.ToUpper()))
                            {
                                DataRow r2 = resultSet2.Tables[0].NewRow();
                                // Looks for an existing row for this team. Single quotes are
                                // doubled so a name like O'Neil stays a valid filter literal.
                                var r22 = resultSet2.Tables[0].Select("Agent='" + t.Replace("'", "''") + "'");

                                if (r22.Length > 0)
                                {
                                    // Reuses the found row, so the sums below accumulate into the
                                    // row already stored in the table.
                                    r2 = r22[0];
                                }
                                else
                                {
                                    r2["Agent"] = t;
                                    r2["CallTotalCount"] = 0;
                                    r2["CallTotalSuccess"] = 0;
                                    r2["CallTotalMissing"] = 0;
                                }

                                // For example, two agents with 4 and 6 total calls in one team
                                // leave 10 on that team's row. The service level is then
                                // recomputed from the summed success and missing counts, not
                                // averaged.
                                r2["CallTotalCount"] = (int)r2["CallTotalCount"] + (int)row["CallTotalCount"];
                                r2["CallTotalSuccess"] = (int)r2["CallTotalSuccess"] + (int)row["CallTotalSuccess"];
                                r2["CallTotalMissing"] = (int)r2["CallTotalMissing"] + (int)row["CallTotalMissing"];

                                if ((int)r2["CallTotalSuccess"] + (int)r2["CallTotalMissing"] > 0)
                                {
                                    r2["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)r2["CallTotalSuccess"] + (int)r2["CallTotalMissing"], (int)r2["CallTotalMissing"]);
                                    r2["ServiceLevel2"] = 100 - (int)r2["ServiceLevel"];
                                }
                                else
                                {
                                    r2["ServiceLevel"] = 100;
                                    r2["ServiceLevel2"] = 0;
                                }

                                // Only a row freshly made by NewRow is added; a found row is
                                // already in the table.
                                if (r22.Length == 0)
                                    resultSet2.Tables[0].Rows.Add(r2);
                            }
                        }

                    }

                    // From here on, the per-team rows replace the per-agent rows.
                    resultSet = resultSet2;
                }

                // An empty filter selects every row, and the sort string orders them ascending by
                // Agent.
                var dataRows = resultSet.Tables[0].Select("", "Agent asc");

                // Copying into a fresh table makes the stored row order match the sorted order.
                DataSet orderedResultSet = GetDataSet();
                foreach (DataRow r1 in dataRows)
                {
                    DataRow r2 = orderedResultSet.Tables[0].NewRow();

                    r2["Agent"] = r1["Agent"];
                    r2["CallTotalCount"] = r1["CallTotalCount"];
                    r2["CallTotalSuccess"] = r1["CallTotalSuccess"];
                    r2["CallTotalMissing"] = r1["CallTotalMissing"];
                    r2["ServiceLevel"] = r1["ServiceLevel"];
                    r2["ServiceLevel2"] = r1["ServiceLevel2"];
   
                    orderedResultSet.Tables[0].Rows.Add(r2);
                }


                return orderedResultSet;
            }
            catch (Exception exp)
            {
                // Both calls log the failure, then throw rethrows the original exception with its
                // stack trace.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", exp);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exp);
                throw;
            }
        }

        public override Guid ID
        {
            // A new Guid is created on every read, so two reads return different values.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            // Constant module name, also written into the error log messages.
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
