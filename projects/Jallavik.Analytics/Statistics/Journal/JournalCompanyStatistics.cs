/*
 * Turns journal call data into single-table DataSets (named "NewDataSet", table "DATAS") for
 * reporting modules exported through MEF. The company count and duration modules copy per-company
 * rows. When team display is on, they also fold per-user rows into "Team - Company" rows, then
 * return a copy sorted by Company. The ratios module can swap a top-customers placeholder in the
 * statement for a list of company names before querying, and it returns exactly one summary row.
 * The calls-per-hour base class pulls an interval setting out of the statement and, across a
 * daylight-saving switch, runs two queries and merges them by hour. It then fills hour gaps and
 * returns rows sorted by hour. Every Execute passes the command by reference through the inherited
 * parse helpers before querying, and any exception is logged with the module name and rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    ///     SQL Statement
    ///     exec SP_CUST_JOURNAL_GetCompanyCountCallStatistics
    ///     {0}, {1}, {2}
    ///     Params
    ///     {0} BeginTime : DateBegin
    ///     {1} EndTime : DateEnd
    ///     {2} tandem : (integer as string value) 0 - false, 1 - true
    ///     Columns :
    ///     1. Company (string)
    ///     2. Team (string)
    ///     3. CallTotalCount (int)
    ///     4. CallOutboundSuccess (int)
    ///     5. CallOutboundMissing (int)
    ///     6. CallInboundSuccess (int)
    ///     7. CallInboundMissing (int)
    ///     8. CallInboundSuccessRedirected (int)
    ///     9. CallInboundSuccessDirect (int)
    /// </summary>
    [Export(typeof(IJallavikAnalyticsModule))]
    public class CompanyCountCallAnalytics : JallavikCallAnalyticsModule, IJallavikAnalyticsModule
    {
        /// <summary>
        /// Returns a new instance on every call; the module keeps no instance state of its own.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyCountCallAnalytics();
        }

        /// <summary>
        /// Builds the empty result schema. Execute calls it twice: once for the table that collects
        /// and merges rows, and once for the fresh table that receives the sorted copy.
        /// </summary>
        private DataSet GetDataSet()
        {
            var ds = new DataSet("NewDataSet");
            var dtable = new DataTable("DATAS");
            dtable.Columns.Add(new DataColumn("Company", typeof(string)));
            dtable.Columns.Add(new DataColumn("Team", typeof(string)));
            dtable.Columns.Add(new DataColumn("CallTotalCount", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallOutboundMissing", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundSuccess", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundMissing", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundSuccessRedirected", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(int)));

            ds.Tables.Add(dtable);
            return ds;
        }

        /// <summary>
        /// Static, so one logger is shared by every instance of this module.
        /// </summary>
        private static NLog.Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fills company-level rows from the first query. If team display is requested, a second
        /// per-user query is added into team rows, or into the company row when the user has no
        /// team. The result is then copied in Company order.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan period;

                ParseTimeVariables(ref command, out period);

                // Time variables are parsed first, then scope, then the show-groups flag, all on
                // the same command that is later handed to both queries.
                ParseScopeVariable(ref command, true);
                // Decides both whether team rows are built and how CallTotalCount is filled for
                // the company rows.
                var showTeams = ParseShowGroupsVariable(ref command, true);

                var resultDS = GetDataSet();

                var journalDatas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyCountCallStatistic); // SQL Statement: 'SP_CUST_JOURNAL_GetCompanyCountCallStatistics'
                // An empty filter selects every row. This ordering only affects insertion order,
                // because the result is sorted again by Company at the end.
                var rows = journalDatas.Tables[0].Select("", "company asc");
                foreach (var row in rows)
                {
                    var newRow = resultDS.Tables[0].NewRow();
                    newRow["Company"] = row["company"];
                    // An empty Team marks a company-level row. Team rows get their team name when
                    // they are created below.
                    newRow["Team"] = "";
                    newRow["CallTotalCount"] = row["callTotalCount"];

                    if (showTeams)
                    {
                        // With teams shown, the source's callTotalCount is replaced by outbound
                        // plus inbound successes. For example, 4 outbound and 6 inbound successes
                        // give 10, which matches how team rows are summed. A DBNull in either
                        // column makes the int unboxing throw.
                        newRow["CallTotalCount"] = (int)row["outboundCallsSuccess"] + (int)row["inboundCallsSuccess"];
                    }

                    newRow["CallOutboundSuccess"] = row["outboundCallsSuccess"];
                    newRow["CallOutboundMissing"] = row["outboundCallsMissing"];
                    newRow["CallInboundSuccess"] = row["inboundCallsSuccess"];
                    newRow["CallInboundMissing"] = row["inboundCallsMissing"];
                    newRow["CallInboundSuccessRedirected"] = row["inboundCallsSuccessRedirected"];

                    // INBOUND DIRECT: This must be 0, if there is no inbound success calls
                    if ((int)row["inboundCallsSuccess"] > 0)
                    {
                        // Direct calls are successes minus redirected ones. For example, 10
                        // successes with 3 redirected give 7.
                        newRow["CallInboundSuccessDirect"] = (int)row["inboundCallsSuccess"] - (int)row["inboundCallsSuccessRedirected"];
                    }
                    else
                    {
                        // With no inbound successes the direct count is forced to 0 and never
                        // computed. A redirected count alone therefore cannot yield a negative
                        // direct value here.
                        newRow["CallInboundSuccessDirect"] = 0;
                    }

                    // Zeilen ohne Gespräche sind nicht relevant
                    if (Convert.ToInt32(newRow["CallOutboundSuccess"]) > 0 ||
                        Convert.ToInt32(newRow["CallInboundSuccess"]) > 0)
                    {
                        // A row is kept only if it has at least one outbound or inbound success.
                        // Rows with only missing calls are dropped, and the unadded NewRow is
                        // simply discarded.
                        resultDS.Tables[0].Rows.Add(newRow);
                    }
                } // foreach (var row in rows)

                if (showTeams)
                {
                    // Second query with one row per user. Each row carries CTIServerUserName,
                    // company and the same call counters, which are summed into team rows.
                    var tblGroupMembers = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyCountCallStatisticCompanyIternalTeam); // SQL-Statement: 'SP_CUST_JOURNAL_GetCompanyCountCallStatistics' in combination with Team/Group-Information!!!

                    // Team membership comes from the user group source, keyed by the CTI server
                    // user name of each row.
                    var userGroupSource = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();

                    foreach (DataRow groupMemberRow in tblGroupMembers.Tables[0].Rows)
                    {
                        var userName = groupMemberRow["CTIServerUserName"].ToString();
                        // A user may belong to several teams. The loop below then adds that user's
                        // counts to each team's row, so one call can appear under more than one
                        // team.
                        var groupNames = userGroupSource.GetTeamsOfUser(userName);

                        if (groupNames.Count == 0)
                            groupNames.Add(""); // Restore old behaviour that record was not added when user was not member of any group (and, inclusive, when user was not found in CTI server at all...)

                        foreach (var groupName in groupNames)
                        {
                            // wenn der benutzer in mehr als einer gruppe ist muss es angezeigt werden
                            var expectedResultTableCompanyName = groupName + " - " + groupMemberRow["company"].ToString();
                            // Single quotes are doubled because DataTable filter expressions
                            // escape a quote that way. For example, O'Neil becomes O''Neil, so the
                            // name cannot end the literal early.
                            var rowsAlreadyExisting = resultDS.Tables[0].Select("Company='" + expectedResultTableCompanyName.Replace("'", "''") + "'");

                            if (string.IsNullOrEmpty(groupName))
                                rowsAlreadyExisting = resultDS.Tables[0].Select("Company='" + groupMemberRow["company"].ToString().Replace("'", "''") + "'");

                            DataRow row = null;
                            if (rowsAlreadyExisting.Length > 0)
                            {
                                // Only the first match is used. It is already in the table, so the
                                // additions below update it in place.
                                row = rowsAlreadyExisting[0];
                            }
                            else
                            {
                                // A new row starts at zero for every counter and is not yet part
                                // of the table.
                                row = resultDS.Tables[0].NewRow();
                                row["Company"] = expectedResultTableCompanyName;
                                row["Team"] = groupName;
                                row["CallTotalCount"] = 0;
                                row["CallOutboundSuccess"] = 0;
                                row["CallOutboundMissing"] = 0;
                                row["CallInboundSuccess"] = 0;
                                row["CallInboundMissing"] = 0;
                                row["CallInboundSuccessRedirected"] = 0;
                                row["CallInboundSuccessDirect"] = 0;
                            }

                            // Team totals are always outbound plus inbound successes, the same
                            // rule used for company rows when teams are shown.
                            row["CallTotalCount"] = (int)row["CallTotalCount"] + (int)groupMemberRow["outboundCallsSuccess"] + (int)groupMemberRow["inboundCallsSuccess"];
                            row["CallOutboundSuccess"] = (int)row["CallOutboundSuccess"] + (int)groupMemberRow["outboundCallsSuccess"];
                            row["CallOutboundMissing"] = (int)row["CallOutboundMissing"] + (int)groupMemberRow["outboundCallsMissing"];
                            row["CallInboundSuccess"] = (int)row["CallInboundSuccess"] + (int)groupMemberRow["inboundCallsSuccess"];
                            row["CallInboundMissing"] = (int)row["CallInboundMissing"] + (int)groupMemberRow["inboundCallsMissing"];
                            row["CallInboundSuccessRedirected"] = (int)row["CallInboundSuccessRedirected"] + (int)groupMemberRow["inboundCallsSuccessRedirected"];
                            // Direct is added as success minus redirected for each user, without
                            // the zero-success guard used for company rows.
                            row["CallInboundSuccessDirect"] = (int)row["CallInboundSuccessDirect"] + ((int)groupMemberRow["inboundCallsSuccess"] - (int)groupMemberRow["inboundCallsSuccessRedirected"]);

                            // Existing rows are already in the table. A new row is added only if
                            // this user gives it a success; otherwise it is dropped, and the next
                            // user of the same team starts another fresh row.
                            if (rowsAlreadyExisting.Length == 0)
                            {
                                // Zeilen ohne Gespräche sind nicht relevant
                                if (Convert.ToInt32(row["CallOutboundSuccess"]) > 0 ||
                                    Convert.ToInt32(row["CallInboundSuccess"]) > 0)
                                {
                                    resultDS.Tables[0].Rows.Add(row);
                                }
                            }
                        }
                    }
                }

                // and sort alphabetical
                var resultDsSorted = resultDS.Tables[0].Select("", "Company ASC");
                // Select only returns a sorted array and leaves the table's own order unchanged.
                // Importing into a fresh table of the same schema gives a table whose rows are in
                // sorted order.
                var resultDsFinal = GetDataSet();
                foreach (var row in resultDsSorted)
                {
                    resultDsFinal.Tables[0].ImportRow(row);
                }

                return resultDsFinal;
            }
            catch (Exception ex)
            {
                // Logs the module name and the exception, then rethrows with the original stack
                // trace so the caller still sees the failure.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Each read returns a different Guid, so two reads of ID never compare equal.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "CompanyCountCallAnalytics";

        public override string Description => "Company incoming Auswertung ";

        public override string Version => "1.0";
    }


    //------------------------------------------------------------------------------

    /// <summary>
    ///     SQL Statement
    ///     exec SP_CUST_JOURNAL_GetCompanyCallDurationStatistics
    ///     {0}, {1}, {2}
    ///     Params
    ///     {0} BeginTime : DateBegin
    ///     {1} EndTime : DateEnd
    ///     {2} tandem : (integer as string value) 0 - false, 1 - true
    ///     Columns :
    ///     1. Company (string)
    ///     2. Team (string)
    ///     3. CallDurationTotalCount (int)
    ///     4. CallDurationOutbound (int)
    ///     5. CallDurationInbound (int)
    ///     6. CallDurationInboundRedirect (int)
    ///     7. CallDurationInboundDirect (int)
    /// </summary>
    [Export(typeof(IJallavikAnalyticsModule))]
    public class CompanyDurationCallAnalytics : JallavikCallAnalyticsModule, IJallavikAnalyticsModule
    {
        /// <summary>
        /// Returns a new instance on every call.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyDurationCallAnalytics();
        }

        /// <summary>
        /// Same layout as the count module but with durations. AvgDurationTotal is part of the
        /// schema, yet this class only ever writes 0 into it.
        /// </summary>
        private DataSet GetDataSet()
        {
            var ds = new DataSet("NewDataSet");
            var dtable = new DataTable("DATAS");
            dtable.Columns.Add(new DataColumn("Company", typeof(string)));
            dtable.Columns.Add(new DataColumn("Team", typeof(string)));
            dtable.Columns.Add(new DataColumn("CallDurationTotalCount", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallDurationOutbound", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallDurationInbound", typeof(int)));
            dtable.Columns.Add(new DataColumn("AvgDurationTotal", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallDurationInboundRedirect", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallDurationInboundDirect", typeof(int)));

            ds.Tables.Add(dtable);
            return ds;
        }

        /// <summary>
        /// Static logger shared by every instance of this module.
        /// </summary>
        private static NLog.Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Follows the same flow as the count module: company rows from one query, optional team
        /// rows from a per-user query, then a copy sorted by Company.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan period;

                ParseTimeVariables(ref command, out period);

                ParseScopeVariable(ref command, true);
                var showTeams = ParseShowGroupsVariable(ref command, true);

                var resultDS = GetDataSet();

                var journalDatas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyDurationCallStatistic); // SQL Statement: 'SP_CUST_JOURNAL_GetCompanyCallDurationStatistics'
                var rows = journalDatas.Tables[0].Select("", "company asc");
                foreach (var row in rows)
                {
                    var newRow = resultDS.Tables[0].NewRow();
                    newRow["Company"] = row["company"];
                    newRow["Team"] = "";
                    // Unlike the count module, the total is always taken from the source column,
                    // whether or not teams are shown.
                    newRow["CallDurationTotalCount"] = row["callDurationTotalCount"];
                    newRow["CallDurationOutbound"] = row["outboundCallsDuration"];
                    newRow["CallDurationInbound"] = row["inboundCallsDuration"];
                    newRow["AvgDurationTotal"] = 0;
                    newRow["CallDurationInboundRedirect"] = row["inboundCallsDurationRedirect"];

                    // INBOUND DIRECT: This must be 0, if there is no inbound call
                    if ((int)row["inboundCallsDuration"] > 0)
                    {
                        newRow["CallDurationInboundDirect"] = row["inboundCallsDurationDirect"];
                    }
                    else
                        newRow["CallDurationInboundDirect"] = 0;

                    //Zeilen ohne Gespräche sind nicht relevant
                    if (Convert.ToInt32(newRow["CallDurationOutbound"]) > 0 ||
                        Convert.ToInt32(newRow["CallDurationInbound"]) > 0)
                    {
                        resultDS.Tables[0].Rows.Add(newRow);
                    }
                }

                if (showTeams)
                {
                    // Per-user duration rows, folded into team rows in the same way as the count
                    // module.
                    var tblGroupMembers = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyDurationCallStatisticCompanyInternalTeam);

                    var userGroupSource = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();

                    foreach (DataRow groupMemberRow in tblGroupMembers.Tables[0].Rows)
                    {
                        var userName = groupMemberRow["CTIServerUserName"].ToString();
                        // Each team of the user receives the full durations of that user.
                        var groupNames = userGroupSource.GetTeamsOfUser(userName);

                        if (groupNames.Count == 0)
                            groupNames.Add(""); // Restore old behaviour that record was not added when user was not member of any group (and, inclusive, when user was not found in CTI server at all...)

                        foreach (var groupName in groupNames)
                        {
                            // wenn der benutzer in mehr als einer gruppe ist muss es angezeigt werden
                            var expectedResultTableCompanyName = groupName + " - " + groupMemberRow["company"].ToString();
                            // Quotes are doubled for the filter expression. The key format is
                            // "team - company".
                            var rowsAlreadyExisting = resultDS.Tables[0].Select("Company='" + expectedResultTableCompanyName.Replace("'", "''") + "'");

                            if (string.IsNullOrEmpty(groupName))
                                rowsAlreadyExisting = resultDS.Tables[0].Select("Company='" + groupMemberRow["company"].ToString().Replace("'", "''") + "'");

                            DataRow row = null;
                            if (rowsAlreadyExisting.Length > 0)
                            {
                                // The first matching row already belongs to the table and is
                                // updated in place.
                                row = rowsAlreadyExisting[0];
                            }
                            else
                            {
                                // A new row starts with all durations at 0.
                                row = resultDS.Tables[0].NewRow();
                                row["Company"] = expectedResultTableCompanyName;
                                row["Team"] = groupName;
                                row["CallDurationTotalCount"] = 0;
                                row["CallDurationOutbound"] = 0;
                                row["CallDurationInbound"] = 0;
                                row["AvgDurationTotal"] = 0;
                                row["CallDurationInboundRedirect"] = 0;
                                row["CallDurationInboundDirect"] = 0;
                            }

                            // Per-user durations, total and direct included, are taken from the
                            // source columns and added without any guard.
                            row["CallDurationTotalCount"] = (int)row["CallDurationTotalCount"] + (int)groupMemberRow["callDurationTotalCount"];
                            row["CallDurationOutbound"] = (int)row["CallDurationOutbound"] + (int)groupMemberRow["outboundCallsDuration"];
                            row["CallDurationInbound"] = (int)row["CallDurationInbound"] + (int)groupMemberRow["inboundCallsDuration"];
                            row["CallDurationInboundRedirect"] = (int)row["CallDurationInboundRedirect"] + (int)groupMemberRow["inboundCallsDurationRedirect"];
                            row["CallDurationInboundDirect"] = (int)row["CallDurationInboundDirect"] + (int)groupMemberRow["inboundCallsDurationDirect"];

                            // A new row is added only if it now has some outbound or inbound
                            // duration.
                            if (rowsAlreadyExisting.Length == 0)
                            {
                                if (Convert.ToInt32(row["CallDurationOutbound"]) > 0 ||
                                    Convert.ToInt32(row["CallDurationInbound"]) > 0)
                                {
                                    resultDS.Tables[0].Rows.Add(row);
                                }
                            }
                        }
                    }
                }

                // and sort alphabetical
                var resultDsSorted = resultDS.Tables[0].Select("", "Company ASC");
                // Sorted rows are imported into a fresh table so that the returned table is itself
                // in Company order.
                var resultDsFinal = GetDataSet();
                foreach (var row in resultDsSorted)
                {
                    resultDsFinal.Tables[0].ImportRow(row);
                }

                return resultDsFinal;
            }
            catch (Exception ex)
            {
                // Logs and rethrows with the original stack trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// A new Guid on every read.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "CompanyDurationCallAnalytics";

        public override string Description => "Company incoming Auswertung ";

        public override string Version => "1.0";
    }


    //------------------------------------------------------------------------------

    /// <summary>
    ///     SQL Statement
    ///     exec SP_CUST_JOURNAL_GetCompanyCallRatio
    ///     {0}, {1}, {2}
    ///     Params
    ///     {0} BeginTime : DateBegin
    ///     {1} EndTime : DateEnd
    ///     {2} tandem : (integer as string value) 0 - false, 1 - true
    ///     Returns
    ///     1. TotalCalls (int)
    ///     2. MissingCalls (int)
    ///     3. SuccessCalls (int)
    ///     4. ServiceLevel (int)
    ///     5. DistinctCustomers (int)
    ///     6. MiddleCallTime (int)
    ///     7. TotalCallDurationExtCalls (int)
    ///     8. MiddleWaitTimeExtCalls (int)
    /// </summary>
    [Export(typeof(IJallavikAnalyticsModule))]
    public class CompanyAnalyticsesRatios : JallavikCallAnalyticsModule, IJallavikAnalyticsModule
    {
        /// <summary>
        /// Returns a new instance on every call.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyAnalyticsesRatios();
        }

        /// <summary>
        /// Static logger shared by every instance of this module.
        /// </summary>
        private static NLog.Logger _log = LogManager.GetCurrentClassLogger();

        public override Guid ID => Guid.NewGuid();

        public override string Name => "CompanyAnalyticsesRatios";

        public override string Description => "Zeitlicher verlauf der telephonie Aktivitäten";

        public override string Version => "1.0";

        /// <summary>
        /// Can first expand a top-customers placeholder in the statement, then runs the ratios
        /// query. It always returns exactly one row, filled from the defaults wherever the source
        /// gives nothing.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan period;
                DateTime baseTime;

                // if CompanyAnalyticsesRatios only get the top x Customers 
                if (command.Statement.IndexOf("[customers] = '@TOP") >= 0)
                {
                    var database = new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal) as
                        IAnalyticsDatabaseDatasource;

                    // The clone keeps the statement change below away from the command used for
                    // the ratios query.
                    var custCmd = command.Clone();
                    // Only the clone loses the brackets. The original command keeps "[customers] =
                    // '@TOP", which the search and replace below depend on.
                    custCmd.Statement = custCmd.Statement.Replace("[customers]", "customers");

                    var customerTopList = new Statistics.Core.CustomerTopList();
                    // Runs the top-customer list on the clone. Its ContactCompany values become
                    // the customer filter.
                    var dstTopCustomer = customerTopList.Execute(user, custCmd);

                    var customerFilter = "[customers] = '";
                    foreach (DataRow row in dstTopCustomer.Tables[0].Rows)
                    {
                        // Quotes in company names become the HTML entity rather than being
                        // doubled, so a name cannot end the quoted list. For example, O'Neil
                        // becomes O&#39;Neil.
                        customerFilter += row["ContactCompany"].ToString().Replace("'", "&#39;") + ",";
                    }

                    // This drops the trailing comma and closes the quote. For example, customers A
                    // and B give "[customers] = 'A,B'"; no customers give "[customers] = ''".
                    customerFilter = (dstTopCustomer.Tables[0].Rows.Count > 0 ? customerFilter.Substring(0, customerFilter.Length - 1) : customerFilter) + "'";

                    // replace Variable id with the ids
                    var start = command.Statement.IndexOf("[customers] = '@TOP");
                    // "[customers] = '" is 15 characters, so the search starts at the character
                    // after the opening quote and finds the closing one. For example, with start 0
                    // and "[customers] = '@TOP10'", end is 21. If no closing quote exists, end is
                    // -1 and the Substring below throws into the catch block.
                    var end = command.Statement.IndexOf('\'', start + 15);
                    // Covers the placeholder from its bracket to its closing quote. In the example
                    // above that is 22 characters, "[customers] = '@TOP10'".
                    var oldFilter = command.Statement.Substring(start, end - start + 1);

                    // Replace swaps every occurrence of that exact placeholder text for the built
                    // customer list.
                    command.Statement = command.Statement.Replace(oldFilter, customerFilter);
                }

                // This overload of the time parser also yields a base time, and it runs after the
                // placeholder has been replaced.
                ParseTimeVariables(ref command, out period, out baseTime);

                ParseScopeVariable(ref command, true);

                // sp_cust_journal_GetCustomerRatiosStatistics
                var tblResult = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CustomerRatiosStatistics);

                // Builds a one-row table. The defaults fill any column the source leaves empty:
                // ServiceLevel starts at 100 and everything else at 0.
                var resultDs = new DataSet("NewDataSet");
                var dTable = new DataTable("DATAS");
                dTable.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dTable.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dTable.Columns.Add(new DataColumn("SuccessCalls", typeof(int)));
                dTable.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dTable.Columns.Add(new DataColumn("DistinctCustomers", typeof(int)));
                dTable.Columns.Add(new DataColumn("MiddleCallTime", typeof(int)));
                // The total duration column is a long, while the others are int.
                dTable.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(long)));
                dTable.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(int)));

                dTable.Columns["TotalCalls"].DefaultValue = 0;
                dTable.Columns["MissingCalls"].DefaultValue = 0;
                dTable.Columns["SuccessCalls"].DefaultValue = 0;
                dTable.Columns["ServiceLevel"].DefaultValue = 100;
                dTable.Columns["DistinctCustomers"].DefaultValue = 0;
                dTable.Columns["MiddleCallTime"].DefaultValue = 0;
                dTable.Columns["TotalCallDurationExtCalls"].DefaultValue = 0;
                dTable.Columns["MiddleWaitTimeExtCalls"].DefaultValue = 0;

                resultDs.Tables.Add(dTable);

                // NewRow takes the column defaults, so an empty source result still yields a row
                // of zeros with ServiceLevel 100.
                var nDRow = resultDs.Tables[0].NewRow();
                if (tblResult.Tables[0].Rows.Count > 0)
                {
                    // TOTAL FIRST ROW
                    var totalRows = tblResult.Tables[0].Select("ratiosValues=1");
                    if (totalRows.Length > 0)
                    {
                        // Each value is copied only when it is not DBNull. Otherwise the column
                        // default remains.
                        if (totalRows[0]["totalCalls"] != DBNull.Value)
                            nDRow["TotalCalls"] = totalRows[0]["totalCalls"];

                        var durcationSum = totalRows[0]["durcationSum"];
                        if (durcationSum != DBNull.Value)
                        {
                            // Convert.ToInt64 accepts any numeric source type for the duration
                            // sum.
                            var totalCallDurationExtCalls = Convert.ToInt64(durcationSum);
                            nDRow["TotalCallDurationExtCalls"] = totalCallDurationExtCalls;
                        }
                        else
                            nDRow["TotalCallDurationExtCalls"] = 0;

                        if (totalRows[0]["waitDurationAVG"] != DBNull.Value)
                            nDRow["MiddleWaitTimeExtCalls"] =
                                Convert.ToInt32(Math.Round((double)totalRows[0]["waitDurationAVG"]));
                        if (totalRows[0]["missingCalls"] != DBNull.Value)
                            nDRow["MissingCalls"] = totalRows[0]["missingCalls"];
                        if (totalRows[0]["missingCalls"] != DBNull.Value && totalRows[0]["totalCalls"] != DBNull.Value)
                            nDRow["SuccessCalls"] =
                                (int)totalRows[0]["totalCalls"] - (int)totalRows[0]["missingCalls"];
                        if (totalRows[0]["missingCalls"] != DBNull.Value && totalRows[0]["totalCalls"] != DBNull.Value)
                            nDRow["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(Convert.ToInt32(nDRow["TotalCallDurationExtCalls"]), (int)totalRows[0]["totalCalls"], (int)totalRows[0]["missingCalls"]);
                        if (totalRows[0]["missingIncomingCalls"] != DBNull.Value)
                            nDRow["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)totalRows[0]["IncomingSuccessCalls"] + (int)totalRows[0]["missingIncomingCalls"], (int)totalRows[0]["missingIncomingCalls"]);
                    }
                }

                if (tblResult.Tables[0].Rows.Count > 1)
                {
                    // DistinctCustomers is taken by position from the second row, whatever its
                    // ratiosValues, so it depends on the row order returned by the source.
                    nDRow["DistinctCustomers"] =
                        tblResult.Tables[0].Rows[1]["totalCalls"]; // first row is time row, second is totalCalls
                }

                // The row is always added, so the result has exactly one row even when the query
                // returns none.
                resultDs.Tables[0].Rows.Add(nDRow);

                return resultDs;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }
    }

    //------------------------------------------------------------------------------

    /// <summary>
    ///     SQL Statements:
    ///     a) exec SP_CUST_JOURNAL_GetCompanyCallsPerHourStatistics
    ///     {0}, {1}, {2}, {3}
    ///     Params
    ///     {0} BeginTime : DateBegin
    ///     {1} EndTime : DateEnd
    ///     {2} tandem : (integer as string value) 0 - false, 1 - true
    ///     {3} IntervalMinutes
    ///     b) exec SP_CUST_JOURNAL_GetProductCallsPerHourStatistics
    ///     {0}, {1}, {2}, {3}
    ///     Params
    ///     {0} BeginTime : DateBegin
    ///     {1} EndTime : DateEnd
    ///     {2} tandem : (integer as string value) 0 - false, 1 - true
    ///     {3} IntervalMinutes
    /// </summary>
    public abstract class CallsPerHourAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Used by this class's Execute. The derived class's own static logger is a separate
        /// instance.
        /// </summary>
        private static NLog.Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each subclass picks the journal query. Execute calls it once, or twice when the period
        /// crosses a daylight-saving switch.
        /// </summary>
        protected abstract JounalSourceQuery GetQuery();

        /// <summary>
        /// Hour is a double so that 30- and 15-minute buckets can be held as 8.5 or 8.25.
        /// </summary>
        private DataSet CreateDataSet()
        {
            var ds = new DataSet("NewDataSet");
            var dtable = new DataTable("DATAS");
            dtable.Columns.Add(new DataColumn("Hour", typeof(double)));
            dtable.Columns.Add(new DataColumn("CallInbound", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallOutbound", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundRedirect", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundDirect", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallOutboundMissing", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundMissing", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundMissingRedirect", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundMissingDirect", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundSuccess", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundSuccessRedirect", typeof(int)));
            dtable.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(int)));

            ds.Tables.Add(dtable);
            return ds;
        }

        /// <summary>
        /// Reads the quoted value after "[interval_minutes]", removes that filter text from the
        /// statement, and stores the interval as the "aggregationinterval" parameter. The default
        /// is 60.
        /// </summary>
        protected void ParseAggregationIntervalVariable(ref IJallavikAnalyticsCommand command)
        {
            var interval = 60;

            // The search runs on a lowercased copy, so "[INTERVAL_MINUTES]" is also found. The
            // positions found there are applied to the original statement.
            var statement = command.Statement.ToLower();
            var i_interval = statement.IndexOf("[interval_minutes]");
            if (i_interval >= 0)
            {
                //Parameter holen...
                var pstart = statement.IndexOfAny(new[] { '\'', '"' }, i_interval);
                var pend = statement.IndexOfAny(new[] { '\'', '"' }, pstart + 1);

                if (pend >= 0)
                {
                    // The substring includes the closing quote, and the Replace calls strip it.
                    // For example, "[interval_minutes] = '30'" yields "30".
                    var var = statement.Substring(pstart + 1, pend - pstart).Replace("'", "").Replace("\"", "");

                    if (int.TryParse(var, out interval) == false)
                        interval = 60;// IntervalMinutes defaulted to 60!       
                }

                // remove where clause 
                var andStart = command.Statement.Substring(i_interval - 5, 5).IndexOf(" and ", StringComparison.OrdinalIgnoreCase);
                if (andStart >= 0)
                    i_interval = i_interval - 5 + andStart;
                else
                    i_interval--;

                var filterString = command.Statement.Substring(i_interval + 1, pend - i_interval);
                // Replace removes every occurrence of that exact filter text from the statement.
                command.Statement = command.Statement.Replace(filterString, "");
            }

            // A parameter already present takes precedence, and the parsed or default interval is
            // then ignored.
            if (!command.Parameters.ContainsKey("aggregationinterval"))
            {
                command.Parameters.Add("aggregationinterval", interval);
            }
        }

        /// <summary>
        /// Adds each row of resultMerge into the sourceResult row with the same hour, or imports it
        /// when that hour is missing. sourceResult is changed in place and also returned.
        /// </summary>
        private DataSet MergeTimeZoneDatas(DataSet sourceResult, DataSet resultMerge)
        {
            foreach (DataRow dRow in resultMerge.Tables[0].Rows)
            {
                if (dRow["hour"] != DBNull.Value)
                {
                    var hour = (double)dRow["hour"];

                    // The hour is formatted in the current culture, with any comma turned into a
                    // dot for the filter syntax. For example, 7.5 rendered as "7,5" becomes "7.5".
                    DataRow[] sourceresult = sourceResult.Tables[0].Select("hour = " + hour.ToString().Replace(',', '.'));

                    if (sourceresult.Length > 0)
                    {
                        // Column 0 is skipped as the hour. Every other column must hold an int, or
                        // the unboxing throws.
                        for (var i = 1; i < sourceresult[0].ItemArray.Length; i++)
                        {
                            sourceresult[0][i] = (int)dRow[i] + (int)sourceresult[0][i];
                        }
                    }
                    else
                    {
                        dRow["hour"] = (double)dRow["hour"];
                        sourceResult.Tables[0].NewRow();
                        // ImportRow copies the row, including its values, into the source table.
                        sourceResult.Tables[0].ImportRow(dRow);
                    }
                }
            }

            return sourceResult;
        }

        /// <summary>
        /// The offset is added to every hour of the result, in place, and the hour wrapped into 0-23.
        /// </summary>
        private DataSet AddTimeOffset(DataSet dataset, int offset)
        {
            // Rows are changed in place and the same DataSet is returned. Execute ignores the
            // return value and relies on that in-place change.
            foreach (DataRow dRow in dataset.Tables[0].Rows)
            {
                if (dRow["hour"] != DBNull.Value)
                    dRow["hour"] = HourOfDay((double)dRow["hour"] + offset);
            }

            return dataset;
        }

        /// <summary>
        /// Rewrites the command, then queries one or two time zones. It builds rows with direct
        /// counts, fills missing time steps between the first and last hour, and returns them
        /// sorted by hour.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan period;

                // Cloned before any parsing, so localStart and localEnd are read from the
                // statement as it was received.
                var cmdSummer = command.Clone();
                IJallavikAnalyticsCommand cmdSummerLocal = null;
                IJallavikAnalyticsCommand cmdWinterLocal = null;

                // Time, scope and then interval parsing all rewrite the same command, which is
                // used for the queries below.
                ParseTimeVariables(ref command, out period); // Filter: Convert Local time variables to Utc time 

                ParseScopeVariable(ref command, true);

                ParseAggregationIntervalVariable(ref command);

                // This overload reads the local start and end of the period from the untouched
                // clone.
                ParseTimeVariables(ref cmdSummer, out DateTime localStart, out DateTime localEnd);

                if (command.HasDstSwitch(localStart, localEnd))
                {
                    // if period has daylight switch we need to create 2 datasource parameter sets

                    string summerWhereClauseReplacement = "", winterWhereClauseReplacement = "";

                    cmdSummerLocal = command.Clone();
                    cmdWinterLocal = command.Clone();
                    command.CreateWhereClausesForDstTimeZones(localStart, localEnd, ref summerWhereClauseReplacement, ref winterWhereClauseReplacement);

                    // Each clone keeps the parsed statement except for its start-time clause,
                    // which is replaced by that time zone's clause.
                    cmdSummerLocal.ReplaceStartTimeWhereClause(summerWhereClauseReplacement);
                    cmdWinterLocal.ReplaceStartTimeWhereClause(winterWhereClauseReplacement);
                }
                else
                {
                    // Without a switch there is one query. Its hours are shifted by this single
                    // offset in the row loop below.
                    command.TimeOffset = command.GetTimeZoneOffset(localStart);
                }

                var interval = 60;
                if (command.Parameters.ContainsKey("aggregationinterval"))
                    interval = (int)command.Parameters["aggregationinterval"];

                var resultDS = CreateDataSet();
                // This is the table that is returned. It stays empty when the query yields no rows
                // with an hour.
                var resultDSSort = CreateDataSet();
                DataSet tblResult = null;

                // Both clones stay null only when no daylight-saving switch was detected.
                if (cmdSummerLocal == null && cmdWinterLocal == null)
                {
                    tblResult = GetDatasFromJournalDatasource(user, command, GetQuery()); // a) SQL: 'exec SP_CUST_JOURNAL_GetCompanyCallsPerHourStatistics', b) SQL: 'exec SP_CUST_JOURNAL_GetProductCallsPerHourStatistics'
                }
                else
                {
                    tblResult = GetDatasFromJournalDatasource(user, cmdSummerLocal, GetQuery()); // a) SQL: 'exec SP_CUST_JOURNAL_GetCompanyCallsPerHourStatistics', b) SQL: 'exec SP_CUST_JOURNAL_GetProductCallsPerHourStatistics'
                    var tblResultWinter = GetDatasFromJournalDatasource(user, cmdWinterLocal, GetQuery());
                    // Both result sets are shifted in place by the offsets for localStart's year
                    // and then merged by hour.
                    AddTimeOffset(tblResultWinter, cmdSummerLocal.GetTimeZoneOffsetSummer(localStart.Year));
                    AddTimeOffset(tblResult, cmdSummerLocal.GetTimeZoneOffsetWinter(localStart.Year));
                    tblResult = MergeTimeZoneDatas(tblResult, tblResultWinter);
                    // The hours are already shifted, so the offset is set to 0 and the row loop
                    // below does not shift them again.
                    command.TimeOffset = 0;
                }

                // StatisticDatasource...
                // Statement exec SP_CUST_JOURNAL_GetCompanyCallsPerHourStatistics
                foreach (DataRow dRow in tblResult.Tables[0].Rows)
                {
                    // Rows with a DBNull hour are skipped and never reach the result.
                    if (dRow["hour"] != DBNull.Value)
                    {
                        var hour = HourOfDay((double)dRow["hour"] + command.TimeOffset);

                        var nDRow = resultDS.Tables[0].NewRow();
                        nDRow["Hour"] = hour;
                        nDRow["CallInbound"] = (int)dRow["inbound"];
                        nDRow["CallOutbound"] = (int)dRow["outbound"];
                        nDRow["CallInboundRedirect"] = (int)dRow["inboundRedirect"];
                        // Direct inbound is inbound minus redirected. For example, 10 inbound and
                        // 3 redirected give 7.
                        nDRow["CallInboundDirect"] = (int)dRow["inbound"] - (int)dRow["inboundRedirect"];
                        nDRow["CallInboundMissing"] = (int)dRow["inboundMissing"];
                        nDRow["CallOutboundMissing"] = (int)dRow["outboundMissing"];
                        nDRow["CallInboundMissingRedirect"] = (int)dRow["inboundMissingRedirect"];
                        nDRow["CallInboundMissingDirect"] =
                            (int)dRow["inboundMissing"] - (int)dRow["inboundMissingRedirect"];
                        if ((int)nDRow["CallInboundMissingDirect"] < 0)
                            nDRow["CallInboundMissingDirect"] = (int)nDRow["CallInboundMissingDirect"] * -1;
                        nDRow["CallInboundSuccess"] = (int)dRow["inboundSuccess"];
                        nDRow["CallOutboundSuccess"] = (int)dRow["outboundSuccess"];
                        nDRow["CallInboundSuccessRedirect"] = (int)dRow["inboundSuccessRedirect"];
                        nDRow["CallInboundSuccessDirect"] =
                            (int)dRow["inboundSuccess"] - (int)dRow["inboundSuccessRedirect"];
                        if ((int)nDRow["CallInboundSuccessDirect"]
                            < 0)
                            nDRow["CallInboundSuccessDirect"] = (int)nDRow["CallInboundSuccessDirect"] * -1;

                        resultDS.Tables[0].Rows.Add(nDRow);
                    }
                }

                // Gap filling and sorting happen only when at least one row was built.
                if (resultDS.Tables[0].Rows.Count > 0)
                {
                    // 1. ermittel die (vermeintlich kleinste) uhrzeit
                    var start = (double)resultDS.Tables[0].Compute("min(Hour)", "");
                    var end = (double)resultDS.Tables[0].Compute("max(Hour)", "");
                    // 60 minutes gives steps of 1, 30 gives 0.5, and any other interval, such as
                    // 15 or 45, gives 0.25.
                    var hourMod = interval == 60 ? 1 : interval == 30 ? .5 : .25;

                    // 2. fülle die lücken auf bis zum maximum, denn wir wollen immer die Liste der ganzen Stunden der Statistik haben
                    for (var h = start; h < end; h = h + hourMod)
                    {
                        // Uses the same culture-to-dot formatting as the merge, so the filter
                        // parses under comma-decimal cultures.
                        var hString = h.ToString().Replace(',', '.');
                        if (resultDS.Tables[0].Select("Hour=" + hString, "").Length == 0)
                        {
                            var nDRow = resultDS.Tables[0].NewRow();
                            nDRow["Hour"] = h;
                            nDRow["CallInbound"] = 0;
                            nDRow["CallOutbound"] = 0;
                            nDRow["CallInboundRedirect"] = 0;
                            nDRow["CallInboundDirect"] = 0;
                            nDRow["CallInboundMissing"] = 0;
                            nDRow["CallOutboundMissing"] = 0;
                            nDRow["CallInboundMissingRedirect"] = 0;
                            nDRow["CallInboundMissingDirect"] = 0;
                            nDRow["CallInboundSuccess"] = 0;
                            nDRow["CallOutboundSuccess"] = 0;
                            nDRow["CallInboundSuccessRedirect"] = 0;
                            nDRow["CallInboundSuccessDirect"] = 0;

                            resultDS.Tables[0].Rows.Add(nDRow);
                        }
                    }
                    // 3. sortiere nach der uhrzeit

                    foreach (var row in resultDS.Tables[0].Select("", "Hour asc"))
                    {
                        // Rows are imported in ascending Hour order, which puts the returned table
                        // itself in time order.
                        resultDSSort.Tables[0].ImportRow(row);
                    }

                    // 4. wenn der letzte Wert kleiner als 23 ist, füge die letze zeile hinzu.
                    if (end < 23)
                    {
                        var nRow = resultDSSort.Tables[0].NewRow();
                        // Appended after the sort, this row is always last. For example, end 17
                        // with hourly buckets adds 18, and end 22.5 with 30 minutes adds 23.
                        nRow["Hour"] = (double)(end + hourMod);
                        nRow["CallInbound"] = 0;
                        nRow["CallOutbound"] = 0;
                        nRow["CallInboundRedirect"] = 0;
                        nRow["CallInboundDirect"] = 0;
                        nRow["CallInboundMissing"] = 0;
                        nRow["CallOutboundMissing"] = 0;
                        nRow["CallInboundMissingRedirect"] = 0;
                        nRow["CallInboundMissingDirect"] = 0;
                        nRow["CallInboundSuccess"] = 0;
                        nRow["CallOutboundSuccess"] = 0;
                        nRow["CallInboundSuccessRedirect"] = 0;
                        nRow["CallInboundSuccessDirect"] = 0;

                        resultDSSort.Tables[0].Rows.Add(nRow);
                    }
                }

                return resultDSSort;
            }
            catch (Exception ex)
            {
                // Logs the module name and the exception, then rethrows with the original stack
                // trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }
    }

    /// <summary>
    ///     SQL Statement
    ///     exec SP_CUST_JOURNAL_GetCompanyCallsPerHourStatistics
    ///     {0}, {1}, {2}, {3}
    ///     Params
    ///     {0} BeginTime : DateBegin
    ///     {1} EndTime : DateEnd
    ///     {2} tandem : (integer as string value) 0 - false, 1 - true
    ///     {3} IntervalMinutes
    /// </summary>
    [Export(typeof(IJallavikAnalyticsModule))]
    public class CompanyCallsPerHourAnalytics : CallsPerHourAnalytics
    {
        private static NLog.Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns a new instance on every call.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyCallsPerHourAnalytics();
        }

        /// <summary>
        /// Supplies the company query that the base Execute runs for each time zone.
        /// </summary>
        protected override JounalSourceQuery GetQuery()
        {
            // "exec SP_CUST_JOURNAL_GetCompanyCallsPerHourStatistics"
            return JounalSourceQuery.CompanyCallsPerHour;
        }

        /// <summary>
        /// A new Guid on every read.
        /// </summary>
        public override Guid ID => Guid.NewGuid();

        public override string Name => "CustomerCallsPerHourStatistic";

        public override string Description => "Gesprächsverteilung auf Stunden";

        public override string Version => "1.0";

        /// <summary>
        /// Returns true without reading roles, so any list of roles, including an empty one, may
        /// run this module.
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }
    }
}
