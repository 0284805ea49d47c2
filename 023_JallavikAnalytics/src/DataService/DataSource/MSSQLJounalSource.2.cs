/*
 * Builds and runs one SQL Server statistics query over the journal call table for the requested
 * statistic kind and returns the result as a DataSet. A large switch picks, for each kind, a base
 * SELECT, the filter parameters the caller may use and, for comparison statistics, a second UNION
 * part and a trailing ORDER BY. A shared tail then runs the steps in a fixed order. A version
 * optimizer may rewrite or reject the base query. The caller's parsed WHERE clause is merged once
 * VerifyQueryParameters accepts it. The PreRetrieveData hook may edit or cancel each part. The
 * compare part is added only when both compare dates are set. RetrieveJournalDatas runs the final
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security;
using Jallavik.Analytics.DataService;
using MelmeDex;
using MelmeDex.SDK;
using NLog;
using System.ServiceModel;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// this is the main method to execute an xmla request to deliver the statistic datas.
        /// </summary>
        public DataSet GetJournalStatistics(IJallavikAnalyticsUser authorisizedUser, JounalSourceQuery query, IJallavikAnalyticsCommand command)
        {
            // sqlSelect holds the main query. It is the only part passed to the version optimizer
            // and to the merge with the caller's verified WHERE clause. An enum value with no
            // matching case leaves it empty, and then the method reaches the final return null
            // unless the optimizer fills it.
            string sqlSelect = "";
            // diffSelect is trailing text, in practice an ORDER BY 1, that is appended after the
            // compare UNION so it sorts the combined rows of both periods. It is appended even
            // when the compare part is dropped, and then it sorts only the base rows.
            string diffSelect = "";
            // sqlSelect2 holds the compare-period part. Every case that sets it begins it with "
            // UNION ", so it can be concatenated directly after sqlSelect. It stays empty for
            // statistics without a comparison, and its Length of zero then skips the whole compare
            // block near the end.
            string sqlSelect2 = "";
            // whereSelect holds a complete WHERE, GROUP BY and ORDER BY tail for the cases whose
            // filter depends on the showGroups flag. Because the tail carries the grouping and
            // sorting, it is concatenated as the last text of the base query.
            string whereSelect = "";
            // selectTemplate is a String.Format pattern for the compare-capable statistics. {0}
            // becomes the compareValue column, 0 for the base period and 1 for the compare period,
            // so callers can split the union result. Where present, {1} is an extra condition that
            // is placed inside every UNION branch.
            string selectTemplate = "";

            // A null user is tolerated here and logged as null. The query and command are
            // formatted through ToString, and the command Id is not part of this first message,
            // unlike the later log lines.
            _log.Debug("Execute xmla request on the MSSQL database. User:{0}, Query: {1}, command: {2}", authorisizedUser != null ? authorisizedUser.UserName : null, query.ToString(), command.ToString());

            // The server version is checked before any parameter is read or any SQL is built. An
            // unsupported server therefore fails at once: the same text is written to the error
            // log and thrown as a plain Exception, and nothing is sent to the database.
            if(m_dbVersion == MSSQLVersion.SqlServerOld)
            {
                _log.Error("The MSSQL database Server must be version 2008 or later, your server is not supported!");
                throw new Exception("The MSSQL database Server must be version 2008 or later, your server is not supported!");
            }

            // This is the filter whitelist for the request. Each case adds entries that pair a
            // request parameter name with a second name and the operator strings allowed for it.
            // The second name is mostly a journal column such as StartTime, LocalNumber or
            // LineName, or else the same name again. The list is read only by
            // VerifyQueryParameters, whose result decides whether the caller's WHERE clause is
            // merged into the base query.
            List<QueryParameter> queryParameter = new List<QueryParameter>();

            // m_scope is a field, not a local. It is assigned only when the command carries a
            // scope key, and this method never resets it, so it keeps whatever an earlier call
            // stored. After the debug log it is not read again in this method.
            if(command.Parameters.ContainsKey("scope"))
            {
                m_scope = command.Parameters["scope"].ToString();
                _log.Debug("Request [[{1}]]: The call scope of the current query is {0}", m_scope, command.Id);
            }

            // Each case only fills the strings and the parameter list, and nothing reaches the
            // database inside the switch. The operator arrays are passed unchanged to
            // VerifyQueryParameters, including the spaced forms " < =" and " > =", so their exact
            // spelling should be kept when cases are edited or copied.
            switch(query)
            {
                // This case counts journal rows with no grouping. lastmodify is paired with
                // StopTime while starttime is paired with StartTime, so a caller can restrict the
                // count by either timestamp. Both accept the full set of comparison operators, and
                // teamMembers also allows like.
                case JounalSourceQuery.CheckNewDatasAvailable:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lastmodify", "StopTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The condition 1<>0 is always true, so when no filter is merged the count
                    // covers every journal row. It keeps a WHERE keyword in the text for the
                    // conditions that AddWhereToSelect may add later. The single column is named
                    // count.
                    sqlSelect = "SELECT COUNT(*) as count FROM journal where 1<>0  ";

                    break;

                // This case lists the distinct project ids and names. Unlike the project
                // statistics further down, its projects parameter is paired with the bracketed
                // name [PROJECTS] rather than with projects.
                case JounalSourceQuery.GetProjects:

                    queryParameter.Add(new QueryParameter("projects", "[PROJECTS]", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Rows whose ProjectName is null are excluded, so a project known only by its
                    // id never appears. The ORDER BY ProjectName is already part of the base text
                    // before any WHERE clause is merged into it.
                    sqlSelect = "Select distinct ProjectID,ProjectName from journal where (ProjectName is not null) order by ProjectName";

                    break;

                // This case lists the distinct company names found in the journal, and customers
                // is paired with the bracketed name [CUSTOMERS]. ContactID is a constant literal
                // in every row rather than a journal column, so only ContactCompany tells the rows
                // apart.
                case JounalSourceQuery.GetCustomers:

                    queryParameter.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Because ContactID is the same constant in every row, DISTINCT effectively
                    // works on ContactCompany alone. The result is sorted by name, and rows
                    // without a company are left out.
                    sqlSelect = "SELECT distinct '' as ContactID, ContactCompany  FROM journal where (ContactCompany is not  null) order by ContactCompany";

                    break;

                // This case counts journal rows per company. No DurationConnected condition is
                // applied, so calls that never connected count towards a company as well.
                case JounalSourceQuery.GetTopCustomers:

                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "[CUSTOMERS]", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // ORDER BY 3 desc, 2 asc sorts by column position: CallCounter, the third
                    // column, descending, and ties by ContactCompany, the second column,
                    // ascending. For example, company A with 12 rows and companies C and B with 7
                    // each come back in the order A, B, C.
                    sqlSelect = "SELECT '' as ContactID,  ContactCompany ,COUNT(*) as CallCounter FROM journal where ContactCompany is not  null group by ContactCompany order by 3 desc, 2 asc";

                    break;

                // This case mirrors GetTopCustomers for projects. ProjectID is a constant literal
                // and ProjectName is the grouping key. The text has no TOP clause, so every
                // project with a name is returned in ranked order.
                case JounalSourceQuery.GetTopProjects:

                    queryParameter.Add(new QueryParameter("projects", "[PROJECTS]", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Grouping is by ProjectName only, so two project ids that share a name are
                    // merged into one row. The sort rule is the same position-based ordering as
                    // for customers.
                    sqlSelect = "SELECT '' as ProjectID,ProjectName ,COUNT(*) as CallCounter FROM journal where ProjectName is not  null group by ProjectName order by 3 desc, 2 asc";

                    break;

                // Two enum values share this case, so they build identical SQL and get the same
                // filter whitelist. Only the query value passed to the optimizer and written to
                // the log differs between them.
                case JounalSourceQuery.AgentWaitTimeCallStatistic:
                case JounalSourceQuery.ManagementSummaryWaitTimeCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // CreateScopeLimiterWhereExt receives the command and a per-row expression.
                    // Here the expression is the wait from StartTime to ConnectTime, taken as
                    // DATEDIFF in seconds from zero over the datetime difference; a wait of 47.8
                    // seconds yields 47. The returned text is placed in the SELECT list after a
                    // comma, so it has to be valid select-list syntax rather than a WHERE
                    // condition.
                    string scopeLimiter = CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )");

                    // missingCalls counts rows that never connected (DurationConnected=0) and that
                    // either have TrackerLastCall=1 or are internal outbound calls. The same
                    // missing-call test returns in most statistics below. For example, an
                    // unanswered inbound row with TrackerLastCall=0 is not counted, while an
                    // unanswered internal outbound row is counted.
                    sqlSelect = String.Format(@"select sum(case when DurationConnected=0  AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls, {0}  from journal where 1=1 ", scopeLimiter);

                    break;

                // This case returns one summary row plus one row per hour of StartTime. The rows
                // are told apart by ratiosValues: 1 marks the summary and 0 marks the hourly rows,
                // whose columns other than hour and totalCalls are fixed at 0.
                case JounalSourceQuery.RatiosStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // In the summary branch, totalCalls counts connected calls plus the missing
                    // ones. waitDurationAVG averages the StartTime-to-ConnectTime gap in
                    // milliseconds over connected inbound calls; other rows yield NULL, which AVG
                    // ignores. The average is then divided by 1000.0, so waits of 2000 and 5000 ms
                    // give 3.5. ISNULL returns 0 when no row qualifies. The final ORDER BY 3 desc,
                    // 2 asc sorts the whole union by totalCalls and then by hour.
                    sqlSelect = @"SELECT 1 as ratiosValues , 0 as hour , SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , SUM ( case when DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls,SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls , ISNULL(avg ( case when DurationConnected > 0 and outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint)  else NULL end )/ (1000 * 1e0),0) as waitDurationAVG, ISNULL ( CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) ) / ( 1000 * 1e0 ) , 0 ) as integer ) , 0 ) as durcationSum FROM journal where 1=1 union SELECT 0 as ratiosValues, DATEPART ( HOUR, StartTime ) as hour, SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls, 0 as IncomingSuccessCalls ,0 as missingCalls, 0 as missingIncomingCalls ,0 as waitDurationAVG, 0 as durcationSum FROM journal where 1=1 group by DATEPART ( HOUR, StartTime ) order by 3 desc,2 asc ";

                    break;

                // This case gives per-agent call counts for each pair of LineName and
                // LineUserName. Rows with a null LineUserName are excluded before grouping, so
                // calls without a user name do not appear under any agent.
                case JounalSourceQuery.AgentCountCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // callTotalCount counts connected rows only, and the result is sorted by it.
                    // outboundCallsMissing applies the missing test to Outbound=1, written as two
                    // OR'd branches for TrackerLastCall and Internal.
                    // inboundCallsSuccessRedirected counts connected inbound rows that carry a
                    // RedirectingNumber, so it is a subset of inboundCallsSuccess.
                    sqlSelect = @"SELECT LineName as agent,LineUserName,sum(case when DurationConnected>0 THEN 1 else 0 end) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>0 THEN 1 else 0 end) as outboundCallsSuccess,sum(case when (Outbound=1 AND DurationConnected=0  AND TrackerLastCall = 1) OR (Outbound=1 AND DurationConnected=0 AND Internal=1) THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>0 THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>0 AND RedirectingNumber is not null THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundCallsMissing FROM journal where LineUserName is not null group by LineName,LineUserName order by callTotalCount desc ";

                    break;

                // This case sums call durations in seconds for each pair of line and user. The
                // totals are split into outbound, inbound, and inbound with or without a
                // RedirectingNumber. Rows with a null LineName are excluded.
                case JounalSourceQuery.AgentDurationCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Each duration is DisconnectTime minus ConnectTime in milliseconds, cast to
                    // bigint so the SUM can exceed the int range, then divided by 1000.0, rounded
                    // to whole seconds and cast to integer. ISNULL returns 0 when no row
                    // contributes. Example: rows of 1400 ms and 2300 ms sum to 3700 ms, which is
                    // 3.7 s and rounds to 4. Only the summed total is rounded.
                    sqlSelect = @"SELECT LineName as agent,LineUserName, ISNULL ( CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as callDurationTotalCount ,   ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 1 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)   else 0 end )/ 1000 * 1e0 , 0 ) as integer ) , 0 ) as outboundCallsDuration , ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)  else 0 end )/(1000 * 1e0) , 0 ) as integer ) , 0 ) as inboundCallsDuration , ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 0 AND RedirectingNumber is not null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)  else 0 end )/(1000 * 1e0)  , 0 ) as integer ) , 0 ) as inboundCallsDurationRedirect ,  ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 0 AND RedirectingNumber is null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end )/(1000 * 1e0) , 0 ) as integer ) , 0 ) as inboundCallsDurationDirect FROM journal where LineName is not null group by LineName,LineUserName order by callDurationTotalCount desc ";

                    break;

                // This is the inbound service level for agents. The base condition Outbound=0
                // restricts every column, and the outbound parameter is not in this whitelist, so
                // the caller cannot switch direction.
                case JounalSourceQuery.AgentInboundCallStatisticServicelevel:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // scopeLimiter is reassigned here with a different expression: each row's
                    // connected duration rounded to whole seconds, with ISNULL giving 0 when
                    // either time is null. For example, 59.6 seconds becomes 60, and a row with no
                    // ConnectTime becomes 0. As before, the result is placed in the SELECT list.
                    scopeLimiter = CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)");

                    // callConnectedTotal counts connected rows, and callsMissing counts unanswered
                    // inbound rows with TrackerLastCall=1. The scope columns follow in the same
                    // single row. Since the WHERE clause already requires Outbound=0, the Outbound
                    // test inside callsMissing always holds.
                    sqlSelect = String.Format(@"SELECT sum(case when DurationConnected>0 THEN 1 else 0 end) as callConnectedTotal, sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=0", scopeLimiter);

                    break;

                // This case breaks missed inbound calls down with data from a second table. It is
                // the only case here that whitelists trackerlastcall as a filter. It also accepts
                // customers and projects, but not redirectingfromline.
                case JounalSourceQuery.MissingCallStatisticInbound:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("trackerlastcall", "trackerlastcall", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));

                    // journal is joined to journal_analyticsInfo on ConnectionID with an implicit
                    // comma join, so only journal rows that have a matching analytics row are
                    // counted. Rows are limited to never-connected calls with TrackerLastCall=1.
                    // AppointmentBusy counts HasAppointment 1 or 2, AppointmentOutOfOffice counts
                    // 3, busy sums the Busy column and total counts all matched rows.
                    sqlSelect = @"SELECT SUM(Busy) as busy, SUM(case when HasAppointment=1 OR HasAppointment=2 THEN 1 else 0 end) as AppointmentBusy, SUM(case when HasAppointment=3 THEN 1 else 0 end) as AppointmentOutOfOffice, COUNT(*) as total FROM journal,journal_analyticsInfo where journal.ConnectionID=journal_analyticsInfo.ConnectionID AND DurationConnected=0 AND TrackerLastCall=1  ";

                    // These checks run after the SQL text is built but before the optimizer. A
                    // pending migration is reported first and an unfinished preparation of the
                    // statistic table second. Either exception leaves the method before anything
                    // is queried. Both flags are fields of the class that this method reads but
                    // never assigns.
                    if(m_databaseMigrationNecessary)
                    {
                        throw new ExceptionNoDatabaseMigration();
                    }

                    if(!m_prepareStatistikTableComplete)
                    {
                        throw new ExceptionStatisticDatasNotPrepered();
                    }

                    break;

                // This is the outbound service level for agents. It returns two rows instead of
                // two columns, and it accepts a projects filter but no outbound parameter.
                case JounalSourceQuery.AgentOutgoingCallStatisticServicelevel:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The union returns two rows told apart by the second column: 0 carries the
                    // count of connected outbound calls, and 1 the count of missed outbound calls
                    // (TrackerLastCall=1 or Internal). A UNION takes its column names from the
                    // first SELECT, so both rows are read as callCount and callCountMissing. UNION
                    // also removes duplicate rows, but the differing second column keeps the two
                    // rows apart.
                    sqlSelect = @"SELECT count(*) as callCount, 0 as callCountMissing FROM journal where DurationConnected>0 and Outbound=1 union SELECT count(*) as callCountSuccess, 1 as callCountMissing FROM journal where DurationConnected=0 and Outbound=1 AND (TrackerLastCall = 1 OR Internal=1) ";

                    break;

                // This case returns a single count of connected calls that have a LineName.
                // Without a merged filter it covers the whole journal.
                case JounalSourceQuery.TotalExternalAgentCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Both conditions must hold, so calls that never connected and calls without a
                    // line name are left out of CallCounter.
                    sqlSelect = "SELECT COUNT(*) as CallCounter FROM journal where (LineName is not null) and DurationConnected>0 ";

                    break;

                // This case returns the total connected duration, in whole seconds, over calls
                // that have a LineName. There is no grouping, so the result is one row.
                case JounalSourceQuery.TotalExternalAgentDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The bigint milliseconds are summed first and the total is divided and
                    // rounded once. Three calls of 400 ms each therefore give 1200 ms, or 1
                    // second, rather than three rounded zeros.
                    sqlSelect = "SELECT ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) /(1000 * 1e0), 0 ) as integer ),0) as CallDuration FROM journal where (LineName is not null) and DurationConnected>0 ";

                    break;

                // This case returns the five lines with the most connected calls. TOP 5 is applied
                // after ORDER BY CallCounter desc, and SQL Server picks an unspecified row among
                // equal counts at the fifth place.
                case JounalSourceQuery.AgentTopCaller:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Grouping is by both LineName and LineUserName, so a line that appears with
                    // two user names takes two of the five places.
                    sqlSelect = "SELECT TOP 5 LineName as agent ,COUNT(*) as CallCounter,LineUserName FROM journal where (LineName is not null) and DurationConnected>0 group by LineName,LineUserName order by CallCounter desc";
                    break;

                // This case returns the connected call count for every LineName. There is no TOP,
                // no ordering and no grouping by user, which leaves sorting and limiting to the
                // consumer.
                case JounalSourceQuery.AgentTopCallerCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Because only LineName is grouped, all user names on one line add up to a
                    // single CallCounter, unlike the ranked variant above.
                    sqlSelect = "SELECT LineName as agent ,COUNT(*) as CallCounter FROM journal where DurationConnected > 0 group by LineName";
                    break;

                // This case returns the summed duration per LineName with no DurationConnected
                // condition. A row that never connected contributes its DisconnectTime minus
                // ConnectTime, or nothing when either time is null, since SUM skips NULL values.
                case JounalSourceQuery.AgentTopCallerByDurationCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The condition 1=1 leaves the base query unfiltered, so only merged
                    // conditions narrow it. The rows come back unordered.
                    sqlSelect = "SELECT LineName as agent ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) ) /(1000 * 1e0), 0 ) as integer ),0) as CallDuration FROM journal where 1=1 group by LineName ";

                    break;

                // This case returns the five lines with the largest summed connected duration.
                // LineUserName stays part of the grouping, so one line with two user names can
                // occupy two places.
                case JounalSourceQuery.AgentTopCallerByDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // CallDuration is rounded per group after summing and then used for the
                    // ranking. Two groups whose exact sums differ by less than half a second can
                    // therefore tie after rounding.
                    sqlSelect = "SELECT TOP 5 LineName as agent ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) ) / (1000 * 1e0) , 0 ) as integer ),0) as CallDuration,LineUserName FROM journal where (LineName is not null) and DurationConnected>0 group by LineName,LineUserName order by CallDuration desc";

                    break;

                // This case returns a summary row with ratiosValues=1 over calls that have a
                // company. A second row with ratiosValues=0 reuses the totalCalls column for the
                // number of distinct companies that have at least one connected call.
                case JounalSourceQuery.CustomerRatiosStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Here the wait is divided by 1000.0 for each row before averaging, whereas
                    // RatiosStatistics averages milliseconds and divides afterwards. Both give the
                    // same mean; waits of 2000 and 5000 ms average to 3.5 s either way. This union
                    // has no ORDER BY, so the order of the two rows is not fixed.
                    sqlSelect = @"SELECT 1 as ratiosValues ,  SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls, SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , SUM ( case when DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls  , SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls, ISNULL(avg ( case when DurationConnected > 0 and outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) / (1000 * 1e0) else NULL end ),0) as waitDurationAVG , ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0 ) , 0 ) as integer ),0) as durcationSum  FROM journal where ContactCompany is not null union SELECT 0 as ratiosValues , count(DISTINCT ContactCompany) as totalCalls, 0 as IncomingSuccessCalls ,0 as missingCalls  ,0 as missingIncomingCalls ,0 as waitDurationAVG, 0 as durcationSum FROM journal where ContactCompany is not null and  DurationConnected>0";

                    break;

                // This case has the same shape as the agent wait-time statistic but is limited to
                // calls with a ContactCompany. The scope columns are built inline from the wait in
                // seconds, without the scopeLimiter variable.
                case JounalSourceQuery.CompanyWaitTimeCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The scope text is produced inside String.Format, so
                    // CreateScopeLimiterWhereExt runs while the case is built, as in the agent
                    // case. Its output follows missingCalls in the SELECT list.
                    sqlSelect = String.Format(@"select sum(case when DurationConnected=0  AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls, {0} from journal where ContactCompany is not null", CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )"));

                    break;

                // This case counts calls per company and CTIServerUserName. teamMembers is not
                // whitelisted here, unlike in the other company cases.
                case JounalSourceQuery.CompanyTop5InternalTeam:

                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Only connected calls where both the company and CTIServerUserName are set
                    // are counted. The text has no TOP clause, so every pair is returned, sorted
                    // by CallCounter descending.
                    sqlSelect = @"SELECT ContactCompany as company ,CTIServerUserName,COUNT(*) as CallCounter FROM journal  where CTIServerUserName is not null and ContactCompany is not null and DurationConnected>0 group by ContactCompany,CTIServerUserName order by CallCounter desc";

                    break;

                // This case returns the five companies with the most connected calls. The
                // showGroups flag switches the filter applied to the calls.
                case JounalSourceQuery.CompanyTopCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // This default tail covers every connected call that has a company. It
                    // contains the WHERE, GROUP BY and ORDER BY, so it has to stay the last text
                    // of the query.
                    whereSelect = " where ContactCompany is not null and DurationConnected>0 group by ContactCompany order by CallCounter desc";

                    // showGroups is compared through its string form against "True", which is what
                    // Boolean.ToString produces for true. Other spellings such as "true" keep the
                    // default tail. When the flag matches, only calls with a null
                    // CTIServerUserName are counted.
                    if(command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        // t.[CTIServerUserName] must be null 
                        whereSelect = " where CTIServerUserName is null and ContactCompany is not null and DurationConnected>0 group by ContactCompany order by CallCounter desc";
                    }

                    // whereSelect begins with a space, so the plain concatenation after FROM
                    // journal still yields valid SQL.
                    sqlSelect = @"SELECT TOP 5 ContactCompany as company ,COUNT(*) as CallCounter FROM journal " + whereSelect;

                    break;

                // This case returns the connected call count for every company, unsorted and
                // without TOP. It has no showGroups handling, so calls with a CTIServerUserName
                // are always included.
                case JounalSourceQuery.CompanyTopCallsCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The GROUP BY ends the text with no ORDER BY, so the row order is left to the
                    // database.
                    sqlSelect = @"SELECT ContactCompany as company ,COUNT(*) as CallCounter FROM journal where ContactCompany is not null and DurationConnected>0 group by ContactCompany ";

                    break;

                // This case returns the five companies with the largest summed connected duration,
                // and it uses the same showGroups switch as CompanyTopCalls.
                case JounalSourceQuery.CompanyTopCallsByDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // ORDER BY refers to the select-list alias CallDuration, which SQL Server
                    // allows in an ORDER BY clause. The tail is again the last text of the query.
                    whereSelect = " where ContactCompany is not null and DurationConnected>0 group by ContactCompany order by CallDuration desc";

                    if(command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        // t.[CTIServerUserName] must be null 
                        whereSelect = " where CTIServerUserName is null and ContactCompany is not null and DurationConnected>0 group by ContactCompany order by CallDuration desc";
                    }

                    // Here the base text ends directly at FROM journal, and the leading space of
                    // whereSelect separates the two when they are concatenated.
                    sqlSelect = @"SELECT TOP 5 ContactCompany as company ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ),0) as CallDuration FROM journal" + whereSelect;

                    break;

                // This case returns the summed duration per company and CTIServerUserName. Despite
                // the case name the text has no TOP clause, and there is no showGroups handling.
                case JounalSourceQuery.CompanyTop5ByDurationInternalTeam:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Rows with a null CTIServerUserName are not filtered out here, so they form
                    // their own group for each company.
                    sqlSelect = @"SELECT ContactCompany as company , CTIServerUserName ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ),0) as CallDuration FROM journal where ContactCompany is not null and DurationConnected>0 group by ContactCompany,CTIServerUserName order by CallDuration desc";
                    break;

                // This case returns the summed connected duration for every company, unsorted and
                // without TOP.
                case JounalSourceQuery.CompanyTopCallerByDurationCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The rounding is applied to each company's total, so the values are whole
                    // seconds that can be compared directly with the ranked variant.
                    sqlSelect = @"SELECT ContactCompany as company ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0)  , 0 ) as integer ),0) as  CallDuration FROM journal where ContactCompany is not null and DurationConnected>0 group by ContactCompany ";

                    break;

                // This case computes two totals in seconds in one pass: other for calls with a
                // company and no_company for calls without one. The CASE sends each row's
                // milliseconds into exactly one of the two sums.
                case JounalSourceQuery.TotalExternalCompanyCallsDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The condition 1=1 keeps a WHERE keyword in place. When showGroups matches,
                    // it is replaced by the CTIServerUserName null test rather than extended with
                    // it.
                    whereSelect = " where 1=1";

                    if(command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        // t.[CTIServerUserName] must be null 
                        whereSelect = " where CTIServerUserName is null ";
                    }

                    // Example: one call of 1500 ms with a company and one of 800 ms without give
                    // other 2 and no_company 1, because 1.5 and 0.8 each round to the nearest
                    // whole second.
                    sqlSelect = @"select ISNULL(CAST(ROUND(SUM(case when (ContactCompany is not null) then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as other, ISNULL(CAST(ROUND(SUM(case when (ContactCompany is null) then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as no_company from journal " + whereSelect;

                    break;

                // This case counts connected calls into other, for calls with a company, or into
                // no_company, for calls without one. Calls with DurationConnected=0 fall into
                // neither column.
                case JounalSourceQuery.TotalExternalCompanyCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // This case has no showGroups handling, so calls with and without a
                    // CTIServerUserName are both counted.
                    sqlSelect = @"select SUM(case when (ContactCompany is not null and DurationConnected>0) then 1 else 0 end) as other, SUM(case when (ContactCompany is null and DurationConnected>0) then 1 else 0 end) as no_company from journal where 1=1 ";

                    break;

                // This case returns the top 50 companies by callTotalCount. Here callTotalCount is
                // count(*), so it includes calls that never connected, unlike the agent version,
                // which counts connected calls only.
                case JounalSourceQuery.CompanyCountCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // This default tail keeps every call that has a company. The showGroups branch
                    // adds the CTIServerUserName null test but keeps the grouping and ordering the
                    // same.
                    whereSelect = " where ContactCompany is not null group by ContactCompany order by callTotalCount desc ";

                    if(command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        // t.[CTIServerUserName] must be null 
                        whereSelect = " where ContactCompany is not null and CTIServerUserName is null group by ContactCompany order by callTotalCount desc ";
                    }

                    // TOP 50 takes the first 50 rows after the ORDER BY in whereSelect. The other
                    // columns use the same success and missing tests as the agent count statistic.
                    sqlSelect = @"SELECT TOP 50 ContactCompany as company,count(*) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>0 THEN 1 else 0 end) as outboundCallsSuccess,sum(case when (Outbound=1 AND DurationConnected=0  AND TrackerLastCall = 1) OR (Outbound=1 AND DurationConnected=0 AND Internal=1) THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>0 THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>0 AND RedirectingNumber is not null THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected=0 AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundCallsMissing FROM journal " + whereSelect;

                    break;

                // This case gives the company count statistic split by CTIServerUserName. Only
                // calls with both a company and a CTIServerUserName are counted, and there is no
                // TOP.
                case JounalSourceQuery.CompanyCountCallStatisticCompanyIternalTeam:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // This query applies the showGroups idea the other way round: every row needs
                    // a non-null CTIServerUserName, so it contains exactly the calls that the
                    // showGroups filter of CompanyCountCallStatistic drops.
                    sqlSelect = @"SELECT ContactCompany as company,CTIServerUserName, count(*) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>0 THEN 1 else 0 end) as outboundCallsSuccess,sum(case when (Outbound=1 AND DurationConnected=0  AND TrackerLastCall = 1) OR (Outbound=1 AND DurationConnected=0 AND Internal=1) THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>0 THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>0 AND RedirectingNumber is not null THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected=0 AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundCallsMissing FROM journal  where ContactCompany is not null  and CTIServerUserName is not null group by ContactCompany,CTIServerUserName order by callTotalCount desc ";
                    break;

                // This case returns the top 50 companies by summed duration, split into outbound,
                // inbound, and inbound with or without redirect. The showGroups flag switches the
                // filter.
                case JounalSourceQuery.CompanyDurationCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    whereSelect = " where ContactCompany is not null group by ContactCompany order by callDurationTotalCount desc ";

                    if(command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        // t.[CTIServerUserName] must be null 
                        whereSelect = " where ContactCompany is not null and CTIServerUserName is null group by ContactCompany order by callDurationTotalCount desc ";
                    }

                    // Every duration column uses parentheses around 1000 * 1e0, so each sum is
                    // divided as a float and rounded to whole seconds. The inbound redirect and
                    // direct columns together make up inboundCallsDuration, apart from rounding.
                    sqlSelect = @"SELECT TOP 50 ContactCompany as company,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0)  , 0 ) as integer ),0)  as callDurationTotalCount,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=1 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0) as outboundCallsDuration, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDuration,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  RedirectingNumber is not null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationRedirect,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  RedirectingNumber is null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationDirect FROM journal " + whereSelect;
                    break;

                // This case returns the duration breakdown for each company and CTIServerUserName
                // pair. It has no TOP and no showGroups handling.
                case JounalSourceQuery.CompanyDurationCallStatisticCompanyInternalTeam:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Both the company and the CTIServerUserName have to be set, so calls without
                    // a user name do not appear here even though they are counted by the
                    // company-level statistic.
                    sqlSelect = @"SELECT ContactCompany as company, CTIServerUserName, ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0)  , 0 ) as integer ),0)  as callDurationTotalCount,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=1 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0) as outboundCallsDuration, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDuration,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  RedirectingNumber is not null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationRedirect,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  RedirectingNumber is null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationDirect FROM journal where ContactCompany is not null  and CTIServerUserName is not null group by ContactCompany,CTIServerUserName order by callDurationTotalCount desc ";

                    break;

                // This case returns one row per hour of StartTime, from 0 to 23, for calls that
                // have a company. An hour with no calls is absent from the result rather than
                // returned with zeros.
                case JounalSourceQuery.CompanyCallsPerHour:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // count is the total of connected and missed calls. outbound and inbound apply
                    // the same test per direction, where an inbound call counts as missed only
                    // with TrackerLastCall=1. The Success columns count connected calls only. An
                    // hour with 3 connected inbound calls and 1 missed inbound call with
                    // TrackerLastCall=1 gives inbound 4, inboundMissing 1 and inboundSuccess 3.
                    sqlSelect = @"SELECT DATEPART ( HOUR , StartTime ) as hour , SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as count , SUM ( case when Outbound=1 and (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ,SUM ( case when Outbound=0 and (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1))) then 1 else 0 end) as inbound,SUM ( case when Outbound=0 AND RedirectingNumber is not null AND (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1))) then 1 else 0 end) as inboundRedirect, sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundMissing, sum(case when DurationConnected=0 and Outbound=1 AND (TrackerLastCall = 1 OR Internal=1) THEN 1 else 0 end) as outboundMissing, sum(case when Outbound=0 AND DurationConnected=0 AND RedirectingNumber is not null AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundMissingRedirect, sum(case when Outbound=0 and  DurationConnected > 0 THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > 0 THEN 1 else 0 end) as outboundSuccess, sum(case when Outbound=0 and DurationConnected > 0 and RedirectingNumber is not null THEN 1 else 0 end)  as inboundSuccessRedirect FROM journal  WHERE ContactCompany is not null   group by DATEPART ( HOUR, StartTime )";

                    // order by 1 sorts the rows by hour. It is appended separately, after the
                    // GROUP BY that is already in the text.
                    sqlSelect += " order by 1";

                    break;

                // This case gives the company counterpart of the inbound service level. It is
                // restricted to inbound calls that have a company, and the outbound parameter is
                // not whitelisted.
                case JounalSourceQuery.CompanyInboundCallStatisticServicelevel:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The same rounded connected-duration expression as in the agent inbound
                    // service level is passed in, so both statistics produce scope columns in the
                    // same units.
                    scopeLimiter = CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)");

                    // The text ends with trailing spaces after the company condition. Conditions
                    // added later are joined to this WHERE by AddWhereToSelect.
                    sqlSelect = String.Format(@"SELECT sum(case when DurationConnected>0 THEN 1 else 0 end) as callConnectedTotal, sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=0 AND ContactCompany is not null  ", scopeLimiter);

                    break;

                // This case gives the company counterpart of the outbound service level, again as
                // two rows that are told apart by the second column.
                case JounalSourceQuery.CompanyOutgoingCallStatisticServicelevel:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("customers", "customers", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // As in the agent variant, the second column separates the connected outbound
                    // row (0) from the missed outbound row (1). The column names come from the
                    // first SELECT of the union.
                    sqlSelect = @"SELECT count(*) as callCount, 0 as callCountMissing FROM journal where DurationConnected>0 and Outbound=1 union SELECT count(*) as callCountSuccess, 1 as callCountMissing FROM journal where ContactCompany is not null AND DurationConnected=0 and Outbound=1 AND (TrackerLastCall = 1 OR Internal=1) ";

                    break;

                // This case returns a single summary row over calls with a project name. Unlike
                // the customer variant, there is no second row with a distinct count.
                case JounalSourceQuery.ProjectRatiosStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // ratiosValues is always 1 because there is no union. The columns match the
                    // RatiosStatistics summary, so a consumer can read the row in the same way.
                    sqlSelect = "SELECT 1 as ratiosValues ,  SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls, SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , SUM ( case when DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls  , SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls ,ISNULL(avg ( case when DurationConnected > 0 and outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) / (1000 * 1e0) else NULL end ),0) as waitDurationAVG , ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) )/(1000 * 1e0) , 0 ) as integer ),0) as durcationSum  FROM journal where ProjectName is not null ";

                    break;

                // This case returns per-project counts sorted by callTotalCount, which is count(*)
                // and therefore includes calls that never connected.
                case JounalSourceQuery.ProjectCountCallStatistic:

                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Here outboundCallsMissing counts only calls with TrackerLastCall=1, without
                    // the Internal branch that the agent and company versions include. Figures
                    // from this column are therefore not directly comparable with theirs.
                    sqlSelect = "SELECT ProjectName as project,count(*) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>0 THEN 1 else 0 end) as outboundCallsSuccess,sum(case when Outbound=1 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>0 THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>0 AND RedirectingNumber is not null THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundCallsMissing FROM journal where  ProjectName is not null group by ProjectName order by callTotalCount desc ";
                    break;

                // This case gives the project counterpart of the wait-time statistic. It is
                // limited to calls that have a ProjectName, and the scope columns are built inline
                // from the wait in seconds.
                case JounalSourceQuery.ProjectWaitTimeCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The missingCalls definition matches the agent and company wait-time cases,
                    // so the three statistics differ only in their row filter.
                    sqlSelect = String.Format(@"select sum(case when DurationConnected=0  AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls, {0} from journal where ProjectName is not null", CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )"));

                    break;

                // This case returns per-project duration sums in seconds with the same five
                // duration columns as the company version. It has no TOP.
                case JounalSourceQuery.ProjectDurationCallStatistic:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Calls without a ProjectName are excluded before grouping, and the result is
                    // sorted by callDurationTotalCount descending.
                    sqlSelect = @"SELECT ProjectName as project,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0)  , 0 ) as integer ),0)  as callDurationTotalCount,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=1 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0) as outboundCallsDuration, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDuration,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  RedirectingNumber is not null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationRedirect,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  RedirectingNumber is null then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationDirect  FROM journal where ProjectName is not null group by ProjectName order by callDurationTotalCount desc ";

                    break;

                // This case gives the project counterpart of the inbound service level, limited to
                // inbound calls that have a project name.
                case JounalSourceQuery.ProjectInboundCallStatisticServicelevel:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The scope text is again built from each call's rounded connected duration,
                    // with 0 when the times are missing.
                    scopeLimiter = CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)");

                    // The single result row combines the counts with the scope columns for inbound
                    // calls that have a project.
                    sqlSelect = String.Format(@"SELECT sum(case when DurationConnected>0 THEN 1 else 0 end) as callConnectedTotal, sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=0 AND ProjectName is not null   ", scopeLimiter);

                    break;

                // This case returns the project counterpart of calls per hour, with the same
                // columns as CompanyCallsPerHour except the combined count column.
                case JounalSourceQuery.ProjectCallsPerHour:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // An hour appears only if at least one call in it has a ProjectName. The
                    // outbound, inbound, missing and success columns follow the same rules as in
                    // the company version.
                    sqlSelect = @"SELECT DATEPART ( HOUR , StartTime ) as hour ,  SUM ( case when Outbound=1 and (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ,SUM ( case when Outbound=0 and (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1))) then 1 else 0 end) as inbound,SUM ( case when Outbound=0 AND RedirectingNumber is not null AND (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1))) then 1 else 0 end) as inboundRedirect, sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundMissing, sum(case when DurationConnected=0 and Outbound=1 AND (TrackerLastCall = 1 OR Internal=1) THEN 1 else 0 end) as outboundMissing, sum(case when Outbound=0 AND DurationConnected=0 AND RedirectingNumber is not null AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundMissingRedirect, sum(case when Outbound=0 and  DurationConnected > 0 THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > 0 THEN 1 else 0 end) as outboundSuccess, sum(case when Outbound=0 and DurationConnected > 0 and RedirectingNumber is not null THEN 1 else 0 end)  as inboundSuccessRedirect  FROM journal  WHERE ProjectName is not null group by DATEPART ( HOUR, StartTime ) ";
                    // The appended order by 1 sorts the rows by hour.
                    sqlSelect += " order by 1";

                    break;

                // This case gives the project counterpart of the outbound service level. Both
                // branches of the union require ProjectName to be set.
                case JounalSourceQuery.ProjectOutgoingCallStatisticServicelevel:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The second column again separates the connected row (0) from the missed row
                    // (1), and the column names are taken from the first SELECT.
                    sqlSelect = @"SELECT count(*) as callCount, 0 as callCountMissing FROM journal where DurationConnected>0 and Outbound=1  AND ProjectName is not null union SELECT count(*) as callCountSuccess, 1 as callCountMissing FROM journal where DurationConnected=0 and Outbound=1 AND (TrackerLastCall = 1 OR Internal=1)  AND ProjectName is not null ";

                    break;

                // This case returns the five projects with the most connected calls.
                case JounalSourceQuery.ProjectTopCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // TOP 5 follows ORDER BY CallCounter desc, so SQL Server picks an unspecified
                    // project among equal counts at the fifth place.
                    sqlSelect = "SELECT TOP 5 ProjectName as project ,COUNT(*) as CallCounter FROM journal where ProjectName is not null and DurationConnected>0 group by ProjectName order by CallCounter desc";
                    break;

                // This case returns the connected call count for every project, unsorted and
                // without TOP, for comparison views.
                case JounalSourceQuery.ProjectTopCallerCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    sqlSelect = "SELECT ProjectName as project ,COUNT(*) as CallCounter FROM journal where ProjectName is not null and DurationConnected>0 group by ProjectName";
                    break;

                // This case returns two counts in one row. other counts every call with a project
                // name, connected or not, while no_company counts only connected calls without
                // one. The alias no_company is the same as in the company version.
                case JounalSourceQuery.TotalExternalProjectCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // A call that never connected and has a project name still adds 1 to other,
                    // because that CASE tests only ProjectName.
                    sqlSelect = "select SUM(case when (ProjectName is not null ) then 1 else 0 end) as other, SUM(case when (ProjectName is null  and DurationConnected>0) then 1 else 0 end) as no_company from journal where 1=1 ";

                    break;

                // This case returns the five projects with the largest summed connected duration.
                case JounalSourceQuery.ProjectTopCallsByDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The duration is summed in milliseconds, divided once per project and
                    // rounded, and the ranking uses the rounded value.
                    sqlSelect = "SELECT TOP 5 ProjectName as project ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ),0) as CallDuration  FROM journal where ProjectName is not null and DurationConnected>0 group by ProjectName order by CallDuration desc";

                    break;

                // This case returns the summed connected duration for every project, unsorted and
                // without TOP.
                case JounalSourceQuery.ProjectTopCallsByDurationCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    sqlSelect = "SELECT ProjectName as project ,ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ),0) as CallDuration FROM journal where ProjectName is not null and DurationConnected>0 group by ProjectName";

                    break;

                // This case splits the total duration in seconds between calls with a project
                // (other) and without one (no_project). No DurationConnected condition is applied.
                case JounalSourceQuery.TotalExternalProjectCallsDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("projects", "projects", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The CASE expressions send each call's milliseconds into exactly one sum. A
                    // call of 2600 ms with a project and one of 300 ms without give other 3 and
                    // no_project 0.
                    sqlSelect = "select ISNULL(CAST(ROUND(SUM(case when (ProjectName is not null) then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as other, ISNULL(CAST(ROUND(SUM(case when (ProjectName is null) then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as no_project from journal where 1=1 ";

                    break;

                // This is the first compare-capable case. The same template is rendered twice with
                // compareValue 0 and 1, which gives one summary row for the base period and, when
                // the dates are supplied, one for the compare period.
                case JounalSourceQuery.ManagementSummaryRatiosCountStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // durcationSum here divides each call's milliseconds by 1000.0 before summing
                    // and then rounds the total. Calls of 1400 and 2300 ms give 1.4 + 2.3 = 3.7,
                    // which rounds to 4. The wait average also divides per call before averaging.
                    selectTemplate = @"SELECT SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , SUM ( case when DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls,SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls , ISNULL(avg ( case when DurationConnected > 0 and outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) / (1000 * 1e0) else NULL end ),0) as waitDurationAVG , ISNULL(CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0) ) , 0 ) as integer ),0) as durcationSum , {0} as compareValue FROM journal where 1=1 ";

                    // The template contains only {0}, and String.Format ignores the extra empty
                    // argument. The base copy gets compareValue 0.
                    sqlSelect = String.Format(selectTemplate, 0, "");

                    // The compare copy gets compareValue 1 and a leading UNION. It reaches the
                    // database only when both compare dates are present, and it then receives its
                    // own WHERE clause from AddWhereToSelect below.
                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1);

                    break;

                // This case returns raw rows for each call instead of aggregates, once per period,
                // so the consumer computes the duration figures itself.
                case JounalSourceQuery.ManagementSummaryRatiosDurationStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Each period is itself a union of two branches. The first gives inbound calls
                    // with their wait in milliseconds and a null callDurationSec, despite the Sec
                    // in the name. The second gives every call with a ConnectTime, with
                    // DurationConnected as callDurationSec and a null waitDurationSec. The {1}
                    // slot appears only in the first branch.
                    selectTemplate = @"SELECT  cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) as waitDurationSec, null as callDurationSec,Internal as internal , {0} as compareValue FROM journal where ConnectTime is not null and Outbound=0 {1} union SELECT  null as waitDurationSec, DurationConnected as callDurationSec,Internal as internal , {0} as compareValue FROM journal where ConnectTime is not null ";

                    // Both slots are filled, {1} with an empty string, so the base copy has no
                    // extra condition in its first branch.
                    sqlSelect = String.Format(selectTemplate, 0, "");

                    // The compare copy also passes an empty string for {1}, so the two periods
                    // differ only in compareValue and in the WHERE clause added later.
                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1, "");

                    break;

                // This case returns quarter-hour call counts split by direction, for the base
                // period and an optional compare period.
                case JounalSourceQuery.CallTimlineInOutCalls24H:

                    queryParameter.Add(new QueryParameter("teammembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // datum packs the hour and the quarter into one number: hour*100 plus the
                    // minute rounded down to 0, 15, 30 or 45 by integer division. A call at 14:37
                    // gives 1400 + (37/15)*15 = 1400 + 30 = 1430. The outbound column marks the
                    // row kind: 1 for outbound calls, 0 for inbound calls and 2 for inbound calls
                    // that never connected, so kind 2 rows are also counted in kind 0.
                    selectTemplate = @"SELECT DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound, {0} as compareValue  FROM journal where Outbound=1 {1} group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 union select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound , {0} as compareValue FROM journal where Outbound=0 {1} group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 union select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, COUNT(*) as count,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue  FROM journal where Outbound=0 and DurationConnected=0 {1} group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15";

                    sqlSelect = String.Format(selectTemplate, 0, "");

                    // The ORDER BY is kept apart and appended last, so it follows the compare
                    // UNION and sorts the rows of both periods together.
                    diffSelect = "order by 1";

                    // Only the compare copy gets the extra condition [TEAMS]='*' inside each of
                    // its branches. The base copy received an empty string in the same slot.
                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1, " AND [TEAMS]='*' ");

                    break;

                // This is the duration counterpart of the 24-hour timeline. It has no compare
                // part, so sqlSelect2 stays empty and the ORDER BY is already at the end of the
                // base text.
                case JounalSourceQuery.CallTimlineInOutDurationCalls24H:

                    queryParameter.Add(new QueryParameter("teammembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // duration sums DurationConnected per quarter-hour bucket. Kind 2 also
                    // requires TrackerLastCall=1, and because those calls have DurationConnected=0
                    // its duration column adds up zeros. The internal column counts internal calls
                    // in each bucket.
                    sqlSelect = @"SELECT DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound FROM journal where Outbound=1 group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 union select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound  FROM journal where Outbound=0 group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 union select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, SUM(DurationConnected) as duration,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected=0  AND TrackerLastCall = 1 group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 order by 1";

                    break;

                // This case returns call counts per hour across several days, in the same three
                // row kinds and with an optional compare period.
                case JounalSourceQuery.CallTimlineInOutCalls7D:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // datum is month*10000 + day*100 + hour. A call in the third month, on day 5,
                    // at hour 9 gives 30000 + 500 + 9 = 30509. The year is not part of the key, so
                    // the same month, day and hour in different years land in the same bucket.
                    selectTemplate = @"SELECT DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, COUNT(*) as count , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound, {0} as compareValue FROM journal where Outbound=1 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, COUNT(*) as count ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal , 0 as outbound, {0} as compareValue FROM journal where Outbound=0 {1} group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue FROM journal where Outbound=0 and DurationConnected=0 {1} group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime )";

                    // Here the ORDER BY is assigned before the two formatted parts are built. Only
                    // the order of the assignments differs from the 24-hour case, and the result
                    // is the same.
                    diffSelect = "order by 1";

                    // The base copy again gets compareValue 0 and an empty {1}.
                    sqlSelect = String.Format(selectTemplate, 0, "");

                    // The compare copy again adds [TEAMS]='*' wherever the template has a {1}
                    // slot.
                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1, " AND [TEAMS]='*' ");

                    break;

                // This is the duration counterpart of the multi-day timeline. It has no compare
                // part, and its buckets use the same month, day and hour key.
                case JounalSourceQuery.CallTimlineInOutDurationCalls7D:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Kind 2 requires TrackerLastCall=1, so it counts only missed inbound calls
                    // that meet that test, and its duration column sums zeros for them.
                    sqlSelect = @"SELECT DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound FROM journal where Outbound=1 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, SUM(DurationConnected) as duration ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal , 0 as outbound FROM journal where Outbound=0 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected=0  AND TrackerLastCall = 1 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime )";

                    // The ORDER BY is appended to sqlSelect itself, because no compare part will
                    // follow it.
                    sqlSelect += " order by 1";

                    break;

                // This case returns per-day totals for the base period and the compare period.
                case JounalSourceQuery.ManagementSummaryTimeCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Convert style 111 renders the date as yyyy/mm/dd text, so the later order by
                    // 1 sorts the days chronologically even though they are strings.
                    // successedCalls counts connected calls in any direction, while totalCalls
                    // also adds the missed ones. The column is named CompareValue here, with a
                    // capital C.
                    selectTemplate = @"SELECT convert ( varchar , StartTime , 111 ) as datum , SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls ,SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , sum ( case WHEN DurationConnected > 0 THEN 1 ELSE 0 END ) as successedCalls , sum(case when DurationConnected=0  AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls , SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls,ISNULL ( CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as totalCallDuration, {0} as CompareValue  FROM journal  WHERE 1=1  GROUP BY convert ( varchar , StartTime , 111 )";

                    // The template contains only {0}, so a single argument is enough.
                    sqlSelect = String.Format(selectTemplate, 0);

                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1);

                    // This ORDER BY starts with a space and is added after the optional compare
                    // UNION.
                    diffSelect = " order by 1";
                    break;

                // This case groups by hour of day only, so the same hour on different days is
                // summed into one row for each period.
                case JounalSourceQuery.ManagementSummaryTimeCompare24h:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // The columns match the per-day variant, so a consumer can read both with the
                    // same code. Only the datum key changes, to the hour from 0 to 23.
                    selectTemplate = @"SELECT DATEPART ( HOUR, StartTime ) as datum , SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls ,sum ( case WHEN DurationConnected > 0 THEN 1 ELSE 0 END ) as successedCalls , sum(case when DurationConnected=0  AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls ,SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls ,ISNULL ( CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as totalCallDuration, {0} as CompareValue  FROM journal  WHERE 1=1  GROUP BY DATEPART ( HOUR, StartTime )";

                    sqlSelect = String.Format(selectTemplate, 0);

                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1);

                    diffSelect = " order by 1";
                    break;

                // This case groups by DATEPART(WEEK). SQL Server numbers weeks from the first day
                // of the year and by its DATEFIRST setting, so the same week number in different
                // years falls into one row.
                case JounalSourceQuery.ManagementSummaryTimeCompareKW:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Apart from the datum expression, the template is the same as the per-day and
                    // per-hour variants, including the compare value in {0}.
                    selectTemplate = @"SELECT DATEPART ( WEEK, StartTime ) as datum , SUM ( case when DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , SUM ( case when DurationConnected>0 and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls ,sum ( case WHEN DurationConnected > 0 THEN 1 ELSE 0 END ) as successedCalls , sum(case when DurationConnected=0  AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls , SUM ( case when DurationConnected=0 and Outbound=0  AND TrackerLastCall = 1 then 1 else 0 end ) as missingIncomingCalls , ISNULL ( CAST ( ROUND ( SUM ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as totalCallDuration, {0} as CompareValue  FROM journal  WHERE 1=1  GROUP BY DATEPART ( WEEK, StartTime )";

                    sqlSelect = String.Format(selectTemplate, 0);

                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1);

                    diffSelect = " order by 1";
                    break;

                // This case returns call counts per week across years, in the three row kinds,
                // with an optional compare period.
                case JounalSourceQuery.CallTimlineInOutCallsYear:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // datum is year*100 + week number, so week 7 of year Y gives Y*100 + 7, whose
                    // last two digits are 07. This keeps the values numerically sorted in
                    // chronological order across year boundaries.
                    selectTemplate = @"SELECT DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, COUNT(*) as count,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal   ,1 as outbound, {0} as compareValue FROM journal where Outbound=1 {1} group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) union select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, COUNT(*) as count ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound, {0} as compareValue FROM journal where Outbound=0 {1} group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) union select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, COUNT(*) as count ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue FROM journal where Outbound=0 and DurationConnected=0  {1} group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) ";

                    diffSelect = "order by 1";

                    // The base copy gets compareValue 0 and an empty {1}.
                    sqlSelect = String.Format(selectTemplate, 0, "");

                    // The compare copy adds [TEAMS]='*' in each branch, as in the other timeline
                    // cases.
                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1, " AND [TEAMS]='*' ");
                    break;

                // This is the weekly duration counterpart, without a compare part.
                case JounalSourceQuery.CallTimlineInOutDurationCallsYear:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Kind 2 again requires TrackerLastCall=1, and its duration column sums the
                    // zero durations of those calls.
                    sqlSelect = @"SELECT DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, SUM(DurationConnected) as duration,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal   ,1 as outbound FROM journal where Outbound=1 group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) union select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, SUM(DurationConnected) as duration ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound FROM journal where Outbound=0 group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) union select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected=0  AND TrackerLastCall = 1 group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) ";

                    // Appending "order by 1" directly works here because the base text ends with a
                    // space.
                    sqlSelect += "order by 1";

                    break;

                // This case returns call counts per calendar day, in the three row kinds, with an
                // optional compare period.
                case JounalSourceQuery.CallTimlineInOutCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Convert style 104 renders the date as dd.mm.yyyy text. Grouping and the
                    // later order by 1 both work on that text.
                    selectTemplate = @"SELECT convert(varchar, StartTime, 104) as datum, COUNT(*) as count , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal, 1 as outbound, {0} as compareValue  FROM journal where Outbound=1 {1} group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, COUNT(*) as count , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal,0 as outbound, {0} as compareValue  FROM journal where Outbound=0 {1} group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue  FROM journal where Outbound=0 and DurationConnected=0  {1} group by convert(varchar, StartTime, 104) ";

                    // The ORDER BY goes into diffSelect, so it follows the compare UNION when
                    // there is one.
                    diffSelect = "order by 1";

                    // The base copy gets compareValue 0 and an empty {1}.
                    sqlSelect = String.Format(selectTemplate, 0, "");

                    // The compare copy adds [TEAMS]='*' in each branch.
                    sqlSelect2 = " UNION " + String.Format(selectTemplate, 1, " AND [TEAMS]='*' ");

                    break;

                // This is the per-day duration counterpart, without a compare part.
                case JounalSourceQuery.CallTimlineInOutDurationCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("lines", "lines", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("linename", "LineName", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // Kind 2 here has no TrackerLastCall condition, unlike the weekly and hourly
                    // duration variants. It sums DurationConnected over every inbound call that
                    // never connected, which always adds up to 0.
                    sqlSelect = @"SELECT convert(varchar, StartTime, 104) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal, 1 as outbound FROM journal where Outbound=1 group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal,0 as outbound FROM journal where Outbound=0 group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected=0 group by convert(varchar, StartTime, 104) ";

                    // diffSelect is extended with += rather than assigned, but it is still empty
                    // at this point, so it ends up holding just the ORDER BY.
                    diffSelect += "order by 1";

                    break;

                // This case returns the management summary of calls per hour over all calls. It
                // uses the same columns as ProjectCallsPerHour but with no project filter.
                case JounalSourceQuery.MangementSummaryCallsPerHour:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", new string[] {
                        "=", "like"
                    }));
                    queryParameter.Add(new QueryParameter("teams", "teams", new string[] {
                        "="
                    }));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", new string[] {
                        ">", "<", " < =", " > =", "="
                    }));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", new string[] {
                        "="
                    }));

                    // WHERE 1=1 leaves the text unfiltered until conditions are merged. The rows
                    // are grouped by hour of StartTime.
                    sqlSelect = @"SELECT DATEPART ( HOUR , StartTime ) as hour ,  SUM ( case when Outbound=1 and (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1 OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ,SUM ( case when Outbound=0 and (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1))) then 1 else 0 end) as inbound,SUM ( case when Outbound=0 AND RedirectingNumber is not null AND (DurationConnected > 0 OR ( DurationConnected = 0 AND (TrackerLastCall = 1))) then 1 else 0 end) as inboundRedirect, sum(case when Outbound=0 AND DurationConnected=0  AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundMissing, sum(case when DurationConnected=0 and Outbound=1 AND (TrackerLastCall = 1 OR Internal=1) THEN 1 else 0 end) as outboundMissing, sum(case when Outbound=0 AND DurationConnected=0 AND RedirectingNumber is not null AND TrackerLastCall = 1 THEN 1 else 0 end) as inboundMissingRedirect, sum(case when Outbound=0 and  DurationConnected > 0 THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > 0 THEN 1 else 0 end) as outboundSuccess, sum(case when Outbound=0 and DurationConnected > 0 and RedirectingNumber is not null THEN 1 else 0 end)  as inboundSuccessRedirect FROM journal  WHERE 1=1  group by DATEPART ( HOUR, StartTime ) ";
                    sqlSelect += " order by 1";
                    break;
            }

            // A new optimizer is created from the factory field for every call, so no optimizer
            // state is shared between requests.
            IJournalQueryOptimizingService m_optimizer;
            m_optimizer = m_queryOptimizer.Create();
            bool queryIsSupported;
            // Only sqlSelect is passed, by ref, so the optimizer can rewrite it; sqlSelect2 and
            // diffSelect never go through it. The out flag reports whether this statistic can run
            // on the detected server version.
            m_optimizer.OptimizedQueryForDbVersion(query, ref sqlSelect, out queryIsSupported);

            if(!queryIsSupported)
            {
                _log.Error("The statistic {0} is not supported on your mssql databaseversion.", query.ToString());
                // The exception message is German while the log line is English, so callers see
                // the German text.
                throw new Exception("Diese Statistik wird von ihrer MSSQL Datenbank nicht unterstützt");
            }

            // An empty base query skips parsing, the hooks and execution, and falls through to the
            // final return null.
            if(!string.IsNullOrEmpty(sqlSelect))
            {
                // The caller's statement text is parsed only to extract its WHERE clause. No other
                // part of command.Statement is used by this method.
                Parser.SqlParser parser = new Parser.SqlParser();
                parser.Parse(command.Statement);
                string additionalQueryGermaneWhereStatement = parser.WhereClause;
                // && short-circuits, so VerifyQueryParameters runs only for a non-empty clause,
                // and it can rewrite the clause through ref. When it returns false, the base query
                // runs without the caller's filter, but the same variable still feeds the compare
                // clause below.
                if(!string.IsNullOrEmpty(additionalQueryGermaneWhereStatement) && VerifyQueryParameters(queryParameter, ref additionalQueryGermaneWhereStatement))
                {
                    sqlSelect = AddWhereToSelect(sqlSelect, additionalQueryGermaneWhereStatement);
                }

                // the plugin can manipulate the sql JOURNAL select command
                if(PreRetrieveData != null)
                {
                    // If the hook returns false the request is cancelled: the method returns null
                    // and no SQL is executed.
                    if(!PreRetrieveData(authorisizedUser, ref sqlSelect))
                    {
                        return null;
                    }
                }

                // This trace shows the base query after any hook edits but before the compare part
                // and diffSelect are added.
                _log.Trace("Request [[{2}]]: The sql select command post the call of preRetrieveData for query {0} is {1}", query.ToString(), sqlSelect, command.Id);
                // The compare part is used only when a case set it and both date parameters are
                // non-null. Otherwise it is dropped without a message and only the base period is
                // queried.
                if(sqlSelect2.Length > 0 && command.Parameters["CompareStartDate"] != null && command.Parameters["CompareEndDate"] != null)
                {
                    // The parameters are cast directly to DateTime, so a value stored as any other
                    // type fails here with an InvalidCastException. The compare clause is built
                    // from the possibly rewritten caller clause and the two dates.
                    string CompWhereClause = CreateCompareWhereClause(additionalQueryGermaneWhereStatement, (DateTime)command.Parameters["CompareStartDate"], (DateTime)command.Parameters["CompareEndDate"]);
                    if(!string.IsNullOrEmpty(CompWhereClause))
                    {
                        // AND is added only after a non-empty clause, so an empty compare clause
                        // does not produce a leading AND.
                        CompWhereClause += " AND ";
                    }
                    // The text from GetAdditionalWhereForeAllStatements is appended to the compare
                    // clause in both cases. This method does not add it to the base query.
                    CompWhereClause += GetAdditionalWhereForeAllStatements();
                    sqlSelect2 = AddWhereToSelect(sqlSelect2, CompWhereClause);

                    if(PreRetrieveData != null)
                    {
                        // The hook sees the compare part separately and can still cancel the whole
                        // request here, even though the base part already passed it.
                        if(!PreRetrieveData(authorisizedUser, ref sqlSelect2))
                        {
                            return null;
                        }
                    }

                    // This trace records the compare part after its WHERE clause and any hook
                    // edits.
                    _log.Trace("The compare part select: {0}", sqlSelect2);

                    // Appending after the edited base keeps the UNION order: base rows with
                    // compare value 0 first, then compare rows with 1.
                    sqlSelect += sqlSelect2;
                }

                // diffSelect goes last, so any ORDER BY it holds sorts the entire union. For cases
                // that never set it, this appends an empty string.
                sqlSelect += diffSelect;

                // This debug line shows the exact text that is about to be executed, including the
                // compare part and the trailing clause.
                _log.Debug("Request [[{2}]]: *** SQL select for query {0}, before the excecution: {1}", query.ToString(), sqlSelect, command.Id);
                // Only the finished SQL string is passed to RetrieveJournalDatas, which returns
                // the DataSet to the caller.
                return RetrieveJournalDatas(sqlSelect);
            }
            // This return is reached only when the base query is empty, for example for an enum
            // value with no case.
            return null;
        }
    }
}
