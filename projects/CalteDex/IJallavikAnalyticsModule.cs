using System.Collections.Generic;
using System.Data;

namespace CalteDex
{
    /// <summary>
    /// Pluggable report module: loaded once with the service context, asked CanExecute, then
    /// Execute per request.
    /// </summary>
    public interface IJallavikAnalyticsModule
    {
        /// <summary>
        /// Gets the module catalog, e.g. wallboard, cdr
        /// </summary>
        /// <value>The catalog.</value>
        string Catalog { get; }

        /// <summary>
        /// Gets the module name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets the short description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; }

        /// <summary>
        /// Gets the module version.
        /// </summary>
        /// <value>The version.</value>
        string Version { get; }

        /// <summary>
        /// Gets the module autor.
        /// </summary>
        /// <value>The author.</value>
        string Author { get; }

        /// <summary>
        /// Loads the module with the specific analytics services context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        bool Load(IMelmeDex context);

        /// <summary>
        /// Unloads this instance.
        /// </summary>
        /// <returns></returns>
        bool UnLoad();

        /// <summary>
        /// Executes the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="command">The command parameters.</param>
        /// <returns></returns>
        DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command);

        /// <summary>
        /// Determines whether this instance can be executed by the specified user.
        /// </summary>
        /// <param name="roles">The users roles that should be checked to determine if the user can execute this instance.</param>
        /// <returns>
        ///   <c>true</c> if this instance can be executed; otherwise, <c>false</c>.
        /// </returns>
        bool CanExecute(List<IJallavikAnalyticsUserRole> roles);

        /// <summary>
        /// Creates this instance.
        /// </summary>
        /// <returns></returns>
        IJallavikAnalyticsModule Create();
    }
}
