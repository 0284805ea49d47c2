/*
 * Maps a contact group between a "group" XML element and an object that holds the group's
 * attributes and a list of item IDs. The XML constructor reads the attributes and, if asked, the
 * "item" children. The two GetXmlContent overloads write the group back out. AddItem, RemoveItem,
 * GetIncludedItems and the item paths of the XML methods all lock the item list's SyncRoot, so
 * they can be called from several threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

using NLog;

namespace RennoTro.Model
{
    public class ContactGroup : ICloneable
    {
        /// <summary>
        /// If the XML has no "iseditable" attribute, the group stays editable.
        /// </summary>
        public bool IsEditable = true;

        public string   GroupClusterId;
        public string   GroupId;        // "g:G1", "g:G0", ...
        public string   GroupName;
        public string   OrderBy = String.Empty;
        public bool     Expanded = true;
        public bool     Autorefresh;

        /// <summary>
        /// The parameterless constructor creates this list, and the XML constructor chains to it
        /// through this(). Without that, the lock below would fail on a null list.
        /// </summary>
        private List<string> m_Items;

        // Internal -> External
        internal ContactGroup(XElement group, string groupListId, bool bAddGroupItems = false)
            : this()
        {
            // An attribute that is missing leaves its field at the default. GroupId and GroupName
            // stay null, and OrderBy stays empty.
            GroupClusterId = groupListId;

            XAttribute xaId = group.Attribute("id");
            if (xaId != null)
            {
                GroupId = xaId.Value;
            }

            XAttribute xaName = group.Attribute("name");
            if (xaName != null)
            {
                GroupName = xaName.Value;
            }

            XAttribute xaOrderBy = group.Attribute("orderby");
            if (xaOrderBy != null)
            {
                OrderBy = xaOrderBy.Value;
            }

            XAttribute xaIsEditable = group.Attribute("iseditable");
            if (xaIsEditable != null)
            {
                // The flag attributes go through Convert.ToInt32, so "2" gives true, "0" gives
                // false, and text that is not a number throws FormatException.
                IsEditable = Convert.ToInt32(xaIsEditable.Value) > 0;
            }

            XAttribute xaAutorefresh = group.Attribute("autorefresh");
            if (xaAutorefresh != null)
            {
                Autorefresh = Convert.ToInt32(xaAutorefresh.Value) > 0;
            }

            XAttribute xaExpanded = group.Attribute("expanded");
            if (xaExpanded != null)
            {
                Expanded = Convert.ToInt32(xaExpanded.Value) > 0;
            }

            if (bAddGroupItems)
            {
                // Descendants matches "item" elements at any depth below the group, not only
                // direct children.
                IEnumerable<XElement> items = group.Descendants("item");
                // AddItem takes the same lock again. Monitor locks are reentrant, so the same
                // thread does not deadlock.
                lock (((ICollection)m_Items).SyncRoot)
                {
                    m_Items.Clear();
                    foreach (XElement item in items)
                    {
                        XAttribute xaItemId = item.Attribute("id");
                        if (xaItemId != null)
                        {
                            // Duplicates are allowed here, so repeated item IDs in the XML are all
                            // kept.
                            AddItem(xaItemId.Value, true);
                        }
                    }
                }
            }
        }

        public ContactGroup()
        {
            m_Items = new List<string>();
        }

        // External -> Internal
        public static string GetGroupId(int iNewIDValue)
        {
            // For example, 5 gives "g:G5", the same format that GetXmlContent(int, string)
            // assigns.
            return "g:G" + iNewIDValue.ToString();
        }

        /// <summary>
        /// Add the item for the group
        /// </summary>
        /// <param name="sItemIdentifier">Value of XML "id" Attribute(Format: "c:<UDI of Contact>")</param>
        /// <param name="bAllowDuplicates">If TRUE the Id must not unique</param>
        /// <returns>TRUE if the Item was added</returns>
        internal bool AddItem(string sItemIdentifier, bool bAllowDuplicates)
        {
            // A null, empty or whitespace ID returns false without touching the list.
            if (string.IsNullOrWhiteSpace(sItemIdentifier))
            {
                return false;
            }

            lock (((ICollection)m_Items).SyncRoot)
            {
                // IDs are stored trimmed, so " c:5 " and "c:5" count as the same item.
                string sItemIdentifierTrimmed = sItemIdentifier.Trim();
                if (!bAllowDuplicates && m_Items.Contains(sItemIdentifierTrimmed))
                {
                    return false;
                }

                m_Items.Add(sItemIdentifierTrimmed);
                return true;
            }
        }

        /// <summary>
        /// Remove the item of the group
        /// </summary>
        /// <param name="sItemIdentifier">Value of XML "id" Attribute(Format: "c:<UDI of Contact>")</param>
        /// <param name="bRemoveDuplicateEntries">If TRUE the Id must not unique</param>
        /// <returns>TRUE if the Item was removed</returns>
        internal bool RemoveItem(string sItemIdentifier, bool bRemoveDuplicateEntries)
        {
            if (string.IsNullOrWhiteSpace(sItemIdentifier))
            {
                return false;
            }

            lock (((ICollection)m_Items).SyncRoot)
            {
                string sItemIdentifierTrimmed = sItemIdentifier.Trim();
                // The trimmed form is used for the lookup, so any surrounding whitespace in the
                // argument is ignored.
                if (!m_Items.Contains(sItemIdentifierTrimmed))
                {
                    return false;
                }

                // Del first entry
                m_Items.Remove(sItemIdentifierTrimmed);
                // When duplicates are removed, every occurrence goes. For example,
                // ["c:5","c:7","c:5"] with "c:5" and true becomes ["c:7"], but with false it
                // becomes ["c:7","c:5"].
                if (!bRemoveDuplicateEntries)
                {
                    return true;
                }

                // Continue removing the ID if duplicate enries found
                while (m_Items.Remove(sItemIdentifierTrimmed))
                {
                    if (!m_Items.Contains(sItemIdentifierTrimmed))
                    {
                        break;
                    }
                }

                return true;
            }
        }

        internal XElement GetXmlContent(int groupId, string groupListId)
        {
            string id = "";
            // When groupId is positive, GroupId is overwritten, so 12 gives "g:G12". When it is 0
            // or less, the current GroupId is kept. GroupClusterId is replaced in every case.
            if (groupId > 0)
            {
                id = "g:G" + groupId.ToString();
                GroupId = id;
            }
            GroupClusterId = groupListId;

            XElement xeGroup = new XElement("group");
            xeGroup.SetAttributeValue("iseditable", IsEditable ? 1 : 0);
            xeGroup.SetAttributeValue("id", GroupId);
            xeGroup.SetAttributeValue("name", GroupName);
            xeGroup.SetAttributeValue("orderby", OrderBy);
            xeGroup.SetAttributeValue("autorefresh", Autorefresh ? 1 : 0);
            // This overload always writes expanded as 1 and writes no items, whatever the current
            // Expanded value is.
            xeGroup.SetAttributeValue("expanded", 1);
            return xeGroup;
        }

        // External -> Internal
        internal XElement GetXmlContent(bool bIncludeGroupItems)
        {
            // Unlike the other overload, this one writes the current GroupId and Expanded
            // unchanged and can include one "item" child per stored ID, in list order.
            XElement xeGroup = new XElement("group");
            xeGroup.SetAttributeValue("id", GroupId);
            xeGroup.SetAttributeValue("iseditable", IsEditable ? 1 : 0);
            xeGroup.SetAttributeValue("name", GroupName);
            xeGroup.SetAttributeValue("orderby", OrderBy);
            xeGroup.SetAttributeValue("autorefresh", Autorefresh ? 1 : 0);
            xeGroup.SetAttributeValue("expanded", Expanded ? 1 : 0);

            if (bIncludeGroupItems)
            {
                lock (((ICollection)m_Items).SyncRoot)
                {
                    foreach (string item in m_Items)
                    {
                        XElement xeItem = new XElement("item");
                        xeItem.SetAttributeValue("id", item);
                        xeGroup.Add(xeItem);
                    }
                }
            }

            return xeGroup;
        }

        internal List<string> GetIncludedItems()
        {
            // The copy is returned so that callers can enumerate it without holding the lock while
            // other threads change m_Items.
            List<string> items = new List<string>();

            lock (((ICollection)m_Items).SyncRoot)
            {
                foreach (string item in m_Items)
                {
                    items.Add(item);
                }
            }

            return items;
        }

        public bool IsLineGroup
        {
            get
            {
                // True only for a group that is not editable and whose ID is exactly "g:G770".
                return !IsEditable && GroupId.Equals("g:G770");
            }
        }

        public bool IsFavoriteContactGroup
        {
            get
            {
                // Compares only the cluster ID with the literal "100".
                return GroupClusterId.Equals("100");
            }
        }

        public object Clone()
        {
            // The clone gets a new, empty item list and the default Expanded value of true from
            // the parameterless constructor, since only the listed fields are copied.
            ContactGroup group = new ContactGroup
            {
                IsEditable = IsEditable,
                GroupId = GroupId == null ? null : string.Copy(GroupId),
                GroupName = GroupName == null ? null : string.Copy(GroupName),
                OrderBy = OrderBy == null ? null : string.Copy(OrderBy),
                Autorefresh = Autorefresh,
                GroupClusterId = GroupClusterId == null ? null : string.Copy(GroupClusterId)
            };


            return group;
        }
        
        public override bool Equals(object obj)
        {
            ContactGroup cmp = obj as ContactGroup;

            if (cmp == null)
            {
                return false;
            }

            // Only these four fields decide equality. OrderBy, Expanded, Autorefresh and the items
            // are not compared.
            if (cmp.GroupId != this.GroupId
                || cmp.GroupName != this.GroupName
                || cmp.IsEditable != this.IsEditable
                || cmp.GroupClusterId != this.GroupClusterId)
            {
                return false;
            }

            return true;

        }
     
        public override int GetHashCode()
        {
            // ToString is built from GroupClusterId, GroupId and GroupName, and all three are
            // compared by Equals, so equal groups produce the same hash.
            return this.ToString().GetHashCode();
        }

        public override string ToString()
        {
            // For example, cluster "100", ID "g:G1" and name "Team" give
            // "ContactGroup#100#g:G1#Team". Null fields are left out.
            string log = "ContactGroup";

            if (GroupClusterId != null)
                log += "#" + GroupClusterId;
            if (GroupId != null)
                log += "#" + GroupId;
            if (GroupName != null)
                log += "#" + GroupName;

            return log;
        }
    }
}
