/*
 * Forwards logoff and credential checks to the user group source of a freshly constructed
 * datasource manager, so the current test and trail flags decide which source handles each call.
 */
using CalteDex;

namespace Jallavik.Analytics.DataService
{
    class JallavikAnalyticsUserMangement : IJallavikAnalyticsUserMangement
    {
        //IJallavikAnalyticsUserMangement

        public void Logoff(string user)
        {
            new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().Logoff(user);
        }

        public bool VerifyUserAccount(string loginName, string pwd, out string SipAddress, out string loginUserName)
        {
            return new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().VerifyCredentials(loginName, pwd, out SipAddress, out loginUserName);
        }
    }
}
