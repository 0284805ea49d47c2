/**
 * A leader of the team
 */
using System.Collections.Generic;

namespace CalteDex
{
    /// <summary>
    /// Team leader role that also exposes the members of the team.
    /// </summary>
    public interface IJallavikRoleTeamLeader : IJallavikAnalyticsUserRole
    {
        List<IJallavikAnalyticsUser> TeamMembers { get; }
    }
}
