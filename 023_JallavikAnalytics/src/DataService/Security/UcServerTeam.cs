/*
 * Holds one team's data: name, id, distinguished-name path, leader and co-leader DNs, a member
 * list and two rights objects. The three constructors fill different subsets. The internal full
 * one sets everything except members. The public one takes only a name and generates a Guid string
 * as the id. The internal list one sets only members and leaves name, id and paths null. Members
 * and both rights properties have no setter, so callers change those objects in place rather than
 * replacing them.
 */
using System;
using System.Collections.Generic;
using MelmeDex;

namespace Jallavik.Analytics.DataService.Security
{
    public class UcServerTeam
    {
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _dnPath;

        public string DnPath
        {
            get { return _dnPath; }
            set { _dnPath = value; }
        }
        
        private string _leaderDN;

        public string LeaderDn
        {
            get { return _leaderDN; }
            set { _leaderDN = value; }
        }

        public string CoLeaderDn
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty list, so Members is non-null after the name-only and full
        /// constructors. The list constructor replaces it with the caller's list, which is then
        /// shared by reference.
        /// </summary>
        private List<UcServerUser> _members = new List<UcServerUser>();

        public List<UcServerUser> Members
        {
            get { return _members; }
        }

        /// <summary>
        /// Both rights fields start with a new default object, but the full constructor overwrites
        /// them with whatever values are passed in.
        /// </summary>
        private MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights _groupRights = new MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights();

        public MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights GroupRights
        {
            get { return _groupRights; }
        }

        private MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights _groupLeaderRights = new MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights();

        public MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights GroupLeaderRights
        {
            get { return _groupLeaderRights; }
        }

        internal UcServerTeam(string id, string name, string dnPath, string leaderDN, string coLeaderDN, MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights groupRights, MelmeDex.DataSource.UCServer.AnalyticsUserDynamicRights groupLeaderRights)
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

        public UcServerTeam(string name)
        {
            _name = name;
            // Each team created through this constructor gets a distinct id in the hyphenated Guid
            // text form.
            _id = Guid.NewGuid().ToString();
        }

        internal UcServerTeam(List<UcServerUser> members)
        {
            _members = members;
        }
    }
}
