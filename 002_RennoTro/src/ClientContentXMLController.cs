/*
 * Keeps a per-client copy of the client's XML content (contact groups in grouplist elements,
 * contacts in a contactlist) in step with the server through ASN.1 get and set calls. The two
 * dictionaries load lazily: the first property read creates an empty one, marks it dirty and
 * fetches the document. VerifyXmlDataModel then normalizes the document before it is split into
 * contacts and group clusters. CommitChangesToUCServer writes the dictionaries into a new document
 * under a fresh revision, sends it and then re-fetches, and a server push runs the same re-fetch.
 * Each re-fetch compares before-and-after snapshots, may record change events and raises
 * UpdateClientContent. Model work runs under _syncroot and ASN calls under a separate lock, taken
 * in that order wherever both are held.
 */
#region Using directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using NLog;
using RennoTro.Model;

#endregion

namespace RennoTro
{
    internal class ClientContentXMLController : ControllerBase
    { 
        #region events

        /// <summary>
        /// Raised after a successful re-fetch that follows a commit or a server push, carrying
        /// snapshots of the contacts from before and after the refresh.
        /// </summary>
        public event UpdateClientContentEvent UpdateClientContent;

        #endregion

        #region properties

        /// <summary>
        /// Revision of the loaded content. It is set from the document's revision attribute or from
        /// a push, and falls back to the Unix timestamp of a fixed date when the attribute is blank
        /// or the file is missing.
        /// </summary>
        internal string CurrentXmlRevisionId
        {
            get { return m_sXmlRevisionId; }
            private set { m_sXmlRevisionId = value; }
        }

