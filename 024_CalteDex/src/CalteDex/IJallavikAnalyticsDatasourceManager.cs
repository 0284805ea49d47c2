/*
 * Looks up an analytics data source by its DataSourceType.
 */
using Jallavik.Statistic.Services.SDK;


namespace CalteDex
{
    public interface IJallavikAnalyticsDatasourceManager
    {
        IJallavikAnalyticsDataSource GetDataSource(DataSourceType type);
    }
}
