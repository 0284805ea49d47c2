namespace CalteDex
{
    /// <summary>
    /// This class provides access to the authentifacted user and checks the users accounts using the current used authentification strategy.
    /// </summary>
    public interface IJallavikAnalyticsUserMangement
    {
        /// <summary>
        /// Both out values are assigned even when verification fails.
        /// </summary>
        bool VerifyUserAccount(string loginName, string pwd, out string sipAddress, out string loginUserName);

        void Logoff(string user);
    }
}
