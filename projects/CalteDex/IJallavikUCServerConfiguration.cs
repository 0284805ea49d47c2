namespace CalteDex
{
    using MelmeDex.DataSource.UCServer;

    /// <summary>
    /// Interface for simplify accessing ucServer database settings for journal and call journaling
    /// </summary>
    public interface IJallavikUCServerConfiguration
    {
        /// <summary>
        /// Get the db settings.
        /// </summary>
        /// <returns></returns>
        bool GetDatabaseSettings(out AnalyticsDatabaseManagerSettings databaseSettings);

        /// <summary>
        /// Get the phone journal call option settings.
        /// </summary>
        /// <returns></returns>
        bool GetPhoneJournalSettings(out CallJournalSettings callJournalSettings);
    }
}
