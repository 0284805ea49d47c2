using CalteDex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using NLog;
using System.Data.Sql;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// gets raised before retrieving data of sql query
    /// </summary>
    public delegate bool PreRetrieveDatasourceHandle(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect);

    /// <summary>
    /// A database journal source: it builds date clauses, checks for data migration and returns
    /// journal statistics as a DataSet.
    /// </summary>
    public interface IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// check, wether a migration of older datas in new structure is necessary
        /// depends on type of Database-DataSource
        /// </summary>
        /// <returns></returns>
        bool MigrateOfDatasNecessary(out long rows);

        /// <summary>
        /// to free resources
        /// </summary>
        void Dispose();

        /// <summary>
        /// get a Date Clause depends on start and end date
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        string GetDateClause(DateTime startDate, DateTime endDate);

        /// <summary>
        /// Database get Journal-Data all Variations
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <param name="query"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        DataSet GetJournalStatistics(IJallavikAnalyticsUser authorisizedUser, JounalSourceQuery query, IJallavikAnalyticsCommand command);

        /// <summary>
        /// gets raised before retrieving data of sql query
        /// </summary>
        event PreRetrieveDatasourceHandle PreRetrieveData;
    }

    /// <summary>
    /// This interface describes the behaviour of a datasource connection, which is necessary to get information about usergroups
    /// These informations could be teams, users, members
    /// </summary>
    public interface IJallavikUCServerUserGroupDataSource
    {
        /// <summary>
        /// Team lookups and credential checks used for sign-in and for limiting reports to a user's
        /// teams.
        /// </summary>
        List<string> GetTeamsOfUser(string lineUserName);
        List<Jallavik.Analytics.DataService.Security.UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members);
        List<Jallavik.Analytics.DataService.Security.UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams);
        Jallavik.Analytics.DataService.Security.UcServerUser GetOwnDatas(IJallavikAnalyticsUser authorisizedUser);
        /// <summary>
        /// Overload without a team filter; the other overload takes explicit team names.
        /// </summary>
        List<Jallavik.Analytics.DataService.Security.UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser);
        List<Jallavik.Analytics.DataService.Security.UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user);
        /// <summary>
        /// Reports whether the group data changed after the given time, so callers can decide when
        /// to reload.
        /// </summary>
        bool HasChanged(DateTime dtCheck);
        /// <summary>
        /// On success the out parameters carry the resolved sip address and user name.
        /// </summary>
        bool VerifyCredentials(string user, string pwd, out string sipAddress, out string userName);
        void Logoff(string user);
        void Reset();
        List<string> GetSupportedFeatures();
    }
}
