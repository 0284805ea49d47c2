/*
 * Central context handing out user management, statistic data sources by type, and the module
 * manager.
 */
namespace CalteDex
{
    public interface IMelmeDex
    {
        IJallavikAnalyticsUserMangement GetUserManagement();

        IJallavikAnalyticsDataSource GetStatisticDataSource(DataSourceType name);

        IJallavikAnalyticsModuleManager GetStatisticModuleManager();
    }
}
