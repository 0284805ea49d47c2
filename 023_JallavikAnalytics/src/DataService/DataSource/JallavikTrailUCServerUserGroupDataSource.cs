using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MelmeDex.Authorization;
using MelmeDex.SDK;
using NLog;
using Jallavik.Statistic.Services.SDK;
using Jallavik.Analytics.DataService.Security;

using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Xml;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.Configuration;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class JallavikTrailUCServerUserGroupDataSource : IJallavikAnalyticsDataSource,IJallavikUCServerUserGroupDataSource
    {
        private static Logger             _log                 = NLog.LogManager.GetCurrentClassLogger();

        #region ------------IEsotsUCServerUserGroupDataSource-----------------
        /// <summary>
        /// Ermittelt alle zugeordneten Teams zu dem user
        /// </summary>
        /// <param name="lineUserName"></param>
        /// <returns></returns>
        public List<String> GetTeamsOfUser(string lineUserName)
        {
            List<string> teams = new List<string>();

            _log.Debug("Search team of user '{0}'", lineUserName);

            // Passing null reads every team in the sample file; the user argument is not used by
            // GetMyTeams.
            List<UcServerTeam> allTeams = GetMyTeams(null);
            
            foreach (UcServerTeam team in allTeams)
            {
                List<UcServerUser> members = team.Members;
                // Only the stored sip is lowercased and trimmed, so lineUserName must already be
                // lowercase and trimmed to match.
                if (members.Any(m => m.sip.ToLower().Trim() == lineUserName))
                {
                    teams.Add(team.Name);
                }
            }

            return teams;
        }

        /// <summary>
        /// Liefert die Members in den eigenen Team's anhand der zu suchenden Membernamen
        /// </summary>
        /// <param name="members">Anzuzeigende Members</param>
        /// <returns>Liaste der Members die das Team erfüllen</returns>
        public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, String [] members)
        {
            List<UcServerUser> retList             = new List<UcServerUser>();
            List<UcServerUser> members_in_own_teams      = new List<UcServerUser>();
            List<UcServerTeam> teamsOfUser               = GetMyTeams(authorisizedUser);

            foreach (UcServerTeam team in teamsOfUser)
            {
                members_in_own_teams.AddRange(team.Members);
            }
            
            // A null members array throws here; an empty array yields an empty list.
            foreach (String member in members)
            {
                // Each requested member is matched as a substring, so a short name can match the
                // first of several sip addresses.
                String matchMember = member.ToLower().Trim();
                //Statistic nach User fragen, die auch Mitglieder im Team sind
                UcServerUser user = members_in_own_teams.FirstOrDefault(m => m.sip.ToLower().Trim().Contains(matchMember));
                                                                

                // Skips a member already matched by an earlier, overlapping search term, so each
                // search term adds at most one user and duplicates are avoided.
                if (user != null && !retList.Any(m => m.sip.ToLower().Trim().Contains(matchMember)))
                {
                    retList.Add(user);
                }
            }

            return retList;

        }

        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, String [] teams)
        {
            List<UcServerUser> retList                  = new List<UcServerUser>();
            List<UcServerTeam> teamsOfUser              = GetMyTeams(authorisizedUser);
            
            foreach (String team in teams)
            {
                //Teams Suche Soll hier nach Exaktem Teamnamen erfolgen
                UcServerTeam searchTeam = teamsOfUser.FirstOrDefault(t => t.Name.ToLower().Trim().Equals(team.ToLower().Trim()));
                                                                
                if (searchTeam!=null)
                {
                    //Alle User in dem Team in das Ergebnis einfügen
                    foreach (UcServerUser member in searchTeam.Members)
                    {
                        // Members belonging to several requested teams are added once, compared by
                        // exact sip.
                        if (!retList.Any(m => m.sip.Equals(member.sip)))
                        {
                            retList.Add(member);
                        }
                    }
                }

            }

            return retList;
        }

        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser)
        {
            List<UcServerUser> retList      = new List<UcServerUser>();
            List<UcServerTeam> teamsOfUser  = GetMyTeams(authorisizedUser);

            foreach (UcServerTeam team in teamsOfUser)
            {
                //Alle User in dem Team in das Ergebnis einfügen
                foreach (UcServerUser member in team.Members)
                {
                    // Deduplicates across all teams by exact sip, keeping the first occurrence
                    // order.
                    if (!retList.Any(m => m.sip.Equals(member.sip)))
                    {
                        retList.Add(member);
                    }
                }

            }

            return retList;
        }
        #endregion

        #region ------------Public methods-----------------
        
        /// <summary>
        /// Prüft die Signatur  einer XML Datei
        /// </summary>
        /// <param name="file">Die zu prüfende Datei</param>
        /// <returns></returns>
        public static bool VerifyXmlFile(String file)
        {
            
            // Create a new RSA signing key and import its public key from XML.  
            RSA rsa = new RSACryptoServiceProvider(1024);
            // The key size given to the constructor is replaced by the imported public key.
            rsa.FromXmlString(Common.GetPublicKey());

            // Create a new, blank XML document in memory and then load the 
            // contents of the input file.  
            XmlDocument xmlDoc = new XmlDocument();
            // Disabling the resolver stops external entities and DTDs from being fetched while
            // loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(file);

            // Create a new Signed XML object.  
            SignedXml signedXml = new SignedXml(xmlDoc);

            // Only the first Signature element is checked; a file without one is treated as
            // unsigned and rejected.
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Signature");
            if (nodeList == null || nodeList.Count == 0)
            {
                return false;
            }

            // Load the Signature node.
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // Check the signature and return the result. 
            return signedXml.CheckSignature(rsa);

        }
        /// <summary>
        /// Ermittelt die Teams eines Benutzers anhand seines Accounts aus der TeamsAndMembers
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>Liste der Teams</returns>
        public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user)
        {
            // The sample file must sit under Samples in the application base directory; it is
            // reread and reverified on every call.
            string teamsAndMemberFile = AppDomain.CurrentDomain.BaseDirectory+"\\Samples\\TeamsAndMembers.xml";

            if (!File.Exists(teamsAndMemberFile))
            {
                _log.Error("The file 'TeamsAndMembers.xml' does not exists");
                return new List<UcServerTeam>();
            }

            // An unverified file yields no teams at all rather than partial data, so every team
            // lookup returns empty.
            if (!VerifyXmlFile(teamsAndMemberFile))
            {
                _log.Error("The file 'TeamsAndMembers.xml' is invalid, no information read. The signature is invalid.");
                return new List<UcServerTeam>();
            }
            else
            {
                _log.Debug("The file 'TeamsAndMembers.xml' readed successful!");
            }           
            
            // The file is parsed a second time after verification, so a change between the two
            // loads is not covered by the check.
            XDocument xmlDocTaM = XDocument.Load(teamsAndMemberFile);
            List<UcServerTeam> teams = new List<UcServerTeam>();
            List<XElement> elements = xmlDocTaM.Descendants("TEAMS").Descendants("TEAM").ToList();

            foreach (XElement el in elements)
            {
                // A TEAM without a Name attribute throws here; an empty name skips the whole team.
                string teamName = el.Attribute("Name").Value;
                if (!String.IsNullOrEmpty(teamName))
                {
                    UcServerTeam newTeam = new UcServerTeam(teamName);
                    teams.Add(newTeam);

                    List<XElement> members = el.Descendants("MEMBER").ToList();
                    foreach (XElement member in members)
                    {
                        // A MEMBER missing either attribute throws; empty values just skip that
                        // member.
                        string memberDisplayName = member.Attribute("DisplayName").Value;
                        string memberSipAddress = member.Attribute("sip").Value;
                        if ((!String.IsNullOrEmpty(memberDisplayName)) && (!String.IsNullOrEmpty(memberSipAddress)))
                        {
                            // The sip address serves for both the second and third constructor
                            // arguments.
                            newTeam.Members.Add(new UcServerUser(memberDisplayName, memberSipAddress, memberSipAddress));
                        }
                    }
                }
            }
            return teams;
        }

        public bool HasChanged(DateTime dtCheck)
        {
            // Always reports no change, so callers never see the sample file as updated.
            return false;
        }

        public bool VerifyCredentials(string user, string pwd, out String sipAddress, out String userName)
        {
            // Every login succeeds and maps to the same fixed demo identity; user and pwd are
            // ignored.
            sipAddress = "sample.user@demo.example";
            userName = sipAddress;
            return true;
        }
        #endregion

        #region ------------ Public Interface IJallavikAnalyticsDataSource ----------------
    
        public void Logoff(string user)
        {
            return;
        }

        public void Reset()
        {
            return;
        }
        /// <summary>
        /// Der Soruce Type (Trail/Mobility/Ucserver)
        /// </summary>
        public DataSourceType Type
        {
            get { return DataSourceType.UC_SERVER; }
        }
        /// <summary>
        /// Der Soruce Modus (Internal/External)
        /// </summary>
        public DataSourceMode Mode
        {
            get { return DataSourceMode.SHARED_EXTERNAL; }
        }
        /// <summary>
        /// Liefert den Namen der externen DataSource
        /// </summary>
        public string Name
        {
            get { return "JournalDataSource"; }
        }
        /// <summary>
        /// Liefert die Beschreibung der externen DataSource
        /// </summary>
        public string Description
        {
            get { return "Diese Datasource holt die Journaldaten aus dem JALLAVIK UC-Server"; }
        }
        /// <summary>
        /// Erzeugt eine Kopie der DataSource und liefert diese zurück
        /// </summary>
        /// <returns>Die erzeugte Kopie</returns>
		public IJallavikAnalyticsDataSource Create()
		{
            return new JallavikTrailUCServerUserGroupDataSource();
		}

        /// <summary>
        /// Initializiert die DataSource
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Liefert die vom Diagnosetool angezeigten Context Values dieser Source
        /// </summary>
        /// <returns>Liste der Context Values</returns>
        public string[] GetDiagnosticContextValues()
        {
            return new String[] { "UcServer" };
        }

        /// <summary>
        /// Liefert für die im Parameter genannten Context-Values die Diagnosewerte
        /// </summary>
        /// <param name="diagnosticContextValue">Liste der context Values</param>
        /// <returns>Die Diagnosedaten</returns>
        public IDiagnosticInfo[] Diagnostic(String[] diagnosticContextValue)
        {
            List<IDiagnosticInfo> diaInfos = new List<IDiagnosticInfo>();

            // The match is case-sensitive, while GetDiagnosticContextValues advertises "UcServer",
            // so that value alone does not enter this branch.
            if (diagnosticContextValue.Contains("UCSERVER"))
            {
                _log.Debug("DiagnosticTool Aufruf, UCSERVER wird verarbeitet");

                // With a configured UC server connection, diagnostics come from the real data
                // source instead of the placeholder.
                if (!String.IsNullOrEmpty(ConfigurationManager.GetUcServerConnection()))
                    return new JallavikUCServerUserGroupDataSource(true).Diagnostic(diagnosticContextValue);
                else
                {
                    DiagnosticInfo diaInfo = new DiagnosticInfo("UcServer", DiagnosticInfo.State.OK);
                    // Placeholder values report a trial licence when no UC server is configured.
                    diaInfo.AddParameters = new string[] {
                                                            "type:X",
                                                            "dbServer:X",
                                                            "database:X",
                                                            "user:X",                                           
                                                            "license:"+enumJallavikAnalyticServicesMode.TRAIL.ToString()
                                                         };

                    diaInfos.Add(diaInfo);
                }
            }             

            return diaInfos.ToArray();
        }

        #endregion
    }
}
