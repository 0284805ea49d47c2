using Jallavik.Analytics.DataService.Security;
using MelmeDex.DataSource.UCServer;
using CalteDex;
using Jallavik.Statistic.Services.SDK;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallavik.Analytics.DataService.DataSource
{

    /// <summary>
    /// A fixed test source. Teams, members and credentials are hard-coded and no server is
    /// contacted.
    /// </summary>
    public class JallavikUCServerUserGroupMockDataSource : IJallavikAnalyticsDataSource, IJallavikUCServerUserGroupDataSource
    {
      

        /// <summary>
        /// Gibt mir alle Team zurück in dem der Users ist
        /// </summary>
        /// <param name="lineUserName"></param>
        /// <returns></returns>
        public List<string> GetTeamsOfUser(string lineUserName)
        {           
            // Always returns an empty list, whatever the line user is.
            return new List<string>();
        }

        /// <summary>
        /// Gibt mir aus dem übergegeben Users alle die mir zugeordnete Team Member zurück
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <param name="members"></param>
        /// <returns></returns>
        public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members)
        {
            List<UcServerUser> retUsers = new List<UcServerUser>();
            List<UcServerUser> allMembers = new List<UcServerUser>();
            // Collects the members of all teams, keeping duplicates. The search below takes only
            // the first hit.
            foreach (UcServerTeam team in GetMyTeams(authorisizedUser))
            {
                allMembers.AddRange(team.Members);
            }

            foreach (string toSearch in members)
            {
                // Search terms and sip values are compared trimmed and in lower case, so " A@x "
                // matches "a@x".
                string toSearchCompare = toSearch.ToLower().Trim();
                UcServerUser _toSearchuser = allMembers.FirstOrDefault(m => m.sip.ToLower().Trim().Equals(toSearchCompare));
                // A member is added only once, even if it is requested several times or sits in
                // more than one team.
                if (_toSearchuser != null && !retUsers.Any(m => m.sip.ToLower().Trim().Equals(toSearchCompare)))
                {
                    retUsers.Add(_toSearchuser);
                }
            }

            return retUsers;
        }

       
       
        /// <summary>
        /// Gibt mir alle Team Member eines namentlich bekannten Teams zurück
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <param name="teams"></param>
        /// <returns></returns>
        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams)
        {
            List<UcServerUser> retUsers = new List<UcServerUser>();
            List<UcServerTeam> userTeams = GetMyTeams(authorisizedUser);
            foreach (string team in teams)
            {
                // Team names match without regard to case or surrounding spaces. Unknown names are
                // skipped without an error.
                UcServerTeam searchTeam = userTeams.FirstOrDefault(t => t.Name.ToLower().Trim().Equals(team.ToLower().Trim()));
                if (searchTeam != null)
                {    
                 
                    foreach (UcServerUser member in searchTeam.Members)
                    {
                        // Here the duplicate check compares sip exactly, unlike the trimmed,
                        // lower-case search above.
                        if (!retUsers.Any(m => m.sip.Equals(member.sip)))
                        {
                            retUsers.Add(member);
                        }
                    }
                }
            }
            return retUsers;
        }

        /// <summary>
        /// Gibt mir den eigenen User aus den zugeordneten Team Membern zurück
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <returns></returns>
        public UcServerUser GetOwnDatas(IJallavikAnalyticsUser authorisizedUser)
        {
            // The sip must match SipAddress exactly and in the same case. Returns null if the user
            // is in none of the teams.
            foreach (UcServerUser member in GetTeamMembers(authorisizedUser))
            {
                if (member.sip.Equals(authorisizedUser.SipAddress))
                {
                    return member;
                }
            }
            return null;
        }

        /// <summary>
        /// Gibt alle Team Member die mir zugeordnet sind zurück
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <returns></returns>
        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser)
        {
            List<UcServerUser> retUsers = new List<UcServerUser>();
            foreach (UcServerTeam userTeam in GetMyTeams(authorisizedUser))
            {
                foreach (UcServerUser member in userTeam.Members)
                {
                    // The first occurrence of each sip wins when a user is in several teams.
                    if (!retUsers.Any(m => m.sip.Equals(member.sip)))
                    {
                        retUsers.Add(member);
                    }
                }
            }
            return retUsers;
        }
        /// <summary>
        /// Gibt mir alle Teams zurück , denen der User zugeordnet ist
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user)
        {
            List<UcServerTeam> teams = new List<UcServerTeam>();

            UcServerTeam team = new UcServerTeam("PRODUKT_MANAGEMENT");
            team.Members.Add(new UcServerUser("Thomas Keller", "thomas.keller@company.example", "thomas.keller@company.example", "thomas.keller@company.example"));
            team.Members.Add(new UcServerUser("Peter Brandt", "peter.brandt@company.example", "peter.brandt@company.example", "peter.brandt@company.example"));
            team.Members.Add(new UcServerUser("Lukas Hofmann", "lukas.hofmann@company.example", "lukas.hofmann@company.example", "lukas.hofmann@company.example"));
            team.Members.Add(new UcServerUser("Jan Richter", "jan.richter@company.example", "jan.richter@company.example", "jan.richter@company.example"));
            team.Members.Add(new UcServerUser("Frank Weber", "frank.weber@company.example", "frank.weber@company.example", "frank.weber@company.example"));
            team.Members.Add(new UcServerUser("Sven Kraus", "sk@company.example", "sk@company.example", "sk@company.example"));

            teams.Add(team);

            UcServerTeam team2 = new UcServerTeam("Marketing");
            team2.Members.Add(new UcServerUser("Claudia Lange", "cla@company.example", "cla@company.example", "cla@company.example"));
            team2.Members.Add(new UcServerUser("Helga Sommer", "hs@company.example", "hs@company.example", "hs@company.example"));
            teams.Add(team2);
            return teams;
        }

        /// <summary>
        /// Wird aufgerufen ist um festzustellen ob die Datasource neue Änderungen hat und die Callstatistics, die im Cache liegen invalidiert werden müssen.
        /// </summary>
        /// <param name="dtCheck"></param>
        /// <returns></returns>
        public bool HasChanged(DateTime dtCheck)
        {
            // Always false, so cached call statistics are never invalidated by this source.
            return false;
        }

        /// <summary>
        /// Überprüfung der Credentials 
        /// </summary>
        /// <param name="user"></param>
        /// <param name="pwd"></param>
        /// <param name="sipAddress"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public bool VerifyCredentials(string user, string pwd, out string sipAddress, out string userName)
        {
            // Any user name and password is accepted, and the same fixed identity is always
            // returned.
            sipAddress = "thomas.keller@company.example";
            userName = sipAddress;
            return true;
        }
        /// <summary>
        /// Liefert keine DB Verbindungsinformationen zurück
        /// </summary>
        public bool GetDatabaseSettings(out AnalyticsDatabaseManagerSettings databaseSettings)
        {
            // The false return means no database settings exist. databaseSettings is null in that
            // case.
            databaseSettings = null;
            return false;
        }

        /// <summary>
        /// UC-Server Usermanagement hat keine Möglichkeit den User abzumelden
        /// </summary>
        /// <param name="user"></param>
        public void Logoff(string user)
        {
            
        }

        public void Reset()
        {            
        }

        
        #region IJallavikAnalyticsDataSource

        /// <summary>
        ///  Gibt den Datasource Type zurück
        /// </summary>
        public DataSourceType Type
        {
            get {

                return DataSourceType.TeamMember;
            }
        }

        /// <summary>
        /// Gibt den Datasource Mode zurück (MOCK)
        /// </summary>
        public DataSourceMode Mode
        {
            get {

                return DataSourceMode.Test;
            }
        }


        /// <summary>
        ///   Gibt den Datasource Name „JournalDataSource" zurück
        /// </summary>
        public string Name
        {
            get {

                return "JournalDataSource";
            }
        }

        /// <summary>
        /// Gibt die Datasource Beschreibung zurück
        /// </summary>
        public string Description
        {
            get {

                return "Diese Datasource holt die Journaldaten aus dem JALLAVIK UC-Server";
            }
        }
        /// <summary>
        /// Create a new instance of JallavikUCServerUserGroupMockDataSource  
        /// </summary>
        /// <returns></returns>
        public IJallavikAnalyticsDataSource Create()
        {
            return new JallavikUCServerUserGroupMockDataSource();
        }
       
        /// <summary>
        /// Initialisierung der Datasource
        /// </summary>
        public void Initialize()
        {
           
        }

        /// <summary>
        /// Gibt den unterstützen Diagnostickontext der Datasource zurück
        /// </summary>
        /// <returns></returns>
        public string[] GetDiagnosticContextValues()
        {
            // Advertises only "UcServer", the one name Diagnostic reports on.
            return new string[] { "UcServer" };
        }

        public List <string> GetSupportedFeatures()
        {
            return new List<string>();
        }

        /// <summary>
        /// führt einen Diagnostic durch
        /// </summary>
        /// <param name="diagnosticContextValue"></param>
        /// <returns></returns>
        public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            List<IDiagnosticInfo> infos = new List<IDiagnosticInfo>();
            infos.Add(new DiagnosticInfo("UcServer", DiagnosticInfo.State.OK));
            return infos.ToArray();
        }
        #endregion
    }
}
