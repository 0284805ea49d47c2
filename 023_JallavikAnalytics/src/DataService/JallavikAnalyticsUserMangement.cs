/*
 * Routes logoff and credential checks to the user-group source the data source manager currently
 * selects, creating a manager and a fresh source for each call.
 */
using NLog;

using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.Security;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Klasse für das UserManagement ... die Implementierung für verschiedene Anwender kann hier untergesucht werden
    /// </summary>
    internal class JallavikAnalyticsUserMangement : IJallavikAnalyticsUserMangement
    {
        public void Logoff(string user)
        {
            new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().Logoff(user);
        }

        public bool VerifyUserAccount(string loginName , string pwd , out string SipAddress , out string loginUserName)
        {            
            // In mock test mode this returns true with fixed values for any login and password.
            return new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().VerifyCredentials(loginName, pwd , out SipAddress , out loginUserName);
        }
    }
}
