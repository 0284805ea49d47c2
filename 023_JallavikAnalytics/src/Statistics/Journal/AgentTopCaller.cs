/*
 * Produces a top-caller list in the CallPartnerName/CallCounter table returned by
 * GetResultDataSet. Without anonymization it lists the journal's top agents, reorders each name,
 * and appends an "other" row for calls not covered by those agents. With anonymization it sums
 * call counts per team, keeps only teams selected in the command, and returns the five largest.
 * Time and scope parsing must run before either journal query.
 */
using Jallavik.Analytics.Configuration;
using MelmeDex;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class AgentTopCaller : TopStatisticBase
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCaller();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                // This flag decides between per-agent output and per-team aggregate output.
                bool anonymize = ConfigurationManager.IsStatisticAnonymizationActive();

                DataSet result = GetResultDataSet();

                if (anonymize == false)
                {
                    DataSet datas = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.AgentTopCaller);
                    DataSet datasCalls = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.TotalExternalAgentCalls);

                    int totalCallCount = 0;
                    // The total comes from the first cell of the first row; with no rows it stays
                    // 0.
                    if (datasCalls.Tables[0].Rows.Count > 0)
                    {
                        totalCallCount = (int)datasCalls.Tables[0].Rows[0][0];
                    }

                    foreach (DataRow row in datas.Tables[0].Rows)
                    {
                        DataRow newrow = result.Tables[0].NewRow();

                        // Commas become spaces, and the part before the first space moves to the
                        // end. Example: "Last,First" becomes "Last First"; the space is at index
                        // 4, giving "First Last". A name without a space is kept unchanged.
                        string callPartnerName = row["agent"].ToString().Replace(',', ' ');
                        int indexOfOwnName = callPartnerName.IndexOf(' ');
                        string newName = "";
                        if (indexOfOwnName >= 0)
                        {
                            newName = callPartnerName.Substring(indexOfOwnName + 1) + ' ' + callPartnerName.Substring(0, indexOfOwnName);
                        }
                        else
                        {
                            newName = callPartnerName;
                        }

                        newrow["CallPartnerName"] = newName;

                        newrow["CallCounter"] = row["CallCounter"];
                        result.Tables[0].Rows.Add(newrow);

                        // Each listed agent's count is subtracted from the total, so what remains
                        // is the calls of agents not in the list.
                        totalCallCount -= (int)newrow["CallCounter"];
                    }

                    // The other row is added only when at least one agent row exists and the
                    // remainder is positive. Example: total 100 with rows of 40 and 30 leaves 30;
                    // a remainder of 0 or less adds nothing.
                    if (result.Tables[0].Rows.Count > 0 && totalCallCount > 0)
                    {
                        // The culture is set just before the localized ID_OTHER text is read.
                        ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);
                        DataRow newrow = result.Tables[0].NewRow();
                        newrow["CallPartnerName"] = ResAnalytics.ID_OTHER;
                        newrow["CallCounter"] = totalCallCount;
                        result.Tables[0].Rows.Add(newrow);
                    }
                    return result;
                }
                else
                {
                    // The selected team names are compared below against upper-cased group names,
                    // so a group matches only if the selection holds it in upper case.
                    string[] teams = command.GetTeamsInSelect();

                    DataSet datas = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.AgentCountCallStatistic);

                    DataSet resultCache = GetResultDataSet();

                    foreach (DataRow dr in datas.Tables[0].Rows)
                    {
                        string sipAddress = dr["LineUserName"].ToString();

                        // One group lookup per journal row. A user in several selected teams adds
                        // the count to each of those teams.
                        List<string> groups = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(sipAddress);

                        foreach (var group in groups)
                        {
                            if (!teams.Contains(group.ToUpper()))
                            {
                                continue;
                            }

                            DataRow newrow = resultCache.Tables[0].NewRow();

                            // Single quotes are doubled so that names containing apostrophes still
                            // form a valid filter expression.
                            DataRow[] rows = resultCache.Tables[0].Select("CallPartnerName='" + group.Replace("'", "''") + "'");
                            if (rows.Length > 0)
                            {
                                // An existing row is updated in place; the row just created by
                                // NewRow is discarded and never added.
                                newrow = rows[0];
                            }
                            else
                            {
                                newrow["CallPartnerName"] = group;
                                newrow["CallCounter"] = 0;
                            }

                            // Counts accumulate per team. Example: two users in one team with 3
                            // and 4 calls bring that team to 7.
                            newrow["CallCounter"] = (int)newrow["CallCounter"] + (int)dr["callTotalCount"];

                            if (rows.Length == 0)
                            {
                                resultCache.Tables[0].Rows.Add(newrow);
                            }
                        }
                    }

                    // The rows are sorted descending and at most five are copied; the loop also
                    // stops early when fewer rows exist.
                    DataRow[] sortedtable = resultCache.Tables[0].Select("", "CallCounter desc");
                    for (int i = 0; i < 5 && i < sortedtable.Length; i++)
                    {
                        result.Tables[0].ImportRow(sortedtable[i]);
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                //log error
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Static, so it is created once per process and shared by every instance returned from
        /// Create.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        public override Guid ID
        {
            // Returns the same Guid on every read, so ID matches between reads.
            get { return _id; }
        }

        public override string Name
        {
            get { return "AgentTopCallerStatistic"; }
        }

        public override string Description
        {
            get { return "Die 5 am häufigsten Anrufe"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
