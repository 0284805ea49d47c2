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
                this.ParseTimeVariables(ref command, out timeRange);
                this.ParseScopeVariable(ref command, true);

                DataSet result = this.GetDataSet();
                result.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                DataSet dataset = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentCountCallStatistic);

                List<UcServerUser> members = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(user);

                //look, what to do with anonymization status
                bool dataIsAnonymized = Jallavik.Analytics.Configuration.ConfigurationManager.IsStatisticAnonymizationActive();

                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    DataRow r = result.Tables[0].NewRow();

                    UcServerUser foundUser = members.FirstOrDefault(u => u.UserName.ToUpper().Equals(row["LineUserName"].ToString().ToUpper()));

                    if (foundUser != null)
                    {
                        r["Agent"] = foundUser.DisplayName;
                    }
                    else
                    {
                        r["Agent"] = row["agent"];
                    }
                    r["LineUserName"] = row["LineUserName"];
                    r["CallTotalCount"] = row["callTotalCount"];
                    r["CallTotalSuccess"] = (int)row["outboundCallsSuccess"] + (int)row["inboundCallsSuccess"];
                    r["CallTotalMissing"] = (int)row["outboundCallsMissing"] + (int)row["inboundCallsMissing"];

                    if (((int)r["CallTotalSuccess"]) + ((int)r["CallTotalMissing"]) > 0)
                    {
                        r["ServiceLevel"] = new CalculationService().CalculateServiceLevel(((int)r["CallTotalSuccess"]) +
                                                                                           ((int)r["CallTotalMissing"]),
                                                                                           (int)r["CallTotalMissing"]);
                        r["ServiceLevel2"] = 100 - (int)r["ServiceLevel"];
                    }
                    else
                    {
                        r["ServiceLevel"] = 100;
                        r["ServiceLevel2"] = 0;
                    }


                    if (((int)r["CallTotalSuccess"]) > 0 || ((int)r["CallTotalMissing"]) > 0)
                        result.Tables[0].Rows.Add(r);
                }

                if (dataIsAnonymized)
                {
                    // Ergebnis nach den ausgewählten Teams zusammenfassen
                    string[] selectedTeams = command.GetTeamsInSelect();

                    DataSet filteredResult = this.GetDataSet();
                    filteredResult.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));

                    foreach (DataRow r in result.Tables[0].Rows)
                    {
                        string agent = r["LineUserName"].ToString();
                        var teams = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamsOfUser(agent);

                        foreach (string team in teams)
                        {
                            if (selectedTeams.Contains(team.ToUpper()))
                            {
                                DataRow row = filteredResult.Tables[0].NewRow();

                                DataRow[] rows = filteredResult.Tables[0].Select("Agent='" + team.Replace("'", "''") + "'");
                                if (rows.Length > 0)
                                {
                                    row = rows[0];
                                }
                                else
                                {
                                    row["Agent"] = team;
                                    row["CallTotalCount"] = 0;
                                    row["CallTotalSuccess"] = 0;
                                    row["CallTotalMissing"] = 0;
                                }

                                row["CallTotalCount"] = (int)row["CallTotalCount"] + (int)r["CallTotalCount"];
                                row["CallTotalSuccess"] = (int)row["CallTotalSuccess"] + (int)r["CallTotalSuccess"];
                                row["CallTotalMissing"] = (int)row["CallTotalMissing"] + (int)r["CallTotalMissing"];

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

                                if (rows.Length == 0)
                                    filteredResult.Tables[0].Rows.Add(row);
                            }
                        }
                    }

                    result = filteredResult;
                }


                DataRow[] sortedRows = result.Tables[0].Select("", "Agent asc");
                DataSet sortedDataSet = this.GetDataSet();
                sortedDataSet.Tables[0].Columns.Add(new DataColumn("LineUserName", typeof(string)));
                foreach (DataRow sortedRow in sortedRows)
                {
                    DataRow r = sortedDataSet.Tables[0].NewRow();
                    r["Agent"] = sortedRow["Agent"];

                    string lineUserName = sortedRow["LineUserName"].ToString().ToUpper();
                    var foundUser = members.FirstOrDefault(u => u.UserName.ToUpper().Equals(lineUserName));

                    if (foundUser != null)
                    {
                        r["LineUserName"] = foundUser.sip;
                        r["Agent"] = foundUser.DisplayName;
                    }
                    else
                    {
                        r["LineUserName"] = sortedRow["LineUserName"];
                    }
                    r["CallTotalCount"] = sortedRow["CallTotalCount"];
                    r["CallTotalSuccess"] = sortedRow["CallTotalSuccess"];
                    r["CallTotalMissing"] = sortedRow["CallTotalMissing"];

                    r["ServiceLevel"] = sortedRow["ServiceLevel"];
                    r["ServiceLevel2"] = sortedRow["ServiceLevel2"];
                    sortedDataSet.Tables[0].Rows.Add(r);
                }

                return sortedDataSet;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        public override Guid ID
        {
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
