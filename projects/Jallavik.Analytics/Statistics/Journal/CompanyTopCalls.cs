/*
 * Builds the top caller companies table for a period, optionally split into company and team rows.
 * Execute reads per-company counts and a total of external calls. It copies each company row and
 * subtracts its count from the total, so the remainder can become an "other" row. When groups are
 * shown, per-agent counts are fetched and each agent's teams are resolved through the user group
 * data source. Those counts are merged into company and team rows, and the table is cut to the
 * five largest. A final undefined row is appended from the second column of the totals query.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class CompanyTopCalls : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCalls();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                bool showGroups = ParseShowGroupsVariable(ref command, true);

                DataSet sourceDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTopCalls);
                DataSet commonDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalCompanyCalls);

                Int32 undefinedCallCounter = 0;
                Int32 undefinedResultCalculatedCallDuration = 0;
                // The totals query supplies one row: column 0 seeds the remainder counter and
                // column 1 the value of the trailing undefined row. The (Int32) casts require both
                // to be Int32.
                if (commonDataSet.Tables[0].Rows.Count > 0)
                {
                    if (commonDataSet.Tables[0].Rows[0][0] != Convert.DBNull)
                    {
                        undefinedCallCounter = (Int32)commonDataSet.Tables[0].Rows[0][0];
                    }
                    if (commonDataSet.Tables[0].Rows[0][1] != Convert.DBNull)
                    {
                        undefinedResultCalculatedCallDuration = (Int32)commonDataSet.Tables[0].Rows[0][1];
                    }
                }

                DataSet resultDataSet = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("CompanyName"));
                table.Columns.Add(new DataColumn("Team"));
                table.Columns.Add(new DataColumn("CallCounter", typeof(Int32)));
                resultDataSet.Tables.Add(table);

                foreach (DataRow sourceRow in sourceDataSet.Tables[0].Rows)
                {
                    DataRow replacedRow = resultDataSet.Tables[0].NewRow();
                    replacedRow["CompanyName"] = sourceRow["company"];
                    // Plain company rows use the bare company name, so the grouped merge below can
                    // find them by that name when an agent has no team.
                    replacedRow["Team"] = "";
                    replacedRow["CallCounter"] = sourceRow["CallCounter"];
                    resultDataSet.Tables[0].Rows.Add(replacedRow);
                    // After the loop the counter holds calls not covered by any listed company,
                    // e.g. a total of 500 minus 300 and 120 leaves 80.
                    undefinedCallCounter -= (Int32)sourceRow["CallCounter"];
                }

                var otherRow = resultDataSet.Tables[0].NewRow();
                // The culture is set from the command's language before
                // AnalyticsDataService.ID_OTHER is read for the row name.
                AnalyticsDataService.Culture = new Common().GetAvailableResourceCultureInfo(command.Language);
                otherRow["CompanyName"] = AnalyticsDataService.ID_OTHER;
                otherRow["Team"] = "*";
                otherRow["CallCounter"] = undefinedCallCounter;
                // The other row is added only when at least one company was listed, some calls
                // remain and groups are not shown.
                if (resultDataSet.Tables[0].Rows.Count > 0 && undefinedCallCounter > 0 && !showGroups)
                {
                    resultDataSet.Tables[0].Rows.Add(otherRow);
                }

                if (showGroups)
                {
                    DataSet teamSourceDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTop5InternalTeam);
                    var source = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();

                    // first count all calls per CTI-User and Source Company (Source Company is the company of the calling user)!
                    // after counting all CTI-User Call counters per source company we have to find the teams of the CTI-User

                    foreach (DataRow teamRow in teamSourceDataSet.Tables[0].Rows)
                    {
                        string userName = teamRow["CTIServerUserName"].ToString();

                        var teams = source.GetTeamsOfUser(userName);
                        if (teams.Count == 0)
                        {
                            // Do not drop Agents without Teams
                            teams.Add("");
                        }

                        foreach (string teamName in teams)
                        {
                            // Team rows are keyed by company and team joined with " <br> ", e.g.
                            // Acme <br> Sales; an agent in two teams adds its count to both rows.
                            string company = teamRow["company"].ToString() + " <br> " + teamName;
                            // Single quotes are doubled so that names containing them stay valid
                            // in the DataTable filter expression.
                            DataRow[] rows = resultDataSet.Tables[0].Select("CompanyName='" + company.Replace("'", "''") + "'");
                            if (String.IsNullOrEmpty(teamName))
                            {
                                // For the empty team the lookup uses the bare company name, so the
                                // count joins that company's row from the first loop when one
                                // exists.
                                rows = resultDataSet.Tables[0].Select("CompanyName='" + teamRow["company"].ToString().Replace("'", "''") + "'");
                            }
                            DataRow row = null;
                            if (rows.Length > 0)
                            {
                                row = rows[0];
                            }
                            else
                            {
                                // A new row starts at 0 and is added to the table only after its
                                // count is set, through the rows.Length check below.
                                row = resultDataSet.Tables[0].NewRow();
                                row["CompanyName"] = company;
                                row["Team"] = teamName;
                                row["CallCounter"] = 0;
                            }
                            row["CallCounter"] = (Int32)row["CallCounter"] + (Int32)teamRow["CallCounter"];
                            undefinedCallCounter -= (Int32)teamRow["CallCounter"];

                            if (rows.Length == 0)
                            {
                                resultDataSet.Tables[0].Rows.Add(row);
                            }
                        }
                    }

                    // Just show Max 5 Items
                    DataRow[] deleteRows = resultDataSet.Tables[0].Select("", "CallCounter DESC,CompanyName ASC");
                    if (deleteRows.Length > 5)
                    {
                        int pos = 5;
                        // i is decremented and re-incremented, so it stays at 5 while Rows.Count
                        // shrinks and pos walks the ranked array; e.g. 8 rows removes ranks 5, 6
                        // and 7 and stops at 5 rows.
                        for (int i = 5; i < resultDataSet.Tables[0].Rows.Count; i++)
                        {
                            undefinedCallCounter -= (Int32)deleteRows[pos]["CallCounter"];
                            resultDataSet.Tables[0].Rows.Remove(deleteRows[pos]);
                            i--;
                            pos++;
                        }
                    }
                }

                // The undefined row is appended after trimming, so it is never cut and can become
                // a sixth row.
                if (undefinedResultCalculatedCallDuration > 0)
                {
                    DataRow dr = resultDataSet.Tables[0].NewRow();
                    dr["CompanyName"] = "*undefined*";
                    dr["Team"] = "*";
                    dr["CallCounter"] = undefinedResultCalculatedCallDuration;
                    resultDataSet.Tables[0].Rows.Add(dr);
                }

                return resultDataSet;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                // throw; rethrows with the original stack trace after logging.
                throw;
            }
        }

        public override Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }

        public override string Name
        {
            get
            {
                return "CompanyTopCallsStatistic";
            }
        }

        public override string Description
        {
            get
            {
                return "Die 5 am häufigsten Anrufe";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }
    }
}
