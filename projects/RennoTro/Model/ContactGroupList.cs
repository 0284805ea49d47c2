/*
 * A named, optionally editable list of ContactGroup objects keyed by GroupId, created from a
 * grouplist XML element or from an id and name, and written back as a grouplist element by
 * GetXmlContent. Every read and write of the dictionary locks its ICollection.SyncRoot.
 * ContactGroups hands out a new list, so callers can enumerate it without holding the lock.
 * Equality uses ID, Name and IsEditable; hashing uses ID and Name through ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RennoTro.Model
{
	/// <summary>
	/// represents a contact group list, it contains subgroups
	/// </summary>
	public class ContactGroupList : ICloneable
	{
		public bool IsEditable;
		public string ID;
		public string Name;

		private Dictionary<string, ContactGroup> m_ContactGroups = new Dictionary<string, ContactGroup>();

		/// <summary>
		/// Returns a flat list of contact groups
		/// </summary>
		public IList<ContactGroup> ContactGroups
		{
			get
			{
				lock (((ICollection)m_ContactGroups).SyncRoot)
				{
					return m_ContactGroups.Values.ToList();
				}
			}
		}

		internal ContactGroupList(XElement group, bool bAddGroups = false, bool bAddGroupItems = false)
		{
			XAttribute groupId = group.Attribute("id");
			if (groupId != null)
			{
				ID = groupId.Value;
			}

			XAttribute groupName = group.Attribute("name");
			if (groupName != null)
			{
				Name = groupName.Value;
			}

			XAttribute groupIsEditable = group.Attribute("iseditable");
			if (groupIsEditable != null)
			{
				// Convert.ToInt32 throws FormatException for a non-numeric value. A positive
				// number such as "1" or "2" makes the list editable, while "0" or a negative value
				// does not.
				IsEditable = Convert.ToInt32(groupIsEditable.Value) > 0;
			}

			// Reading group items implies reading the groups themselves, so bAddGroupItems forces
			// bAddGroups.
			if (bAddGroupItems)
			{
				bAddGroups = true;
			}

			if (bAddGroups)
			{
				// AddGroup takes the same lock again. Monitor locks are re-entrant, so this nested
				// acquisition on one thread does not block.
				lock (((ICollection)m_ContactGroups).SyncRoot)
				{
					m_ContactGroups.Clear();
					// Descendants finds group elements at any depth below the grouplist, and each
					// gets this list's ID. AddGroup drops any whose GroupId is already present, so
					// the first one is kept.
					IEnumerable<XElement> groupElements = group.Descendants("group");
					foreach (XElement groupElement in groupElements)
					{
						ContactGroup newGroup = new ContactGroup(groupElement, ID, bAddGroupItems);
						AddGroup(newGroup);
					}
				}
			}
		}

		public ContactGroupList(string sId, string sName)
		{
			ID = sId;
			Name = sName;
		}

		internal bool AddGroup(ContactGroup contactGroup)
		{
			if (contactGroup == null)
			{
				return (false);
			}

			lock (((ICollection)m_ContactGroups).SyncRoot)
			{
				// A duplicate GroupId is rejected without touching the stored group or the
				// rejected group's GroupClusterId. A null GroupId makes ContainsKey throw
				// ArgumentNullException.
				if (m_ContactGroups.ContainsKey(contactGroup.GroupId))
				{
					return (false);
				}

				contactGroup.GroupClusterId = ID;
				m_ContactGroups.Add(contactGroup.GroupId, contactGroup);
			}

			return true;
		}

		internal bool RemoveGroup(string sGroupID)
		{
			lock (((ICollection)m_ContactGroups).SyncRoot)
			{
				if (!m_ContactGroups.ContainsKey(sGroupID))
				{
					return (false);
				}

				m_ContactGroups.Remove(sGroupID);
			}

			return true;
		}

		internal XElement GetXmlContent(bool bIncludeGroups, bool bIncludeGroupItems)
		{
			if (bIncludeGroupItems)
			{
				bIncludeGroups = true;
			}

			XElement tXmlElement = new XElement("grouplist");
			// XElement.SetAttributeValue with a null value adds no attribute, so a null ID or Name
			// is left out of the element. IsEditable is written as 1 or 0.
			tXmlElement.SetAttributeValue("id", ID);
			tXmlElement.SetAttributeValue("iseditable", IsEditable ? 1 : 0);
			tXmlElement.SetAttributeValue("name", Name);

			if (bIncludeGroups)
			{
				lock (((ICollection)m_ContactGroups).SyncRoot)
				{
					foreach (ContactGroup tGroup in m_ContactGroups.Values)
					{
						XElement tGroupsEle = tGroup.GetXmlContent(bIncludeGroupItems);
						tXmlElement.Add(tGroupsEle);
					}
				}
			}

			return (tXmlElement);
		}

		public object Clone()
		{
			ContactGroupList newClone = new ContactGroupList(ID, Name);
			newClone.IsEditable = IsEditable;
			newClone.m_ContactGroups = new Dictionary<string, ContactGroup>();
			// Shallow copy: the dictionary is new but it holds the same ContactGroup instances,
			// and it is read under the lock.
			lock (((ICollection)m_ContactGroups).SyncRoot)
			{
				foreach (ContactGroup cur in m_ContactGroups.Values)
				{
					newClone.m_ContactGroups.Add(cur.GroupId, cur);
				}
			}

			return (newClone);
		}

		public override bool Equals(object obj)
		{
			// Null or an object of another type gives false; contained groups are not compared.
			ContactGroupList compareClone = obj as ContactGroupList;
			if (compareClone == null)
			{
				return (false);
			}

			if ((compareClone.ID != ID) ||
			    (compareClone.Name != Name) || 
				(compareClone.IsEditable != IsEditable))
			{
				return (false);
			}

			return (true);
		}

		public override int GetHashCode()
		{
			// Built from ToString, which uses ID and Name, so lists that are Equal always share a
			// hash code.
			return (this.ToString().GetHashCode());
		}

		public override string ToString()
		{
			// With ID "100" and Name "Favorites" this gives "ContactGroupList#100#Favorites"; with
			// a null ID it gives "ContactGroupList#Favorites".
			string sRet = "ContactGroupList";
			if (this.ID != null)
			{
				sRet += "#" + this.ID;
			}
			if (this.Name != null)
			{
				sRet += "#" + this.Name;
			}
			return (sRet);
		}
	}
}