        /// <summary>
        /// Lazy load: a null field is replaced by an empty dictionary and marked dirty under
        /// _syncroot, then the server fetch runs outside that lock. If the fetch fails the field
        /// goes back to null, so this caller gets null and the next read tries again. Once the
        /// field is non-null it is returned as is, even when empty.
        /// </summary>
        internal Dictionary<string, ContactGroupCluster> _ContactGroupClusters
        {
            get
            {
                //it is on demand so reset it to fetch data from server
                if (m_GroupClusters == null)
                {

                    lock (_syncroot)
                    {
                        // Double check: another thread may have created the dictionary between the
                        // unlocked test and taking the lock.
                        if (m_GroupClusters == null)
                        {
                            m_GroupClusters = new Dictionary<string, ContactGroupCluster>();
                            bDirtyBit = true;
                        }

                    }

                    ErrorInfo error4User;
                    // bDirtyBit is shared with the other dictionary, so creating either one forces
                    // a fetch, and that fetch refills both dictionaries.
                    if (bDirtyBit)
                    {
                        if (!GetClientContentFromUCServer(out error4User))
                        {
                            m_Log.Error("Error while GetClientContentFromUCServer {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            m_GroupClusters.Clear();
                            m_GroupClusters = null;
                        }
                    }
                }

                return m_GroupClusters;
            }
        }

        /// <summary>
        /// Same lazy load as _ContactGroupClusters, here for contacts keyed by their lower-cased
        /// store or contact id.
        /// </summary>
        internal Dictionary<string, ClientContentContact> _ContactDatas
        {
            get
            {
                //it is on demand so reset it to fetch data from server
                if (m_ClientContacts == null)
                {

                    lock (_syncroot)
                    {
                        if (m_ClientContacts == null)
                        {
                            m_ClientContacts = new Dictionary<string, ClientContentContact>();
                            bDirtyBit = true;
                        }
                    }


                    
                   ErrorInfo error4User;
                    if (bDirtyBit)
                    {
                        if (!GetClientContentFromUCServer(out error4User))
                        {
                            m_Log.Error("Error while GetClientContentFromUCServer {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            m_ClientContacts.Clear();
                            m_ClientContacts = null;
                        }
                    }
                }


                return m_ClientContacts;
            }
        }

        #endregion

        #region members

        /// <summary>
        /// Error-detail value that, together with a FileErrorCode of 0 or 2, makes a failed get
        /// count as a missing file and produce a default document.
        /// </summary>
        private const int ENETERR_FILEMISSING = -42;
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        private string m_sXmlRevisionId = string.Empty;
        /// <summary>
        /// Lock object that keeps the ASN get and set calls from overlapping; wherever both locks
        /// are held it is taken after _syncroot.
        /// </summary>
        private volatile object m_asnXMLGetSetObject;

        /// <summary>
        /// Set when a dictionary is freshly created and cleared after a successful fetch or commit;
        /// the property getters fetch only while it is set.
        /// </summary>
        private bool bDirtyBit;
        private volatile Dictionary<string, ContactGroupCluster> m_GroupClusters;
        private volatile Dictionary<string, ClientContentContact> m_ClientContacts;

        #endregion

        #region functions

        internal ClientContentXMLController(Client client) : base(client)
        {
            m_asnXMLGetSetObject = new object();

            CurrentXmlRevisionId = String.Empty;
            // Server pushes of new content arrive through this handler; CleanUp unsubscribes it
            // again.
            m_Connection.protocol.MyUpdateClientContent += new ENetROSEInterfaceROSE.asnMyUpdateClientContent(protocol_MyUpdateClientContent);
        }

         // this functions enable the set client contanet XML description selected by client
        internal bool ASNSetClientXmlContent(XDocument xDocument, out ErrorInfo error4User)
        {
            // asn1 call
            AsnSetClientXMLContentArgument setClientXmlContentArgument;
            // Sends the whole document as the UTF-8 bytes of its string form, with an empty
            // description and no optional parameters. ACK returns true. REQUESTFAILED builds
            // error4User from the server's request error. Any other code is reported as a ROSE
            // protocol error with its text.
            AsnSetClientXMLContentResult setClientXmlContentResult;
            AsnRequestError asnRequestError;
            byte[] byteContent;
            // Holding this lock for the whole call keeps this set and ASNGetClientXMLContent from
            // running at the same time.
            lock (m_asnXMLGetSetObject)
            {
                //prepare arguments
                setClientXmlContentArgument = new AsnSetClientXMLContentArgument();
                setClientXmlContentResult = new AsnSetClientXMLContentResult();
                asnRequestError = new AsnRequestError();

                // XDocument.ToString leaves out the XML declaration, so the bytes hold only the
                // element tree.
                byteContent = System.Text.Encoding.UTF8.GetBytes(xDocument.ToString());

                error4User = null;

                setClientXmlContentArgument.content = new AsnXMLClientContent();
                setClientXmlContentArgument.content.osXMLContent = new Asn1OctetString(byteContent);
                setClientXmlContentArgument.content.osXMLContentDescription = new Asn1OctetString();
                setClientXmlContentArgument.content.optionalParams = null;

                m_Log.Debug("asn1Call Invoke_asnSetClientXMLContent: {0}", m_Client.ToLogString());
                // The call fills the result and error objects, and its return code decides which
                // of them is meaningful.
                long lRetVal = m_Connection.protocol.Invoke_asnSetClientXMLContent(setClientXmlContentArgument, setClientXmlContentResult, asnRequestError, -1);
                Jallavik.Shared.Common.E_PROTOCOLERROR retEnum = (Jallavik.Shared.Common.E_PROTOCOLERROR)lRetVal;

                if (retEnum == Jallavik.Shared.Common.E_PROTOCOLERROR.ACK)
                {
                    m_Log.Debug("SetClientXMLContent succeeded {0}", m_Client.ToLogString());
                    return true;
                }
                if (retEnum == Jallavik.Shared.Common.E_PROTOCOLERROR.REQUESTFAILED)
                {
                    error4User = new ErrorInfo((Jallavik.Shared.Common.E_PROTOCOLERROR)lRetVal, asnRequestError);
                    m_Log.Error("SetClientXMLContent error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }

                error4User = new ErrorInfo(lRetVal, lRetVal, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lRetVal), Jallavik.Shared.Common.E_ERRORSOURCE.PROTOCOL);
                m_Log.Error("SetClientXMLContent protocol error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        /// <summary>
        /// Fetches the content document. An ACK with bytes loads them, and an ACK without bytes
        /// returns true with a null document. A failed request whose detail marks a missing file
        /// returns true with a default document. Every other failure returns false with error4User
        /// set.
        /// </summary>
        internal bool ASNGetClientXMLContent(out XDocument xDocument, out ErrorInfo error4User)
        {
            // asn1 call
            AsnGetClientXMLContentArgument getClientXmlContentArgument;
            AsnGetClientXMLContentResult getClientXmlContentResult;
            AsnRequestError asnRequestError;

            bool bFileMissing;
            RennoTro.Model.OptionalParameters optionalParameters;
            RennoTro.Model.OptionalParamValue paramValue; 

            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                xDocument = null;

                getClientXmlContentArgument = new AsnGetClientXMLContentArgument();
                getClientXmlContentResult = new AsnGetClientXMLContentResult();
                // The result's content and octet strings are allocated before the call; after an
                // ACK the bytes are read from osXMLContent.mValue.
                getClientXmlContentResult.content = new AsnXMLClientContent();
                getClientXmlContentResult.content.osXMLContent = new Asn1OctetString();
                getClientXmlContentResult.content.osXMLContentDescription = new Asn1OctetString();
                getClientXmlContentResult.content.optionalParams = new AsnOptionalParameters();

                asnRequestError = new AsnRequestError();

                m_Log.Debug("asn1Call Invoke_asnGetClientXMLContent: {0}", m_Client.ToLogString());
                long lRetVal = m_Connection.protocol.Invoke_asnGetClientXMLContent(getClientXmlContentArgument, getClientXmlContentResult, asnRequestError, -1);
                Jallavik.Shared.Common.E_PROTOCOLERROR retEnum = (Jallavik.Shared.Common.E_PROTOCOLERROR)lRetVal;

                if (retEnum == Jallavik.Shared.Common.E_PROTOCOLERROR.ACK)
                {
                    m_Log.Debug("GetClientXmlContent succeeded {0}", m_Client.ToLogString());

                    byte[] byteContent = getClientXmlContentResult.content.osXMLContent.mValue;

                    if (byteContent != null)
                    {
                        // Malformed content makes XDocument.Load throw here instead of returning
                        // false.
                        var contentStream = new System.IO.MemoryStream(byteContent);
                        xDocument = XDocument.Load(contentStream);
                    }

                    return true;
                }
                if (retEnum == Jallavik.Shared.Common.E_PROTOCOLERROR.REQUESTFAILED)
                {

                    error4User = new ErrorInfo((Jallavik.Shared.Common.E_PROTOCOLERROR)lRetVal, asnRequestError);

                    // A missing file needs three things: detail -42, an optional FileErrorCode
                    // parameter in 0..2, and a value of 0 or 2. For example, FileErrorCode 1 or 5
                    // leaves bFileMissing false, so the request error is logged and false is
                    // returned.
                    bFileMissing = false;
                    if ((asnRequestError.iErrorDetail != null)
                        && (asnRequestError.iErrorDetail.mValue == ENETERR_FILEMISSING)
                        && (asnRequestError.optionalParams != null))
                    {
                        optionalParameters = new RennoTro.Model.OptionalParameters(asnRequestError.optionalParams);
                        paramValue = optionalParameters.GetParamValue("FileErrorCode");
                        if (paramValue != null)
                        {
                            // The element is unboxed as Int64; any other boxed type throws
                            // InvalidCastException.
                            long conditionSwitch = (System.Int64)paramValue.GetElement();
                            if ((conditionSwitch >= 0L) && (conditionSwitch <= 2L))
                            {
                                switch ((int)(conditionSwitch))
                                {
                                    case 0:
                                    case 2:
                                        bFileMissing = true;
                                        break;
                                    // 1 is intentially omitted.
                                }
                            }
                        }
                    }
                    if (bFileMissing)
                    {
                        // this is not problem
                        error4User = null;
                        m_Log.Info("empty or invalid XmlContentFile - creating default empty XDocument {0}", m_Client.ToLogString());
                        // The default revision is the Unix timestamp of a fixed date, the same
                        // fallback that VerifyXmlDataModel uses.
                        double ticks = Common.ConvertToUnixTimestamp(new DateTime(2009,12,19));
                        CurrentXmlRevisionId = ticks.ToString();
                        // The default document holds only the content root; VerifyXmlDataModel
                        // later adds the favorites grouplist and the contactlist.
                        xDocument = new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), new object[0]);
                        xDocument.Add(new XElement("content", new object[] {
                            new XAttribute("version", "2"),
                            new XAttribute("iseditable", "1"),
                            new XAttribute("revision", CurrentXmlRevisionId)
                        }));
                        m_Log.Debug("GetXMLContent newCreated: {0}", m_Client.ToLogString());
                        return true;
                    }

                    // some other error during get file content
                    m_Log.Error("GetClientXMLContent error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }

                // Codes other than ACK and REQUESTFAILED are treated as transport-level ROSE
                // errors.
                error4User = new ErrorInfo(lRetVal, lRetVal, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lRetVal), Jallavik.Shared.Common.E_ERRORSOURCE.PROTOCOL);
                m_Log.Error("GetClientXMLContent protocol error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        private void protocol_MyUpdateClientContent(object sender, AsnMyUpdateClientContentArgument argument)
        {
            // Server pushes take _syncroot and then the ASN lock, the same order as commit and
            // fetch, and PerformMyUpdateClientContentAction makes another ASN get call on the
            // same thread.
            lock (_syncroot)
            lock (m_asnXMLGetSetObject)
            {
                // Monitor locks are re-entrant, so the nested get inside this call takes both
                // locks again on this thread without blocking.
                PerformMyUpdateClientContentAction(argument);
            }
        }

        /// <summary>
        /// Writes the in-memory model to the server. Missing dictionaries are fetched first so that
        /// an unloaded model is not sent, and the document gets its revision from the current UTC
        /// time. On success the model is re-fetched and UpdateClientContent is raised through
        /// PerformMyUpdateClientContentAction(null).
        /// </summary>
        internal bool CommitChangesToUCServer(out ErrorInfo error4User)
        {
            // sent clientcontent to UCServer
            lock (_syncroot)
            {
                // Short-circuit: the fetch runs only when a dictionary is null, and if it fails
                // the commit stops and returns that fetch's error.
                if ((m_GroupClusters == null || m_ClientContacts == null) && !GetClientContentFromUCServer(out error4User))
                    return false;
                string sRevisionId = Common.ConvertToUnixTimestamp(DateTime.UtcNow).ToString();
                var xmlDoc = GetXmlDocFromDataModel(sRevisionId);

                bool bRetVal = ASNSetClientXmlContent(xmlDoc, out error4User);
                
                if (bRetVal)
                {
                    bDirtyBit = false;
                    PerformMyUpdateClientContentAction(null);
                } 

                return bRetVal;
            }
        }

        /// <summary>
        /// On success the document is normalized first, so the favorites grouplist and the
        /// contactlist exist; then contacts and clusters are refilled from it and the dirty bit is
        /// cleared. On failure the dictionaries keep their previous contents.
        /// </summary>
        internal bool GetClientContentFromUCServer(out ErrorInfo error4User)
        {
            XDocument xClientContentDoc;

            lock (_syncroot)
            {

                xClientContentDoc = null;

                // get clientcontent from UCServer
                bool bRetVal = ASNGetClientXMLContent(out xClientContentDoc, out error4User);


                if (bRetVal)
                {
                    // fill the datamodels
                    VerifyXmlDataModel(ref xClientContentDoc);
                    FillDataModelContactData(xClientContentDoc);
                    FillDataModelGroupCluster(xClientContentDoc);

                    bDirtyBit = false;
                }


                return bRetVal;
            }
        }

        /// <summary>
        /// Returns the value of the first attribute matching the name case-insensitively on any
        /// content element. It returns empty when the document is null or no attribute matches. For
        /// example, revision="42" and REVISION="42" both give "42".
        /// </summary>
        private string GetXmlRootAttributeValue(XDocument xmlContentDoc, string sAttributeName)
        {
            var result = string.Empty;
            if (xmlContentDoc == null)
                return result;
            //get content attributes
            var attributeEnumeration = xmlContentDoc.Descendants("content").Attributes().ToList();
            foreach (var attribute in attributeEnumeration)
            {
                if (attribute.Name.LocalName.Equals(sAttributeName, StringComparison.InvariantCultureIgnoreCase))
                {
                    result = attribute.Value;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Normalizes the fetched document in place; the reference is never reassigned. It sets
        /// CurrentXmlRevisionId and makes sure there is a content element, a grouplist with id 100
        /// holding at least one editable group, and a contactlist.
        /// </summary>
        private void VerifyXmlDataModel(ref XDocument xmlDocument)
        {
            lock (_syncroot)
            {
                //get bundleinfo
                CurrentXmlRevisionId = GetXmlRootAttributeValue(xmlDocument, "revision");
                if (string.IsNullOrWhiteSpace(CurrentXmlRevisionId))
                {
                    CurrentXmlRevisionId = Common.ConvertToUnixTimestamp(new DateTime(2009, 12, 19)).ToString();
                }
                //test content
                var contentEnumeration = from element in xmlDocument.Descendants("content")
                                         select element;

                // SingleOrDefault throws if the document has more than one content element.
                XElement xContent = contentEnumeration.SingleOrDefault();
                if (xContent == null)
                {
                    m_Log.Debug("ClientContent add element [content] {0}", m_Client.ToLogString());
                    // An XDocument allows only one root element, so this add succeeds only when
                    // the document has no root yet.
                    xmlDocument.Add(new XElement("content",
                            new XAttribute("revision", CurrentXmlRevisionId),
                            new XAttribute("iseditable", "1"),
                            new XAttribute("version", "2")
                    ));
                }

                contentEnumeration = from element in xmlDocument.Descendants("content")
                                     select element;

                xContent = contentEnumeration.SingleOrDefault();
                if (xContent == null)
                {
                    m_Log.Error("ClientContent add element [content] failed.", m_Client.ToLogString());
                    return;
                }

                bool bAddElement = false;
                // Cluster id "100" is the favorites grouplist; when it is missing, a cluster with
                // that id and the name Favorites is built in memory.
                XElement xGroupCluster = GetGroupClusterElement(xmlDocument, "100");
                ContactGroupCluster groupCluster = null;

                if (xGroupCluster != null)
                {
                    groupCluster = new ContactGroupCluster(xGroupCluster, true, true);
                }
                else
                {
                    m_Log.Debug("ClientContent add element [content.grouplist.favorites] {0}", m_Client.ToLogString());
                    groupCluster = new ContactGroupCluster("100", "Favorites");
                    groupCluster.IsEditable = true;
                    bAddElement = true;
                }

                // Reset to true: from here on the flag means no editable group exists, whichever
                // branch ran above.
                bAddElement = true;
                foreach (var groupItem in groupCluster.ContactGroups)
                {
                    if (groupItem.IsEditable)
                    {
                        bAddElement = false;
                        break;
                    }
                }

                if (bAddElement) // if there is no editable group - we add a editable group
                {
                    var sNewGroupId = groupCluster.GetNextGroupId();

                    var contactGroup = new ContactGroup();
                    contactGroup.GroupId = sNewGroupId;
                    contactGroup.GroupName = "Favorites";

                    groupCluster.AddOrUpdateGroup(ref contactGroup);
                }

                // The rebuilt cluster is appended to content when no "100" grouplist exists, and
                // replaces the existing one, with its group items, when an editable group had to
                // be added.
                if (xGroupCluster == null)
                    xContent.Add(groupCluster.GetXmlContent(true, false));
                else if (bAddElement)
                    xGroupCluster.ReplaceWith(groupCluster.GetXmlContent(true, true));

                // Re-query to confirm the grouplist is in the document after the append or the
                // replace.
                xGroupCluster = GetGroupClusterElement(xmlDocument, "100");
                if (xGroupCluster == null)
                {
                    m_Log.Error("ClientContent add element [content.grouplist.favorites] failed {0}", m_Client.ToLogString());
                    return;
                }

                // Any contactlist under content counts here; SingleOrDefault throws if there are
                // two.
                var grouplistEnumeration = xmlDocument.Descendants("content").Descendants("contactlist");
                var xContactDataElement = grouplistEnumeration.SingleOrDefault();
                if (xContactDataElement == null)
                {
                    m_Log.Debug("ClientContent add element [content.contactlist] {0}", m_Client.ToLogString());
                    xContent.Add(new XElement("contactlist", new XElement("contactdata")));
                }
            }
        }

        /// <summary>
        /// Builds a fresh document from the dictionaries under the given revision. A contact is
        /// left out if no group cluster references it or it has no remoteContact, so a commit drops
        /// it from the server copy. For example, with contacts a, b and c and clusters that include
        /// a and c, only a and c are written.
        /// </summary>
        private XDocument GetXmlDocFromDataModel(string sRevisionId)
        {
            lock (_syncroot)
            {
                m_Log.Debug("GetXmlDocFromDataModel {0} {1}", sRevisionId, m_Client.ToLogString());

                var xContent = new XElement("content", new object[] { new XAttribute("version", "2"), new XAttribute("iseditable", "1"), new XAttribute("revision", sRevisionId) });

                //get the contacs from the grouplusters
                var existingContacts = new List<string>();
                var xGroupClusters = new List<XElement>();
                lock (((System.Collections.ICollection)_ContactGroupClusters).SyncRoot)
                {
                    foreach (KeyValuePair<string, ContactGroupCluster> item in this._ContactGroupClusters)
                    {
                        // Each cluster is written with its groups, and its included contact keys
                        // are collected for the contact filter below.
                        XElement newGroupCluster = item.Value.GetXmlContent(true, true);
                        if (newGroupCluster != null)
                        {
                            xGroupClusters.Add(newGroupCluster);
                            existingContacts.AddRange(item.Value.GetIncludedContacts());
                        }
                    }
                }

                //get the contacs from the contactdata
                var xContactData = new XElement("contactdata");
                lock (((System.Collections.ICollection)_ContactDatas).SyncRoot)
                {
                    foreach (KeyValuePair<string, ClientContentContact> item in this._ContactDatas)
                    {
                        string cKey = item.Key;
                        // This is an exact string comparison against the dictionary key, which
                        // FillDataModelContactData stores lower-cased.
                        if (!existingContacts.Contains(cKey))
                        {
                            m_Log.Debug("Contact [{0}] not in groupcluster/list - will be ignored {1}", cKey, m_Client.ToLogString());
                            continue;
                        }
                        if (item.Value.remoteContact != null)
                        {
                            XElement save = item.Value.remoteContact.GetXmlContent(ref cKey);
                            if (save != null)
                                xContactData.Add(save);
                        }
                    }
                }

                //stitch the XML parts together
                xContent.Add(new XElement("contactlist", xContactData));
                // The contactlist is added before the grouplists, so it comes first under content.
                xContent.Add(xGroupClusters);

                XDocument contentXmlDoc = new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), new object[] { });
                contentXmlDoc.Add(xContent);
                return contentXmlDoc;
            }
        }

        /// <summary>
        /// Tests the backing fields instead of the properties, so clearing an unloaded model does
        /// not start a server fetch. The dictionaries are emptied rather than nulled, so later
        /// property reads do not refetch.
        /// </summary>
        private void CleanupDataModel()
        {
            lock (_syncroot)
            {
                if (m_ClientContacts != null)
                {
                    lock (((System.Collections.ICollection)_ContactDatas).SyncRoot)
                    {
                        _ContactDatas.Clear();
                    }
                }
                if (m_GroupClusters != null)
                {
                    lock (((System.Collections.ICollection)_ContactGroupClusters).SyncRoot)
                    {
                        _ContactGroupClusters.Clear();
                    }
                }

                if (m_cacheManager != null)
                {
                    m_cacheManager.CleanUp();
                }
            }

        }

        /// <summary>
        /// Rebuilds the contact dictionary from the first contactdata element under content; if
        /// there is none, the dictionary stays empty. Each contact is keyed by its store id, or by
        /// its contact id when the store id is blank, lower-cased, and later duplicates are
        /// skipped. For example, store ids "AB" and "ab" give one entry, the first.
        /// </summary>
        private void FillDataModelContactData(XDocument xmlContentDoc)
        {
            lock (((System.Collections.ICollection)_ContactDatas).SyncRoot)
            {
                _ContactDatas.Clear();

                var grouplistEnumeration = (from element in xmlContentDoc.Descendants("content").Descendants("contactdata")
                                            select element).FirstOrDefault();

                if (grouplistEnumeration == null)
                    return;

                var contactDatasFromXmlDocumentList = grouplistEnumeration.Descendants("contact").ToList();

                foreach (var contactDataElement in contactDatasFromXmlDocumentList)
                {
                    var contact = new ClientContentContact(contactDataElement);
                    string storeId = contact.sStoreID;
                    if (string.IsNullOrWhiteSpace(storeId))
                        storeId = contact.sContactId;
                    var contactKey = storeId.ToLower();
                    if (!_ContactDatas.ContainsKey(contactKey))
                    {
                        m_Log.Debug("Add ContactData [{0}] for {1}", storeId, m_Client.ToLogString());
                        _ContactDatas.Add(contactKey, contact);
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds the cluster dictionary from every grouplist under content, keyed by ClusterId;
        /// the first grouplist with a given id wins and later ones are ignored.
        /// </summary>
        private void FillDataModelGroupCluster(XDocument xmlContentDoc)
        {
            lock (((System.Collections.ICollection)this._ContactGroupClusters).SyncRoot)
            {
                _ContactGroupClusters.Clear();

                var grouplusteritemsEnumeration = from contactGroups in xmlContentDoc.Descendants("content").Descendants("grouplist")
                                                  select contactGroups;

                foreach (var groupListElement in grouplusteritemsEnumeration)
                {
                    var groupCluster = new ContactGroupCluster(groupListElement, true, true);
                    var clusterid = groupCluster.ClusterId;
                    if (!_ContactGroupClusters.ContainsKey(clusterid))
                    {
                        m_Log.Debug("Add ContactGrouplist [{0}] for {1}", clusterid, m_Client.ToLogString());
                        _ContactGroupClusters.Add(clusterid, groupCluster);
                    }
                }
            }

        }

        /// <summary>
        /// Unsubscribes from server pushes before clearing the model, so later pushes no longer
        /// reach this controller. A newly built delegate still removes the handler, because
        /// delegates compare by target and method.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                m_Log.Debug("CleanUp ENTER");

                m_Connection.protocol.MyUpdateClientContent -= new ENetROSEInterfaceROSE.asnMyUpdateClientContent(protocol_MyUpdateClientContent);
                CleanupDataModel();

                base.CleanUp();
                m_Log.Debug("CleanUp EXIT");
            }
        }

        /// <summary>
        /// Snapshot used for change comparison. Clusters and contacts are cloned so the copy
        /// survives CleanupDataModel, while groups are taken from each cluster's ContactGroups
        /// without cloning. Reading the properties may start a lazy fetch if the model is not
        /// loaded yet.
        /// </summary>
        private ClientContentData GetDataModelContactData()
        {
            lock (_syncroot)
            {
                var contactGroupClusterList = new List<ContactGroupCluster>();
                var contactGroupListe = new List<ContactGroup>();
                var contactList = new List<ClientContentContact>();
                lock (((System.Collections.ICollection)this._ContactGroupClusters).SyncRoot)
                {
                    foreach (KeyValuePair<string, ContactGroupCluster> item in _ContactGroupClusters)
                    {
                        contactGroupListe.AddRange(item.Value.ContactGroups);
                        contactGroupClusterList.Add((ContactGroupCluster)item.Value.Clone());
                    }
                }

                lock (((System.Collections.ICollection)this._ContactDatas).SyncRoot)
                {
                    foreach (KeyValuePair<string, ClientContentContact> item in this._ContactDatas)
                    {
                        contactList.Add((ClientContentContact)item.Value.Clone());
                    }
                }

                var result = new ClientContentData(contactGroupClusterList, contactGroupListe, contactList);
                return result;
            }
        }

        /// <summary>
        /// Cluster-only snapshot, built the same way as GetDataModelContactData.
        /// </summary>
        private ClientContentGroupData GetDataModelGroupCluster()
        {
            lock (_syncroot)
            {
                var contactGroupClusterList = new List<ContactGroupCluster>();
                var contactGroupListe = new List<ContactGroup>();
                lock (((System.Collections.ICollection)this._ContactGroupClusters).SyncRoot)
                {
                    foreach (KeyValuePair<string, ContactGroupCluster> item in _ContactGroupClusters)
                    {
                        contactGroupListe.AddRange(item.Value.ContactGroups);
                        contactGroupClusterList.Add((ContactGroupCluster)item.Value.Clone());
                    }
                }

                var result = new ClientContentGroupData(contactGroupClusterList, contactGroupListe);
                return result;

            }

        }

        /// <summary>
        /// Refreshes the model and reports the difference: snapshot, clear, fetch, snapshot again,
        /// then store events if enabled and raise UpdateClientContent. argument is null after a
        /// local commit and non-null for a server push. If the fetch fails, no event is raised and
        /// the dictionaries stay empty.
        /// </summary>
        private void PerformMyUpdateClientContentAction(AsnMyUpdateClientContentArgument argument)
        {
            lock (_syncroot)
            {
                m_Log.Debug("PerformMyUpdateClientContentAction Enter");

                ClientContentData lsOldContactDatas = GetDataModelContactData();
                ClientContentGroupData lsOldGroupClusterDatas = GetDataModelGroupCluster();

                CleanupDataModel();

                AsnOptionalParameters optionalParams = null;
                if (argument != null)
                {   // usually we are here to refill our datamodel - no time for new elements ...
                    // The pushed revision is set here, but a successful fetch replaces it with the
                    // revision that VerifyXmlDataModel reads from the document.
                    CurrentXmlRevisionId = Common.Asn1ToString(argument.u8sNewRevision);
                    optionalParams = argument.optionalParams;
                }

                ErrorInfo error4User;
                if (!GetClientContentFromUCServer(out error4User))
                {
                    m_Log.Error("GetClientContentFromUCServer failed {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return;
                }

                ClientContentData lsNewContactDatas = GetDataModelContactData();
                ClientContentGroupData lsNewGroupClusterDatas = GetDataModelGroupCluster();

                var e = new MyUpdateClientContentArgument(CurrentXmlRevisionId, lsOldContactDatas, lsNewContactDatas, new OptionalParameters(optionalParams));

                // Events go to the client's event store only when storing is enabled. Contacts are
                // compared with ContactDatasAreEqual and group data with its own Equals.
                if (m_Client._bStoreEvents)
                {
                    //create deep clone of contact for il8n of the eventstore
                    Contact lsContact = (Contact)m_Client._MyContactController._Contact.Clone();

                    if (!ContactDatasAreEqual(e.OldValues.Contacts, e.NewValues.Contacts))
                    {
                        var changeContactFavoriteListArgs = new MyContactFavoriteListeChangeArgs(CurrentXmlRevisionId, e.OldValues.Contacts, e.NewValues.Contacts, new OptionalParameters(optionalParams));
                        m_Client.EventStore.AddEvent(lsContact, changeContactFavoriteListArgs, E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientContentEventArgs);
                    }

                    if (!lsNewGroupClusterDatas.Equals(lsOldGroupClusterDatas))
                    {
                        var changeContactGroupArgs = new MyContactGroupsChangeArgs(this.CurrentXmlRevisionId, lsOldGroupClusterDatas, lsNewGroupClusterDatas, new OptionalParameters(optionalParams));
                        m_Client.EventStore.AddEvent(lsContact, changeContactGroupArgs, E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientGroupChangeEventArgs);
                    }
                }

                OnUpdateClientContent(e);

                m_Log.Debug("PerformMyUpdateClientContentAction EXIT");
            }
        }

        /// <summary>
        /// Order-independent comparison. Lists of different length differ. Each old contact must
        /// find the new one with the same store and contact id and be Equals to it, and each new
        /// store id must appear among the old ones. For example, old {s1/c1} against new {s1/c1
        /// with changed data} fails the Equals check, and old {s1} against new {s2} fails the first
        /// loop.
        /// </summary>
        private bool ContactDatasAreEqual(List<ClientContentContact> contactListOld, List<ClientContentContact> contactListNew)
        {
            if (contactListOld == null && contactListNew == null)
                return true;

            if (contactListOld == null || contactListNew == null)
                return false;

            if (contactListOld.Count != contactListNew.Count)
                return false;

            // checks OldContacts.All(c => NewContacts.Contains(c))
            foreach (var oldContactItem in contactListOld)
            {
                // Store id and contact id together match the dictionary key, so at most one new
                // contact matches.
                var newContactItem = contactListNew.SingleOrDefault(c => c.sStoreID == oldContactItem.sStoreID && c.sContactId == oldContactItem.sContactId);

                if (newContactItem == null)
                    return false;

                if (!oldContactItem.Equals(newContactItem))
                    return false;
            }


            // checks NewContacts.All(c => OldContacts.Contains(c))
            foreach (var newContactItem in contactListNew)
            {
                // All returns true when no old contact has this store id, so true here means the
                // new contact is missing from the old list.
                var found = contactListOld.All(c => c.sStoreID != newContactItem.sStoreID);
                if (found == true)
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Calls subscribers one by one, in order, while holding _syncroot. A subscriber whose
        /// target is an ISynchronizeInvoke that needs marshaling is called through Invoke, which
        /// waits for it to finish; others run on this thread. An exception from one subscriber is
        /// logged and the rest still run.
        /// </summary>
        private void OnUpdateClientContent(MyUpdateClientContentArgument e)
        {
            //copy our multicast delegate
            lock (_syncroot)
            {
                var toNotify = UpdateClientContent;
                if (toNotify != null)
                {
                    //get all delegates and call synchron to keep order
                    foreach (UpdateClientContentEvent target in toNotify.GetInvocationList())
                    {
                        //if possible call on the target directly (then we are in the callers thread)
                        System.ComponentModel.ISynchronizeInvoke async = target.Target as System.ComponentModel.ISynchronizeInvoke;

                        try
                        {
                            //the standard way
                            if ((async != null) && async.InvokeRequired)
                                async.Invoke(target, new object[] { this, e });
                            else
                                target(this, e);
                        }
                        catch (Exception ex)
                        {
                            m_Log.ErrorException("OnUpdateClientContent " + m_Client.ToLogString(), ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first grouplist under content whose id attribute equals the given id by
        /// ordinal, case-sensitive comparison. Grouplists without an id are skipped, and null means
        /// none matched.
        /// </summary>
        private XElement GetGroupClusterElement(XDocument xmlContentDoc, string contactGroupClusterId)
        {
            var grouplusteritemsEnumeration = from contactGroup in xmlContentDoc.Descendants("content").Descendants("grouplist")
                                              select new
                                              {
                                                  contactGroup,
                                                  groupClusterId = contactGroup.Attribute("id")
                                              };

            var xGroupClusterElement = (from a in grouplusteritemsEnumeration
                                        where ((a.groupClusterId != null) && (a.groupClusterId.Value == contactGroupClusterId))
                                        select a.contactGroup).FirstOrDefault();

            return xGroupClusterElement;
        }

        #endregion
    }
}
