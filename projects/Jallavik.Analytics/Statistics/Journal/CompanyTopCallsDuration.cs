/*
 * Ranks companies by total external call duration for a bar chart, with optional rows per company
 * and team. Execute first lists the top companies from the journal. It then adds an "other" row
 * for the remaining duration, taken from the first of two totals. When the show-groups option is
 * set, it adds each internal agent's duration to rows keyed by company and team, then trims the
 * table to its five longest rows. Last, the second total, less the agent durations counted per
 * team, becomes an "*undefined*" row when anything remains.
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
    public class CompanyTopCallsDuration : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created once when the type is initialized, so ID returns the same value for every
        /// instance within one process.
        /// </summary>
        private static readonly Guid _id = System.Guid.NewGuid();

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCallsDuration();
        }

        /// <summary>
        /// resultingDataset with all Columns Prepared for the VifaGrafik Method
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            var resultDataSet = new DataSet("NewDataSet");
            var data = new DataTable("DATAS");
            data.Columns.Add(new DataColumn("CompanyName"));
            data.Columns.Add(new DataColumn("Team"));
            // CallDuration is typed long here, so int values are converted when stored. That is
            // why the code below can unbox it with (long).
            data.Columns.Add(new DataColumn("CallDuration", typeof(long)));
            data.Columns.Add(new DataColumn("LineUserName"));
            resultDataSet.Tables.Add(data);
            return resultDataSet;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            { 
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                // The returned flag switches on the per-team rows further down.
                var parseshowGroups = ParseShowGroupsVariable(ref command, true);

                var dataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTopCallsByDuration);

                var total = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalCompanyCallsDuration);

                /*Gesamtdauer Anrufe im Zeitraum*/
                long totalCalls = 0, totalCallsUndefinedCompany = 0;
                if (total.Tables[0].Rows.Count > 0)
                {
                    // Both totals must be boxed ints. Column 0 feeds the "other" row and column 1
                    // the "*undefined*" row.
                    totalCalls = (int)total.Tables[0].Rows[0][0];
                    totalCallsUndefinedCompany = (int)total.Tables[0].Rows[0][1];
                }

                /*Ergebnis Datenset mit Spalten für das Balkendiagramm aufzeigen*/
                var resultDataset = GetResultDataSet();

                /*Ersten 5 Firmen */
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var dataRow = resultDataset.Tables[0].NewRow();
                    dataRow["CompanyName"] = row["company"] ;
                    dataRow["Team"] = string.Empty;
                    dataRow["CallDuration"] = row["CallDuration"];
                    resultDataset.Tables[0].Rows.Add(dataRow);
                    // Reduces the total by each listed company. With a total of 900 and companies
                    // of 500 and 250, the "other" row gets 150.
                    totalCalls -= (long)dataRow["CallDuration"];
                }

                if (resultDataset.Tables[0].Rows.Count > 0 && totalCalls > 0)
                {

                    // The service culture is set from the command language just before the label
                    // for the remaining duration is read.
                    AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);
                    var resultRow = resultDataset.Tables[0].NewRow();
                    resultRow["CompanyName"] = AnalyticsDataService.ID_OTHER;
                    resultRow["Team"] = "*";
                    resultRow["CallDuration"] = totalCalls;
                    resultDataset.Tables[0].Rows.Add(resultRow);

                }

                if (parseshowGroups)
                {
                    var dataSetTeam = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTop5ByDurationInternalTeam);

                    var dataSourceManager = new JallavikAnalyticsDatasourceManager();
                    var pbxGroupsDataSource = dataSourceManager.GetUserGroupDataSource();

                    foreach (DataRow row in dataSetTeam.Tables[0].Rows)
                    {
                        var ctiServerUser = row["CTIServerUserName"].ToString();

                        var teamList = pbxGroupsDataSource.GetTeamsOfUser(ctiServerUser);

                        // An agent with no team still gets one pass with an empty team name, so
                        // their duration is still added once.
                        if (teamList.Count == 0)
                            teamList.Add("");
                        // The agent's duration lowers the undefined total once, whatever the
                        // number of teams.
                        totalCallsUndefinedCompany -= (int)row["CallDuration"];
                        foreach (var team in teamList)
                        {

                            /*einträge suchen*/
                            var companyname = row["company"].ToString() + " <br> " + team;
                            // A team row is keyed as company, " <br> ", team, for example "X <br>
                            // Sales", with quotes doubled for Select.
                            var dataRows = resultDataset.Tables[0].Select("CompanyName='" + companyname.Replace("'", "''") + "'");
                            // With an empty team, the lookup uses the bare company name instead,
                            // so the duration is added to that company's top-list row if one
                            // exists.
                            if (string.IsNullOrEmpty(team))
                            {
                                dataRows = resultDataset.Tables[0].Select("CompanyName='" + row["company"].ToString().Replace("'", "''") + "'");
                            }

                            DataRow dataRow = null;
                            if (dataRows.Length > 0)
                            {
                                dataRow = dataRows[0];
                            }
                            else
                            {
                                dataRow = resultDataset.Tables[0].NewRow();
                                // A new row stores the composed key and the plain team name
                                // separately.
                                dataRow["CompanyName"] = companyname;
                                dataRow["Team"] = team;
                                dataRow["CallDuration"] = 0;
                            }

                            // The stored value is a long because of the typed column, while the
                            // journal value is unboxed as int.
                            dataRow["CallDuration"] = (long)dataRow["CallDuration"] + (int)row["CallDuration"];
                            if (dataRows.Length == 0)
                            {
                                resultDataset.Tables[0].Rows.Add(dataRow);
                            }
                        }
                    }

                    /*Anzahl der einträge auf 5 reduzieren*/
                    var datarowsOrdered = resultDataset.Tables[0].Select("", "CallDuration DESC");
                    // The ranking covers every row in the table, including company, team and
                    // "other" rows, so any of them can be dropped.
                    if (datarowsOrdered.Length > 5)
                    {
                        var i = 5;
                        // The index is decremented and then incremented, so it stays at 5 while
                        // Count shrinks, and each pass removes the next ranked row after the
                        // fifth. With seven rows, ranked rows six and seven are removed and the
                        // loop stops at five.
                        for (int index = 5; index < resultDataset.Tables[0].Rows.Count; index++)
                        {
                            resultDataset.Tables[0].Rows.Remove(datarowsOrdered[i]);
                            index--;
                            i++;
                        }

                    }
                }

                // This row is added after the trim, so it appears whenever the remainder is
                // positive, even beside five other rows. For example, 600 undefined minus agent
                // rows of 200 and 100 leaves 300. Without show-groups, the full second total is
                // used.
                if (totalCallsUndefinedCompany > 0)
                {
                    var dataRow = resultDataset.Tables[0].NewRow();
                    dataRow["CompanyName"] = "*undefined*";
                    dataRow["Team"] = "*";
                    dataRow["CallDuration"] = totalCallsUndefinedCompany;
                    resultDataset.Tables[0].Rows.Add(dataRow);
                }

                return resultDataset;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the Unique ID of Statistic Module
        /// </summary>
        public override Guid ID
        {
            get { return _id; }
        }

        /// <summary>
        /// Returns the Unique Name of Statistic 
        /// </summary>
        public override string Name
        {
            get { return @"CompanyTopCallerByDurationStatistic"; }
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
