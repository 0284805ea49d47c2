/*
 * Extends the data source contract with queries that return journal calls, tasks and conversations
 * for a date range.
 */
using System;
using System.Data;

namespace CalteDex
{
    public interface IUcServerJallavikAnalyticsDataSource : IJallavikAnalyticsDataSource
    {
        //Database
        DataSet GetJournalCalls(DateTime fromDate, DateTime toDate);
        DataSet GetTasks(DateTime fromDate, DateTime toDate);
        DataSet GetConversations(DateTime fromDate, DateTime toDate);
    }
}
