/*
 * Builds and runs one SQL Server statistics query over the journal table for the requested
 * JounalSourceQuery and returns the rows as a DataSet. GetJournalStatistics turns the command's
 * calculation rules into a duration threshold and missed-call filters, checks the connection and
 * server version, then picks a SQL template per query kind along with the request filters that
 * kind accepts. Afterwards a per-user configured select can replace the template, and the query
 * optimizer can rewrite it. The filter parsed from the command statement is merged in, and the
 * PreRetrieveData hook can edit or veto the result. Compare-capable kinds get a second UNION part
 * for a compare period, and the ORDER BY always goes last.
 */
using Jallavik.Analytics.Configuration;
using MelmeDex;
using CalteDex;
using Jallavik.Analytics.Xmla;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// A access class for jounal views in database.
    /// </summary>
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// Gets all jounal datas by given <see cref="JounalSourceQuery" />.
        /// </summary>
        /// <param name="authorisizedUser">The authorisized <see cref="IJallavikAnalyticsUser"/>.
        /// Can be <see langword="null"/> if the user is unknown (e.g. no e-analytics security model is used).</param>
        /// <param name="query">The type of the result table.</param>
        /// <param name="command">The <see cref="IJallavikAnalyticsCommand"/> which describes the requested operation.</param>
        /// <returns>The journal table with all jounal rows.</returns>
        /// <exception cref="XMLAException">Thrown when there is no connection to MSSQL database.</exception>
        public DataSet GetJournalStatistics(IJallavikAnalyticsUser authorisizedUser, JounalSourceQuery query, IJallavikAnalyticsCommand command)
        {
            // An empty sqlQuery means no statement was built. It then falls through to the final
            // return null, unless a user configuration entry supplies a select.
            string sqlQuery = "";
            // Holds " UNION " plus the compare-period copy of a template. It stays empty for kinds
            // without a compare part, and its length is what later decides whether the compare
            // block runs at all.
            string compareWhereAdditions = "";
            // Kept apart from sqlQuery so it can be appended after the optional compare UNION.
            // T-SQL does not accept an ORDER BY on the first SELECT of a UNION, so putting it
            // inside the template would break every compare-capable kind.
            string orderByClause = "";

            // Set only by three ManagementSummary cases that group by DATEPART(WEEK, ...). The
            // flag is handed to RetrieveJournalDatas. SQL Server's week numbering depends on the
            // session's first-day-of-week setting, so the same StartTime can land in different
            // weeks under different settings.
            bool mustSetFirstDayOfWeek = false;

            // Threshold in DurationConnected units. A row counts as connected only when
            // DurationConnected is strictly greater than it. With the default 0, any positive
            // value counts. With 5, a row with 5 is short and a row with 6 is connected.
            int minCallDuration = 0;
            // Defaults to true, so without the rule the duration sums use the same threshold as
            // the counts.
            bool validateDuration = true;

            // Rule values are read by key and converted with ToString before parsing. A boxed
            // number works as well as a string, provided its text parses.
            if (command.CalculationRules.ContainsKey("MISSED_IF_CONNECTIONDURATION_LESS"))
            {
                // int.TryParse writes 0 on failure, so a value such as "abc" leaves the threshold
                // at 0 and is only logged, never thrown. Example: "5" yields 5, and every template
                // below then treats DurationConnected 5 or less as not connected.
                if (!int.TryParse(command.CalculationRules["MISSED_IF_CONNECTIONDURATION_LESS"].ToString(), out minCallDuration))
                {
                    _log.Error("Invalid parameter value for 'MISSED_IF_CONNECTIONDURATION_LESS', this must be a numeric value.");
                }
            }

            if (command.CalculationRules.ContainsKey("IGNORE_DURATION_IF_MISSED"))
            {
                // bool.TryParse writes false on failure. An unparsable value such as "yes"
                // therefore flips validateDuration from its default true to false, and callTime
                // becomes 0. Only "true" or "false" parse, in any letter case.
                if (!bool.TryParse(command.CalculationRules["IGNORE_DURATION_IF_MISSED"].ToString(), out validateDuration))
                {
                    _log.Error("Invalid Parametervalue for 'IGNORE_DURATION_IF_MISSED', this must be a bool value.");
                }
            }

            // The two missed-call filters are SQL boolean fragments spliced into CASE and WHERE
            // conditions, so each must be a complete expression. missingWhereClause feeds the
            // agent, ratio and wait-time templates. groupedMissingWhereClause feeds the
            // management-summary, per-hour and timeline-duration templates.
            string missingWhereClause = "";
            string groupedMissingWhereClause = "";

            // When the rule is present, its text selects which filter GetLastTrackerCallFilter
            // builds. The connected-anywhere option is read only in this branch.
            if (command.CalculationRules.ContainsKey("MISSED_GROUP_COUNT_BY"))
            {
                // Defaults to false, and also stays false on a failed parse because bool.TryParse
                // writes false.
                bool ignoreIfConAnywhere = false;

                if (command.CalculationRules.ContainsKey("IGNORE_IF_CONNECTED_ANYWARE"))
                {
                    if (!bool.TryParse(command.CalculationRules["IGNORE_IF_CONNECTED_ANYWARE"].ToString(), out ignoreIfConAnywhere))
                    {
                        _log.Error("Invalid parameter value for 'IGNORE_IF_CONNECTED_ANYWARE', this must be a boolean value.");
                    }
                }

                // The chained assignment keeps both filters identical. Nothing later in the method
                // sets them apart, so they differ only in which templates read them.
                groupedMissingWhereClause = missingWhereClause = GetLastTrackerCallFilter(command.CalculationRules["MISSED_GROUP_COUNT_BY"].ToString(), ignoreIfConAnywhere);
            }
            else
            {
                // Without MISSED_GROUP_COUNT_BY, the filter is built for "Last" with the
                // connected-anywhere option turned off, whatever IGNORE_IF_CONNECTED_ANYWARE says.
                groupedMissingWhereClause = missingWhereClause = GetLastTrackerCallFilter("Last", false);
            }



            // Company and project templates use these TrackerCallFlow fragments instead of the
            // tracker filter. A row matches when TrackerCallFlow is 1 or 3, while 2 or NULL fail.
            // inCompareWhere serves CustomerRatiosStatistics and CompanyWaitTimeCallStatistic, and
            // missedCompareWhere serves the other company and project kinds.
            string inCompareWhere = " (TrackerCallFlow = 1 OR TrackerCallFlow = 3) ";
            string missedCompareWhere = " (TrackerCallFlow = 1 OR TrackerCallFlow = 3) ";
            // The fallback switches all four fragments to TrackerLastCall = 1. It applies when
            // _migrationnecessary is set, or when the feature list is known and lacks
            // UCSERVER_GroupCalculationRules. A null feature list does not trigger it, so the
            // rule-based filters stay in place.
            if (_migrationnecessary ||
               (m_supportedUcServerFeatures != null && !m_supportedUcServerFeatures.Contains("UCSERVER_GroupCalculationRules")))
            {
                // This also overwrites whatever GetLastTrackerCallFilter returned, so in fallback
                // the MISSED_GROUP_COUNT_BY and IGNORE_IF_CONNECTED_ANYWARE rules have no effect
                // on the generated SQL.
                groupedMissingWhereClause = "(TrackerLastCall = 1)";
                missingWhereClause = "(TrackerLastCall = 1)";
                inCompareWhere = "(TrackerLastCall = 1)";
                missedCompareWhere = "(TrackerLastCall = 1)";
            }


            // This threshold applies to the duration sums only. Example: minCallDuration 5 with
            // validateDuration true gives 5, so talk time of calls at or below 5 is left out. With
            // false it gives 0: every positive-duration call adds its talk time, while the counts
            // still use 5.
            int callTime = validateDuration ? minCallDuration : 0;

            // Placeholder {3} is command.Id, even though it appears first in the text. The
            // null-conditional lets a null user through, but command itself must be non-null,
            // since its CalculationRules were already read above.
            _log.Debug("Request [[{3}]] will be executed on the MSSQL database. User:{0}, Query: {1}, command: {2}", authorisizedUser?.UserName, query.ToString(), command.ToString(), command.Id);

            // The calculation rules are parsed before this check. A bad rule value is therefore
            // logged even when the call then fails for lack of a connection.
            if (!ConfigurationManager.HasDatabaseConnection())
            {
                string msg = "Can´t connect to database server";

                // If an earlier SQL error was recorded, its message replaces the generic text and
                // the same exception travels as inner exception. Otherwise the inner exception
                // passed on is null.
                if (m_lastSqlExeption != null)
                {
                    msg = m_lastSqlExeption.Message;
                }

                // The error code -2 and the fixed description are the fields a caller of
                // XMLAException can tell this case apart by.
                throw new XMLAException(-2, msg, m_lastSqlExeption, "No connection to the SQL database Server.");
            }

            // The version flag is instance state. An unsupported server is logged and rejected
            // with a plain Exception before any SQL is built.
            if (m_dbVersion == enumDbServerVersion.MSSQL_UNSUPPORTED)
            {
                _log.Error("The version of the MSSQL database Server must be 2008 or later, your database server is not supported!");
                throw new Exception("The version of the MSSQL database Server must be 2008 or later, your database server is not supported!");
            }

            // Collects the filter fields the chosen kind accepts from the client statement. Each
            // entry gives the request name, the journal column, then the allowed operators. The
            // list is handed to VerifyQueryParameters with the parsed WHERE clause at the end.
            // FirstDayOfWeekInDatabase adds nothing and returns before that step.
            List<QueryParameter> queryParameter = new List<QueryParameter>();

            // m_scope is instance state and is only overwritten when the command carries "scope".
            // A command without it keeps the scope left by an earlier call.
            if (command.Parameters.ContainsKey("scope"))
            {
                m_scope = command.Parameters["scope"].ToString();
                _log.Trace("Request [[{1}]]: The call scope of the current query is {0}", m_scope, command.Id);
            }

            // Each case fills sqlQuery and the filter list. Cases that support a compare period
            // also fill compareWhereAdditions and orderByClause. A kind without a case here leaves
            // sqlQuery empty.
            switch (query)
            {
                // Returns immediately with the server's @@DATEFIRST value. This skips the user
                // configuration, the optimizer, filter merging and the PreRetrieveData hook, so
                // none of them can alter this query.
                case JounalSourceQuery.FirstDayOfWeekInDatabase:
                    sqlQuery = "SELECT @@DATEFIRST as firstDayOfWeek";
                    return RetrieveJournalDatas(sqlQuery);


                // Counts the journal rows that pass the merged request filter. The single count
                // column is the whole result.
                case JounalSourceQuery.CheckNewDatasAvailable:
                    // teamMembers is the one filter in this list that accepts "like" as well as
                    // "=".
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    // The request field lastmodify is matched against StopTime with range
                    // operators. A filter such as lastmodify > X keeps rows whose StopTime is
                    // after X.
                    queryParameter.Add(new QueryParameter("lastmodify", "StopTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // 1<>0 is always true. It gives the statement a WHERE clause without
                    // restricting any rows.
                    sqlQuery = "SELECT COUNT(*) as count FROM journal where 1<>0  ";
                    break;

                // Lists projects for selection, filtered by time, teams, members and redirecting
                // line.
                case JounalSourceQuery.GetProjects:
                    queryParameter.Add(new QueryParameter("projects", "PROJECTS", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Returns distinct id and name pairs with a non-empty project name, sorted by
                    // name. The ORDER BY is already inside the template, and orderByClause stays
                    // empty.
                    sqlQuery = "Select distinct ProjectID,ProjectName from journal where (ProjectName is not null and ProjectName <> '') order by ProjectName";
                    break;

                // Lists companies for selection. ContactCompany is the only real column.
                case JounalSourceQuery.GetCustomers:
                    queryParameter.Add(new QueryParameter("customers", "CUSTOMERS", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // The id column is the constant empty string. NULL and empty ContactCompany
                    // values are excluded before DISTINCT.
                    sqlQuery = "SELECT distinct '' as ContactID, ContactCompany  FROM journal where (ContactCompany is not null and ContactCompany <> '') order by ContactCompany";
                    break;

                // Ranks companies by the number of journal rows.
                case JounalSourceQuery.GetTopCustomers:
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("customers", "CUSTOMERS", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Counts every row per company, short and missed calls included, since no
                    // DurationConnected test appears. ORDER BY 3 desc, 2 asc sorts by CallCounter
                    // and breaks ties by company name.
                    sqlQuery = "SELECT '' as ContactID,  ContactCompany ,COUNT(*) as CallCounter FROM journal where ContactCompany is not null and ContactCompany <> '' group by ContactCompany order by 3 desc, 2 asc";
                    break;

                // Ranks projects by row count, in the same way as GetTopCustomers.
                case JounalSourceQuery.GetTopProjects:
                    queryParameter.Add(new QueryParameter("projects", "PROJECTS", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Groups by ProjectName alone, and ProjectID is a constant empty string. Two
                    // project ids sharing one name are therefore counted together.
                    sqlQuery = "SELECT '' as ProjectID,ProjectName ,COUNT(*) as CallCounter FROM journal where ProjectName is not null and ProjectName <> '' group by ProjectName order by 3 desc, 2 asc";
                    break;

                // Both kinds share one template, so a change here affects both the agent view and
                // the management summary.
                case JounalSourceQuery.AgentWaitTimeCallStatistic:
                case JounalSourceQuery.ManagementSummaryWaitTimeCallStatistic:
                    {
                        queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                        queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                        queryParameter.Add(new QueryParameter("teams", "teams", "="));
                        queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                        queryParameter.Add(new QueryParameter("lines", "lines", "="));
                        queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                        queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                        // Builds extra select columns from the wait time in whole seconds,
                        // DATEDIFF(SECOND, 0, ConnectTime - StartTime). A call started at 10:00:00
                        // and connected at 10:00:12 yields 12. The returned text is placed in the
                        // SELECT list after missingCalls.
                        string limiter = this.CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )", "dialTimeLimiter", minCallDuration);
                        // A row counts as missing when DurationConnected is at or below the
                        // threshold and it either matches the tracker filter or is an internal
                        // outbound call. Example with threshold 3: DurationConnected 2 with a
                        // matching filter counts, and 4 never does.
                        sqlQuery = string.Format("select sum(case when DurationConnected<={1}  AND ({2} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls, {0}  from journal where 1=1 ", limiter, minCallDuration, missingWhereClause);
                    }
                    break;

                // waitDurationAVG averages ConnectTime - StartTime in milliseconds over connected
                // inbound calls only, because the CASE yields NULL for the rest and AVG ignores
                // NULLs. Dividing by 1000 * 1e0 forces float, so 1500 ms becomes 1.5, and ISNULL
                // turns an empty set into 0.
                case JounalSourceQuery.RatiosStatistics:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Produces two row kinds. The row with ratiosValues 1 carries the overall
                    // figures, and rows with ratiosValues 0 give one entry per start hour with
                    // only totalCalls filled. totalCalls is connected calls plus missing ones, so
                    // a short call matching neither the tracker filter nor the internal-outbound
                    // rule is not counted at all. Counts use {0}, minCallDuration, while
                    // durcationSum uses {1}, callTime. ORDER BY 3 desc sorts by totalCalls, so the
                    // overall row, whose total is at least any hour's, comes first apart from
                    // ties.
                    sqlQuery = string.Format("SELECT 1 as ratiosValues , 0 as hour , " +
                        "SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , " +
                        "SUM ( case when DurationConnected>{0} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , " +
                        "SUM ( case when DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls," +
                        "SUM ( case when DurationConnected <={0} and Outbound=0  AND {2} then 1 else 0 end ) as missingIncomingCalls , " +
                        "ISNULL(avg ( case when DurationConnected > {0} and Outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint)  else NULL end )/ (1000 * 1e0),0) as waitDurationAVG , " +
                        "ISNULL(CAST ( ROUND ( SUM ( case when DurationConnected>{1} THEN  cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end) / (1000 * 1e0 ) , 0 ) as integer ),0) as durcationSum " +
                        "FROM journal where 1=1 " +
                        "union " +
                        "SELECT 0 as ratiosValues, DATEPART ( HOUR, StartTime ) as hour, SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls, " +
                        "0 as IncomingSuccessCalls ,0 as missingCalls, 0 as missingIncomingCalls ,0 as waitDurationAVG, 0 as durcationSum " +
                        "FROM journal where 1=1 group by DATEPART ( HOUR, StartTime ) order by 3 desc,2 asc ", minCallDuration, callTime, missingWhereClause);

                    break;

                // Gives per-agent call counts split by direction and outcome.
                case JounalSourceQuery.AgentCountCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Groups by LineName with LineUserName, and rows with a null user name are
                    // excluded. callTotalCount counts only connected calls; missing calls are
                    // reported in their own columns rather than inside it. Outbound misses include
                    // short internal calls regardless of the tracker filter, while inbound misses
                    // need the filter. Redirected successes are those with a non-empty
                    // RedirectingNumber.
                    sqlQuery = string.Format("SELECT LineName as agent,LineUserName,sum(case when DurationConnected> {0} THEN 1 else 0 end) as callTotalCount,sum(case when Outbound=1 AND DurationConnected> {0} THEN 1 else 0 end) as outboundCallsSuccess,sum(case when (Outbound=1 AND DurationConnected<={0}  AND {1}) OR (Outbound=1 AND DurationConnected<={0} AND Internal=1) THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>{0} THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>{0} AND RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundCallsMissing FROM journal where LineUserName is not null group by LineName,LineUserName order by callTotalCount desc ", minCallDuration, missingWhereClause);
                    break;

                // Gives per-agent talk time in whole seconds, split by direction and redirection.
                case JounalSourceQuery.AgentDurationCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // For callDurationTotalCount, milliseconds between ConnectTime and
                    // DisconnectTime are summed as bigint, divided as float, rounded and cast to
                    // integer. ISNULL maps an empty group's NULL to 0. Example: calls of 2,400 ms
                    // and 1,300 ms sum to 3,700 ms, giving 4. The inbound columns split by whether
                    // RedirectingNumber is set, and each column rounds on its own.
                    sqlQuery = string.Format("SELECT LineName as agent,LineUserName, ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as callDurationTotalCount " +
                        ",   ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 1 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)  else 0 end )/ 1000 * 1e0 , 0 ) as integer ) , 0 ) as outboundCallsDuration " +
                        ", ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 0 and DurationConnected> {0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end )/(1000 * 1e0) , 0 ) as integer ) , 0 ) as inboundCallsDuration " +
                        ", ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 0 and DurationConnected> {0} AND RedirectingNumber is not null  AND RedirectingNumber <> '' then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end )/(1000 * 1e0)  , 0 ) as integer ) , 0 ) as inboundCallsDurationRedirect " +
                        ",  ISNULL ( CAST ( ROUND ( SUM ( case when Outbound = 0 and DurationConnected> {0} AND (RedirectingNumber is null or RedirectingNumber = '') then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end )/(1000 * 1e0) , 0 ) as integer ) , 0 ) as inboundCallsDurationDirect FROM journal where LineName is not null group by LineName,LineUserName order by callDurationTotalCount desc ", callTime);
                    break;

                // Covers the inbound service level. The WHERE keeps Outbound=0 rows only.
                // callConnectedTotal counts those above the threshold, and callsMissing counts
                // those at or below it that match the tracker filter.
                case JounalSourceQuery.AgentInboundCallStatisticServicelevel:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Unlike the wait-time cases, this limiter is built from talk time.
                    // DisconnectTime - ConnectTime in milliseconds is rounded to whole seconds,
                    // with 0 when either time is NULL. Example: 12,600 ms gives 13.
                    string limiter1 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "dialTimeLimiter", minCallDuration);
                    // The limiter text is format argument {0} and becomes extra columns after the
                    // two counters. The threshold {1} decides which of the two counters a row
                    // lands in.
                    sqlQuery = string.Format("SELECT sum(case when DurationConnected>{1} THEN 1 else 0 end) as callConnectedTotal, sum(case when Outbound=0 AND DurationConnected<={1}  AND {2} THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=0", limiter1, minCallDuration, missingWhereClause);
                    break;

                // Breaks missed calls down by the reason stored in journal_analyticsInfo. Busy is
                // summed directly, HasAppointment 1 or 2 counts as appointment busy, and 3 and 4
                // get columns of their own. total counts every joined missed row.
                case JounalSourceQuery.MissingCallStatisticInbound:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("outbound", "outbound", "="));
                    // trackerlastcall is accepted as a client filter only by this kind.
                    queryParameter.Add(new QueryParameter("trackerlastcall", "trackerlastcall", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    // The comma join keeps only journal rows that have a journal_analyticsInfo row
                    // with the same ConnectionID. A missed call here means DurationConnected at or
                    // below the threshold plus a match on the tracker filter, with no
                    // internal-outbound exception.
                    sqlQuery = string.Format("SELECT SUM(Busy) as busy, SUM(case when HasAppointment=1 OR HasAppointment=2 THEN 1 else 0 end) as AppointmentBusy, SUM(case when HasAppointment=3 THEN 1 else 0 end) as AppointmentOutOfOffice, SUM(case when HasAppointment=4 THEN 1 else 0 end) as AppointmentWorkingElseWhere , COUNT(*) as total " +
                        "FROM journal,journal_analyticsInfo where journal.ConnectionID=journal_analyticsInfo.ConnectionID AND DurationConnected<={0} AND {1}  ",
                        minCallDuration, missingWhereClause);

                    // The statement is built first but never runs when the database still needs
                    // migrating or the statistics table is not prepared. The migration check wins
                    // when both conditions hold.
                    if (m_databaseMigrationNecessary)
                    {
                        throw new ExceptionNoDatabaseMigration();
                    }
                    else if (!m_prepareStatistikTableComplete)
                    {
                        throw new ExceptionStatisticDatasNotPrepered();
                    }

                    break;

                // Covers the outbound service level, the counterpart of the inbound one.
                case JounalSourceQuery.AgentOutgoingCallStatisticServicelevel:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Uses the same talk-time limiter expression as the inbound service level.
                    string limiter2 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "dialTimeLimiter", minCallDuration);
                    // Short outbound calls count as missing when they match the tracker filter or
                    // are internal, the same rule as outboundCallsMissing per agent.
                    sqlQuery = string.Format("SELECT sum(case when DurationConnected>{1} THEN 1 else 0 end) as callConnectedTotal, sum(case when DurationConnected<={1} and Outbound=1 AND ({2} OR Internal=1) THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=1", limiter2, minCallDuration, missingWhereClause);
                    break;

                // Counts connected calls that carry a line name.
                case JounalSourceQuery.TotalExternalAgentCalls:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Rows without a LineName are ignored, and only calls above the threshold
                    // count.
                    sqlQuery = string.Format("SELECT COUNT(*) as CallCounter FROM journal where (LineName is not null) and DurationConnected>{0} ", minCallDuration);
                    break;

                // Sums talk time for rows with a line name.
                case JounalSourceQuery.TotalExternalAgentDuration:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Counts only calls above callTime, in rounded seconds. ISNULL turns an empty
                    // result into 0.
                    sqlQuery = string.Format("SELECT ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration FROM journal where (LineName is not null) ", callTime);
                    break;

                // Ranks agents by connected-call count.
                case JounalSourceQuery.AgentTopCaller:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Keeps the top five. LineUserName is grouped with LineName, so one line used
                    // under two user names gives two rows.
                    sqlQuery = string.Format("SELECT TOP 5 LineName as agent ,COUNT(*) as CallCounter,LineUserName FROM journal where (LineName is not null) and DurationConnected>{0} group by LineName,LineUserName order by CallCounter desc", minCallDuration);

                    break;

                // Gives unlimited per-agent counts for comparisons.
                case JounalSourceQuery.AgentTopCallerCompare:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // There is no TOP and no LineName test, so calls without a line name form a
                    // single group with a NULL agent.
                    sqlQuery = string.Format("SELECT LineName as agent ,COUNT(*) as CallCounter FROM journal where DurationConnected > {0} group by LineName", minCallDuration);
                    break;

                // Gives talk seconds per LineName over all rows, for comparisons.
                case JounalSourceQuery.AgentTopCallerByDurationCompare:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // The sum's threshold is callTime, format argument {1}. Groups whose calls are
                    // all at or below it show 0.
                    sqlQuery = string.Format("SELECT LineName as agent ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0)  as CallDuration FROM journal where 1=1 group by LineName ", minCallDuration, callTime);

                    break;

                // Ranks agents by talk time.
                case JounalSourceQuery.AgentTopCallerByDuration:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Keeps the top five by rounded talk seconds and carries LineUserName along.
                    // Calls at or below callTime add 0 but still make their group exist.
                    sqlQuery = string.Format("SELECT TOP 5 LineName as agent ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration,LineUserName FROM journal where (LineName is not null) group by LineName,LineUserName order by CallDuration desc", callTime);

                    break;

                // Computes customer ratios: the RatiosStatistics counters restricted to rows with
                // a company, using inCompareWhere as the missed filter.
                case JounalSourceQuery.CustomerRatiosStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Each wait is divided by 1000 before AVG, which gives the same average as
                    // dividing afterwards. The second UNION row, with ratiosValues 0, puts in
                    // totalCalls the number of distinct companies with at least one connected
                    // call. Example: twelve calls to three companies give 3.
                    sqlQuery = string.Format("SELECT 1 as ratiosValues ,  SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls, SUM ( case when DurationConnected>{0} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , SUM ( case when DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls  , SUM ( case when DurationConnected<={0} and Outbound=0  AND {2} then 1 else 0 end ) as missingIncomingCalls, ISNULL(avg ( case when DurationConnected > {0} and Outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) / (1000 * 1e0) else NULL end ),0) as waitDurationAVG , ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0)  as durcationSum  FROM journal where (ContactCompany is not null and ContactCompany <> '' ) union SELECT 0 as ratiosValues , count(DISTINCT ContactCompany) as totalCalls, 0 as IncomingSuccessCalls ,0 as missingCalls  ,0 as missingIncomingCalls ,0 as waitDurationAVG, 0 as durcationSum FROM journal where ContactCompany is not null and ContactCompany <> '' and DurationConnected>{0}", minCallDuration, callTime, inCompareWhere);

                    break;

                // Computes company wait time. The missing count and limiter columns cover only
                // rows with a company.
                case JounalSourceQuery.CompanyWaitTimeCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // The limiter call is made inline as argument {0}. Missing counts use
                    // inCompareWhere with the internal-outbound exception.
                    sqlQuery = string.Format("select sum(case when DurationConnected<={1}  AND ({2} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls, {0} from journal where ContactCompany is not null and ContactCompany <> '' ", this.CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )", "dialTimeLimiter", minCallDuration), minCallDuration, inCompareWhere);
                    break;

                // Counts calls per company and team user.
                case JounalSourceQuery.CompanyTop5InternalTeam:

                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Keeps only connected calls that have a CTIServerUserName, biggest first. The
                    // statement itself has no TOP.
                    sqlQuery = string.Format("SELECT ContactCompany as company ,CTIServerUserName,COUNT(*) as CallCounter FROM journal  where CTIServerUserName is not null and ContactCompany is not null and ContactCompany <> '' and DurationConnected>{0} group by ContactCompany,CTIServerUserName order by CallCounter desc", minCallDuration);
                    break;

                // Ranks the top five companies by connected-call count.
                case JounalSourceQuery.CompanyTopCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // The threshold is an int interpolated into the SQL, so it appears as a plain
                    // number, for example DurationConnected>5.
                    string whereMaxCalls = $" where ContactCompany is not null and ContactCompany <> '' and DurationConnected>{minCallDuration} group by ContactCompany order by CallCounter desc";
                    // showGroups must turn into exactly the text "True". A boxed bool true does,
                    // but the string "true" does not. When it matches, only rows without a
                    // CTIServerUserName count.
                    if (command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        whereMaxCalls = $" where CTIServerUserName is null and ContactCompany is not null and ContactCompany <> '' and DurationConnected>{minCallDuration} group by ContactCompany order by CallCounter desc";
                    }
                    // The interpolation marker adds nothing here, because the interpolated parts
                    // are already inside whereMaxCalls.
                    sqlQuery = $"SELECT TOP 5 ContactCompany as company ,COUNT(*) as CallCounter FROM journal " + whereMaxCalls;

                    break;

                // Gives unlimited per-company counts for comparisons.
                case JounalSourceQuery.CompanyTopCallsCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // Covers connected calls with a company, ungrouped by team user and without
                    // TOP.
                    sqlQuery = string.Format("SELECT ContactCompany as company ,COUNT(*) as CallCounter FROM journal where ContactCompany is not null and ContactCompany <> '' and DurationConnected>{0} group by ContactCompany ", minCallDuration);

                    break;

                // Ranks the top five companies by talk seconds.
                case JounalSourceQuery.CompanyTopCallsByDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // As with the counts, showGroups narrows the result to rows with no
                    // CTIServerUserName.
                    string where = " where ContactCompany is not null and ContactCompany <> '' group by ContactCompany order by CallDuration desc";
                    if (command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        where = " where CTIServerUserName is null and ContactCompany is not null and ContactCompany <> '' group by ContactCompany order by CallDuration desc";
                    }
                    // The WHERE and GROUP BY travel as format argument {0} and callTime as {1}.
                    // Since the where text is an argument rather than part of the format string,
                    // braces in it would be harmless.
                    sqlQuery = string.Format("SELECT TOP 5 ContactCompany as company ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration FROM journal {0} ", where, callTime);
                    break;

                // Gives talk time per company and team user.
                case JounalSourceQuery.CompanyTop5ByDurationInternalTeam:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // DurationConnected>0 in the WHERE drops zero-length rows before grouping,
                    // while the SUM only adds calls above callTime. With callTime 5, a group whose
                    // calls all have DurationConnected 3 shows 0.
                    sqlQuery = string.Format("SELECT ContactCompany as company , CTIServerUserName ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration FROM journal where ContactCompany is not null and ContactCompany <> '' and DurationConnected>0 group by ContactCompany,CTIServerUserName order by CallDuration desc",
                        callTime);

                    break;

                // Gives unlimited per-company talk seconds for comparisons.
                case JounalSourceQuery.CompanyTopCallerByDurationCompare:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Rows with a company are grouped regardless of duration, and calls at or
                    // below callTime add 0.
                    sqlQuery = string.Format("SELECT ContactCompany as company ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration FROM journal where ContactCompany is not null and ContactCompany <> '' group by ContactCompany ", callTime);

                    break;

                // Splits total talk seconds between calls with a company and calls without one.
                case JounalSourceQuery.TotalExternalCompanyCallsDuration:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // 1=1 keeps all rows. With showGroups, only rows lacking a CTIServerUserName
                    // remain.
                    string whereTeams = " where 1=1";
                    if (command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        whereTeams = " where CTIServerUserName is null ";
                    }

                    // A NULL or empty ContactCompany goes to no_company, so the two columns
                    // together cover every call above callTime.
                    sqlQuery = string.Format("select ISNULL(CAST(ROUND(SUM(case when (ContactCompany is not null and ContactCompany <> '') and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as other, ISNULL(CAST(ROUND(SUM(case when ((ContactCompany is null or ContactCompany = '')) and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as no_company from journal {1}", callTime, whereTeams);

                    break;

                // Splits connected-call counts between calls with a company and calls without one.
                case JounalSourceQuery.TotalExternalCompanyCalls:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // Both sums exclude short calls, so other + no_company equals the number of
                    // connected calls passing the filters.
                    sqlQuery = string.Format("select SUM(case when (ContactCompany is not null and ContactCompany <> '' and DurationConnected>{0}) then 1 else 0 end) as other, SUM(case when ((ContactCompany is null or ContactCompany = '') and DurationConnected>{0}) then 1 else 0 end) as no_company from journal where 1=1 ", minCallDuration);

                    break;

                // Gives per-company call counts split by direction and outcome.
                case JounalSourceQuery.CompanyCountCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // Sorting by callTotalCount together with the TOP below keeps the companies
                    // with the most calls.
                    string whereCompMaxCount = " where ContactCompany is not null and ContactCompany <> '' group by ContactCompany order by callTotalCount desc ";
                    if (command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        whereCompMaxCount = " where ContactCompany is not null and ContactCompany <> '' and CTIServerUserName is null group by ContactCompany order by callTotalCount desc ";
                    }
                    // m_maximalCountOfCustomers caps the row count through TOP {2}. The where text
                    // is concatenated before Format runs, so it becomes part of the format string
                    // and must stay free of braces. Unlike the per-agent version, callTotalCount
                    // is count(*) over all rows, short and missing calls included.
                    sqlQuery = string.Format("SELECT TOP {2} ContactCompany as company,count(*) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>{0} THEN 1 else 0 end) as outboundCallsSuccess,sum(case when (Outbound=1 AND DurationConnected<={0}  AND {1}) OR (Outbound=1 AND DurationConnected<={0} AND Internal=1) THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>{0} THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>{0} AND RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected<={0} AND {1} THEN 1 else 0 end) as inboundCallsMissing FROM journal " + whereCompMaxCount,
                            minCallDuration, missedCompareWhere, m_maximalCountOfCustomers);
                    break;

                // Gives the same counters per company and team user.
                case JounalSourceQuery.CompanyCountCallStatisticCompanyIternalTeam:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Keeps only rows with a CTIServerUserName, with no TOP limit, biggest first.
                    sqlQuery = string.Format("SELECT ContactCompany as company,CTIServerUserName, count(*) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>{0} THEN 1 else 0 end) as outboundCallsSuccess,sum(case when (Outbound=1 AND DurationConnected<={0}  AND {1}) OR (Outbound=1 AND DurationConnected<={0} AND Internal=1) THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>{0} THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>{0} AND RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected<={0} AND {1} THEN 1 else 0 end) as inboundCallsMissing FROM journal  where ContactCompany is not null and ContactCompany <> '' and CTIServerUserName is not null group by ContactCompany,CTIServerUserName order by callTotalCount desc ",
                        minCallDuration, missedCompareWhere);
                    break;

                // Gives per-company talk seconds split by direction and redirection.
                case JounalSourceQuery.CompanyDurationCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // The ordering by total talk seconds decides which companies survive the TOP.
                    string whereCompMaxVol = " where ContactCompany is not null and ContactCompany <> '' group by ContactCompany order by callDurationTotalCount desc ";
                    if (command.Parameters.Contains("showGroups") && command.Parameters["showGroups"].ToString() == "True")
                    {
                        whereCompMaxVol = " where ContactCompany is not null and ContactCompany <> '' and CTIServerUserName is null group by ContactCompany order by callDurationTotalCount desc ";
                    }

                    // Format argument {0} is callTime, {1} the where text and {2} the row cap.
                    // Each column rounds separately, so direct + redirect can differ from inbound
                    // by a second.
                    sqlQuery = string.Format("SELECT TOP {2} ContactCompany as company,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as callDurationTotalCount,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=1 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0) as outboundCallsDuration, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDuration,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{0} AND RedirectingNumber is not null AND RedirectingNumber <> '' then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationRedirect,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND DurationConnected>{0} and  (RedirectingNumber is null or RedirectingNumber = '') then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationDirect FROM journal {1}",
                            callTime, whereCompMaxVol, m_maximalCountOfCustomers);
                    break;

                // Gives the same duration split per company and team user.
                case JounalSourceQuery.CompanyDurationCallStatisticCompanyInternalTeam:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Keeps only rows with a CTIServerUserName and sorts by total talk seconds.
                    sqlQuery = string.Format("SELECT ContactCompany as company, CTIServerUserName, ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as callDurationTotalCount, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=1 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0) as outboundCallsDuration, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDuration,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationRedirect,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{0} AND (RedirectingNumber is null or RedirectingNumber = '') then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationDirect FROM journal where ContactCompany is not null and ContactCompany <> '' and CTIServerUserName is not null group by ContactCompany,CTIServerUserName order by callDurationTotalCount desc ",
                           callTime);
                    break;

                // Counts calls per time bucket for rows with a company.
                case JounalSourceQuery.CompanyCallsPerHour:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // The bucket size in minutes defaults to 60 when the command does not supply
                    // aggregationinterval.
                    int interval = 60;
                    if (command.Parameters.ContainsKey("aggregationinterval"))
                    {
                        // The value is unboxed straight to int, so it must be a boxed int. A long,
                        // a string or null makes the cast throw.
                        interval = (int)command.Parameters["aggregationinterval"];
                    }
                    // 30 and 15 produce fractional hours and 60 produces whole hours. Any other
                    // value builds no statement, so the method ends by returning null.
                    switch (interval)
                    {
                        case 30:
                            // Uses half-hour buckets: minutes below 30 add 0, otherwise 0.5, so
                            // 14:40 becomes 14.5. inbound counts connected calls plus short ones
                            // matching the filter, and outbound also counts short internal calls.
                            // The GROUP BY repeats the bucket expression because SQL Server cannot
                            // group by a SELECT alias.
                            sqlQuery = string.Format("SELECT cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 30 THEN 0 else CAST('0.5' AS FLOAT) end as float) as hour,  " +
                                                                    "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                    "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                    "SUM ( case when Outbound=0 AND RedirectingNumber is not null AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                    "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                    "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                    "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null AND RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                    "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                    "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null and RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect  " +
                                                                    "from journal where ContactCompany is not null and ContactCompany <> '' group by cast(DATEPART(HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 30 THEN 0 else CAST('0.5' AS FLOAT) end as float) order by 1", minCallDuration, missedCompareWhere);
                            break;

                        case 15:
                            // Uses quarter-hour buckets: 14:10 gives 14.0, 14:20 gives 14.25,
                            // 14:40 gives 14.5 and 14:50 gives 14.75.
                            sqlQuery = string.Format("SELECT cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 15 THEN 0 when DATEPART(MINUTE, StartTime) < 30 THEN  CAST('0.25' AS FLOAT) when DATEPART (MINUTE, StartTime) < 45 THEN CAST('0.5' AS FLOAT) else CAST('0.75' AS FLOAT) end as float) as hour,  " +
                                                                "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                "SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null and RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null and RedirectingNumber  <> '' THEN 1 else 0 end)  as inboundSuccessRedirect  " +
                                                                "from journal where ContactCompany is not null and ContactCompany <> '' group by cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 15 THEN 0 when DATEPART(MINUTE, StartTime) < 30 THEN  CAST('0.25' AS FLOAT) when DATEPART (MINUTE, StartTime) < 45 THEN CAST('0.5' AS FLOAT) else CAST('0.75' AS FLOAT) end as float)  order by 1", minCallDuration, missedCompareWhere);
                            break;

                        default:
                            // The default branch acts only for 60. A value such as 45 leaves
                            // sqlQuery empty.
                            if (interval == 60)
                            {
                                // Uses whole-hour buckets, plus a count column for all counted
                                // calls in the hour that the 30 and 15 minute versions lack.
                                sqlQuery = string.Format("SELECT cast(DATEPART ( HOUR , StartTime ) as float) as hour, SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as count , " +
                                                                "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                "SUM ( case when Outbound=0 AND RedirectingNumber is not null AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null and RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null and RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect" +
                                                                " FROM journal  WHERE ContactCompany is not null and ContactCompany <> ''  group by cast(DATEPART ( HOUR , StartTime ) as float) order by 1", minCallDuration, missedCompareWhere);
                            }
                            break;
                    }
                    break;

                // Covers the inbound service level for rows with a company.
                case JounalSourceQuery.CompanyInboundCallStatisticServicelevel:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Uses the talk-time limiter shared by all service-level kinds.
                    string limiter6 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "dialTimeLimiter", minCallDuration);
                    // Missing inbound calls must match missedCompareWhere, and there is no
                    // internal exception for inbound.
                    sqlQuery = string.Format("SELECT sum(case when DurationConnected>{1} THEN 1 else 0 end) as callConnectedTotal, sum(case when Outbound=0 AND DurationConnected<={1}  AND {2} THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=0 AND ContactCompany is not null and ContactCompany <> '' ", limiter6, minCallDuration, missedCompareWhere);
                    break;

                // Covers the outbound service level for rows with a company.
                case JounalSourceQuery.CompanyOutgoingCallStatisticServicelevel:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    string limiter7 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "dialTimeLimiter", minCallDuration);
                    // The WHERE already restricts rows to outbound. Short calls count as missing
                    // when they match missedCompareWhere or are internal.
                    sqlQuery = string.Format("SELECT sum(case when DurationConnected>{1} THEN 1 else 0 end) as callConnectedTotal, sum(case when DurationConnected<={1} AND ({2} OR Internal=1) THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=1 AND ContactCompany is not null and ContactCompany <> ''  ", limiter7, minCallDuration, missedCompareWhere);
                    break;

                // Computes project ratios.
                case JounalSourceQuery.ProjectRatiosStatistics:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Returns a single overall row over rows with a project name, with no hourly
                    // UNION part. missedCompareWhere is the missed filter, and durcationSum uses
                    // callTime.
                    sqlQuery = string.Format("SELECT 1 as ratiosValues ,  SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls, SUM ( case when DurationConnected>{0} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , SUM ( case when DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls  , SUM ( case when DurationConnected<={0} and Outbound=0  AND {2} then 1 else 0 end ) as missingIncomingCalls ,ISNULL(avg ( case when DurationConnected > {0} and Outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) / (1000 * 1e0) else NULL end ),0) as waitDurationAVG , ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as durcationSum  FROM journal where ProjectName is not null and ProjectName <> '' and ProjectName <> '' ", minCallDuration, callTime, missedCompareWhere);

                    break;

                // Gives per-project call counts split by direction and outcome.
                case JounalSourceQuery.ProjectCountCallStatistic:
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Unlike the company version, short outbound calls count as missing only when
                    // they match missedCompareWhere, with no internal exception. callTotalCount
                    // counts every row of the project.
                    sqlQuery = string.Format("SELECT ProjectName as project,count(*) as callTotalCount,sum(case when Outbound=1 AND DurationConnected>{0} THEN 1 else 0 end) as outboundCallsSuccess,sum(case when Outbound=1 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as outboundCallsMissing, sum(case when Outbound=0 AND DurationConnected>{0} THEN 1 else 0 end) as inboundCallsSuccess,sum(case when Outbound=0 AND DurationConnected>{0} AND RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end) as inboundCallsSuccessRedirected,sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundCallsMissing FROM journal where  ProjectName is not null and ProjectName <> '' group by ProjectName order by callTotalCount desc ", minCallDuration, missedCompareWhere);
                    break;

                // Gives project wait-time columns and the missing count.
                case JounalSourceQuery.ProjectWaitTimeCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // The limiter is built inline from wait seconds. Missing counts keep the
                    // internal-outbound exception.
                    sqlQuery = string.Format("select sum(case when DurationConnected<={1}  AND ({2} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls, {0} from journal where ProjectName is not null and ProjectName <> '' ", this.CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )", "dialTimeLimiter", minCallDuration), minCallDuration, missedCompareWhere);
                    break;

                // Gives per-project talk seconds split by direction and redirection.
                case JounalSourceQuery.ProjectDurationCallStatistic:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Every column uses the callTime threshold and rounds on its own, and sorting
                    // is by total talk seconds.
                    sqlQuery = string.Format("SELECT ProjectName as project,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{0} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0)  as callDurationTotalCount,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=1 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0) as outboundCallsDuration, ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDuration,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND RedirectingNumber is not null AND RedirectingNumber <> '' AND DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationRedirect,ISNULL(CAST ( ROUND ( SUM ( case when Outbound=0 AND  (RedirectingNumber is null or RedirectingNumber = '')  and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0) , 0 ) as integer ),0)  as inboundCallsDurationDirect  FROM journal where ProjectName is not null and ProjectName <> '' group by ProjectName order by callDurationTotalCount desc ", callTime);

                    break;

                // Covers the inbound service level for rows with a project name.
                case JounalSourceQuery.ProjectInboundCallStatisticServicelevel:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    string limiter8 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "dialTimeLimiter", minCallDuration);
                    // callsMissing counts short inbound rows matching missedCompareWhere. The
                    // limiter columns come from talk time.
                    sqlQuery = string.Format("SELECT sum(case when DurationConnected>{1} THEN 1 else 0 end) as callConnectedTotal, sum(case when Outbound=0 AND DurationConnected<={1}  AND {2} THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=0 AND ProjectName is not null and ProjectName <> ''  ", limiter8, minCallDuration, missedCompareWhere);
                    break;

                // Gives per-bucket counts for rows with a project name.
                case JounalSourceQuery.ProjectCallsPerHour:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    int interval1 = 60;
                    if (command.Parameters.ContainsKey("aggregationinterval"))
                    {
                        // The same int unboxing rule applies as for the company buckets.
                        interval1 = (int)command.Parameters["aggregationinterval"];
                    }
                    // The bucket formulas match the company version; only the WHERE differs.
                    switch (interval1)
                    {
                        case 30:
                            sqlQuery = string.Format("SELECT cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 30 THEN 0 else CAST('0.5' AS FLOAT) end as float) as hour,  " +
                                                                "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                "SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null and RedirectingNumber <>'' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect  " +
                                                                "from journal where ProjectName is not null and ProjectName <> '' group by cast(DATEPART(HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 30 THEN 0 else CAST('0.5' AS FLOAT) end as float) order by 1", minCallDuration, missedCompareWhere);
                            break;

                        case 15:
                            sqlQuery = string.Format("SELECT cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 15 THEN 0 when DATEPART(MINUTE, StartTime) < 30 THEN  CAST('0.25' AS FLOAT) when DATEPART (MINUTE, StartTime) < 45 THEN CAST('0.5' AS FLOAT) else CAST('0.75' AS FLOAT) end as float) as hour,  " +
                                                                "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                "SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null AND RedirectingNumber <> ''  AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect  " +
                                                                "from journal where ProjectName is not null and ProjectName<> '' group by cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 15 THEN 0 when DATEPART(MINUTE, StartTime) < 30 THEN  CAST('0.25' AS FLOAT) when DATEPART (MINUTE, StartTime) < 45 THEN CAST('0.5' AS FLOAT) else CAST('0.75' AS FLOAT) end as float)  order by 1", minCallDuration, missedCompareWhere);
                            break;

                        default:
                            // As before, only 60 builds a statement in the default branch, and it
                            // includes the extra count column.
                            if (interval1 == 60)
                            {
                                sqlQuery = string.Format("SELECT cast(DATEPART ( HOUR , StartTime ) as float) as hour, SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as count , " +
                                                                "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                "SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null AND RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect" +
                                                                " FROM journal  WHERE ProjectName is not null and ProjectName<> '' group by cast(DATEPART ( HOUR , StartTime ) as float) order by 1", minCallDuration, missedCompareWhere);
                            }
                            break;
                    }

                    break;

                // Covers the outbound service level for rows with a project name.
                case JounalSourceQuery.ProjectOutgoingCallStatisticServicelevel:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    string limiter9 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "dialTimeLimiter", minCallDuration);
                    // Short outbound calls count as missing when they match missedCompareWhere or
                    // are internal.
                    sqlQuery = string.Format("SELECT sum(case when DurationConnected>{1} THEN 1 else 0 end) as callConnectedTotal, sum(case when DurationConnected<={1} AND ({2} OR Internal=1) THEN 1 else 0 end) as callsMissing , {0} FROM journal where Outbound=1 AND ProjectName is not null and ProjectName <> '' ", limiter9, minCallDuration, missedCompareWhere);
                    break;

                // Ranks the top five projects by connected-call count.
                case JounalSourceQuery.ProjectTopCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Rows with a NULL or empty ProjectName are excluded before grouping.
                    sqlQuery = string.Format("SELECT TOP 5 ProjectName as project ,COUNT(*) as CallCounter FROM journal where ProjectName is not null and ProjectName <> '' and DurationConnected>{0} group by ProjectName order by CallCounter desc", minCallDuration);

                    break;

                // Gives unlimited per-project counts for comparisons, connected calls only.
                case JounalSourceQuery.ProjectTopCallerCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    sqlQuery = string.Format("SELECT ProjectName as project ,COUNT(*) as CallCounter FROM journal where ProjectName is not null and ProjectName <> '' and DurationConnected>{0} group by ProjectName", minCallDuration);
                    break;

                // Splits connected-call counts between rows with and without a project name.
                case JounalSourceQuery.TotalExternalProjectCalls:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // This uses the same split as TotalExternalCompanyCalls but by ProjectName.
                    // The second column keeps the alias no_company.
                    sqlQuery = string.Format("select SUM(case when (ProjectName is not null and ProjectName<> '' AND DurationConnected>{0}) then 1 else 0 end) as other, SUM(case when ((ProjectName is null or ProjectName = '') and DurationConnected>{0}) then 1 else 0 end) as no_company from journal where 1=1 ", minCallDuration);

                    break;

                // Ranks the top five projects by rounded talk seconds.
                case JounalSourceQuery.ProjectTopCallsByDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // The sum's threshold is callTime, format argument {1}.
                    sqlQuery = string.Format("SELECT TOP 5 ProjectName as project ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration  FROM journal where ProjectName is not null and ProjectName <> '' group by ProjectName order by CallDuration desc", minCallDuration, callTime);

                    break;

                // Gives unlimited per-project talk seconds for comparisons.
                case JounalSourceQuery.ProjectTopCallsByDurationCompare:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Groups whose calls all stay at or below callTime show 0.
                    sqlQuery = string.Format("SELECT ProjectName as project ,ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as CallDuration FROM journal where ProjectName is not null and ProjectName <> '' group by ProjectName", minCallDuration, callTime);
                    break;

                // Splits total talk seconds between rows with and without a project name.
                case JounalSourceQuery.TotalExternalProjectCallsDuration:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                    // Each side sums only calls above callTime. ISNULL turns no rows into 0.
                    sqlQuery = string.Format("select ISNULL(CAST(ROUND(SUM(case when (ProjectName is not null and ProjectName <> '') and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as other, ISNULL(CAST(ROUND(SUM(case when ((ProjectName is null or ProjectName = '')) and DurationConnected>{0} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end)/(1000 * 1e0), 0) as integer), 0) as no_project from journal where 1=1 ", callTime);
                    break;

                // Computes overall management ratios for the current and the compare period.
                case JounalSourceQuery.ManagementSummaryRatiosCountStatistics:
                    {
                        queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                        queryParameter.Add(new QueryParameter("teams", "teams", "="));
                        queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                        queryParameter.Add(new QueryParameter("lines", "lines", "="));
                        queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                        queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                        queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));

                        // Formatting runs in two passes. This first Format fills {0} with the
                        // threshold, {1} with callTime and {2} with the grouped filter. The text
                        // concatenated after it keeps a literal {0} for compareValue, which the
                        // later passes fill. The filled-in filter must therefore contain no
                        // braces, or the second pass would misread it.
                        string selectRatiosStatement = string.Format(
                                    "SELECT SUM ( case when DurationConnected > {0} OR ( DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls " +
                                    ", SUM ( case when DurationConnected>{0} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls " +
                                    ", SUM ( case when DurationConnected <= {0} AND ({2} OR (Internal=1 AND Outbound=1)) then 1 else 0 end ) as missingCalls" +
                                    ",SUM ( case when DurationConnected<={0} and Outbound=0  AND {2} then 1 else 0 end ) as missingIncomingCalls " +
                                    ", ISNULL(avg ( case when DurationConnected > {0} and Outbound = 0 then cast(DATEDIFF ( MILLISECOND , 0 , ConnectTime - StartTime ) as bigint) / (1000 * 1e0) else NULL end ),0) as waitDurationAVG " +
                                    ", ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{1} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0) as durcationSum ", minCallDuration, callTime, groupedMissingWhereClause) +
                                    ", {0} as compareValue " +
                                    "FROM journal where 1=1 ";

                        // compareValue 0 tags the current period, and the extra empty-string
                        // argument is ignored.
                        sqlQuery = string.Format(selectRatiosStatement, 0, "");
                        // The compare copy differs only in compareValue 1. It gets its own
                        // date-range WHERE in the compare block at the end.
                        compareWhereAdditions = $" UNION {string.Format(selectRatiosStatement, 1)}";
                    }
                    break;

                // Returns one row per call rather than aggregates.
                case JounalSourceQuery.ManagementSummaryRatiosDurationStatistics:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // The first part gives wait seconds of connected inbound calls, and the second
                    // gives DurationConnected of all connected calls. Each part sets the other
                    // column to NULL so both fit one UNION. Placeholder {1} sits only in the first
                    // part.
                    string selectStatement = "SELECT  DATEDIFF(SECOND,0,ConnectTime - StartTime) as waitDurationSec, null as callDurationSec,Internal as internal , {0} as compareValue FROM journal where ConnectTime is not null and Outbound=0 {1} union SELECT  null as waitDurationSec, DurationConnected as callDurationSec,Internal as internal , {0} as compareValue FROM journal where ConnectTime is not null ";

                    // compareValue 0 marks the current period, and {1} stays empty.
                    sqlQuery = string.Format(selectStatement, 0, "");
                    // The compare copy also gets an empty {1}, so it differs only in compareValue
                    // until the compare WHERE is merged in.
                    compareWhereAdditions = $" UNION {string.Format(selectStatement, 1, "")}";

                    break;

                // Builds a 24-hour timeline in quarter-hour buckets.
                case JounalSourceQuery.CallTimlineInOutCalls24H:

                    queryParameter.Add(new QueryParameter("teammembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Produces three series: outbound 1 is all outbound rows, 0 is all inbound
                    // rows, and 2 is inbound rows at or below the threshold, with no tracker
                    // filter. datum is hour*100 plus the quarter start. For 14:40, integer
                    // division makes 40/15 = 2, giving 1400 + 30 = 1430.
                    string selectStmt = "SELECT DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, COUNT(*) as count, " +
                        "sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound, {0} as compareValue  FROM journal where Outbound=1 {1} " +
                        "group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 " +
                        "union " +
                        "select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound , {0} as compareValue FROM journal where Outbound=0 {1} " +
                        "group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 " +
                        "union " +
                        "select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, COUNT(*) as count,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue  FROM journal where Outbound=0 and DurationConnected<={2} {1} group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15";

                    // {2} is the threshold for series 2, and {1} is empty for the current period.
                    sqlQuery = string.Format(selectStmt, 0, "", minCallDuration);
                    // The ORDER BY is held back so it can follow the compare UNION.
                    orderByClause = "order by 1";
                    // Only the compare copy receives the extra [TEAMS]='*' condition, in each part
                    // that carries {1}.
                    compareWhereAdditions = $" UNION {string.Format(selectStmt, 1, " AND [TEAMS]='*' ", minCallDuration)}";
                    break;

                // Builds the same 24-hour buckets, summing DurationConnected instead of counting.
                case JounalSourceQuery.CallTimlineInOutDurationCalls24H:
                    queryParameter.Add(new QueryParameter("teammembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Series 2 here also requires the grouped tracker filter. The ORDER BY is
                    // inline because this kind has no compare part.
                    sqlQuery = string.Format("SELECT DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound FROM journal where Outbound=1 group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 union select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound  FROM journal where Outbound=0 group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 union select DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 as datum, SUM(DurationConnected) as duration,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected<={0}  AND {1} group by DATEPART(hour,StartTime)*100 +  (DATEPART(MINUTE, StartTime) / 15) * 15 order by 1", minCallDuration, groupedMissingWhereClause);

                    break;

                // Builds an hourly timeline across several days.
                case JounalSourceQuery.CallTimlineInOutCalls7D:

                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // datum is month*10000 + day*100 + hour, so month 3, day 7, hour 14 gives
                    // 30714. Only the two inbound parts carry {1}, so the compare condition is not
                    // added to the outbound part.
                    string selectWeek = "SELECT DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, COUNT(*) as count , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound, {0} as compareValue FROM journal where Outbound=1 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, COUNT(*) as count ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal , 0 as outbound, {0} as compareValue FROM journal where Outbound=0 {1} group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue FROM journal where Outbound=0 and DurationConnected<={2} {1} group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime )";


                    // The current part gets an empty {1} and the threshold for series 2.
                    sqlQuery = string.Format(selectWeek, 0, "", minCallDuration);
                    orderByClause = "order by 1";
                    // The compare copy adds [TEAMS]='*' to its inbound parts and tags its rows
                    // with compareValue 1.
                    compareWhereAdditions = $" UNION {string.Format(selectWeek, 1, " AND [TEAMS]='*' ", minCallDuration)}";

                    break;

                // Gives hourly duration sums across several days, with no compare part.
                case JounalSourceQuery.CallTimlineInOutDurationCalls7D:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Series 2 sums DurationConnected of short inbound calls matching the grouped
                    // filter.
                    sqlQuery = string.Format("SELECT DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,1 as outbound FROM journal where Outbound=1 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, SUM(DurationConnected) as duration ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal , 0 as outbound FROM journal where Outbound=0 group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) union select DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime ) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected<={0}  AND {1} group by DATEPART(MONTH, StartTime )*10000+DATEPART(DAY, StartTime )*100 + DATEPART ( HOUR, StartTime )",
                        minCallDuration, groupedMissingWhereClause);
                    // The ORDER BY can be appended directly because nothing follows this
                    // statement.
                    sqlQuery += " order by 1";
                    break;

                // Gives per-day figures for the current and the compare period.
                case JounalSourceQuery.ManagementSummaryTimeCompare:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));

                    // Uses convert style 111 (yyyy/mm/dd), whose text sorts in date order.
                    // Argument {0} is compareValue, {1} the count threshold, {2} callTime and {3}
                    // the grouped filter. successedCalls counts connected calls only, while
                    // totalCalls adds the missing ones.
                    string selectStmt6 = "SELECT convert ( varchar , StartTime , 111 ) as datum , " +
                        "SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({3} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , " +
                        "SUM ( case when DurationConnected>{1} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls , " +
                        "sum ( case WHEN DurationConnected > {1} THEN 1 ELSE 0 END ) as successedCalls , " +
                        "sum(case when DurationConnected<={1}  AND ({3} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls , " +
                        "SUM ( case when DurationConnected<={1} and Outbound=0  AND {3} then 1 else 0 end ) as missingIncomingCalls, " +
                        "ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{2} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0)  as totalCallDuration, " +
                        "ISNULL ( CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{2} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as incomingCallDuration, {0} as CompareValue " +
                        "FROM journal  WHERE 1=1  GROUP BY convert ( varchar , StartTime , 111 )";

                    // Produces the current-period rows, tagged 0.
                    sqlQuery = string.Format(selectStmt6, 0, minCallDuration, callTime, groupedMissingWhereClause);
                    // Produces the compare copy, tagged 1, which differs only in its later WHERE.
                    compareWhereAdditions = $" UNION {string.Format(selectStmt6, 1, minCallDuration, callTime, groupedMissingWhereClause)}";
                    // Sorting by datum interleaves both periods by day text.
                    orderByClause = " order by 1";
                    break;

                // Gives per-hour-of-day figures for both periods.
                case JounalSourceQuery.ManagementSummaryTimeCompare24h:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));

                    // Uses the same columns and placeholders as the per-day version, grouped by
                    // DATEPART(HOUR).
                    string selectStmt10 =
                        "SELECT DATEPART ( HOUR, StartTime ) as datum , " +
                        "SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({3} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , " +
                        "SUM ( case when DurationConnected>{1} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls ," +
                        "sum ( case WHEN DurationConnected > {1} THEN 1 ELSE 0 END ) as successedCalls , " +
                        "sum(case when DurationConnected<={1}  AND ({3} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls , " +
                        "SUM ( case when DurationConnected<={1} and Outbound=0  AND {3} then 1 else 0 end ) as missingIncomingCalls ," +
                        "ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{2} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0)  as totalCallDuration, " +
                        "ISNULL ( CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{2} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as incomingCallDuration, {0} as CompareValue " +
                        "FROM journal  WHERE 1=1  GROUP BY DATEPART ( HOUR, StartTime )";

                    // Produces the current-period rows, tagged 0.
                    sqlQuery = string.Format(selectStmt10, 0, minCallDuration, callTime, groupedMissingWhereClause);
                    compareWhereAdditions = $" UNION {string.Format(selectStmt10, 1, minCallDuration, callTime, groupedMissingWhereClause)}";
                    orderByClause = " order by 1";
                    break;

                // Gives per-week figures for both periods.
                case JounalSourceQuery.ManagementSummaryTimeCompareKW:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    // Week numbers depend on the first-day-of-week setting, which is why this kind
                    // raises the flag.
                    mustSetFirstDayOfWeek = true;
                    // Groups by week and year but returns the year as a separate column. ORDER BY
                    // 1 uses datum only, so the year does not enter the ordering.
                    string selectStmt7 = "SELECT DATEPART ( WEEK, StartTime ) as datum ," +
                        "DATEPART(YEAR,StartTime) year, " +
                        "SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({3} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , " +
                        "SUM ( case when DurationConnected>{1} and Outbound=0 then 1 else 0 end) as IncomingSuccessCalls ," +
                        "sum ( case WHEN DurationConnected > {1} THEN 1 ELSE 0 END ) as successedCalls , " +
                        "sum(case when DurationConnected<={1}  AND ({3} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls , " +
                        "SUM ( case when DurationConnected<={1} and Outbound=0  AND {3} then 1 else 0 end ) as missingIncomingCalls , " +
                        "ISNULL(CAST ( ROUND ( SUM (case when DurationConnected>{2} THEN cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint)else 0 end) / (1000 * 1e0)  , 0 ) as integer ),0)  as totalCallDuration, " +
                        "ISNULL ( CAST ( ROUND ( SUM ( case when Outbound=0 and DurationConnected>{2} then cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) else 0 end) / (1000 * 1e0) , 0 ) as integer ) , 0 ) as incomingCallDuration, {0} as CompareValue " +
                        "FROM journal  WHERE 1=1  GROUP BY DATEPART ( WEEK, StartTime ),DATEPART(YEAR,StartTime)";

                    // Produces the current-period rows, tagged 0, with the compare copy built the
                    // same way next.
                    sqlQuery = string.Format(selectStmt7, 0, minCallDuration, callTime, groupedMissingWhereClause);
                    compareWhereAdditions = $" UNION {string.Format(selectStmt7, 1, minCallDuration, callTime, groupedMissingWhereClause)}";
                    orderByClause = " order by 1";
                    break;

                // Gives per-day totals and missing counts plus talk-time limiter columns.
                case JounalSourceQuery.ManagementSummaryCallDurationTime:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    // The limiter is read under the callDurationTimeLimiter name and uses rounded
                    // talk seconds.
                    string limiter11 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "callDurationTimeLimiter", minCallDuration);
                    // There is no compare part. The ORDER BY comes from orderByClause.
                    sqlQuery = string.Format("select convert ( varchar , StartTime , 111 ) as datum , SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , sum(case when DurationConnected<={1}  AND ({2} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls,  {0}  from journal where 1=1   GROUP BY convert ( varchar , StartTime , 111 )", limiter11, minCallDuration, groupedMissingWhereClause);
                    orderByClause = " order by 1";
                    break;

                // Works like the per-day version but grouped by hour of day.
                case JounalSourceQuery.ManagementSummaryCallDurationTime24h:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    string limiter12 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "callDurationTimeLimiter", minCallDuration);
                    // The limiter columns sit after totalCalls and missingCalls in the SELECT
                    // list.
                    sqlQuery = string.Format("select DATEPART ( HOUR, StartTime ) as datum, SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , sum(case when DurationConnected<={1}  AND ({2} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls,  {0}  from journal where 1=1 GROUP BY DATEPART ( HOUR, StartTime )", limiter12, minCallDuration, groupedMissingWhereClause);
                    orderByClause = " order by 1";
                    break;

                // Works like the per-day version but grouped by week number.
                case JounalSourceQuery.ManagementSummaryCallDurationTimeKW:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    // Raised because grouping uses DATEPART(WEEK).
                    mustSetFirstDayOfWeek = true;
                    string limiter13 = this.CreateScopeLimiterWhereExt(command, "ISNULL(CAST ( ROUND ( cast(DATEDIFF ( MILLISECOND , 0 , DisconnectTime - ConnectTime ) as bigint) / (1000 * 1e0)  , 0 ) as integer ),0)", "callDurationTimeLimiter", minCallDuration);
                    // Groups by week number alone, so the same week of different years falls into
                    // one row.
                    sqlQuery = string.Format("select DATEPART ( WEEK, StartTime ) as datum, SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , sum(case when DurationConnected<={1}  AND ({2} OR (Internal=1 AND Outbound=1)) then 1 ELSE 0 END) as missingCalls,  {0}  from journal where 1=1 GROUP BY DATEPART ( WEEK, StartTime )", limiter13, minCallDuration, groupedMissingWhereClause);
                    orderByClause = " order by 1";
                    break;

                // Gives per-hour-of-day wait-time limiter columns.
                case JounalSourceQuery.ManagementSummaryWaitTime24h:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    // Wait seconds feed the limiter read under the dialTimeSmaller name.
                    string limiter14 = this.CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )", "dialTimeSmaller", minCallDuration);
                    // The WHERE keeps only calls above the threshold. The missing branch of
                    // totalCalls therefore never fires here, and totalCalls equals the connected
                    // calls per hour.
                    sqlQuery = string.Format("select DATEPART ( HOUR, StartTime ) as datum , SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , {0}  from journal where DurationConnected > {1}  GROUP BY DATEPART ( HOUR, StartTime )", limiter14, minCallDuration, groupedMissingWhereClause);
                    orderByClause = " order by 1";
                    break;

                // Gives per-week wait-time limiter columns.
                case JounalSourceQuery.ManagementSummaryWaitTimeKW:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    // Raised because grouping uses DATEPART(WEEK).
                    mustSetFirstDayOfWeek = true;
                    string limiter15 = this.CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )", "dialTimeSmaller", minCallDuration);
                    // Without the duration WHERE used by the 24h variant, totalCalls here also
                    // includes missing calls.
                    sqlQuery = string.Format("select DATEPART ( WEEK, StartTime ) as datum  , SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls , {0}  from journal where 1=1  GROUP BY DATEPART ( WEEK, StartTime )", limiter15, minCallDuration, groupedMissingWhereClause);
                    orderByClause = " order by 1";
                    break;

                // Gives per-day wait-time limiter columns.
                case JounalSourceQuery.ManagementSummaryWaitTime:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("customers", "customers", "="));
                    queryParameter.Add(new QueryParameter("projects", "projects", "="));
                    queryParameter.Add(new QueryParameter("outbound", "Outbound", "="));
                    string limiter16 = this.CreateScopeLimiterWhereExt(command, "DATEDIFF ( SECOND , 0 , ConnectTime - StartTime )", "dialTimeSmaller", minCallDuration);
                    // Day text in style 111 keeps the ORDER BY chronological. totalCalls counts
                    // connected plus missing calls.
                    sqlQuery = string.Format("select convert ( varchar , StartTime , 111 ) as datum , SUM ( case when DurationConnected > {1} OR ( DurationConnected <= {1} AND ({2} OR (Internal=1 AND Outbound=1))) then 1 else 0 end) as totalCalls ,  {0}  from journal where 1=1   GROUP BY convert ( varchar , StartTime , 111 )", limiter16, minCallDuration, groupedMissingWhereClause);
                    orderByClause = " order by 1";
                    break;

                // Builds a timeline in week buckets over a year.
                case JounalSourceQuery.CallTimlineInOutCallsYear:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // datum is year*100 + week, so week 12 of year Y becomes Y*100 + 12 and the
                    // values sort by year, then week. Series 2 counts short inbound rows with no
                    // tracker filter.
                    string selectStmt1 =
                        "SELECT DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, COUNT(*) as count," +
                        "sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal   " +
                        ",1 as outbound, {0} as compareValue FROM journal where Outbound=1 {1} " +
                        "group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) " +
                        "union " +
                        "select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, COUNT(*) as count ," +
                        "sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal " +
                        ",0 as outbound, {0} as compareValue FROM journal where Outbound=0 {1} " +
                        "group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) " +
                        "union " +
                        "select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, COUNT(*) as count ," +
                        "sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue FROM journal where Outbound=0 and DurationConnected<={2}  {1} " +
                        "group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) ";

                    // The ORDER BY is held back for the compare UNION.
                    orderByClause = "order by 1";
                    sqlQuery = string.Format(selectStmt1, 0, "", minCallDuration);
                    // The compare copy adds [TEAMS]='*' to all three parts and tags its rows with
                    // 1.
                    compareWhereAdditions = $" UNION {string.Format(selectStmt1, 1, " AND [TEAMS]='*' ", minCallDuration)}";
                    break;

                // Gives weekly duration sums, with no compare part.
                case JounalSourceQuery.CallTimlineInOutDurationCallsYear:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Series 2 sums short inbound durations matching the grouped filter.
                    sqlQuery = string.Format("SELECT DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, SUM(DurationConnected) as duration,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal   ,1 as outbound FROM journal where Outbound=1 group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) union select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, SUM(DurationConnected) as duration ,sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,0 as outbound FROM journal where Outbound=0 group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) union select DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected<={0}  AND {1} group by DATEPART(YEAR, StartTime )*100+ DATEPART ( WEEK, StartTime ) ", minCallDuration, groupedMissingWhereClause);
                    // Appended directly, since no compare part follows.
                    sqlQuery += "order by 1";
                    break;

                // Builds a timeline in day buckets.
                case JounalSourceQuery.CallTimlineInOutCalls:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Uses convert style 104 (dd.mm.yyyy). As text, order by 1 compares the day
                    // digits first.
                    string selectDayStmt = "SELECT convert(varchar, StartTime, 104) as datum, COUNT(*) as count , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal, 1 as outbound, {0} as compareValue  FROM journal where Outbound=1 {1} group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, COUNT(*) as count , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal,0 as outbound, {0} as compareValue  FROM journal where Outbound=0 {1} group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, COUNT(*) as count, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound, {0} as compareValue  FROM journal where Outbound=0 and DurationConnected<={2}  {1} group by convert(varchar, StartTime, 104) ";

                    orderByClause = "order by 1";
                    sqlQuery = string.Format(selectDayStmt, 0, "", minCallDuration);
                    // The compare copy adds [TEAMS]='*' to every part and tags its rows with 1.
                    compareWhereAdditions = $" UNION {string.Format(selectDayStmt, 1, " AND [TEAMS]='*' ", minCallDuration)}";
                    break;

                // Gives daily duration sums, with no compare part.
                case JounalSourceQuery.CallTimlineInOutDurationCalls:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("lines", "lines", "="));
                    queryParameter.Add(new QueryParameter("line", "LocalNumber", "="));
                    queryParameter.Add(new QueryParameter("linename", "LineName", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    // Series 2 sums durations of short inbound rows without any tracker filter.
                    sqlQuery = string.Format("SELECT convert(varchar, StartTime, 104) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal, 1 as outbound FROM journal where Outbound=1 group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, SUM(DurationConnected) as duration , sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal,0 as outbound FROM journal where Outbound=0 group by convert(varchar, StartTime, 104) union select convert(varchar, StartTime, 104) as datum, SUM(DurationConnected) as duration, sum(case WHEN Internal=1 THEN 1 ELSE 0 END) as internal ,2 as outbound FROM journal where Outbound=0 and DurationConnected<={0} group by convert(varchar, StartTime, 104) ", minCallDuration);
                    // orderByClause starts empty, so += has the same effect as assignment here.
                    orderByClause += "order by 1";
                    break;

                // Gives per-bucket counts over all rows, using the grouped filter.
                case JounalSourceQuery.MangementSummaryCallsPerHour:
                    queryParameter.Add(new QueryParameter("teamMembers", "teamMembers", "=", "like"));
                    queryParameter.Add(new QueryParameter("teams", "teams", "="));
                    queryParameter.Add(new QueryParameter("starttime", "StartTime", ">", "<", " < =", " > =", "="));
                    queryParameter.Add(new QueryParameter("redirectingfromline", "redirectingfromline", "="));
                    int interval2 = 60;
                    if (command.Parameters.ContainsKey("aggregationinterval"))
                    {
                        // The same int unboxing rule applies: anything but a boxed int throws.
                        interval2 = (int)command.Parameters["aggregationinterval"];
                    }
                    switch (interval2)
                    {
                        case 30:
                            // Half-hour version. The statement has no WHERE of its own, and the
                            // ORDER BY is inline.
                            sqlQuery = string.Format("SELECT cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 30 THEN 0 else CAST('0.5' AS FLOAT) end as float) as hour,  " +
                                                                    "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                    "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                    "SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                    "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                    "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                    "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null AND RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                    "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                    "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect  " +
                                                                    "from journal group by cast(DATEPART(HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 30 THEN 0 else CAST('0.5' AS FLOAT) end as float) order by 1", minCallDuration, groupedMissingWhereClause);
                            break;

                        case 15:
                            // Quarter-hour version, with the same bucket arithmetic as the company
                            // and project cases.
                            sqlQuery = string.Format("SELECT cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 15 THEN 0 when DATEPART(MINUTE, StartTime) < 30 THEN  CAST('0.25' AS FLOAT) when DATEPART (MINUTE, StartTime) < 45 THEN CAST('0.5' AS FLOAT) else CAST('0.75' AS FLOAT) end as float) as hour,  " +
                                                                    "SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                    "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                    "SUM ( case when Outbound=0 AND RedirectingNumber is not null  AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                    "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                    "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                    "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null AND RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                    "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                    "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect  " +
                                                                    "from journal group by cast(DATEPART (HOUR, StartTime) + case when DATEPART(MINUTE, StartTime) < 15 THEN 0 when DATEPART(MINUTE, StartTime) < 30 THEN  CAST('0.25' AS FLOAT) when DATEPART (MINUTE, StartTime) < 45 THEN CAST('0.5' AS FLOAT) else CAST('0.75' AS FLOAT) end as float)  order by 1", minCallDuration, groupedMissingWhereClause);
                            break;

                        default:
                            {
                                // Only 60 builds a statement in the default branch. Unlike the
                                // company and project versions, it has no count column.
                                if (interval2 == 60)
                                {
                                    sqlQuery = string.Format("SELECT cast(DATEPART ( HOUR , StartTime ) as float) as hour " +
                                                                ",  SUM ( case when Outbound=1 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1} OR (Internal=1 AND Outbound=1)))) then 1 else 0 end) as outbound ," +
                                                                "SUM ( case when Outbound=0 and (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inbound," +
                                                                "SUM ( case when Outbound=0 AND RedirectingNumber is not null AND RedirectingNumber <> '' AND (DurationConnected > {0} OR ( DurationConnected <= {0} AND ({1}))) then 1 else 0 end) as inboundRedirect, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0}  AND {1} THEN 1 else 0 end) as inboundMissing, " +
                                                                "sum(case when DurationConnected<={0} and Outbound=1 AND ({1} OR Internal=1) THEN 1 else 0 end) as outboundMissing, " +
                                                                "sum(case when Outbound=0 AND DurationConnected<={0} AND RedirectingNumber is not null AND RedirectingNumber <> '' AND {1} THEN 1 else 0 end) as inboundMissingRedirect, " +
                                                                "sum(case when Outbound=0 and  DurationConnected > {0} THEN 1 else 0 end) as inboundSuccess, sum(case when Outbound=1 and  DurationConnected > {0} THEN 1 else 0 end) as outboundSuccess, " +
                                                                "sum(case when Outbound=0 and DurationConnected > {0} and RedirectingNumber is not null AND RedirectingNumber <> '' THEN 1 else 0 end)  as inboundSuccessRedirect FROM journal  WHERE 1=1  group by cast(DATEPART ( HOUR , StartTime ) as float)  order by 1", minCallDuration, groupedMissingWhereClause);
                                }
                                break;
                            }
                    }
                    break;
            }

            // A user configuration entry keyed by the lowercased enum name replaces the whole
            // statement; AgentTopCaller is looked up as "agenttopcaller". The filter list, compare
            // part and ORDER BY stay as the case set them. The replacement also applies to kinds
            // that built no statement.
            if (m_dataSourceUserConfig != null && m_dataSourceUserConfig.ContainsKey(query.ToString().ToLower()))
            {
                // The stored entry must be a StatisticConfig, or the cast throws.
                sqlQuery = ((StatisticConfig)m_dataSourceUserConfig[query.ToString().ToLower()]).Select;
            }

            if (m_queryOptimizer != null)
            {
                // The optimizer may rewrite the statement in place for the server version.
                // migratedStatement reports whether the query kind is supported at all. It runs
                // after the user configuration, so configured selects pass through it too.
                m_queryOptimizer.Create().OptimizedQueryForDbVersion(query, ref sqlQuery, out bool migratedStatement);
                // An unsupported kind is logged and then raised as a plain Exception, with a
                // German message for the caller.
                if (!migratedStatement)
                {
                    _log.Error("The statistic {0} is not supported on your mssql databaseversion.", query.ToString());
                    throw new Exception("Diese Statistik wird von ihrer MSSQL Datenbank nicht unterstützt");
                }
            }

            // An empty statement skips all remaining steps and leads to the final null.
            if (!string.IsNullOrEmpty(sqlQuery))
            {

                // The client's own statement is parsed only to obtain its WHERE clause.
                Parser.SqlParser parser = new Parser.SqlParser();
                parser.Parse(command.Statement);
                string whereClause = parser.WhereClause;
                // The && short-circuits, so VerifyQueryParameters runs only for a non-empty
                // clause. It receives the allowed-filter list and may rewrite the clause through
                // ref, and only a true result merges it. A rejected or empty clause leaves the
                // template without the client's filter.
                if (!string.IsNullOrEmpty(whereClause) && VerifyQueryParameters(queryParameter, ref whereClause))
                {
                    // Merges the client filter into the main statement only. The compare part is
                    // still separate text at this point.
                    sqlQuery = AddWhereToSelect(sqlQuery, whereClause);
                }

                if (PreRetrieveData != null)
                {
                    // The hook receives the user and the statement by ref, so it can rewrite the
                    // SQL. Returning false aborts with null before anything runs.
                    if (!PreRetrieveData.Invoke(authorisizedUser, ref sqlQuery))
                    {
                        return null;
                    }
                }
                // Logs the SQL as it stands after the hook, which may differ from the template.
                _log.Trace("Request [[{2}]]: The sql select command post the call of preRetrieveData for query {0} is {1}", query.ToString(), sqlQuery, command.Id);

                // The compare part is added only for kinds that built one, and only when both
                // compare-date entries are non-null. Otherwise just the current period comes back,
                // with rows tagged compareValue 0 where the template has that column.
                if (compareWhereAdditions.Length > 0 && command.Parameters["CompareStartDate"] != null && command.Parameters["CompareEndDate"] != null)
                {
                    // The compare WHERE is derived from the clause as left by
                    // VerifyQueryParameters and from the compare range. Both values are cast to
                    // DateTime, so other types throw.
                    string modifiedWhereClause = CreateCompareWhereClause(whereClause, (DateTime)command.Parameters["CompareStartDate"], (DateTime)command.Parameters["CompareEndDate"]);

                    // AND is added only after a non-empty clause. An empty result becomes just the
                    // additional condition, while X becomes X AND followed by it.
                    if (!string.IsNullOrEmpty(modifiedWhereClause))
                    {
                        modifiedWhereClause += " AND ";
                    }
                    // The condition from GetAdditionalWhereForeAllStatements is appended to the
                    // compare WHERE in every case.
                    modifiedWhereClause += GetAdditionalWhereForeAllStatements();

                    // The compare part needs its own merge, because the earlier one touched only
                    // sqlQuery.
                    compareWhereAdditions = AddWhereToSelect(compareWhereAdditions, modifiedWhereClause);

                    if (PreRetrieveData != null)
                    {
                        // The hook runs a second time, on the compare part alone, and a false
                        // result vetoes the whole request.
                        if (!PreRetrieveData.Invoke(authorisizedUser, ref compareWhereAdditions))
                        {
                            return null;
                        }
                    }
                    _log.Trace("The compare part select: {0}", compareWhereAdditions);
                    // Joins the compare part to the main statement. It starts with " UNION ", so
                    // the two parts must keep matching column counts.
                    sqlQuery += compareWhereAdditions;
                }

                // Appended last, so the ORDER BY sorts current and compare rows together.
                sqlQuery += orderByClause;

                _log.Debug("Request [[{2}]]: *** SQL select for query {0}, before the excecution: {1}", query.ToString(), sqlQuery, command.Id);

                // The week flag and the command language go to RetrieveJournalDatas along with the
                // final SQL.
                return RetrieveJournalDatas(sqlQuery, mustSetFirstDayOfWeek, command.Language);
            }

            // Reached when no statement was built or configured, so the caller gets null rather
            // than an empty DataSet.
            return null;
        }



    }
}
