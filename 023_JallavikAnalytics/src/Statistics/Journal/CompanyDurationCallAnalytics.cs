/*
 * Builds a per-company table of call durations: total, outbound, inbound, redirected inbound and
 * direct inbound. The main journal query gives one row per company, and companies with no outbound
 * or inbound duration are dropped. When the SHOWGROUPS variable is set, a second query returns
 * durations per CTI user and company. These are added to rows keyed "Team - Company" for each team
 * of the user, or to the plain company row when the user has no team. The rows are then copied in
 * company order into a fresh dataset that GetDataSet builds with the same schema.
 */
namespace Jallavik.Analytics.Statistics.Journal
{
    using System;
    using System.Data;
    using DataService;
    using DataService.DataSource;
    using Services.SDK;

    /// <summary>
    /// Create returns a new instance on each call; apart from the static logger and _id, instances
    /// carry no state.
    /// </summary>
    public class CompanyDurationCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger is shared by all instances and used only in the catch block.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created once when the type is initialised, so every instance made by Create reports the
        /// same ID during that process run.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        /// <summary>
        /// Creates a new instance of this module
        /// </summary>
        /// <returns></returns>
        public override IJallavikAnalyticsModule Create()
        {
            //return
            return new CompanyDurationCallAnalytics();
        }

        /// <summary>
        /// Creates the result dataset
        /// </summary>
        /// <returns></returns>
        private DataSet GetDataSet()
        {
            // Called twice per Execute, for the working set and for the sorted result, so
            // ImportRow always sees matching columns.
            var dataSet = new DataSet("NewDataSet");
            var table = new DataTable("DATAS");

            //company
            table.Columns.Add(new DataColumn("Company", typeof(string)));

            //call duration
            table.Columns.Add(new DataColumn("CallDurationTotalCount", typeof(Int32)));
            // The duration columns are Int32, and the group phase unboxes them with (int), so a
            // row in the table must never hold DBNull in these columns.
            table.Columns.Add(new DataColumn("CallDurationOutbound", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallDurationInbound", typeof(Int32)));
            table.Columns.Add(new DataColumn("AvgDurationTotal", typeof(Int32)));

            table.Columns.Add(new DataColumn("CallDurationInboundRedirect", typeof(Int32)));
            table.Columns.Add(new DataColumn("CallDurationInboundDirect", typeof(Int32)));

            dataSet.Tables.Add(table);

            return dataSet;
        }

        /// <summary>
        /// Execut
        /// </summary>
        /// <param name="user"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                // The time and scope variables are parsed into the command, which is passed by
                // ref, before ParseShowGroupsVariable runs and before any query.
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);

                bool internalGroupAnalysis = ParseShowGroupsVariable(ref command, true);

                //	get datas from datasource
                var resultSet = GetDataSet();

                var dataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyDurationCallStatistic);
                // Only the source rows are sorted here; group rows appended later are ordered by
                // the final sort.
                var dataRows = dataSet.Tables[0].Select("", "company asc");
                {
                    foreach (var row in dataRows)
                    {
                        //	create new row
                        var newRow = resultSet.Tables[0].NewRow();

                        //	fill datset
                        newRow["Company"] = row["company"];

                        newRow["CallDurationTotalCount"] = row["callDurationTotalCount"];
                        newRow["CallDurationOutbound"] = row["outboundCallsDuration"];
                        newRow["CallDurationInbound"] = row["inboundCallsDuration"];
                        // AvgDurationTotal is set to 0 on every row built in this method and is
                        // not filled anywhere else in it.
                        newRow["AvgDurationTotal"] = 0;

                        newRow["CallDurationInboundRedirect"] = row["inboundCallsDurationRedirect"];

                        // The direct duration is copied from its own source column only when the
                        // inbound duration is positive; otherwise 0 is stored. A row is kept only
                        // if its outbound or inbound duration is positive.
                        if ((int)row["inboundCallsDuration"] > 0)
                            newRow["CallDurationInboundDirect"] = row["inboundCallsDurationDirect"];
                        else
                            newRow["CallDurationInboundDirect"] = 0;


                        //	add rows
                        if (Convert.ToInt32(newRow["CallDurationOutbound"]) > 0 ||
                            Convert.ToInt32(newRow["CallDurationInbound"]) > 0)
                            resultSet.Tables[0].Rows.Add(newRow);
                    }
                }

