/*
 * Defines the contract for a database source of journal statistics. A caller picks one
 * JounalSourceQuery value and passes it, with the authorised user and the command, to
 * GetJournalStatistics, which returns a DataSet. Subscribers to PreRetrieveData receive the user
 * and the sqlSelect string by reference, so they can replace that string before retrieval. The
 * contract also covers a check that reports a row count, a builder for a date clause, and an
 * explicit Dispose.
 */
using System; 
using MelmeDex.SDK;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// Members have no explicit numbers, so they take 0, 1, 2 and so on in declaration order.
    /// Inserting or reordering a member changes the integer of every later member, which matters
    /// wherever these values are stored or sent as numbers.
    /// </summary>
    public enum JounalSourceQuery
    {
        GetProjects,
        GetTopProjects,
        GetCustomers,
        GetTopCustomers,
        CheckNewDatasAvailable,
        CallTimlineInOutCalls,
        CallTimlineInOutCalls24H,
        CallTimlineInOutCalls7D,
        CallTimlineInOutCallsYear,
        CallTimlineInOutDurationCalls,
        CallTimlineInOutDurationCallsYear,
        CallTimlineInOutDurationCalls24H,
        CallTimlineInOutDurationCalls7D,
        TotalExternalAgentCalls,
        TotalExternalAgentDuration,
        TotalExternalProjectCalls,
        TotalExternalCompanyCalls,
        ProjectWaitTimeCallStatistic,
        ProjectTopCallsByDurationCompare,
        AgentWaitTimeCallStatistic,
        CompanyWaitTimeCallStatistic,
        CompanyTopCallsCompare,
        CompanyTop5InternalTeam,
        CompanyTop5ByDurationInternalTeam,
        CompanyTopCallerByDurationCompare,
        ManagementSummaryWaitTimeCallStatistic,
        MangementSummaryCallsPerHour,
        ManagementSummaryRatiosCountStatistics,
        ManagementSummaryRatiosDurationStatistics,
        ManagementSummaryTimeCompare,
        ManagementSummaryTimeMissingSuccessCalls,
        RatiosStatistics,
        ManagementSummaryTimeCompare24h,
        ManagementSummaryTimeCompareKW,
        AgentCountCallStatistic,
        AgentDurationCallStatistic,
        AgentTimelineCountCallStatistic,
        AgentTopCallerByDuration,
        AgentTopCallerByDurationCompare,
        AgentTopCallerCompare,
        AgentInboundCallStatisticServicelevel,
        AgentOutgoingCallStatisticServicelevel,
        CompanyCountCallStatistic,
        CompanyDurationCallStatistic,
        CompanyDurationCallStatisticCompanyInternalTeam,
        CompanyInboundCallStatisticServicelevel,
        CompanyOutgoingCallStatisticServicelevel,
        CompanyCountCallStatisticCompanyIternalTeam,
        CustomerRatiosStatistics,
        ProjectRatiosStatistics,
        CompanyTopCalls,
        CompanyTopCallsByDuration,
        TotalExternalCompanyCallsDuration,
        CompanyCallsPerHour,
        ProjectCountCallStatistic,
        ProjectDurationCallStatistic,
        ProjectInboundCallStatisticServicelevel,
        ProjectOutgoingCallStatisticServicelevel,
        ProjectCallsPerHour,
        ProjectTopCalls,
        ProjectTopCallerCompare,
        ProjectTopCallsByDuration,
        TotalExternalProjectCallsDuration,
        AgentTopCaller,
        MissingCallStatisticInbound
    }

    /// <summary>
    /// Because sqlSelect is passed by ref, a handler can assign a new string that the raising code
    /// sees after the call. With several subscribers, each handler receives the string as left by
    /// the handler before it.
    /// </summary>
    public delegate bool PreRetrieveDatasourceHandle(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect); 

    public interface IAnalyticsDatabaseDatasource  
    {
        /// <summary>
        /// Raising this event invokes the handlers in subscription order. Only the bool returned by
        /// the last handler reaches the raiser.
        /// </summary>
        event PreRetrieveDatasourceHandle PreRetrieveData; 

        /// <summary>
        /// An implementation must assign rows before it returns normally, even when it returns
        /// false.
        /// </summary>
        bool MigrateOfDatasNecessary(out long rows);
        /// <summary>
        /// The interface does not inherit IDisposable, so a using statement cannot be applied to a
        /// variable of this type. Callers must call Dispose themselves.
        /// </summary>
        void Dispose();
        string GetDateClause(DateTime startDate, DateTime endDate);
      
        /// <summary>
        /// The query value selects the statistic, and the command and user travel with it. All
        /// results come back as a System.Data.DataSet.
        /// </summary>
        System.Data.DataSet GetJournalStatistics(MelmeDex.SDK.IJallavikAnalyticsUser authorisizedUser, JounalSourceQuery query, MelmeDex.SDK.IJallavikAnalyticsCommand command);
    }
}
