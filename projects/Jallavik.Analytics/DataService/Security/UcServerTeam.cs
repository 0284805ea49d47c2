using Jallavik.Analytics.DataService.XmlaConnector;
using MelmeDex.DataSource.UCServer;
using Jallavik.Analytics.Xmla;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Jallavik.Analytics.DataService.Security
{
    /// <summary>
    /// A team built from the database holds rights and leader DNs. The test constructor only gets a
    /// name and a new GUID id, and the member-list constructor gets only members.
    /// </summary>
    public class UcServerTeam
    {
        string _name;
        string _id;
        string _dnPath;
        string _leaderDN;
        public string Name
        {
            get { return _name; }
            set {
                _name = value;
            }
        }
        public string Id
        {
            get { return _id; }
            set {
                _id = value;
            }
        }
        /// <summary>
        /// Either every member of that subgroup
        /// </summary>
        public string DnPath
        {
            get { return _dnPath; }
            set {
                _dnPath = value;
            }
        }
        /// <summary>
        /// Either every member of the upper group below...
        /// </summary>
        public string LeaderDn
        {
            get { return _leaderDN; }
            set {
                _leaderDN = value;
            }
        }
        /// <summary>
        /// ...or only the CoLeader
        /// </summary>
        public string CoLeaderDn { get; set; }
        /// <summary>
        /// Rights for userGroup. 
        /// Which rights if the user is not a leader
        /// This rights will be given even if he has a Leader role on another subgroup
        /// </summary>
        public AnalyticsUserDynamicRights GroupRights
        {
            // Given to members who are not leaders here, even if they lead another subgroup.
            get { return _groupRights; }
        }

        /// <summary>
        /// Rights for userGroup. 
        /// Which rights if the user is a leader on this Group
        /// </summary>
        public AnalyticsUserDynamicRights GroupLeaderRights
        {
            // Used when the user is a leader of this group.
            get { return _groupLeaderRights; }
        }

        public List<UcServerUser> Members
        {
            get { return _members; }
        }

        List<UcServerUser> _members = new List<UcServerUser>();
        /// <summary>
        /// These defaults are replaced by whatever the database constructor receives, including
        /// null.
        /// </summary>
        AnalyticsUserDynamicRights _groupRights = new AnalyticsUserDynamicRights();
        AnalyticsUserDynamicRights _groupLeaderRights = new AnalyticsUserDynamicRights();

 

        /// <summary>
        /// Create from Database infos
        /// </summary>
        /// <param name="groupRights"></param>
        /// <param name="groupLeaderRights"></param>
        internal UcServerTeam(string id, string name, string dnPath,string leaderDN, string coLeaderDN, AnalyticsUserDynamicRights groupRights, AnalyticsUserDynamicRights groupLeaderRights)
        {
            _name = name;
            _groupRights = groupRights;
            _groupLeaderRights = groupLeaderRights;
            _id = id;
            _dnPath = dnPath;
            _leaderDN = leaderDN;
            _leaderDN = leaderDN;
            this.CoLeaderDn = coLeaderDN;
            
               
        }

        /// <summary>
        /// Test
        /// </summary>
        /// <param name="name"></param>
        public UcServerTeam(string name)
        {
            _name = name;
            _id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Service Side: DynamicUserGroup
        /// </summary>
        /// <param name="members"></param>
        internal UcServerTeam(List<UcServerUser> members) {
            // The list is kept as given, not copied, so later changes by the caller show up in
            // Members.
            _members = members;
        }
    }
}
