using System.Data;

namespace CalteDex
{
    /// <summary>
    /// Entry point that routes a command to modules for a user with the chosen language.
    /// </summary>
    public interface IJallavikAnalyticsModuleManager
    {
        /// <summary>
        /// Executes the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="properties">The properties.</param>
        /// <param name="command">The command.</param>
        /// <param name="language">The language.</param>
        /// <returns></returns>
        DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsProperties properties, IJallavikAnalyticsCommand command, string language);
    }
}
