/*
 * Builds journal statistics as a DataSet, one query kind per call. GetJournalStatistics switches
 * on the JounalSourceQuery value to pick a select statement over journal, the filters the caller's
 * where clause may use, and the typed columns of one result table. It then parses
 * command.Statement, checks the where clause against those filters and appends it, and lets the
 * PreRetrieveData hook approve or rewrite the statement. For the management comparison kinds it
 * also builds a separate compare-period clause, then hands everything to RetrieveJournalDatas. An
 * unhandled query kind or a refusing hook gives null instead of a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CalteDex;
using NLog;
using NLog.Targets;
using Parser;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class JallavikTrailLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
   
        #region IJallavikAnalyticsDataSource methods

        #region GetJournalStatistics
        /// <summary>
        /// Retrieve Data from the EPOSJOURNAL
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetJournalStatistics(IJallavikAnalyticsUser authorisizedUser, JounalSourceQuery query, IJallavikAnalyticsCommand command)
        {
            // selectStatement also tells whether the query kind was handled. Every case that
            // breaks out of the switch sets it. If the switch leaves it empty, the method skips
            // parsing and retrieval and returns null at the end. For example, an enum value with
            // no case below passes through the switch untouched and the caller gets null.
            string selectStatement = "";
            // Only the length of comparer is tested after the switch, never its text. It is set
            // only by ManagementSummaryRatiosCountStatistics and the three
            // ManagementSummaryTimeCompare kinds, so only those kinds can get a compare-period
            // clause.
            string comparer = "";

            // order is appended after the caller's where clause and after PreRetrieveData has run.
            // Whatever it holds therefore lands at the very end of the SQL text.
            var order = "";

            // The returned DataSet has exactly one table, named Datas and reached as Tables[0]
            // everywhere in this method. Each case adds the columns that table must carry before
            // it is passed by ref to RetrieveJournalDatas.
            var Datas = new DataSet();
            Datas.Tables.Add(new DataTable("Datas"));
            // parameters collects the filters the chosen query kind accepts. Each entry takes a
            // filter name, then a second string, then the operator strings listed for it. The
            // second string is either a journal column such as StartTime or LocalNumber, or a
            // bracketed token such as [TEAMS]. The list is read only by VerifyQueryParameters
            // after the switch.
            var parameters = new List<QueryParameter>();
            // Used only by CheckNewDatasAvailable to build its single fixed row.
            DataRow row;


            // Each case, or group of stacked case labels sharing one body, fills parameters, sets
            // selectStatement and adds columns. Stacked labels get identical setup. The query
            // value passed on to RetrieveJournalDatas is the only thing that tells them apart.
            switch (query)
            {

                // CheckNewDatasAvailable is the only kind that returns from inside the switch. It
                // never parses command.Statement, never calls PreRetrieveData and never reaches
                // RetrieveJournalDatas.
                case JounalSourceQuery.CheckNewDatasAvailable:
                    #region value

                    // teamMembers is the only filter that lists like besides =. starttime and
                    // lastmodify list five comparison operators. Every other filter in this method
                    // lists = alone, so a where clause using another operator on them is checked
                    // against a list that does not contain it.
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    // lastmodify is the only filter in the method whose second string is StopTime;
                    // the other time filter, starttime, uses StartTime.
                    parameters.Add(new QueryParameter("lastmodify", "StopTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));                    
                    selectStatement = "SELECT COUNT(*) as count FROM journal  ";

                    

                    // The answer is one int column, count, with a single row holding 0. A caller
                    // reading Rows[0]["count"] for this kind always finds exactly one row with the
                    // value zero.
                    Datas.Tables[0].Columns.Add(new DataColumn("count", typeof(int)));
                    row = Datas.Tables[0].NewRow();
                    row["count"] = 0;
                    Datas.Tables[0].Rows.Add(row);
                    return Datas;


                    #endregion
                // The three ratio kinds share one body, so they accept the same filters and get
                // the same ten columns. Only the query value handed to RetrieveJournalDatas
                // differs between them.
                case JounalSourceQuery.RatiosStatistics:
                case JounalSourceQuery.CustomerRatiosStatistics:
                case JounalSourceQuery.ProjectRatiosStatistics:
                    #region totalCallsDay

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    // Besides the team and line filters, this group also accepts projects,
                    // customers and outbound, so callers may narrow ratios by project, customer or
                    // direction.
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    


                    selectStatement = "Select * from journal ";

                    // hour is typed int here, but the CallsPerHour kinds further down declare hour
                    // as double. Code that reads hour must use the type that matches the query
                    // kind, or its casts fail.
                    Datas.Tables[0].Columns.Add(new DataColumn("ratiosValues", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("hour", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("IncomingSuccessCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingCalls", typeof(int)));

                    // waitDurationAVG is the only floating column in this layout; the sums beside
                    // it are int. A value outside the Int32 range placed in a sum column fails
                    // when stored, so large totals must fit in int.
                    Datas.Tables[0].Columns.Add(new DataColumn("waitDurationAVG", typeof(double)));
                    Datas.Tables[0].Columns.Add(new DataColumn("waitDurationSum", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("durcationSum", typeof(int)));
                    break;

                    #endregion

                    #region Missing callstats


                // Here teamMembers, teams, lines, customers and projects take their plain
                // lower-case name as the second string, not the bracketed token most other kinds
                // use. trackerlastcall appears as a filter nowhere else in the method.
                case JounalSourceQuery.MissingCallStatisticInbound:
                    parameters.Add(new QueryParameter("teamMembers", "teamMembers", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));

                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    parameters.Add(new QueryParameter("trackerlastcall", "trackerlastcall", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("projects", "projects", new string[] { "=" }));

                    selectStatement = "Select * from journal ";

                    // The four columns busy, AppointmentBusy, AppointmentOutOfOffice and total are
                    // all int, and this is the only kind that returns them.
                    Datas.Tables[0].Columns.Add(new DataColumn("busy", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("AppointmentBusy", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("AppointmentOutOfOffice", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("total", typeof(int)));
                    break;

                    #endregion

                    #region management


                // This kind's nine columns mostly repeat the ratio layout. It has no ratiosValues
                // or hour column and starts with compareValue instead. It is the first kind here
                // that sets comparer.
                case JounalSourceQuery.ManagementSummaryRatiosCountStatistics:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    selectStatement = "Select * from journal ";
                    // A non-empty comparer is not enough on its own. The compare clause is built
                    // only if command.Parameters also holds non-null CompareStartDate and
                    // CompareEndDate values.
                    comparer = "xx";



                    // compareValue starts with a lower-case c here, while the time-compare kinds
                    // below spell it CompareValue. Readers of each table should use that table's
                    // own spelling.
                    Datas.Tables[0].Columns.Add(new DataColumn("compareValue", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("waitDurationAVG", typeof(double)));
                    Datas.Tables[0].Columns.Add(new DataColumn("waitDurationSum", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("IncomingSuccessCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("durcationSum", typeof(int)));
                    break;

                // The plain, 24h and KW time-compare kinds have identical filters, statement,
                // comparer and columns. Only the query value given to RetrieveJournalDatas
                // differs. They are the only kinds that accept linename, mapped to LineName, so a
                // LineName filter passes the parameter check only for them.
                case JounalSourceQuery.ManagementSummaryTimeCompare:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));   
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("linename", "LineName", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    selectStatement = "SELECT * FROM journal ";
                    comparer = " xxx ";

                    // datum has no type argument, so DataColumn makes it a string column. Any
                    // value stored in it, a date included, is converted to text, and readers must
                    // parse it back.
                    Datas.Tables[0].Columns.Add(new DataColumn("datum"));  
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("IncomingSuccessCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("successedCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCallDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("CompareValue", typeof(int)));
                    
                    break;
                // Set up exactly like ManagementSummaryTimeCompare. Keep the three time-compare
                // bodies in step when changing one, or their tables will stop matching.
                case JounalSourceQuery.ManagementSummaryTimeCompare24h:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));   
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("linename", "LineName", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    selectStatement = "SELECT * FROM journal ";
                    comparer = " xxx ";

                    Datas.Tables[0].Columns.Add(new DataColumn("datum"));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("IncomingSuccessCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("successedCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCallDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("CompareValue", typeof(int)));

                    break;
                // Same setup again as the other two time-compare kinds. Only the query value
                // passed to RetrieveJournalDatas separates it from them.
                case JounalSourceQuery.ManagementSummaryTimeCompareKW:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));   
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("linename", "LineName", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    selectStatement = "SELECT * FROM journal ";
                    comparer = " xxx ";

                    Datas.Tables[0].Columns.Add(new DataColumn("datum"));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("IncomingSuccessCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("successedCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("missingIncomingCalls", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("totalCallDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("CompareValue", typeof(int)));

                    break;
                #endregion



                #region Projects
                // Accepts only the projects filter. ProjectID and ProjectName have no type
                // argument, so both are string columns.
                case JounalSourceQuery.GetProjects:
                    selectStatement = "SELECT * FROM journal ";
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    /// Columns
                    Datas.Tables[0].Columns.Add(new DataColumn("ProjectID"));
                    Datas.Tables[0].Columns.Add(new DataColumn("ProjectName"));
                    break;

                // Every input here matches GetProjects: statement, filters and columns. Any
                // difference in the returned rows can only come from the query value passed to
                // RetrieveJournalDatas.
                case JounalSourceQuery.GetTopProjects:
                    selectStatement = "SELECT * FROM journal ";
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    /// Columns
                    Datas.Tables[0].Columns.Add(new DataColumn("ProjectID"));
                    Datas.Tables[0].Columns.Add(new DataColumn("ProjectName"));
                    break;

                #endregion

                #region Customers

                // Same pattern as the project listing but for customers. Only the customers filter
                // is accepted, and ContactID and ContactCompany are string columns.
                case JounalSourceQuery.GetCustomers:
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    selectStatement = "SELECT * FROM journal ";
                    Datas.Tables[0].Columns.Add(new DataColumn("ContactID"));
                    Datas.Tables[0].Columns.Add(new DataColumn("ContactCompany"));
                    break;


                // Matches GetCustomers in statement, filters and columns. The query value passed
                // to RetrieveJournalDatas is the only input that differs.
                case JounalSourceQuery.GetTopCustomers:
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    selectStatement = "SELECT * FROM journal ";
                    Datas.Tables[0].Columns.Add(new DataColumn("ContactID"));
                    Datas.Tables[0].Columns.Add(new DataColumn("ContactCompany"));
                    break;

                

                #endregion

                #region Call Statistik

                // The four wait-time kinds for project, agent, company and management share this
                // body. They accept the full set of team, line, project, customer and outbound
                // filters and return a single int column, missingCalls.
                case JounalSourceQuery.ProjectWaitTimeCallStatistic:
                case JounalSourceQuery.AgentWaitTimeCallStatistic:
                case JounalSourceQuery.CompanyWaitTimeCallStatistic:
                case JounalSourceQuery.ManagementSummaryWaitTimeCallStatistic:

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    

                    
                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("missingCalls", typeof(int)));  
                    
                   

                    break;


                #region Agent
                // AgentCountCallStatistic and AgentDurationCallStatistic return the same thirteen
                // columns in a slightly different order. agent and LineUserName are strings,
                // followed by eleven int counters and durations. Only this count kind accepts
                // outbound.
                case JounalSourceQuery.AgentCountCallStatistic:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    
                    
                    selectStatement = "SELECT * FROM journal ";
                    

                    Datas.Tables[0].Columns.Add(new DataColumn("agent"));
                    Datas.Tables[0].Columns.Add(new DataColumn("LineUserName"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    // Here the three redirect columns come after the duration columns. In the
                    // duration kind below, inboundCallsSuccessRedirected sits among the success
                    // counters instead. Read these columns by name, not by ordinal.
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));

                    

                    break;
                #endregion


                    // Unlike AgentCountCallStatistic there is no outbound filter here. A where
                    // clause naming outbound is therefore checked against a list without it.
                    case JounalSourceQuery.AgentDurationCallStatistic:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    

                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("agent"));
                    Datas.Tables[0].Columns.Add(new DataColumn("LineUserName"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));
                    break;
                #endregion


                // Two int columns, callConnectedTotal and callsMissing, make up the result. The
                // project and company inbound service-level kinds use the same columns but add a
                // projects or customers filter respectively.
                case JounalSourceQuery.AgentInboundCallStatisticServicelevel:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));

                    selectStatement = "SELECT * FROM journal ";


                    Datas.Tables[0].Columns.Add(new DataColumn("callConnectedTotal", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callsMissing", typeof(int)));
                    break;

                // Unlike the inbound agent kind, this one also accepts projects. The columns are
                // added before selectStatement is set. Order within a case does not matter,
                // because nothing reads them until after the switch.
                case JounalSourceQuery.AgentOutgoingCallStatisticServicelevel:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    Datas.Tables[0].Columns.Add(new DataColumn("callCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callCountMissing", typeof(int)));
                    selectStatement = "SELECT * FROM journal ";
                    
                    break;


                #region Agent-Company


                // Returns two int columns, other and no_company. The same six filters and two
                // columns are also used by TotalExternalAgentDuration and the four project and
                // company TotalExternal kinds. The query value alone separates those six kinds.
                case JounalSourceQuery.TotalExternalAgentCalls:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    
                    
                    selectStatement = "SELECT * FROM journal ";
                    Datas.Tables[0].Columns.Add(new DataColumn("other", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("no_company", typeof(int)));
                    break;
                    #endregion

                #region Agent-Stats


                // Returns agent and LineUserName as strings with an int CallCounter. Adding the
                // columns in this order makes CallCounter the second column and LineUserName the
                // third.
                case JounalSourceQuery.AgentTopCaller:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    
                    
                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("agent"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallCounter", typeof(int)));                    
                    Datas.Tables[0].Columns.Add(new DataColumn("LineUserName"));
                    break;

                // Same filters as AgentTopCaller, but there is no LineUserName column. comparer
                // stays empty, so no compare-period clause is built for this kind.
                case JounalSourceQuery.AgentTopCallerCompare:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    
                    
                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("agent"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallCounter", typeof(int)));  
                    break;
                #endregion
                #endregion
                #region Call stats project

                // Adds a string project column in front of the same twelve int counters and
                // durations the agent kinds use. projects is listed as a filter here, but outbound
                // is not.
                case JounalSourceQuery.ProjectCountCallStatistic:
                    #region value

                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("project"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));

                    
                    
                    selectStatement = "Select * from journal ";
                    break;
                #endregion

                // Same project column and counters as ProjectCountCallStatistic, with the same
                // filters listed in a different order. Only the query value differs when it
                // reaches RetrieveJournalDatas.
                case JounalSourceQuery.ProjectDurationCallStatistic:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("project"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));

                    
                    selectStatement = "Select * from journal ";
                    break;
                    #endregion


                #region speedDial

                    // In this group outbound's second string carries asterisks on both sides,
                    // unlike every other outbound entry. teamMembers, teams, lines and projects
                    // use their plain lower-case names. CallDuration is Int64 here.
                    case JounalSourceQuery.ProjectTopCallsByDurationCompare:
                case JounalSourceQuery.ProjectTopCallsByDuration:

                    parameters.Add(new QueryParameter("teamMembers", "teamMembers", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("projects", "projects", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "*outbound*", new string[] { "=" }));
                    
                    selectStatement = "SELECT * FROM journal ";
                    Datas.Tables[0].Columns.Add(new DataColumn("project"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallDuration", typeof(Int64)));
                    break;
                    #endregion


                #region phone statistic


                    #region Service lenel


                // Project inbound service level: two int columns, callConnectedTotal and
                // callsMissing, with a projects filter alongside the team and line filters.
                case JounalSourceQuery.ProjectInboundCallStatisticServicelevel:

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));



                    Datas.Tables[0].Columns.Add(new DataColumn("callConnectedTotal", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callsMissing", typeof(int)));


                    selectStatement = "SELECT * FROM journal ";


                    break;

                // Project outgoing service level returns callCount and callCountMissing, the same
                // pair as the agent and company outgoing kinds. Here it is narrowed by projects.
                case JounalSourceQuery.ProjectOutgoingCallStatisticServicelevel:

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));

                    Datas.Tables[0].Columns.Add(new DataColumn("callCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callCountMissing", typeof(int)));


                    selectStatement = "SELECT * FROM journal ";

                    break;
                    #endregion speedDial
                #endregion


                #region Project-Agent-Company



                // ProjectTopCalls and ProjectTopCallerCompare share this body: a string project
                // column and an int CallCounter. comparer stays empty for both, so the compare
                // variant gets no compare-period clause.
                case JounalSourceQuery.ProjectTopCalls:
                case JounalSourceQuery.ProjectTopCallerCompare:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("project"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallCounter", typeof(int)));
                    break;

                // Same six filters and two int columns, other and no_company, as the other
                // TotalExternal kinds.
                case JounalSourceQuery.TotalExternalProjectCalls:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("other", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("no_company", typeof(int)));
                    break;




                // Set up exactly like TotalExternalProjectCalls. Only the query value passed to
                // RetrieveJournalDatas differs.
                case JounalSourceQuery.TotalExternalProjectCallsDuration:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("other", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("no_company", typeof(int)));
                    break;


                #endregion
                #endregion

                #region Company-agent

                #region companies top
                // There is no teamMembers filter here. This kind,
                // CompanyTop5ByDurationInternalTeam and
                // CompanyCountCallStatisticCompanyIternalTeam are the only ones that accept
                // redirectingfromline. company and CTIServerUserName are string columns, and
                // CallCounter is int.
                case JounalSourceQuery.CompanyTop5InternalTeam:
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    parameters.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] { "=" }));

                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CTIServerUserName"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallCounter", typeof(int)));  
                    break;
                // Same filters as CompanyTop5InternalTeam. Its CallDuration column is int, not the
                // Int64 used by the other duration rankings, so a value above Int32.MaxValue fails
                // when stored.
                case JounalSourceQuery.CompanyTop5ByDurationInternalTeam:
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));
                    parameters.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] { "=" }));


                    selectStatement = "SELECT * FROM journal ";
                    
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CTIServerUserName"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallDuration", typeof(int)));  
                    break;


                    // CompanyTopCallsCompare and CompanyTopCalls share this body: a string company
                    // column and an int CallCounter, with comparer left empty.
                    case JounalSourceQuery.CompanyTopCallsCompare:
                case JounalSourceQuery.CompanyTopCalls:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallCounter", typeof(int)));
                    break;

                // Same filters and other/no_company layout as the agent and project TotalExternal
                // kinds.
                case JounalSourceQuery.TotalExternalCompanyCalls:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("other", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("no_company", typeof(int)));
                    break;
                // Identical in setup to TotalExternalCompanyCalls; only the query value differs.
                case JounalSourceQuery.TotalExternalCompanyCallsDuration:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("other", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("no_company", typeof(int)));
                    break;
                
                // company is given an explicit string type and CallDuration is Int64. This group
                // uses lower-case second strings for teamMembers, teams, lines and customers, like
                // the project duration ranking.
                case JounalSourceQuery.CompanyTopCallerByDurationCompare:
                case JounalSourceQuery.CompanyTopCallsByDuration:
                    parameters.Add(new QueryParameter("teamMembers", "teamMembers", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));




                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("company", typeof(string)));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallDuration", typeof(Int64)));
                    break;

                

                // The last of the six TotalExternal kinds that share the same filters and two int
                // columns.
                case JounalSourceQuery.TotalExternalAgentDuration:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));


                    selectStatement = "SELECT * FROM journal ";
                    Datas.Tables[0].Columns.Add(new DataColumn("other", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("no_company", typeof(int)));
                    break;

                // Unlike AgentTopCaller, this duration ranking also accepts customers. It returns
                // agent, an Int64 CallDuration and LineUserName.
                case JounalSourceQuery.AgentTopCallerByDuration:
                    parameters.Add(new QueryParameter("teamMembers", "teamMembers", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));

                    


                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("agent",typeof(string)));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallDuration", typeof(Int64)));
                    Datas.Tables[0].Columns.Add(new DataColumn("LineUserName",typeof(string)));                    
                    break;

                // Same filters as AgentTopCallerByDuration but without the LineUserName column.
                // comparer stays empty here as well.
                case JounalSourceQuery.AgentTopCallerByDurationCompare:
                    parameters.Add(new QueryParameter("teamMembers", "teamMembers", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("outbound", "outbound", new string[] { "=" }));




                    selectStatement = "SELECT * FROM journal ";

                    Datas.Tables[0].Columns.Add(new DataColumn("agent",typeof(string)));
                    Datas.Tables[0].Columns.Add(new DataColumn("CallDuration", typeof(Int64)));
                    break;
                    #endregion
                #region countCall

                // Puts a string company column in front of the twelve int counters and durations
                // shared with the agent and project statistics. The customers filter is accepted
                // here.
                case JounalSourceQuery.CompanyCountCallStatistic:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    
                    
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));

                    selectStatement = "Select * from journal ";
                    break;
                    #endregion
                // Returns company and CTIServerUserName plus six int counters, with no duration
                // columns. The filters use plain lower-case second strings and include
                // redirectingfromline, which CompanyDurationCallStatisticCompanyInternalTeam below
                // does not accept.
                case JounalSourceQuery.CompanyCountCallStatisticCompanyIternalTeam:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "teamMembers", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "teams", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "lines", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "customers", new string[] { "=" }));
                    parameters.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] { "=" }));
                    
                    
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CTIServerUserName"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));

                    selectStatement = "SELECT * FROM journal ";
                    break;
                    #endregion
                #endregion
                #region durationCount
                // Same company column and twelve counters as CompanyCountCallStatistic, with
                // identical filters. Only the query value differs.
                case JounalSourceQuery.CompanyDurationCallStatistic:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    
                    
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));

                    selectStatement = "Select * from journal ";
                    break;
                    #endregion


                // Returns company and CTIServerUserName, then the duration columns plus
                // inboundCallsSuccessRedirected. It uses bracketed tokens and has no
                // redirectingfromline filter, unlike its count counterpart above.
                case JounalSourceQuery.CompanyDurationCallStatisticCompanyInternalTeam:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    
                    
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("company"));
                    Datas.Tables[0].Columns.Add(new DataColumn("CTIServerUserName"));
                    Datas.Tables[0].Columns.Add(new DataColumn("callDurationTotalCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundCallsDuration", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDuration", typeof(int)));

                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsSuccessRedirected", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundCallsDurationDirect", typeof(int)));

                    selectStatement = "Select * from journal ";
                    break;
                    #endregion
                #endregion
                #region serviceLevel

                
                // Company inbound service level returns the same two int columns as the agent and
                // project variants, narrowed by customers.
                case JounalSourceQuery.CompanyInboundCallStatisticServicelevel:
                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));




                    Datas.Tables[0].Columns.Add(new DataColumn("callConnectedTotal", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callsMissing", typeof(int)));


                    selectStatement = "SELECT * FROM journal ";


                    break;

                // Company outgoing service level returns callCount and callCountMissing, narrowed
                // by customers.
                case JounalSourceQuery.CompanyOutgoingCallStatisticServicelevel:
                    #region value

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("line", "LocalNumber", new string[] { "=" }));
                    parameters.Add(new QueryParameter("lines", "[LINES]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    
                    Datas.Tables[0].Columns.Add(new DataColumn("callCount", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("callCountMissing", typeof(int)));


                    selectStatement = "SELECT * FROM journal ";

                    break;
                    #endregion serviceLevel
                #endregion
                #endregion
                #endregion


                // The three per-hour kinds share this body. They accept only teamMembers, teams,
                // starttime, customers and projects, with no line, lines or outbound filter. They
                // return eleven columns.
                case JounalSourceQuery.MangementSummaryCallsPerHour:
                case JounalSourceQuery.CompanyCallsPerHour:
                case JounalSourceQuery.ProjectCallsPerHour:
                    #region totalCallsDay

                    parameters.Add(new QueryParameter("teamMembers", "[TEAMMEMBERS]", new string[] { "=", "like" }));
                    parameters.Add(new QueryParameter("teams", "[TEAMS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("starttime", "StartTime", new string[] { ">", "<", " < =", " > =", "=" }));
                    
                    parameters.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] { "=" }));
                    parameters.Add(new QueryParameter("projects", "[PROJECTS]", new string[] { "=" }));



                    
                    // hour is double here, unlike the int hour of the ratio kinds. The other ten
                    // columns are int counts split by direction, success, missing and redirect.
                    Datas.Tables[0].Columns.Add(new DataColumn("hour", typeof(double)));                                        
                    Datas.Tables[0].Columns.Add(new DataColumn("count", typeof(int)));                    
                    Datas.Tables[0].Columns.Add(new DataColumn("outbound", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inbound", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundMissing", typeof(int)));                    
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundMissing", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundMissingRedirect", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("outboundSuccess", typeof(int)));
                    Datas.Tables[0].Columns.Add(new DataColumn("inboundSuccessRedirect", typeof(int)));
                    


                    selectStatement = "SELECT * from journal ";
                    break;
                    #endregion

            }

            // Every case except CheckNewDatasAvailable reaches this point. The test fails only
            // when no case matched the query value.
            if (!String.IsNullOrEmpty(selectStatement))
            {
                // command.Statement is parsed only to take its WhereClause. The select list and
                // table come from selectStatement built above, not from the caller's statement.
                var sqlParser = new SqlParser();
                sqlParser.Parse(command.Statement);

               
                var whereClause = sqlParser.WhereClause;
                // With an empty where clause VerifyQueryParameters is not called, and the
                // statement carries no caller filter. whereClause then stays empty for the compare
                // step as well.
                if (!String.IsNullOrEmpty(whereClause))
                {
                    // VerifyQueryParameters gets this kind's filter list and may rewrite the
                    // clause through ref, so later steps use its rewritten form. When it returns
                    // false nothing is appended to selectStatement. whereClause, in whatever form
                    // it was left, still goes to CreateCompareWhereClause further down.
                    if (VerifyQueryParameters(parameters,ref whereClause))
                    {                        
                        // AddWhereToSelect joins the verified clause to the base statement. This
                        // happens before PreRetrieveData, so the hook sees the filtered statement.
                        selectStatement = AddWhereToSelect(selectStatement, whereClause);
                    }
                }

                // PreRetrieveData is optional and is skipped when null. When set, it receives the
                // user and the statement with the caller's filter already in it. It may replace
                // the statement through ref, and returning false cancels the call.
                if (PreRetrieveData != null)
                {
                    if (!PreRetrieveData(authorisizedUser, ref selectStatement))
                    {
                        // A refused call returns null, not the prepared DataSet with its empty
                        // table. Callers must check for null before reading Tables[0].
                        return null;
                    }
                }

                /// If the Command contains CmopareDates, we need to produce the where clause, for the Query to use only DataSets within these dates
                var compareTimesString = "";
                // Only the length of comparer is checked. For example, a comparer of " xxx " has
                // Length 5 and enters the block, while the default "" has Length 0 and leaves
                // compareTimesString empty.
                if (comparer.Length > 0)
                {
                    // Both values must be present and non-null. They are unboxed as DateTime, so a
                    // value of any other type throws InvalidCastException. The compare clause is
                    // built from whereClause, not from selectStatement, so nothing added by
                    // PreRetrieveData reaches it.
                    if ((command.Parameters["CompareStartDate"] != null) && (command.Parameters["CompareEndDate"] != null))
                    {
                        /// produce the compareWhereClause here
                        compareTimesString = 
                            CreateCompareWhereClause(whereClause, 
                            (DateTime)command.Parameters["CompareStartDate"], 
                            (DateTime)command.Parameters["CompareEndDate"]);
                    }
                }

                // order is appended last, after the WHERE clause and after any rewrite by
                // PreRetrieveData.
                selectStatement += order;

                // RetrieveJournalDatas receives the prepared DataSet by ref, the final statement,
                // the separate compare clause, the query kind and the raw command parameters. The
                // query kind is all that separates stacked case labels and kinds with identical
                // setup. Its result is returned as is.
                return RetrieveJournalDatas(ref Datas, selectStatement, compareTimesString, query, command.Parameters);
            }
            // Reached only when no case set selectStatement, so an unhandled query kind gives
            // null.
            return null;                                      
        } 
        #endregion

        #endregion
    }
}