                //	internal group
                if (internalGroupAnalysis)
                {
                    //	GET Data
                    var datasSetcompanyInternalTeam =
                        GetDatasFromJournalDatasource(user, command,
                                                      JounalSourceQuery.
                                                          CompanyDurationCallStatisticCompanyInternalTeam);


                    //get usergroup from usermanager
                    var _repomanager = new JallavikAnalyticsDatasourceManager();
                    // The user group source maps a CTI user name to that user's team names.
                    var _usergroupManager = _repomanager.GetUserGroupDataSource();

                    // Each row of the internal team query carries one CTI user's durations for one
                    // company.
                    foreach (DataRow row in datasSetcompanyInternalTeam.Tables[0].Rows)
                    {
                        var ctiServerUserName = row["CTIServerUserName"].ToString();

                        var usersGroup = _usergroupManager.GetTeamsOfUser(ctiServerUserName);
                        // A user with no team gets one empty team name, so that user's durations
                        // are still added once.
                        if (usersGroup.Count == 0)
                            usersGroup.Add("");

                        foreach (var teamName in usersGroup)
                        {
                            var companyName = teamName + " - " + row["company"];
                            // Single quotes are doubled because the name is embedded in a
                            // DataTable filter string, so O'Neil is searched as 'O''Neil'.
                            var companys = resultSet.Tables[0].Select("Company='" + companyName.Replace("'", "''") + "'");

                            if (string.IsNullOrEmpty(teamName))
                            {
                                // For an empty team the lookup uses the plain company name instead
                                // of the " - Company" key.
                                companys = resultSet.Tables[0].Select("Company='" + row["company"].ToString().Replace("'", "''") + "'");
                            }

                            DataRow newRow = null;
                            if (companys.Length > 0)
                            {
                                // Only the first match is used; it is already in the table, so the
                                // additions below change it in place.
                                newRow = companys[0];
                            }
                            else
                            {
                                newRow = resultSet.Tables[0].NewRow();
                                // With an empty team and no plain-company match, the new row's
                                // name becomes " - " followed by the company.
                                newRow["Company"] = companyName;

                                newRow["CallDurationTotalCount"] = 0;
                                newRow["CallDurationOutbound"] = 0;
                                newRow["CallDurationInbound"] = 0;
                                newRow["AvgDurationTotal"] = 0;

                                newRow["CallDurationInboundRedirect"] = 0;
                                newRow["CallDurationInboundDirect"] = 0;
                            }

                            // The total adds the source's own total duration rather than outbound
                            // plus inbound; a user in several teams adds the same durations to
                            // each team row.
                            newRow["CallDurationTotalCount"] = (int)newRow["CallDurationTotalCount"] + (int)row["callDurationTotalCount"];
                            newRow["CallDurationOutbound"] = (int)newRow["CallDurationOutbound"] + (int)row["outboundCallsDuration"];
                            newRow["CallDurationInbound"] = (int)newRow["CallDurationInbound"] + (int)row["inboundCallsDuration"];


                            newRow["CallDurationInboundRedirect"] = (int)newRow["CallDurationInboundRedirect"] + (int)row["inboundCallsDurationRedirect"];
                            // Direct duration is added straight from its source column, with no
                            // positive-inbound check like the one in the first pass.
                            newRow["CallDurationInboundDirect"] = (int)newRow["CallDurationInboundDirect"] + ((int)row["inboundCallsDurationDirect"]);

                            if (companys.Length == 0)
                            {
                                // A new row joins the table only if it has outbound or inbound
                                // duration; matched rows are already in it.
                                if (Convert.ToInt32(newRow["CallDurationOutbound"]) > 0 ||
                                    Convert.ToInt32(newRow["CallDurationInbound"]) > 0)
                                    resultSet.Tables[0].Rows.Add(newRow);
                            }
                        }
                    }
                }

                // Sorting by Company and importing into a fresh set puts the appended group rows
                // in order.
                var resultSetOrdered = resultSet.Tables[0].Select("", "Company ASC");
                var resultSetOrderedByCompany = GetDataSet();
                foreach (var dataRow in resultSetOrdered)
                {
                    resultSetOrderedByCompany.Tables[0].ImportRow(dataRow);
                }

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
            // The same value is returned on every read within the process.
            get { return _id; }
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        public override string Name
        {
            get { return "CompanyDurationCallAnalytics"; }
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
