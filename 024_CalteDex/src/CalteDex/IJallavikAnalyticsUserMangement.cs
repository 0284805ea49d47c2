/*
 * Gives the authenticated user, checks login credentials returning SIP address and login name, and
 * logs users off.
 */
using System;

namespace CalteDex
{
    public interface IJallavikAnalyticsUserMangement
    {
        IJallavikAnalyticsUser GetAuthentificaterUser();

        bool VerifyUserAccount(String loginName, String pwd, out String sipAddress, out String loginUserName);

        void Logoff(String user);
    }
}
