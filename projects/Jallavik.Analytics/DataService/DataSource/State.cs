namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// Values of the database connection status that ConfigurationManager.SetDBServerConnectionStatus
    /// writes; above zero means connected.
    /// </summary>
    public static class State
    {
        public const int Error = 0;
        public const int Connect = 1;
    }
}
