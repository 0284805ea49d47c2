using System.Collections.Generic;

namespace CalteDex
{
    /// <summary>
    /// Interface defining all required properties, functionality and behaviour for subject "Team Leader/Member".
    /// Extens the <see cref="IJallavikAnalyticsUserRole"/> interface.
    /// </summary>
    public interface IJallavikRoleTeamLeader : IJallavikAnalyticsUserRole
    {
        /// <summary>
        /// Gets the team members of this team leader.
        /// </summary>
        List<IJallavikAnalyticsUser> TeamMembers { get; }
    }
}
