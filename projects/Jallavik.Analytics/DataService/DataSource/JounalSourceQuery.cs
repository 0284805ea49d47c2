/*
 * Enumerates the kinds of journal query a datasource can be asked to run. These range from
 * week-start lookups and project or customer lists to call timelines, call durations, wait times,
 * service levels, top-caller rankings and management summaries.
 * IAnalyticsDatabaseDatasource.GetJournalStatistics and
 * IJournalQueryOptimizingService.OptimizedQueryForDbVersion both take one of these values to
 * choose which query to build or rewrite.
 */
using System.Security.Principal;
using System.Security.AccessControl;
using NLog;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// Only the first member has an explicit value of 0, so each later member is the previous value
    /// plus one: GetProjects is 1 and GetTopProjects is 2. Inserting or reordering members shifts
    /// the number of every member after that point. That matters wherever these values are stored
    /// or passed as integers.
    /// </summary>
    public enum JounalSourceQuery
    {
        /// <summary>
        /// query the datasource for getting first day of week
        /// </summary>
        FirstDayOfWeekInDatabase = 0
        , GetProjects, GetTopProjects, GetCustomers, GetTopCustomers, CheckNewDatasAvailable, CallTimlineInOutCalls, CallTimlineInOutCalls24H, CallTimlineInOutCalls7D, CallTimlineInOutCallsYear, CallTimlineInOutDurationCalls
        , CallTimlineInOutDurationCallsYear, CallTimlineInOutDurationCalls24H, CallTimlineInOutDurationCalls7D, TotalExternalAgentCalls, TotalExternalAgentDuration, TotalExternalProjectCalls, TotalExternalCompanyCalls, ProjectWaitTimeCallStatistic, ProjectTopCallsByDurationCompare
        , AgentWaitTimeCallStatistic, CompanyWaitTimeCallStatistic, CompanyTopCallsCompare, CompanyTop5InternalTeam, CompanyTop5ByDurationInternalTeam, CompanyTopCallerByDurationCompare, ManagementSummaryWaitTimeCallStatistic, MangementSummaryCallsPerHour, ManagementSummaryRatiosCountStatistics
        , ManagementSummaryRatiosDurationStatistics, ManagementSummaryTimeCompare, ManagementSummaryTimeMissingSuccessCalls, RatiosStatistics, ManagementSummaryTimeCompare24h , ManagementSummaryTimeCompareKW, ManagementSummaryWaitTime, ManagementSummaryWaitTime24h,ManagementSummaryWaitTimeKW, ManagementSummaryCallDurationTime,
        /// <summary>
        /// Members that differ only by a suffix such as 24H, 7D, Year or KW are distinct values, so
        /// each variant must be handled on its own.
        /// </summary>
        ManagementSummaryCallDurationTimeKW, ManagementSummaryCallDurationTime24h, AgentCountCallStatistic, AgentDurationCallStatistic,  AgentTimelineCountCallStatistic, AgentTopCallerByDuration, AgentTopCallerByDurationCompare, AgentTopCallerCompare 
        , AgentInboundCallStatisticServicelevel, AgentOutgoingCallStatisticServicelevel, CompanyCountCallStatistic, CompanyDurationCallStatistic, CompanyDurationCallStatisticCompanyInternalTeam , CompanyInboundCallStatisticServicelevel, CompanyOutgoingCallStatisticServicelevel, CompanyCountCallStatisticCompanyIternalTeam, CustomerRatiosStatistics, ProjectRatiosStatistics, CompanyTopCalls, CompanyTopCallsByDuration, TotalExternalCompanyCallsDuration, CompanyCallsPerHour, 
        /// <summary>
        /// MissingCallStatisticInbound is the last member, so members added after it leave every
        /// existing number unchanged.
        /// </summary>
        ProjectCountCallStatistic, ProjectDurationCallStatistic, ProjectInboundCallStatisticServicelevel, ProjectOutgoingCallStatisticServicelevel, ProjectCallsPerHour, ProjectTopCalls, ProjectTopCallerCompare, ProjectTopCallsByDuration, TotalExternalProjectCallsDuration, AgentTopCaller , MissingCallStatisticInbound


    }
}
