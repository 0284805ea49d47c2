namespace CalteDex
{
    /// <summary>
    /// Class for managing the statistic datasources
    /// </summary>
    public interface IJallavikAnalyticsDatasourceManager
    {
        /// <summary>
        /// Gets the available datasources.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        IJallavikAnalyticsDataSource GetDataSource(DataSourceType type);
    }
}
