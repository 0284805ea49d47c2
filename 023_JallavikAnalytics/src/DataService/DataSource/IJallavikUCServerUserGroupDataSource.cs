/*
 * Defines what a user and team source must provide: the team names of one user or of all teams,
 * team members as UcServerUser lists scoped by the calling IJallavikAnalyticsUser, a change check
 * against a timestamp, credential verification, database settings, logoff and reset.
 */
using System;
using System.Collections.Generic;
using Jallavik.Analytics.DataService.Security;
using MelmeDex.DataSource.UCServer;
using MelmeDex.SDK;

namespace Jallavik.Analytics.DataService.DataSource
{
    public interface IJallavikUCServerUserGroupDataSource
    {
        List<string> GetTeamsOfUser(string lineUserName);
        List<string> GetAllTeams();

        List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members);
        List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams);
        List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser);

        List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user);

        bool HasChanged(DateTime dtCheck);
        /// <summary>
        /// Implementations must assign sipAddress and userName on every normal return, including
        /// when verification fails.
        /// </summary>
        bool VerifyCredentials(string user, string pwd, out string sipAddress, out string userName);

        bool GetDatabaseSettings(out AnalyticsDatabaseManagerSettings databaseSettings);
        void Logoff(string user);
        void Reset();
    }
}
