namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// Rewrites journal SQL for a particular database version before it runs.
    /// </summary>
    public interface IJournalQueryOptimizingService
    {
        /// <summary>
        /// rewrite a sql-query in optimized sql-query
        /// </summary>
        /// <param name="query"></param>
        /// <param name="sqlSelect"></param>
        /// <param name="querySupported">query can not be optimized, because this query does not support</param>
        /// <returns>true, if query is supportable from service</returns>
        bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref string sqlSelect, out bool querySupported);

        /// <summary>
        /// create a copy from this instance
        /// </summary>
        /// <returns>copy from this instance</returns>
        IJournalQueryOptimizingService Create();
    }

}
