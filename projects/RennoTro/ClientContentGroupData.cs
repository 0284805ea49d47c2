/*
 * Holds contact group clusters and contact groups and compares two instances by content: the list
 * counts must match, then each group is paired by group id plus cluster id and each cluster by
 * cluster id, and each pair must pass its own Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.Model;

namespace RennoTro
{
  

    public class ClientContentGroupData
    {
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            ClientContentGroupData objAsPart = (ClientContentGroupData)obj;
            // A count mismatch in either list returns false before any per-item lookup runs.
            if ((objAsPart.GroupLists.Count != this.GroupLists.Count) || (objAsPart.Groups.Count != this.Groups.Count))
                return false;
            // Each group here must find a partner with the same GroupId and GroupClusterId, and
            // that partner must also pass Equals.
            foreach (var @group in this.Groups)
            {
                var otherGroup =
                    objAsPart.Groups.FirstOrDefault(g => g.GroupId == group.GroupId && g.GroupClusterId == group.GroupClusterId);
                if (otherGroup == null)
                    return false;
                if (!otherGroup.Equals(@group))
                    return false;
            }
            foreach (var groupList in this.GroupLists)
            {
                var otherGroupList = objAsPart.GroupLists.FirstOrDefault(g => g.ClusterId == groupList.ClusterId);
                if (otherGroupList == null)
                    return false;
                if (!otherGroupList.Equals(groupList))
                    return false;
            }

            return true;
        }

        private readonly List<ContactGroupCluster> _groupLists = new List<ContactGroupCluster>();
        private readonly List<ContactGroup> _groups = new List<ContactGroup>();
        public List<ContactGroupCluster> GroupLists { get { return _groupLists; } }

        public List<ContactGroup> Groups { get { return _groups; } }

        #region construction
        /// <summary>
        /// The given lists replace the empty lists from the field initializers, so GroupLists and
        /// Groups return these same list instances.
        /// </summary>
        internal ClientContentGroupData(List<ContactGroupCluster> groupLists, List<ContactGroup> groups)
        {
            _groupLists = groupLists;
            _groups = groups;
        }
        #endregion
    }
}
