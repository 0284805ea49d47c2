namespace CalteDex
{
    using MelmeDex.DataSource;

    /// <summary>
    /// Service context handed to modules on Load.
    /// </summary>
    public interface IMelmeDex
    {
        /// <summary>
        /// Gets the user management.
        /// </summary>
        /// <returns></returns>
        IJallavikAnalyticsUserMangement GetUserManagement();

        /// <summary>
        /// Gets the statistic data source.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        IJallavikAnalyticsDataSource GetStatisticDataSource(DataSourceType name);

        /// <summary>
        /// Gets the statistic module manager.
        /// </summary>
        /// <returns></returns>
        IJallavikAnalyticsModuleManager GetStatisticModuleManager();
    }
}
