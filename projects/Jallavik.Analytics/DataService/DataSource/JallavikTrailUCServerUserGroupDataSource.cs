/*
 * Serves a trial-mode team and member directory read from a signed XML file under the
 * application's base directory, not from a live server. GetMyTeams is the single data path: each
 * lookup re-reads the file, checks its RSA signature, then parses TEAM and MEMBER elements into
 * teams. The member and team queries filter and deduplicate that list by SIP address. Credential
 * checks accept any input, lifecycle calls do nothing, and diagnostics hand off to
 * JallavikUCServerUserGroupDataSource when a server connection is configured.
 */
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.Security;
using MelmeDex.DataSource.UCServer;
using CalteDex;
using Jallavik.Statistic.Services.SDK;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Jallavik.Analytics.DataService.DataSource
{
    public class JallavikTrailUCServerUserGroupDataSource : IJallavikAnalyticsDataSource, IJallavikUCServerUserGroupDataSource
    {

        public List<string> GetTeamsOfUser(string lineUserName)
        {
            var teamsOfUser = new List<string>();

            _log.Debug("Search team of user '{0}'", lineUserName);

            // Null is passed as the user; GetMyTeams builds the list from the file alone, so it is
            // the same for every caller.
            var teams = GetMyTeams(null);
            foreach (var team in teams)
            {
                // The member's SIP is lowercased and trimmed but lineUserName is not, so the
                // caller must pass it in that form; a file entry ' Bob@X ' matches 'bob@x' only.
                if (team.Members.Any(m => m.sip.ToLower().Trim() == lineUserName))
                {
                    // Each team element is added at most once, since Any stops at the first
                    // matching member.
                    teamsOfUser.Add(team.Name);
                }
            }

            return teamsOfUser;
        }

        public UcServerUser GetOwnDatas(IJallavikAnalyticsUser authorisizedUser)
        {
            var members = GetTeamMembers(authorisizedUser);

            foreach (var item in members)
            {
                // Plain Equals is case- and space-sensitive, so the SIP must match exactly; null
                // is returned when no member matches.
                if (item.sip.Equals(authorisizedUser.SipAddress))
                {
                    return item;
                }
            }

            return null;
        }

        public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members)
        {
            var retVal = new List<UcServerUser>();
            var listTeamMembers = new List<UcServerUser>();

            var teams = GetMyTeams(authorisizedUser);

            foreach (var item in teams)
            {
                // Flattens all teams, so a person in two teams appears twice here; the check below
                // removes the repeat.
                listTeamMembers.AddRange(item.Members);
            }


            foreach (var sip in members)
            {
                var sipToLower = sip.ToLower().Trim();
                // Each requested SIP is normalized and the first team member with the same
                // normalized SIP is taken; requested SIPs that match no member are dropped.
                var member = listTeamMembers.FirstOrDefault(m => m.sip.ToLower().Trim().Equals(sipToLower));

                // Skips repeats, so requesting 'a@x' and ' A@X' together yields one entry; output
                // follows the order of the members array.
                if ((member != null) && !retVal.Any(m => m.sip.ToLower().Trim().Equals(sipToLower)))
                {
                    retVal.Add(member);
                }

            }

            return retVal;
        }

        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams)
        {
            var retVal = new List<UcServerUser>();
            var ownteams = GetMyTeams(authorisizedUser);

            foreach (var teamname in teams)
            {
                // Team names compare ignoring case and surrounding spaces; requested names that
                // are not among the teams are skipped.
                var team = ownteams.FirstOrDefault(t => t.Name.ToLower().Trim().Equals(teamname.ToLower().Trim()));
                if (team == null) continue;

                foreach (var member in team.Members)
                {
                    // Deduplicated by exact SIP, so a member of two requested teams is returned
                    // once, from the first team listed.
                    if (!retVal.Any(m => m.sip.Equals(member.sip)))
                    {
                        retVal.Add(member);
                    }
                }
            }

            return retVal;
        }

        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser)
        {
            var retVal = new List<UcServerUser>();

            var teams = GetMyTeams(authorisizedUser);

            foreach (var team in teams)
            {
                foreach (var member in team.Members)
                {
                    // Keeps the first occurrence of each SIP in file order across all teams.
                    if (!retVal.Any(m => m.sip.Equals(member.sip)))
                    {
                        retVal.Add(member);
                    }
                }
            }

            return retVal;
        }

        public static bool VerifyXmlFile(string file)
        {
            var key = Common.GetPublicKey();

            var Key = new System.Security.Cryptography.RSACryptoServiceProvider(1024);
            // Importing the key from its XML string sets the key size from the key itself,
            // replacing the 1024 given above.
            Key.FromXmlString(key);

            var xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.Load(file);

            var signedXml = new System.Security.Cryptography.Xml.SignedXml(xmlDocument);

            System.Xml.XmlNodeList nodeList = xmlDocument.GetElementsByTagName("Signature");

            // Only the first Signature element is checked; a file without one is rejected.
            if (nodeList == null || nodeList.Count == 0) return false;

            signedXml.LoadXml((System.Xml.XmlElement)nodeList[0]);
            // CheckSignature validates the signature value and the digests of its references
            // against this public key, so any change to signed content makes it false.
            return signedXml.CheckSignature(Key);
        }

        public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user)
        {
            // The path is resolved and the file read on every call, with nothing cached, so a
            // re-signed file takes effect on the next lookup.
            var filepath = AppDomain.CurrentDomain.BaseDirectory + @"\Samples\TeamsAndMembers.xml";

            if (!File.Exists(filepath))
            {
                _log.Error("The file 'TeamsAndMembers.xml' does not exists");
                return new List<UcServerTeam>();
            }

            // A missing or badly signed file yields an empty list rather than an exception, so
            // callers simply see no teams.
            if (!VerifyXmlFile(filepath))
            {
                _log.Error("The file 'TeamsAndMembers.xml' is invalid, no information read. The signature is invalid.");
                return new List<UcServerTeam>();
            }

            _log.Debug("The file 'TeamsAndMembers.xml' readed successful!");

            // The file is parsed again as an XDocument, apart from the XmlDocument used for the
            // signature check.
            var data = XDocument.Load(filepath);
            var teamList = new List<UcServerTeam>();

            foreach (var item in data.Descendants("TEAMS").Descendants("TEAM").ToList())
            {
                var teamname = item.Attribute("Name").Value;

                // A team with an empty name is skipped together with all its members.
                if (string.IsNullOrEmpty(teamname)) continue;

                var team = new UcServerTeam(teamname);
                teamList.Add(team);

                foreach (var member in item.Descendants("MEMBER").ToList())
                {
                    var displayname = member.Attribute("DisplayName").Value;
                    var sip = member.Attribute("sip").Value;

                    // Members lacking a display name or SIP are skipped.
                    if (string.IsNullOrEmpty(displayname) || string.IsNullOrEmpty(sip)) continue;

                    // The SIP is passed as both the second and third constructor arguments, with
                    // an empty string as the fourth.
                    team.Members.Add(new UcServerUser(displayname, sip, sip, ""));
                }
            }

            return teamList;
        }

        public bool HasChanged(DateTime dtCheck)
        {
            return false;
        }

        public bool VerifyCredentials(string user, string pwd, out string sipAddress, out string userName)
        {
            // Any user and password are accepted, and the same fixed trial SIP address is returned
            // in both outputs.
            sipAddress = "trial.user@company.example";
            userName = sipAddress;
            return true;
        }

        public void Logoff(string user)
        {

        }

        public void Reset()
        {

        }

        public DataSourceType Type
        {
            get { return DataSourceType.TeamMember; }
        }

        public DataSourceMode Mode
        {
            get { return DataSourceMode.Trail; }
        }

        public string Name
        {
            get
            {
                return "JournalDataSource";
            }
        }

        public string Description
        {
            get
            {
                return "Diese Datasource holt die Journaldaten aus dem JALLAVIK UC-Server";
            }
        }

        public IJallavikAnalyticsDataSource Create()
        {
            return new JallavikTrailUCServerUserGroupDataSource();
        }

        public void Initialize()
        {
        }

        public string[] GetDiagnosticContextValues()
        {
            return new string[] { "UcServer" };
        }

        public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            var items = new List<IDiagnosticInfo>();

            // Only a request containing "UCSERVER" produces an entry; otherwise an empty array is
            // returned.
            if (diagnosticContextValue.Contains("UCSERVER") == true)
            {
                //Es wurde der Wert "UCSERVER" bei diagnosticContextValue mitgegeben
                //mit dieser information wird das TraceObjekt erstellt
                _log.Debug("DiagnosticTool Aufruf, UCSERVER wird verarbeitet");

                if (!string.IsNullOrEmpty(ConfigurationManager.GetUcServerConnection()))
                {
                    // jetzt prüfen ob die Verbindung zum Server hergestellt werden kann
                    var source = new JallavikUCServerUserGroupDataSource(true);
                    // With a connection configured, the live data source runs its own diagnostic
                    // and its result is returned instead.
                    return source.Diagnostic(diagnosticContextValue);
                }

                var diagnosticInfo = new DiagnosticInfo("UcServer", DiagnosticInfo.State.OK);
                // Without a connection, the result is OK with "X" for each connection detail and
                // the trial license mode.
                diagnosticInfo.AddParameters = new string[] { "type:X", "dbServer:X", "database:X", "user:X", $"license:{enumJallavikAnalyticServicesMode.TRIAL}" };

                items.Add(diagnosticInfo);
            }

            return items.ToArray();
        }

        /// <summary>
        /// Liste der Features is dieser Datasource
        /// </summary>
        public List<string> GetSupportedFeatures()
        {
            return new List<string>();
        }
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();
    }
}
