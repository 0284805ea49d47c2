/*
 * Builds a chart-ready table of call durations ranked per caller, and the statistic anonymization
 * setting decides how. Without anonymization, it takes the journal's top-caller rows and swaps
 * each login for the matching team member's display name and sip value. It then appends an "other"
 * row for the rest of the external duration. With anonymization, it shows no single agents: it
 * sums per-agent durations into the teams selected in the command and keeps the five largest
 * teams. GetResultDataSet gives both paths the same three-column table, and the compare module
 * calls Execute for its own queries.
 */
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Security;
using MelmeDex;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class AgentTopCallerDuration : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCallerDuration();
        }

        /// <summary>
        /// resultingDataset with all Columns Prepared for the VifaGrafik Method
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            // CallDuration is typed int, so the subtraction and team sums below can unbox it with
            // (int). The other two columns are untyped and default to string.
            var resultDataSet = new DataSet("NewDataSet");
            var data = new DataTable("DATAS");
            data.Columns.Add(new DataColumn("CallPartnerName"));
            data.Columns.Add(new DataColumn("CallDuration", typeof(int)));
            data.Columns.Add(new DataColumn("LineUserName"));
            resultDataSet.Tables.Add(data);
            return resultDataSet;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Both parse calls take the command by ref and run before any query reads it.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                // This setting picks the branch that builds the result, and the non-anonymized
                // branch returns early.
                var anonymizationActive = Configuration.ConfigurationManager.IsStatisticAnonymizationActive();

                var resultDataset = GetResultDataSet();            

                if (!anonymizationActive)
                {
                    var dataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentTopCallerByDuration);
                    // The second query gives the overall external agent duration in its first
                    // cell. If it has no rows, the remainder stays 0 and no "other" row is added.
                    var totalOthers = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalAgentDuration);

                    var totalOtherCalls = 0;
                    if (totalOthers.Tables[0].Rows.Count > 0)
                    {
                        // The cell must hold a boxed int, because this cast does not convert other
                        // numeric types.
                        totalOtherCalls = (int)totalOthers.Tables[0].Rows[0][0];
                    }

                    // These are the team members of the requesting user. Logins are matched
                    // against them ignoring case, so "ANNA" and "anna" pick the same member.
                    var UCServerUsers = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);

                    foreach (DataRow dr in dataSet.Tables[0].Rows)
                    {
                        var resultRow = resultDataset.Tables[0].NewRow();

                        var ucuser = UCServerUsers.FirstOrDefault(u => u.UserName.ToUpper().Equals(dr["LineUserName"].ToString().ToUpper()));

                        if (ucuser != null)
                        {
                            resultRow["CallPartnerName"] = ucuser.DisplayName;
                            resultRow["LineUserName"] = ucuser.sip;
                        }
                        else
                        {
                            // A login with no matching team member falls back to the journal's own
                            // agent name and login.
                            resultRow["CallPartnerName"] = dr["agent"];
                            resultRow["LineUserName"] = dr["LineUserName"];
                        }

                        resultRow["CallDuration"] = dr["CallDuration"];
                        resultDataset.Tables[0].Rows.Add(resultRow);
                        // Each listed caller's duration is taken off the total, which leaves what
                        // the top list does not cover. For example, a total of 1000 with rows of
                        // 400 and 300 leaves 300.
                        totalOtherCalls -= (int)resultRow["CallDuration"];
                    }

                    // The "other" row appears only when at least one caller was listed and some
                    // duration remains. A remainder of 0 or less adds nothing.
                    if (resultDataset.Tables[0].Rows.Count > 0 && totalOtherCalls > 0)
                    {

                        // The service culture is set from the command language just before the
                        // label for the remaining duration is read.
                        AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);
                        var resultRow = resultDataset.Tables[0].NewRow();
                        resultRow["CallPartnerName"] = AnalyticsDataService.ID_OTHER;
                        resultRow["CallDuration"] = totalOtherCalls;
                        resultRow["LineUserName"] = "***";
                        resultDataset.Tables[0].Rows.Add(resultRow);

                    }
                    return resultDataset;
                }

                // On the anonymized path, the command's selected teams limit which teams a journal
                // row may be counted for.
                var teamsofuser = command.GetTeamsInSelect();

                var databaseResult = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentDurationCallStatistic);
                //Ersten 5 Teams
                var resultComparisonDataSet = GetResultDataSet();
                foreach (DataRow row in databaseResult.Tables[0].Rows)
                {
                    var call_member_login = row["LineUserName"].ToString();

                    // Teams are looked up per journal row, so an agent in two selected teams adds
                    // their duration to both team rows.
                    var teams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(call_member_login);

                    foreach (var team in teams)
                    {
                        // The team name is upper-cased only for this check. The stored row keeps
                        // the original spelling.
                        if (teamsofuser.Contains(team.ToUpper()))
                        {

                            var dataRow = resultComparisonDataSet.Tables[0].NewRow();
                            // Single quotes are doubled so that a team name such as a'b stays a
                            // valid DataTable.Select literal.
                            var existsRow = resultComparisonDataSet.Tables[0].Select("CallPartnerName='" + team.Replace("'", "''") + "'");
                            if (existsRow.Length > 0)
                            {
                                // An existing row is updated in place and not added again. The
                                // Length check after the sum depends on this.
                                dataRow = existsRow[0];
                            }
                            else
                            {
                                dataRow["CallPartnerName"] = team;
                                dataRow["CallDuration"] = 0;
                            }
                            // The sum uses the query's callDurationTotalCount column, not
                            // CallDuration.
                            dataRow["CallDuration"] = (int)dataRow["CallDuration"] + (int)row["callDurationTotalCount"];

                            if (existsRow.Length == 0)
                                resultComparisonDataSet.Tables[0].Rows.Add(dataRow);
                        }
                    }
                }

                // Sorts every team row by summed duration, largest first. The loop then copies at
                // most the first five, and LineUserName is left unset in them.
                var filteredRows = resultComparisonDataSet.Tables[0].Select("","CallDuration desc");
                for (int i = 0; i < 5 && i < filteredRows.Length; i++)
                {
                    resultDataset.Tables[0].ImportRow(filteredRows[i]);
                }

                return resultDataset;
            }
            catch (Exception ex)
            {
                // Logs the error with the statistic's name and rethrows, so callers still get the
                // original exception.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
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
            get { return @"AgentTopCallerByDurationStatistic"; }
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
