/*
 * Builds a per-company table of call counts: total, outbound and inbound successes and misses, and
 * redirected and direct inbound successes. The main journal query gives one row per company.
 * Companies with no successful calls in either direction are dropped. When the SHOWGROUPS variable
 * is set, a second query returns counts per CTI user and company. These counts are added to rows
 * keyed "Team - Company" for each team of the user, or to the plain company row when the user has
 * no team. Finally every row is copied in company order into a fresh dataset with the same schema.
 */
namespace Jallavik.Analytics.Statistics.Journal
{
    using System;
    using System.Data;
    using DataService;
    using DataService.DataSource;
    using Services.SDK;

    /// <summary>
    /// Create returns a new instance on each call; the only shared state is the static logger.
    /// </summary>
    public class CompanyCountCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger is shared by all instances and used only in the catch block.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger(); 

        /// <summary>
        /// Creates a new instance of this module
        /// </summary>
        /// <returns></returns>
        public override IJallavikAnalyticsModule Create()
        {
            //return
            return new CompanyCountCallAnalytics();
        }

        /// <summary>
        /// Creates the result dataset
        /// </summary>
        /// <returns></returns>
        private DataSet GetDataSet()
        {
            // Called twice per Execute: once for the working table and once for the sorted result,
            // so both always have identical columns for ImportRow.
            var dataSet = new DataSet("NewDataSet");
            var table = new DataTable("DATAS");
            
            //company
            table.Columns.Add(new DataColumn("Company", typeof(string)));

            //call count
            table.Columns.Add(new DataColumn("CallTotalCount", typeof(Int32)));
            // All count columns are Int32, and the group phase unboxes them with (int), so they
            // must never hold DBNull once a row is in the table.
            table.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallOutboundMissing", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallInboundSuccess", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallInboundMissing", typeof(Int32)));

            //#279 redirected / direct inbound calls
            table.Columns.Add(new DataColumn("CallInboundSuccessRedirected", typeof(Int32)));         
            // The direct column has no source value in the group phase; it is always derived as
            // successful minus redirected.
            table.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(Int32)));

            dataSet.Tables.Add(table);

            return dataSet;
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="user"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                // The time and scope variables are parsed into the command before
                // ParseShowGroupsVariable and before the command reaches the data source.
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);

                //#223 erg..
                //Es folgt locale bestimmung ob SHOWGROUPS im Programm angegeben wurde. Falls ja, dann Auswertung machen
                bool internalGroupAnalysis = ParseShowGroupsVariable(ref command, true);

                //	get datas from datasource
                var resultSet = GetDataSet();

                // Source rows are sorted by company here, but rows appended in the group phase are
                // not, so the result is sorted again at the end.
                var dataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyCountCallStatistic);
                var dataRows = dataSet.Tables[0].Select("", "company asc");
                {
                    foreach (var row in dataRows)
                    {
                        //	create new row
                        var newRow = resultSet.Tables[0].NewRow();

                        //	fill datset
                        newRow["Company"] = row["company"];

                        // When SHOWGROUPS is set, this source total is overwritten below.
                        newRow["CallTotalCount"] = row["callTotalCount"];

                        if (internalGroupAnalysis)
                        {
                            // With groups shown, the total counts only successes: 7 outbound plus
                            // 5 inbound gives 12, whatever the source total says.
                            newRow["CallTotalCount"] = (int)row["outboundCallsSuccess"] + (int)row["inboundCallsSuccess"]; 
                        }
                        
                        newRow["CallOutboundSuccess"] = row["outboundCallsSuccess"];
                        newRow["CallOutboundMissing"] = row["outboundCallsMissing"];
                        newRow["CallInboundSuccess"] = row["inboundCallsSuccess"];
                        newRow["CallInboundMissing"] = row["inboundCallsMissing"];

                        // #279 Redirect Start---
                        newRow["CallInboundSuccessRedirected"] = row["inboundCallsSuccessRedirected"];

                        // 9 successful with 3 redirected gives 6 direct; zero successes gives 0
                        // without a subtraction. A row is kept only if it has outbound or inbound
                        // successes, so a company with only missed calls is dropped.
                        if ((int)row["inboundCallsSuccess"] > 0)
                            newRow["CallInboundSuccessDirect"] = (int)row["inboundCallsSuccess"] - (int)row["inboundCallsSuccessRedirected"];
                        else
                            newRow["CallInboundSuccessDirect"] = 0;
                        // #279 Redirect End---                     

                        //	add rows
                        if (Convert.ToInt32(newRow["CallOutboundSuccess"]) > 0 ||
                            Convert.ToInt32(newRow["CallInboundSuccess"]) > 0)
                            resultSet.Tables[0].Rows.Add(newRow);
                    }
                }


                //#277
                //	internal group 
                if (internalGroupAnalysis)
                {
                    //	GET Data
                    var datasSetcompanyInternalTeam =
                        GetDatasFromJournalDatasource(user, command,
                                                      JounalSourceQuery.
                                                          CompanyCountCallStatisticCompanyIternalTeam);


                    //get usergroup from usermanager
                    var _repomanager = new JallavikAnalyticsDatasourceManager();
                    // The user group source maps a CTI user name to the names of the teams that
                    // user belongs to.
                    var _usergroupManager = _repomanager.GetUserGroupDataSource();

                    // Each row of the internal team query carries one CTI user's counts for one
                    // company.
                    foreach (DataRow row in datasSetcompanyInternalTeam.Tables[0].Rows)
                    {
                        var ctiServerUserName = row["CTIServerUserName"].ToString();

                        // A user with no team gets one empty team name, so that user's counts are
                        // still added once.
                        var usersGroup = _usergroupManager.GetTeamsOfUser(ctiServerUserName);
                        if (usersGroup.Count == 0)
                            usersGroup.Add("");

                        foreach (var teamName in usersGroup)
                        {
                            // The key is "Team - Company". Single quotes are doubled because the
                            // value sits inside a DataTable filter string, so O'Neil is matched as
                            // 'O''Neil'.
                            var companyName = teamName + " - " + row["company"];
                            var companys = resultSet.Tables[0].Select("Company='" + companyName.Replace("'", "''") + "'");

                            // An empty team name searches for the plain company name instead of
                            // the " - Company" key.
                            if (string.IsNullOrEmpty(teamName))
                            {
                                companys = resultSet.Tables[0].Select("Company='" + row["company"].ToString().Replace("'", "''") + "'");
                            }

                            DataRow newRow = null;
                            // Only the first match is used, and it is updated in place because it
                            // is already in the table.
                            if (companys.Length > 0)
                            {
                                newRow = companys[0];
                            }
                            else
                            {
                                newRow = resultSet.Tables[0].NewRow();
                                // The new row takes the built key, so for an empty team with no
                                // plain-company match its name becomes " - " followed by the
                                // company.
                                newRow["Company"] = companyName;

                                newRow["CallTotalCount"] = 0;
                                newRow["CallOutboundSuccess"] = 0;
                                newRow["CallOutboundMissing"] = 0;
                                newRow["CallInboundSuccess"] = 0;
                                newRow["CallInboundMissing"] = 0;

                                // #279 Redirect Start---
                                newRow["CallInboundSuccessRedirected"] = 0;
                                newRow["CallInboundSuccessDirect"] = 0;
                                // #279 Redirect End---                     
                            }

                            // Every team of the user receives the full counts, so a user in two
                            // teams adds the same calls to both rows; the total again counts only
                            // outbound and inbound successes.
                            newRow["CallTotalCount"] = (int)newRow["CallTotalCount"] + (int)row["outboundCallsSuccess"] + (int)row["inboundCallsSuccess"];
                            newRow["CallOutboundSuccess"] = (int)newRow["CallOutboundSuccess"] + (int)row["outboundCallsSuccess"];
                            newRow["CallOutboundMissing"] = (int)newRow["CallOutboundMissing"] + (int)row["outboundCallsMissing"];


                            newRow["CallInboundSuccess"] = (int)newRow["CallInboundSuccess"] + (int)row["inboundCallsSuccess"];
                            newRow["CallInboundMissing"] = (int)newRow["CallInboundMissing"] + (int)row["inboundCallsMissing"];

                            // #279 Redirect Start---
                            newRow["CallInboundSuccessRedirected"] = (int)newRow["CallInboundSuccessRedirected"] + (int)row["inboundCallsSuccessRedirected"];
                            // The direct count adds successful minus redirected with no zero
                            // guard; 4 successful with 1 redirected adds 3.
                            newRow["CallInboundSuccessDirect"] = (int)newRow["CallInboundSuccessDirect"] + ((int)row["inboundCallsSuccess"] - (int)row["inboundCallsSuccessRedirected"]);
                            // #279 Redirect Ende---                     

                            if (companys.Length == 0)
                            {
                                // A new row joins the table only if it has successes; a matched
                                // row was updated in place and is already there.
                                if (Convert.ToInt32(newRow["CallOutboundSuccess"]) > 0 ||
                                    Convert.ToInt32(newRow["CallInboundSuccess"]) > 0)
                                    resultSet.Tables[0].Rows.Add(newRow);
                            }
                        }
                    }
                }

                // Sorting by Company and importing into a fresh set puts the group rows appended
                // above into order among the company rows.
                var resultSetOrdered = resultSet.Tables[0].Select("", "Company ASC");
                var resultSetOrderedByCompany = GetDataSet();
                foreach (var dataRow in resultSetOrdered)
                {
                    resultSetOrderedByCompany.Tables[0].ImportRow(dataRow);
                }

                // The caller gets the sorted copy; the working set is left behind.
                return resultSetOrderedByCompany;
            }
            catch (Exception E)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", E);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, E);
                // Both log calls run before the original exception is rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Gets the ID of this Statistic
        /// </summary>
        public override Guid ID
        {
            // A new Guid is built on every read, so ID never returns the same value twice.
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        public override string Name
        {
            get { return "CompanyCountCallAnalytics"; }
        }

        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description
        {
            get { return "Company incoming Auswertung "; }
        }

        /// <summary>
        /// Gets the version
        /// </summary>
        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
