namespace CalteDex
{
    /// <summary>
    /// Mode reported by a data source through IJallavikAnalyticsDataSource.Mode.
    /// </summary>
    public enum DataSourceMode
    {
        Normal,
        Trail,
        Test
    }
}
