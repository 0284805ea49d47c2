/*
 * Holds a named cluster of contact groups in a dictionary keyed by group id, guarded by the
 * dictionary's SyncRoot lock. Groups enter through the XML constructor or through
 * AddOrUpdateGroup, which stamps each group with this cluster's id and draws a free id from
 * GetNextGroupId when the group has none. GetXmlContent writes the cluster back as a grouplist
 * element, optionally with its groups and their items. Equality and hashing use only the id, the
 * name and the editable flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using Com.Garlabex.Asn1.Runtime;

namespace RennoTro.Model
{
    public class ContactGroupCluster : ICloneable
	{
        private int MinGroupId = 780;
        #region Public Fields

        public string ClusterId;
		public string ClusterName;
		//Indicates if this cluster should be editable.
		public bool IsEditable;

        #endregion

        #region Public Members

        /// <summary>
        /// Returns a copy of the groups taken under the lock, so callers can iterate it while the
        /// cluster changes. Adding to or removing from the returned list has no effect on the
        /// cluster.
        /// </summary>
        public IList<ContactGroup> ContactGroups { 
			get {
				lock (((System.Collections.ICollection )m_ContactGroups).SyncRoot)
				{
					return m_ContactGroups.Values.ToList ();
				}
			}
		}

		#endregion
		#region Private Fields

		//Dictionary containing our contact groups (key: group id)
		private Dictionary<string, ContactGroup> m_ContactGroups = new Dictionary<string, ContactGroup>();

        #endregion

        #region Constructors
		/// <summary>
		/// Creates a new contact group cluster.
		/// </summary>
        public ContactGroupCluster(string sClusterId, string sClusterName)
        {
			if (String.IsNullOrWhiteSpace (sClusterId))
			{
				throw new ArgumentNullException ("sClusterId", "ClusterId is null or empty!");
			}
			if (String.IsNullOrWhiteSpace (sClusterName))
			{
				throw new ArgumentNullException ("sClusterName", "ClusterName is null or empty!");
			}

			ClusterId = sClusterId;
			ClusterName = sClusterName;
        }
		/// <summary>
		/// Unlike the public constructor, this one tolerates missing id or name attributes and
		/// leaves those fields null. Asking for group items implies loading the groups too.
		/// </summary>
		internal ContactGroupCluster(XElement group, bool bAddGroups = false, bool bAddGroupItems = false)
		{
			if(bAddGroupItems)
			{
				bAddGroups = true;
			}
			XAttribute idAtt = group.Attribute("id");
            if (idAtt != null)
                ClusterId = idAtt.Value;

			XAttribute nameAtt = group.Attribute("name");
            if (nameAtt != null)
                ClusterName = nameAtt.Value;

			XAttribute editableAtt = group.Attribute("iseditable");
            // Any integer above zero means editable. A non-numeric value makes Convert.ToInt32
            // throw.
            if (editableAtt != null)
                IsEditable = System.Convert.ToInt32(editableAtt.Value) > 0;


            if (bAddGroups)
            {
                lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
                {
                    m_ContactGroups.Clear();
                    // Descendants matches group elements at any depth. A later group with the same
                    // id replaces an earlier one.
                    foreach (XElement srcGroup in group.Descendants("group"))
                    {
                        ContactGroup tempGroup = new ContactGroup(srcGroup, ClusterId, bAddGroupItems);
                        AddOrUpdateGroup(ref tempGroup);
                    }
                }
            }			
		}
		#endregion

		#region Interne Api

		/// <summary>
		/// Returns false only for a null group. A group with a blank id first gets the next free
		/// id. The group is then stamped with this cluster's id and either replaces the entry with
		/// that id or is added. Because lock is reentrant, the nested lock that GetNextGroupId
		/// takes through ContactGroups does not block.
		/// </summary>
		internal bool AddOrUpdateGroup(ref ContactGroup contactGroup)
		{
			if (contactGroup == null)
			{
				return false;
			}
			lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
			{
				//If group id is not set come up with one
				if (String.IsNullOrWhiteSpace (contactGroup.GroupId))
				{
					contactGroup.GroupId = GetNextGroupId ();				
				}
				
				if (this.m_ContactGroups.ContainsKey (contactGroup.GroupId))
				{
					contactGroup.GroupClusterId = ClusterId;
					this.m_ContactGroups[contactGroup.GroupId] = contactGroup;
					return true;
				}
				else
				{
					contactGroup.GroupClusterId = ClusterId;
					this.m_ContactGroups.Add (contactGroup.GroupId, contactGroup);
					return true;
				}
			}
		}
		internal ContactGroup GetGroup (string sGroupID)
		{
			lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
			{
				if (!m_ContactGroups.ContainsKey (sGroupID))
				{
					return null;
				}
				else
				{
					return m_ContactGroups [sGroupID];
				}
			}
		}
		internal bool RemoveGroup (string sGroupID)
		{
			lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
			{
				if (!m_ContactGroups.ContainsKey (sGroupID))
				{
					return false;
				}
				else
				{
					this.m_ContactGroups.Remove (sGroupID);
					return true;
				}
			}
		}


		/// <summary>
		/// The attribute names match those read by the XElement constructor, with the editable flag
		/// written as 1 or 0. Including group items forces groups to be included.
		/// </summary>
		internal XElement GetXmlContent(bool bIncludeGroups, bool bIncludeGroupItems)
		{
			if (bIncludeGroupItems)
				bIncludeGroups = true;

			XElement groupList = new XElement("grouplist");
			groupList.SetAttributeValue("id", this.ClusterId);
			groupList.SetAttributeValue("iseditable", this.IsEditable ? 1 : 0);
			groupList.SetAttributeValue("name", this.ClusterName);
			if (bIncludeGroups)
			{
				lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
				{
					foreach (ContactGroup contactGroup in m_ContactGroups.Values)
					{
						XElement gr = contactGroup.GetXmlContent(bIncludeGroupItems);
						groupList.Add(gr);
					}
				}
			}
			return groupList;
		}

        internal List<string> GetIncludedContacts()
        {
            List<string> includedDBs = new List<string>();
            lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
            {
                foreach (ContactGroup contactGroup in m_ContactGroups.Values)
                {
                    includedDBs.AddRange(contactGroup.GetIncludedItems());
                }
            }
            return includedDBs;
        }

		#endregion

		/// <summary>
		/// Counts upward from MinGroupId, turning each number into an id with
		/// ContactGroup.GetGroupId, until an id matches no existing group. For example, if the ids
		/// for 780 and 781 are taken, the loop tests 780, 781 and 782 and returns the id for 782.
		/// </summary>
		public string GetNextGroupId()
		{
			int iTempGroup = MinGroupId;
			string sNextGroupId = String.Empty;
			bool bGroupUsed = false;
			do
			{
				bGroupUsed = false;
				sNextGroupId = ContactGroup.GetGroupId (iTempGroup);
				foreach (ContactGroup tempGroup in ContactGroups)
				{
					if (tempGroup.GroupId.Equals (sNextGroupId))
					{
						bGroupUsed = true;
						break;
					}
				}
				iTempGroup++;
			} while (bGroupUsed);
			return sNextGroupId; 
		}

		#region ICloneable Members
		/// <summary>
		/// The new dictionary holds the same ContactGroup objects as the original, so a change to a
		/// group through either cluster shows in both.
		/// </summary>
		public object Clone()
		{
			ContactGroupCluster result = new ContactGroupCluster (ClusterId, ClusterName);
			result.IsEditable = IsEditable;
			result.m_ContactGroups = new Dictionary<string, ContactGroup> ();
			lock (((System.Collections.ICollection)m_ContactGroups).SyncRoot)
			{
				foreach (ContactGroup group in m_ContactGroups.Values)
				{
					result.m_ContactGroups.Add (group.GroupId, group);
				}
			}
			return result;
		}
        #endregion		

        public override bool Equals(object obj)
        {
            // Null and objects of another type are never equal. The contained groups are not
            // compared.
            ContactGroupCluster contactGroupCluster = obj as ContactGroupCluster;
            if (contactGroupCluster == null)
                return false;
            if ((contactGroupCluster.ClusterId != this.ClusterId) ||
                (contactGroupCluster.ClusterName != this.ClusterName) ||
                (contactGroupCluster.IsEditable != this.IsEditable))
                return false;

            return true;
        }

        /// <summary>
        /// Hashes the ToString text, which is built from the id and the name, so clusters that are
        /// equal under Equals always get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }
        public override string ToString()
        {
            string returnString = "ContactGroupCluster";

            if (ClusterId != null)
                returnString += "#" + ClusterId;
            if (ClusterName != null)
                returnString += "#" + ClusterName;

            return returnString;
        }		
	}
}
