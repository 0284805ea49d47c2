/*
 * Serves fixed user-group data without contacting a UC server. GetMyTeams builds the same two
 * teams on every call, whatever user is passed, and each member lookup draws only from that
 * result. Credential checks always succeed with one fixed identity, team lookup by user always
 * returns nothing, and diagnostics always report OK. The manager registers this class in place of
 * the real user-group source when test mode is on, finds it through its UserGroup type and
 * MockTestMode mode, and calls Create to give each caller its own instance.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.SqlClient;

using MelmeDex.SDK;
using MelmeDex;
using MelmeDex.DataSource.UCServer;
using Jallavik.Analytics.DataService.Security;
using Jallavik.Statistic.Services.SDK;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// Mock-Datenquelle für die UserGroupInformation ... liefert feste Testdaten ohne Zugriff auf den UcServer
    /// </summary>
    public class JallavikUCServerUserGroupMockDataSource : IJallavikAnalyticsDataSource, IJallavikUCServerUserGroupDataSource
    {
        /// <summary>
        /// Returns a new empty list for any user name, so callers that split agents by team see no
        /// teams at all.
        /// </summary>
        public List<string> GetTeamsOfUser(string lineUserName)
        {
            return new List<string>();
        }

        /// <summary>
        /// Pools the members of every team from GetMyTeams, then resolves each requested string
        /// against that pool by a case-insensitive substring match on sip; the authorised user only
        /// reaches GetMyTeams, which does not read it.
        /// </summary>
        public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members)
        {
            List<UcServerUser> result = new List<UcServerUser>();
            List<UcServerUser> availables = new List<UcServerUser>();

            List<UcServerTeam> myTeams = GetMyTeams(authorisizedUser);

            foreach (UcServerTeam team in myTeams)
            {
                availables.AddRange(team.Members);
            }

            // Results follow the order of members. A fragment with no match adds nothing, and a
            // fragment is also skipped when a user already chosen has a sip containing it, even if
            // its first match would be another user.
            foreach (string memberToFind in members)
            {
                string toFind = memberToFind.ToLower().Trim();
                // Takes the first match in team order, so a fragment that fits several sips yields
                // only the earliest; a user listed in two teams sits twice in the pool but is
                // picked once.
                UcServerUser found = (from m in availables where m.sip.ToLower().Trim().Contains(toFind) select m).FirstOrDefault();

                if (found != null && !(from m in result where m.sip.ToLower().Trim().Contains(toFind) select m).Any())
                {
                    result.Add(found);
                }
            }

            return result;
        }

        /// <summary>
        /// Team names match after trimming and lowercasing both sides, so " marketing " finds the
        /// Marketing team, and unknown names are skipped. Members are deduplicated by exact,
        /// case-sensitive sip comparison, keeping the first occurrence in request order.
        /// </summary>
        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams)
        {
            List<UcServerUser> teamMembers = new List<UcServerUser>();

            List<UcServerTeam> availables = GetMyTeams(authorisizedUser);

            foreach (string team in teams)
            {
                UcServerTeam found = (from t in availables where t.Name.ToLower().Trim().Equals(team.ToLower().Trim()) select t).FirstOrDefault();
                if (found != null)
                {
                    foreach (UcServerUser member in found.Members)
                    {
                        if (!(from m in teamMembers where m.sip.Equals(member.sip) select m).Any())
                        {
                            teamMembers.Add(member);
                        }
                    }
                }
            }

            return teamMembers;
        }

        /// <summary>
        /// Same deduplication over every team GetMyTeams returns; with the fixed data this yields
        /// all eight members of both teams, in team order.
        /// </summary>
        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser)
        {
            List<UcServerUser> teamMembers = new List<UcServerUser>();

            List<UcServerTeam> availables = GetMyTeams(authorisizedUser);

            foreach (UcServerTeam found in availables)
            {
                foreach (UcServerUser member in found.Members)
                {
                    if (!(from m in teamMembers where m.sip.Equals(member.sip) select m).Any())
                    {
                        teamMembers.Add(member);
                    }
                }
            }

            return teamMembers;
        }

        /// <summary>
        /// Creates new team and user objects on each call, so callers can change the returned lists
        /// without affecting later calls.
        /// </summary>
        public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user)
        {
            List<UcServerTeam> result = new List<UcServerTeam>();

            UcServerTeam team1 = new UcServerTeam("PRODUKT_MANAGEMENT");
            team1.Members.Add(new UcServerUser("Max Mustermann", "max.mustermann@company.example", "max.mustermann@company.example"));
            team1.Members.Add(new UcServerUser("Erika Musterfrau", "erika.musterfrau@company.example", "erika.musterfrau@company.example"));
            team1.Members.Add(new UcServerUser("Paul Beispiel", "paul.beispiel@company.example", "paul.beispiel@company.example"));
            team1.Members.Add(new UcServerUser("Lena Probe", "lena.probe@company.example", "lena.probe@company.example"));
            team1.Members.Add(new UcServerUser("Tom Muster", "tom.muster@company.example", "tom.muster@company.example"));
            team1.Members.Add(new UcServerUser("Sam Test", "st@company.example", "st@company.example"));

            result.Add(team1);



            UcServerTeam team2 = new UcServerTeam("Marketing");
            team2.Members.Add(new UcServerUser("Clara Demo", "cd@company.example", "cd@company.example"));
            team2.Members.Add(new UcServerUser("Hanna Dummy", "hd@company.example", "hd@company.example"));

            result.Add(team2);

            return result;
        }

        /// <summary>
        /// Always reports no change, for any time passed.
        /// </summary>
        public bool HasChanged(DateTime dtCheck)
        {
            return false;
        }

        /// <summary>
        /// Accepts any user name and password and returns true, with one fixed address given as
        /// both the sip address and the user name.
        /// </summary>
        public bool VerifyCredentials(string user, string pwd, out string sipAddress, out string userName)
        {
            sipAddress = "max.mustermann@company.example";
            userName = "max.mustermann@company.example";

            return true;
        }

        /// <summary>
        /// Supplies no database settings: the out value is null and the result false.
        /// </summary>
        public bool GetDatabaseSettings(out AnalyticsDatabaseManagerSettings databaseSettings)
        {
            databaseSettings = null;

            return false;
        }

        public void Logoff(string user)
        {
        }

        public void Reset()
        {
        }

        public DataSourceType Type
        {
            get { return DataSourceType.UserGroup; }
        }


        public DataSourceMode Mode
        {
            get { return DataSourceMode.MockTestMode; }
        }


        public string Name
        {
            get { return "JournalDataSource"; ; }
        }


        public string Description
        {
            get { return "Diese Datasource holt die Journaldaten aus dem JALLAVIK UC-Server"; }
        }

        /// <summary>
        /// Each call yields a new instance; the class holds no fields, so instances behave
        /// identically.
        /// </summary>
        public IJallavikAnalyticsDataSource Create()
        {
            return new JallavikUCServerUserGroupMockDataSource();
        }

        public void Initialize()
        {
        }

        public string[] GetDiagnosticContextValues()
        {
            return new string[] { "UcServer" };
        }

        /// <summary>
        /// Reports the UcServer context as OK whatever context values are passed.
        /// </summary>
        public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            return new List<IDiagnosticInfo>() { new DiagnosticInfo("UcServer", DiagnosticInfo.State.OK) }.ToArray();
        }
    }
}
