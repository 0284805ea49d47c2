using System;

using Jallavik.Statistic.Services.SDK;

namespace CalteDex
{
    /// <summary>
    /// Journal-specific data source; each call returns a DataSet for one date range.
    /// </summary>
    public interface IUcServerJallavikAnalyticsDataSource : IJallavikAnalyticsDataSource
    {
        /// <summary>
        /// Gets the journal data
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        System.Data.DataSet GetJournalCalls(System.DateTime fromDate, System.DateTime toDate);

        /// <summary>
        /// Gets the tasks data from pro/Server
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        System.Data.DataSet GetTasks(System.DateTime fromDate, System.DateTime toDate);

        /// <summary>
        /// Gets the conversations data from pro/Server
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        System.Data.DataSet GetConversations(System.DateTime fromDate, System.DateTime toDate);
    }
}
