/*
 * Holds a client's content model (contacts keyed by id, group clusters, groups, plus version and
 * revision strings) and builds content XML documents in the content-*.xml shape. One constructor
 * reads only the version and revision attributes of an existing document, and the other takes
 * prepared lists and contacts directly. The XML helpers find the content element at any depth with
 * Descendants. Root attribute reads and writes, grouplist lookups and the repair pass in
 * VerifyAndFixXmlDataModel all work on whatever content element is present. Contact reads lock the
 * dictionary's ICollection.SyncRoot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NLog;


namespace RennoTro.Model
{
	/// <summary>
	/// CTIClient Content content data (content-*.xml)
	/// </summary>
	internal class ClientContentXMLData
	{
		private static Logger m_Log = LogManager.GetCurrentClassLogger();
		private readonly List<ContactGroupCluster>  _groupLists = new List<ContactGroupCluster>();
		private readonly List<ContactGroup>         _groups = new List<ContactGroup>();
		private          string                     m_sXmlVersion = "2";
        private          string                     m_sClientToLog = "1";
		private          string                     m_sContentRevision = string.Empty;
		/// <summary>
		/// Keyed by each contact's sContactId. GetContactsClone locks the dictionary's
		/// ICollection.SyncRoot, not this field, so a writer that must not interleave with those
		/// reads needs that same lock.
		/// </summary>
		private volatile Dictionary<string, ClientContentContact> m_ContactData;

		/// <summary>
		/// return the version of the CTIClient Content xml data
		/// </summary>
		public string XmlVersion
		{
			get
			{
				return (m_sXmlVersion);
			}

			private set
			{
				m_sXmlVersion = value;
			}
		}

        /// <summary>
        /// for logging of this client
        /// </summary>
        internal string sClient_ToLog_String
        {
            get
            {
                return (m_sClientToLog);
            }

            private set
            {
                m_sClientToLog = value;
            }
        }


		/// <summary>
		/// return the content xml data revision number
		/// </summary>
		public string ContentRevision
		{
			get
			{
				return (m_sContentRevision);
			}

			private set
			{
				m_sContentRevision = value;
			}
		}

		internal ClientContentXMLData(XDocument xDocument, string sClientLogString)
		{
            m_sClientToLog = sClientLogString;
            m_ContactData = new Dictionary<string, ClientContentContact>();
			// Only the version and revision root attributes are taken from the document, and the
			// contact dictionary stays empty. A missing version gives "2", and a missing revision
			// gives the current UTC time converted by Common.ConvertToUnixTimestamp, as text. A
			// null document gives both defaults.
			XmlVersion = GetXmlRootAttributeValue(xDocument, "version", "2");
			string sRev = Common.ConvertToUnixTimestamp(DateTime.UtcNow).ToString();
			ContentRevision = GetXmlRootAttributeValue(xDocument, "revision", sRev);
		}

		internal ClientContentXMLData(List<ContactGroupCluster> groupLists, List<ContactGroup> groups, List<ClientContentContact> contacts, string sClientLogString)
		{
			XmlVersion = "2";
			// The revision is a fixed timestamp, not the clock, so two models built this way
			// report the same ContentRevision.
			ContentRevision = Common.ConvertToUnixTimestamp(new DateTime(2019, 12, 19)).ToString();
            m_sClientToLog = sClientLogString;
			m_ContactData = new Dictionary<string, ClientContentContact>();

			// Dictionary.Add throws ArgumentException when two contacts share an sContactId and
			// ArgumentNullException for a null id, so the ids must be unique and non-null.
			foreach (ClientContentContact tContact in contacts)
			{
				m_ContactData.Add(tContact.sContactId, tContact);
			}

			// The caller's lists are stored by reference, so later changes the caller makes to
			// them show up in this model.
			_groupLists = groupLists;
			_groups = groups;
		}

		internal void CleanupModel()
		{
		}

		/// <summary>
		/// return a copy of all ClientContentContacts
		/// </summary>
		internal List<ClientContentContact> GetContactsClone()
		{
			List<ClientContentContact> cloneList;

			cloneList = new List<ClientContentContact>();
			// Enumerating under the SyncRoot lock keeps a concurrent change made under the same
			// lock from breaking the loop. The returned list holds each contact's Clone result, in
			// the dictionary's enumeration order.
			lock (((ICollection)m_ContactData).SyncRoot)
			{
				foreach (ClientContentContact tContact in m_ContactData.Values)
				{
					cloneList.Add((ClientContentContact)(tContact.Clone()));
				}
			}

			return (cloneList);
		}

		/// <summary>
		/// Create empty (or only with mandatory elements) CTIClient Content data document
		/// (used for creating the content-*.xml data for UCServer.Transfer when ctiserver.xml has not the content configuration and the
		/// Client Content data is empty)
		/// </summary>
		internal XDocument CreateDataAsXDocument()
		{
			// The skeleton is fixed: version 2, editable, and a revision from the current UTC
			// time. It has an empty contactdata element and two editable grouplists, Favorites
			// with id 100 and Contacts with id 200. Each grouplist holds one unnamed group with
			// autorefresh 0 and an empty orderby.
			XDocument xDocument = new XDocument(
				new XDeclaration("1.0", "UTF-8", "yes"),
				new XElement(
					 "content",
					 new XAttribute("version", "2"),
					 new XAttribute("iseditable", "1"),
					 new XAttribute("revision", Common.ConvertToUnixTimestamp(DateTime.UtcNow).ToString()),
					 new XElement(
						  "contactlist",
						  new XElement("contactdata")
					 ),
					 new XElement(
						  "grouplist",
						  new XAttribute("name", "Favorites"),
						  new XAttribute("id", "100"),
						  new XAttribute("iseditable", "1"),
						  new XElement(
							   "group",
							   new XAttribute("name", ""),
							   new XAttribute("id", "g:G780"),
							   new XAttribute("iseditable", "1"),
							   new XAttribute("autorefresh", "0"),
							   new XAttribute("orderby", ""))
					 ),
					 new XElement(
						  "grouplist",
						  new XAttribute("name", "Contacts"),
						  new XAttribute("id", "200"),
						  new XAttribute("iseditable", "1"),
						  new XElement(
							   "group",
							   new XAttribute("name", ""),
							   new XAttribute("id", "g:G781"),
							   new XAttribute("iseditable", "1"),
							   new XAttribute("autorefresh", "0"),
							   new XAttribute("orderby", ""))
					 )
				)
			);

			return (xDocument);
		}


		/// <summary>
		/// return all CTIClient Content data as XDocument (used for CCM Transfer of CTIClient Content data and to create the content-*.xml data for UCServer.Transfer)
		/// </summary>
		internal XDocument GetDataAsXDocument()
		{
			// Builds the same structure as CreateDataAsXDocument; only the revision attribute
			// depends on when it is called.
			XDocument xDocument = new XDocument(
				new XDeclaration("1.0", "UTF-8", "yes"),
				new XElement(
					"content",
					new XAttribute("version", "2"),
					new XAttribute("iseditable", "1"),
					new XAttribute("revision", Common.ConvertToUnixTimestamp(DateTime.UtcNow).ToString()),

					new XElement(
						"contactlist",
						new XElement("contactdata")
					),
					new XElement(
						"grouplist",
						new XAttribute("name", "Favorites"),
						new XAttribute("id", "100"),
						new XAttribute("iseditable", "1"),
						new XElement(
							"group",
							new XAttribute("name", ""),
							new XAttribute("id", "g:G780"),
							new XAttribute("iseditable", "1"),
							new XAttribute("autorefresh", "0"),
							new XAttribute("orderby", ""))
					),
					new XElement(
						"grouplist",
						new XAttribute("name", "Contacts"),
						new XAttribute("id", "200"),
						new XAttribute("iseditable", "1"),
						new XElement(
							"group",
							new XAttribute("name", ""),
							new XAttribute("id", "g:G781"),
							new XAttribute("iseditable", "1"),
							new XAttribute("autorefresh", "0"),
							new XAttribute("orderby", ""))
					)
				)
			);

			return (xDocument);
		}

		/// <summary>
		/// log our data members
		/// </summary>
		internal void WriteDataMembers4Log(string sLoggerPrefixMessage, NLog.Logger logger)
		{
			if (logger == null)
			{
				return;
			}

			if (logger.IsTraceEnabled)
			{
			}
		}

		/// <summary>
		/// Create new CTIClient Content xml data corresponding to initial CTIClient Content xml data.
		/// sRevision - Revision of the CTIClient Content data corresponding to initial CTIClient Content xml data.
		/// </summary>
		internal static XDocument CreateNewClientContentXml(string sRevision)
		{
			XDocument xDocument = new XDocument(
				new XDeclaration("1.0", "UTF-8", "yes")
			);

            // xContentRoot holds the contactlist element with an empty contactdata child. It
            // becomes the only child of the content root below, so no grouplist is created here.
            XElement xContentRoot;                 // The systems configuration element "content"
            // build xml in memory
            xContentRoot = new XElement(
                "contactlist",
                new XElement("contactdata")
            );
            xDocument.Add(new XElement(                      // The systems configuration element "content"
                "content",
                new XAttribute("version", "2"),
                new XAttribute("iseditable", "1"),
                new XAttribute("revision", sRevision),
                xContentRoot
            ));

			return (xDocument);
		}

		/// <summary>
		/// verify that our xml data will run with lower clients versions, ebable compatibility
		/// </summary>
		private void VerifyAndFixXmlDataModel(ref XDocument xmlDocument, ref string sRevisionId)
		{
			// A revision passed in wins. A blank one is replaced by the document's revision
			// attribute, using the blank value as default, so a missing attribute leaves it blank
			// for the next step.
			if (string.IsNullOrWhiteSpace(sRevisionId))
			{
				sRevisionId = GetXmlRootAttributeValue(xmlDocument, "revision", sRevisionId);

			}

			// With no revision from the caller or the document, a fixed timestamp is used, so
			// sRevisionId is non-blank when it goes back through ref.
			if (string.IsNullOrWhiteSpace(sRevisionId))
			{
				sRevisionId = Common.ConvertToUnixTimestamp(new DateTime(2009, 12, 19)).ToString();	// 2009 is the start of the revision system
			}

			// SingleOrDefault returns null when no content element exists at any depth and throws
			// InvalidOperationException when there are two or more.
			XElement contentEle = xmlDocument.Descendants("content")
                                             .Select(element => element)
                                             .SingleOrDefault();

			if (contentEle == null)
			{
				if (m_Log.IsDebugEnabled)
					m_Log.Debug("ClientContent add element [content] {0}", sClient_ToLog_String);

				// XDocument accepts only one root element, so this Add throws
				// InvalidOperationException on a document whose root is some other element.
				xmlDocument.Add(new XElement("content", 
                                new XAttribute("revision", sRevisionId), 
                                new XAttribute("iseditable", "1"),
                                new XAttribute("version", "2"))
								);
			}

			// Looked up again so contentEle points at the element just added; the null check below
			// covers a lookup that still finds nothing.
			contentEle = xmlDocument.Descendants("content")
                                              .Select(element => element)
                                              .SingleOrDefault();

			if (contentEle == null)
			{
				m_Log.Error("ClientContent add element [content] failed. {0}", sClient_ToLog_String);
				return;
			}

            bool bUpdate = false;
			// Grouplist id 100 is used as the favorites cluster. If it exists, a
			// ContactGroupCluster is built from that element; if not, a new editable cluster with
			// id 100 and name Favorites is created.
			XElement groupsEle = GetGroupClusterElement(xmlDocument, "100");
			ContactGroupCluster favoritesGroup;
			if(groupsEle != null)
			{
				favoritesGroup = new ContactGroupCluster(groupsEle, true, true);
			}
			else
			{
				if (m_Log.IsDebugEnabled)
				m_Log.Debug("ClientContent add element [content.grouplist.favorites] {0}", sClient_ToLog_String);
				favoritesGroup = new ContactGroupCluster("100", "Favorites");
				favoritesGroup.IsEditable = true;
				bUpdate = true;
			}

			bUpdate = true;
			// The loop clears bUpdate at the first editable group. A new group is therefore added
			// only when the cluster has no editable group, including when it has no groups at all.
			foreach (ContactGroup tGroup in favoritesGroup.ContactGroups)
			{
				if (tGroup.IsEditable)
				{
					bUpdate = false;
					break;
				}
			}

			if(bUpdate)
			{
				// The new group gets its id from the cluster's GetNextGroupId and the name
				// Favorites before AddOrUpdateGroup receives it by ref.
				string sNewGroupId = favoritesGroup.GetNextGroupId();
				ContactGroup newGroup = new ContactGroup(); 
				newGroup.GroupId = sNewGroupId;
				newGroup.GroupName = "Favorites";
				favoritesGroup.AddOrUpdateGroup(ref newGroup);
			}
			contentEle.Add(favoritesGroup.GetXmlContent(true, false));

			// check if our favorites element is now complete
			groupsEle = GetGroupClusterElement(xmlDocument, "100");
			if(groupsEle == null)
			{
				m_Log.Error("ClientContent add element [content.grouplist.favorites] failed {0}", sClient_ToLog_String);
				return;
			}

            // Only a contactlist under a content element counts, and SingleOrDefault again throws
            // if more than one is found. When none exists, an empty contactlist with a contactdata
            // child is appended, matching what CreateNewClientContentXml builds.
            XElement contactsEle = xmlDocument.Descendants("content")
                                   .Descendants("contactlist")
                                   .Select(element => element)
                                   .SingleOrDefault();

			if(contactsEle == null)
			{
				if(m_Log.IsDebugEnabled)
					m_Log.Debug("ClientContent add element [content.contactlist] {0}", sClient_ToLog_String);

				contentEle.Add(new XElement("contactlist", new XElement("contactdata")));
			}
		}

		/// <summary>
		/// return the root XML attribute value
		/// </summary>
		internal string GetXmlRootAttributeValue(XDocument xmlContentDoc, string sAttributeName, string sDefaultValue)
		{
			string sRet = sDefaultValue;

			if (xmlContentDoc == null)
			    return (sRet);

			// Attributes of every content element are scanned in document order, and the first
			// whose local name matches case-insensitively wins. For example, <content Version="3">
			// looked up as "version" returns "3". A null document or no match returns
			// sDefaultValue unchanged.
			foreach (XAttribute tAttr in xmlContentDoc.Descendants("content").Attributes().ToList())
			{
				if (tAttr.Name.LocalName.Equals(sAttributeName, StringComparison.InvariantCultureIgnoreCase))
				{
					sRet = tAttr.Value;
					break;
				}
			}

			return (sRet);
		}

		internal void SetXmlRootAttributeValue(ref XDocument xmlContentDoc, string sAttributeName, string sAttributeValue)
		{
			string sRet = string.Empty;
			bool bFound = false;

			if (xmlContentDoc == null)
			    return;

			// An existing attribute keeps its original name casing, because only its value is
			// replaced.
			List<XAttribute> xmlAttributes = xmlContentDoc.Descendants("content").Attributes().ToList();
			foreach (XAttribute tAttr in xmlAttributes)
			{
				if (tAttr.Name.LocalName.Equals(sAttributeName, StringComparison.InvariantCultureIgnoreCase))
				{
					tAttr.SetValue(sAttributeValue);
					bFound = true;
					break;
				}
			}

			// When no content element carries the attribute, it is added to the first content
			// element. With no content element at all, the call does nothing.
			if (!bFound)
			{
				XElement contentEle = xmlContentDoc.Descendants("content").FirstOrDefault();
				if (contentEle != null)
				{
					contentEle.Add(new XAttribute(sAttributeName, sAttributeValue));
				}
			}
		}

		private XElement GetGroupClusterElement(XDocument xmlContentDoc, string contactGroupClusterId)
		{
			// Returns the first grouplist under any content element whose id attribute equals the
			// given id exactly (ordinal, case-sensitive). Grouplists without an id are skipped,
			// and null is returned when none matches.
			return xmlContentDoc.Descendants("content")
				.Descendants("grouplist")
				.Select(contactGroup => new
				{
					contactGroup,
					groupClusterId = contactGroup.Attribute("id")
				})
                .Where(a => a.groupClusterId != null && a.groupClusterId.Value == contactGroupClusterId)
                .Select(a => a.contactGroup)
				.FirstOrDefault();
        }
	}
}
