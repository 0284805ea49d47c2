using System.Collections.Generic;

namespace RennoTro.Model
{
    /// <summary>
    /// A snapshot of the client content: group clusters, groups and favorite contacts.
    /// </summary>
    public class ClientContentData
    {
        public List<ContactGroupCluster> GroupClusters { get; }
        public List<ContactGroup> Groups { get; }
        public List<ClientContentContact> Contacts { get; }

        internal ClientContentData(List<ContactGroupCluster> groupClusters, List<ContactGroup> groups, List<ClientContentContact> contacts)
        {
            GroupClusters = groupClusters;
            Groups = groups;
            Contacts = contacts;
        }
    }
}
