/*
 * Keeps a client's favorite contacts and their groups in an XML document that is loaded from and
 * saved to the server through ASN.1 remote calls, and answers lookups and searches from an
 * in-memory cache built from that document. Every edit follows one path: GetXmlContent returns the
 * cached document, fetching it first when m_reloadXML is set; the edit changes that same document
 * in place; SetClientXmlContent sends it back. A successful send, like a server update
 * notification, runs PerformMyUpdateClientContentAction. That method drops the document and cache,
 * rebuilds both through Init and FillFavoriteCache, and raises UpdateClientContent with before and
 * after snapshots. m_asnXMLGetSetObject serializes loads and edits, while the favorites
 * dictionary's SyncRoot guards cache reads and writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Jallavik.Shared.Common;
using BradaZa;
using IxmeRen;
using NLog;
using RennoTro.Model;
using Com.Garlabex.Asn1.Runtime;
using System.Xml.Linq;
using System.IO;

namespace RennoTro
{
    /// <summary>
    /// Owns one client's favorites document and the favorites cache derived from it. The document
    /// layout it reads and writes is a content root holding contactlist/contactdata/contact
    /// elements and grouplist/group/item elements. Each item's id attribute points to a contact's
    /// id attribute.
    /// </summary>
    class ClientContentController : ControllerBase
    {
        /// <summary>
        /// One logger shared by every instance; each message adds the client's log string or user
        /// name to tell clients apart.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Detail code that GetClientXMLContent compares against requestError.iErrorDetail to spot
        /// a missing content file on the server. Only then does it read the FileErrorCode optional
        /// parameter.
        /// </summary>
        private const int ENETERR_FILEMISSING = -42;

        /// <summary>
        /// Raised by OnUpdateClientContent once per reload, after the cache has been rebuilt, with
        /// the old and new content snapshots.
        /// </summary>
        public event UpdateClientContentEvent UpdateClientContent;

        /// <summary>
        /// Filled by FillGrouplistData, keyed by grouplist id; on duplicate ids only the first
        /// grouplist element is kept.
        /// </summary>
        private Dictionary<String, ContactGroupList> m_ContactGroupLists = new Dictionary<string, ContactGroupList>();
        /// <summary>
        /// Filled by FillContactData, keyed by the lowercased store id, or the contact id when the
        /// store id is blank; on duplicates the first contact element wins.
        /// </summary>
        private Dictionary<String, ClientContentContact> m_ContactDatas = new Dictionary<string, ClientContentContact>();
        /// <summary>
        /// The working copy of the server document. Edit methods change this object in place
        /// through the reference GetXmlContent hands out, and SetClientXmlContent(bool) serializes
        /// this field. It becomes null when CleanUp or CleanFavoriteCache runs, or when a reload
        /// fails.
        /// </summary>
        private XDocument m_XmlContent = new XDocument();

        /// <summary>
        /// Favorites keyed by lowercased store id. Most readers hand out clones, so callers cannot
        /// change entries by accident; code that wants to change an entry must write it back
        /// through UpdateContactInFavoriteCache.
        /// </summary>
        private Dictionary<string, ClientContentContact> m_CachedFavorites = new Dictionary<String, ClientContentContact>();
        /// <summary>
        /// Second lock taken by Init after m_asnXMLGetSetObject, so the cache is built by one
        /// thread at a time.
        /// </summary>
        private object m_favoriteCacheLockObject = new Object();
        /// <summary>
        /// Monitor that serializes fetching, editing and sending the document. C# locks are
        /// reentrant, so methods holding it can call GetXmlContent, Init or SetClientXmlContent,
        /// which take it again.
        /// </summary>
        private object m_asnXMLGetSetObject;
        /// <summary>
        /// Starts true so the first GetXmlContent call fetches from the server. A successful load
        /// clears it, and PerformMyUpdateClientContentAction and the AddContacts duplicate path set
        /// it again. Any later call then discards the in-memory document and reloads.
        /// </summary>
        private Boolean m_reloadXML = true;
        /// <summary>
        /// Set only after FillFavoriteCache returns without throwing; public readers call Init
        /// while it is false. CleanUp and PerformMyUpdateClientContentAction reset it to force a
        /// rebuild.
        /// </summary>
        private Boolean bInitDone = false;

        /// <summary>
        /// Revision starts empty and version "1" until CheckXmlData reads them from a loaded
        /// document. The protocol subscription made here is removed again in CleanUp.
        /// </summary>
        internal ClientContentController(Client client)
            : base(client)
        {
            m_asnXMLGetSetObject = new object();
            CurrentXmlRevision = String.Empty;
            CurrentXmlVersion = "1";
            m_Connection.protocol.MyUpdateClientContent += protocol_MyUpdateClientContent;
        }

        /// <summary>
        /// Serializes the whole document as UTF-8 and sends it with an empty description and no
        /// optional parameters. XDocument.ToString omits the XML declaration, so only the element
        /// tree is transmitted. The result is true only for E_PROTOCOLERROR.OKAY. A ROSE_ERROR
        /// builds error4User from the server's request error, and any other code becomes a
        /// COMMUNICATION error carrying the ROSE error text.
        /// </summary>
        Boolean SetClientXmlContent(XDocument xDocument, out ErrorInfo error4User)
        {
            AsnSetClientXMLContentArgument argument = new AsnSetClientXMLContentArgument();
            AsnSetClientXMLContentResult result = new AsnSetClientXMLContentResult();
            AsnRequestError requestError = new AsnRequestError();
            byte[] bodyResult = Encoding.UTF8.GetBytes(xDocument.ToString());
     
            error4User = null;

            argument.content = new AsnXMLClientContent();
            argument.content.osXMLContent = new Asn1OctetString(bodyResult);
            argument.content.osXMLContentDescription = new Asn1OctetString();
            argument.content.optionalParams = null;
            m_Log.Debug("asn1Call Invoke_asnSetClientXMLContent: {0}", m_Client.ToLogString());
            Int64 iRetCode = m_Connection.protocol.Invoke_asnSetClientXMLContent(argument, result, requestError, -1);
            switch ((E_PROTOCOLERROR)iRetCode)
            {
                case E_PROTOCOLERROR.OKAY:
                    m_Log.Info("SetClientXmlContent for user [{0}] succeeded", m_Client.sUserName);
                    return true;
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iRetCode, requestError);
                    m_Log.Error("SetClientXmlContent for user [{0}] update Error: {1}", m_Client.sUserName, error4User.GetError4Log());
                    return false;
                default:
                    error4User = new ErrorInfo(iRetCode, iRetCode, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iRetCode), E_ERRORSOURCE.COMMUNICATION);
                    m_Log.Error("SetClientXmlContent for user [{0}] update Error: {1}", m_Client.sUserName, error4User.GetError4Log());
                    return false;
            }
        }
        /// <summary>
        /// Fetches the stored document. On success xDocument is parsed from the returned bytes, or
        /// stays null when the server sent no bytes. Callers then replace the null with an empty
        /// document. A ROSE_ERROR whose detail equals ENETERR_FILEMISSING, and whose FileErrorCode
        /// parameter is 0 or 2, is turned into success with a freshly built default document. Every
        /// other error returns false with error4User set.
        /// </summary>
        Boolean GetClientXMLContent(out XDocument xDocument, out ErrorInfo error4User)
        {
            error4User = null;
            // Assigned before any call. GetXmlContent passes its m_XmlContent field as this out
            // argument, so the field is already null while the remote call runs, and it stays null
            // if the call fails.
            xDocument = null;

            AsnGetClientXMLContentArgument argument = new AsnGetClientXMLContentArgument();
            AsnGetClientXMLContentResult result = new AsnGetClientXMLContentResult();
            // The result holder is set up with empty octet strings and parameters, so the protocol
            // layer has objects to decode into.
            result.content = new AsnXMLClientContent();
            result.content.osXMLContent = new Asn1OctetString();
            result.content.osXMLContentDescription = new Asn1OctetString();
            result.content.optionalParams = new AsnOptionalParameters();
            AsnRequestError requestError = new AsnRequestError();
            
            m_Log.Debug("asn1Call Invoke_asnGetClientXMLContent: {0}", m_Client.ToLogString());
            Int64 iRetCode = m_Connection.protocol.Invoke_asnGetClientXMLContent(argument, result, requestError, -1);
            switch ((E_PROTOCOLERROR)iRetCode)
            {
                case E_PROTOCOLERROR.OKAY:
                    m_Log.Info("GetClientXmlContent for user [{0}] loaded", m_Client.sUserName);
                    byte[] content = result.content.osXMLContent.mValue;
                    if (content != null)
                    {
                        MemoryStream xmlByteStream = new MemoryStream(content);
                        // XDocument.Load throws on bytes that are not well-formed XML. No catch
                        // exists here, so a parse failure leaves this method through the
                        // exception.
                        xDocument = XDocument.Load(xmlByteStream);
                    }
                    return true;
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iRetCode, requestError);
                    // The null check on iErrorDetail comes first because the detail is optional in
                    // the request error. Errors other than the missing-file one are logged at
                    // error level in the else branch below.
                    if (requestError.iErrorDetail != null && requestError.iErrorDetail.mValue == ENETERR_FILEMISSING)
                    {
                        m_Log.Debug("GetClientXmlContent for user [{0}] Error: {1}", m_Client.sUserName, error4User.GetError4Log());
                        // Only a FileErrorCode of 0 or 2 turns the failure into a new default
                        // document. A missing parameter, a null value or any other code falls
                        // through to break, and the method returns false with error4User still
                        // set.
                        if (requestError.optionalParams != null)
                        {
                            OptionalParameters optionalParameters = new OptionalParameters(requestError.optionalParams);
                            OptionalParam fileErrorCodeOptionalParam = null;
                            if (optionalParameters.Contains("FileErrorCode"))
                            {
                                fileErrorCodeOptionalParam = optionalParameters["FileErrorCode"];
                            }
                            if (fileErrorCodeOptionalParam != null)
                            {
                                OptionalParamValue errorCodeOptionalParamValue = fileErrorCodeOptionalParam.value;
                                if (errorCodeOptionalParamValue != null)
                                {
                                    Boolean bIsErrorFileNotFoundOrInvalid = false;
                                    long fileErrorElement = errorCodeOptionalParamValue.GetElement();
                                    switch (fileErrorElement)
                                    {
                                        case 2:
                                        case 0:
                                            bIsErrorFileNotFoundOrInvalid = true;
                                            break;
                                    }
                                    if (bIsErrorFileNotFoundOrInvalid)
                                    {
                                        m_Log.Info("empty or invalid XmlContentFile - creating default empty XDocument {0}", m_Client.ToLogString());
                                        // The default document has version "2", revision "1", an
                                        // empty contactdata list, and two editable grouplists.
                                        // Grouplist "100" holds group g:G780 and grouplist "200"
                                        // holds group g:G781. Neither group contains any items.
                                        xDocument = new XDocument(
                                                    new XDeclaration("1.0", "UTF-8", "yes"),
                                                    new XElement("content"
                                                         , new XAttribute("version", "2")
                                                         , new XAttribute("iseditable", "1")
                                                         , new XAttribute("revision", "1")
                                                         , new XElement("contactlist", new XElement("contactdata"))
                                                         , new XElement("grouplist", new XAttribute("name", "Favoriten")
                                                              , new XAttribute("id", "100")
                                                              , new XAttribute("iseditable", "1")
                                                              , new XElement("group", new XAttribute("name", "Kontakte")
                                                                                    , new XAttribute("id", "g:G780")
                                                                                    , new XAttribute("iseditable", "1")
                                                                                    , new XAttribute("autorefresh", "0")
                                                                                    , new XAttribute("orderby", "")
                                                                             )
                                                            )
                                                         , new XElement("grouplist", new XAttribute("name", "Kontakte")
                                                              , new XAttribute("id", "200")
                                                              , new XAttribute("iseditable", "1")
                                                              , new XElement("group", new XAttribute("name", "Kontakte")
                                                                                    , new XAttribute("id", "g:G781")
                                                                                    , new XAttribute("iseditable", "1")
                                                                                    , new XAttribute("autorefresh", "0")
                                                                                    , new XAttribute("orderby", "")
                                                                             )
                                                            )
                                                  ) // content end
                                        );
                                        // Cleared because the missing file has been replaced by a
                                        // default document. Callers such as GetXmlContent test
                                        // error4User or the return value, and must see this as a
                                        // plain success.
                                        error4User = null;
                                        m_Log.Debug("GetXMLContent newCreated: {0} {1}", xDocument.ToString(), m_Client.ToLogString());
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        m_Log.Error("GetClientXmlContent Error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    }
                    break;
                default:
                    error4User = new ErrorInfo(iRetCode, iRetCode, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iRetCode), E_ERRORSOURCE.COMMUNICATION);
                    m_Log.Error("GetClientXmlContent ROSE_Error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            return false;
        }
        /// <summary>
        /// Reads revision and version into the public properties, then adds any missing parts.
        /// These are the content root, content/contactlist/contactdata, and the grouplist with id
        /// "100" holding group g:G780. The revision and version are read before any root is added,
        /// so a document that had no content root reports empty strings for both. The grouplist
        /// "200" created by the default document is never re-added here.
        /// </summary>
        void CheckXmlData(ref XDocument xmlDocument)
        {
            CurrentXmlRevision = GetXmlRootAttributeValue(xmlDocument, "revision");
            CurrentXmlVersion = GetXmlRootAttributeValue(xmlDocument, "version");
            // content
            XElement xmlContent = (from element in xmlDocument.Descendants("content") select element).SingleOrDefault();
            if (xmlContent == null)
            {
                m_Log.Debug("ClientContent[{0}] ({1}): add element [content]", m_Client.ID, m_Client.sUserName);
                // XDocument.Add places the new element as the root; this branch runs on the empty
                // document that GetXmlContent creates when the server returned no bytes.
                xmlDocument.Add(new XElement("content"
                                           , new XAttribute("version", "2")
                                           , new XAttribute("iseditable", "1")
                                           , new XAttribute("revision", "1"))
                );
            }
            // Queried again so that xmlContent refers to the root actually present, whether it was
            // found or just added. The error branch below returns before any child is added under
            // a missing root.
            xmlContent = (from element in xmlDocument.Descendants("content") select element).SingleOrDefault();
            if (xmlContent == null)
            {
                m_Log.Error("ClientContent[{0}] ({1}): add element [content] failed.", m_Client.ID, m_Client.sUserName);
                return;
            }
            // content.contactlist
            XElement contactList = (from element in xmlDocument.Descendants("content").Descendants("contactlist") select element).SingleOrDefault();
            if (contactList == null)
            {
                m_Log.Debug("ClientContent[{0}] ({1}): add element [content.contactlist]", m_Client.ID, m_Client.sUserName);
                // A new contactlist gets its contactdata child at once, because GetContactElement
                // and the add methods look for contacts only under
                // content/contactlist/contactdata.
                xmlContent.Add(new XElement("contactlist", new XElement("contactdata")));
            }
            XElement favoritesGroup = GetGroupListElement(xmlDocument, "100");    
            if (favoritesGroup == null)
            {
                m_Log.Debug("ClientContent[{0}] ({1}): add element [content.grouplist.favorites]", m_Client.ID, m_Client.sUserName);
                xmlContent.Add(new XElement("grouplist", new XAttribute("name", "Favoriten")
                                                       , new XAttribute("id", "100")
                                                       , new XAttribute("iseditable", "1")
                                                , new XElement("group", new XAttribute("name", "Kontakte")
                                                                      , new XAttribute("id", "g:G780")
                                                                      , new XAttribute("iseditable", "1")
                                                                      , new XAttribute("autorefresh", "0")
                                                                      , new XAttribute("orderby", "")
                                               )));
            }
        }

        /// <summary>
        /// Rebuilds m_ContactDatas and m_ContactGroupLists from a freshly loaded document. The base
        /// class's _syncroot is held while both are rebuilt, and each dictionary's own SyncRoot is
        /// taken while it is cleared and filled.
        /// </summary>
        private void FillDatastructure(XDocument xmlContentDoc)
        {
            lock (_syncroot)
            {
                FillContactData(xmlContentDoc);
                FillGrouplistData(xmlContentDoc);
            }
        }
        /// <summary>
        /// Clears the contact map first, so contacts removed from the document disappear. If the
        /// document has no contactdata element, the map is left empty.
        /// </summary>
        private void FillContactData(XDocument xmlContentDoc)
        {
            lock (((ICollection)m_ContactDatas).SyncRoot)
            {
                m_ContactDatas.Clear();

                XElement contactsData = (from xmlcontacts in xmlContentDoc.Descendants("content").Descendants("contactdata") select xmlcontacts).FirstOrDefault();

                if (contactsData == null)
                {
                    return;
                }
                List<XElement> xmlContacts = contactsData.Descendants("contact").ToList();

                foreach (XElement xmlContact in xmlContacts)
                {
                    ClientContentContact cContact = new ClientContentContact(xmlContact);
                    string sStoreId = cContact.sStoreID;
                    if (String.IsNullOrWhiteSpace(sStoreId))
                    {
                        sStoreId = cContact.sContactId;
                    }
                    // The key is lowercased so that lookups differing only in case land on the
                    // same entry, matching the keys m_CachedFavorites uses. For example, store id
                    // "AB12" is stored under "ab12".
                    string sKey = sStoreId.ToLower();
                    if (!m_ContactDatas.ContainsKey(sKey))
                    {
                        m_Log.Debug("Add ContactData [{0}] for {1}", sStoreId, m_Client.ToLogString());
                        m_ContactDatas.Add(sKey, cContact);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one ContactGroupList per grouplist element, passing true for both flags. Unlike
        /// GetGroupList and FillFavoriteCache, which pass false, this is the only place these flags
        /// are set.
        /// </summary>
        private void FillGrouplistData(XDocument xmlContentDoc)
        {
            lock (((ICollection)m_ContactGroupLists).SyncRoot)
            {
                m_ContactGroupLists.Clear();

                IEnumerable<XElement> xmlContacts = from contactGroups in xmlContentDoc.Descendants("content").Descendants("grouplist") select contactGroups;

                foreach (XElement xmlContact in xmlContacts)
                {
                    ContactGroupList contactGroup = new ContactGroupList(xmlContact, true, true);
                    string sKey = contactGroup.ID;

                    if (!m_ContactGroupLists.ContainsKey(sKey))
                    {
                        m_Log.Debug("Add ContactGrouplist [{0}] for user [{1}] ({2})", sKey, m_Client.ID, m_Client.sUserName);
                        m_ContactGroupLists.Add(sKey, contactGroup);
                    }
                }
            }
        }

        /// <summary>
        /// Revision of the loaded document, read from the root's revision attribute by
        /// CheckXmlData. When a server notification carries a new revision,
        /// PerformMyUpdateClientContentAction overwrites it with that value.
        /// </summary>
        public String CurrentXmlRevision
        {
            get;
            private set;
        }

        /// <summary>
        /// Version attribute of the loaded document's root, set by CheckXmlData; it starts as "1"
        /// before the first load.
        /// </summary>
        public String CurrentXmlVersion
        {
            get;
            private set;
        }

        /// <summary>
        /// Builds the favorites cache once, under both locks, so concurrent callers that saw
        /// bInitDone false run FillFavoriteCache only once. The second caller finds bInitDone set
        /// and returns.
        /// </summary>
        private void Init()
        {
            lock (m_asnXMLGetSetObject)
            lock (m_favoriteCacheLockObject)
            {
                if (bInitDone)
                {
                    return;
                }
                m_Log.Debug("Init");

                // CleanUp sets the dictionary to null, so it is recreated here before it is filled.
                if (m_CachedFavorites == null)
                {
                    m_CachedFavorites = new Dictionary<String, ClientContentContact>();
                }

                // error4User is filled by FillFavoriteCache through its out parameter, so if that
                // call throws after setting it, the logged message includes those error details.
                ErrorInfo error4User = null;
                try
                {
                    FillFavoriteCache(out error4User);
                    // Set only after a fill that did not throw. An exception leaves bInitDone
                    // false, so the next public call that checks it runs Init again.
                    bInitDone = true;
                }
                catch (Exception ex)
                {
                    string message = "Initialization Error in FillFavoriteCache: ";
                    if (error4User != null)
                    {
                        message += error4User.ToString();
                    }
                    m_Log.ErrorException(message, ex);
                }
            }
        }

        /// <summary>
        /// Detaches from server notifications and drops the document and cache, setting the
        /// dictionary to null; Init recreates it. bInitDone is reset after the base cleanup, so a
        /// later call rebuilds everything from the server.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                m_Log.Debug("CleanUp Enter");
                // Unsubscribing a new delegate built from the same method and target removes the
                // handler added in the constructor, since delegate removal compares target and
                // method.
                m_Connection.protocol.MyUpdateClientContent -= new ENetROSEInterfaceROSE.asnMyUpdateClientContent(protocol_MyUpdateClientContent);
                if (m_CachedFavorites != null)
                {
                    m_CachedFavorites.Clear();
                    m_XmlContent = null;
                    m_CachedFavorites = null;
                }
                base.CleanUp();
                bInitDone = false;
            }
        }

        /// <summary>
        /// Called by the protocol when the server reports that this client's content changed; the
        /// update itself runs in PerformMyUpdateClientContentAction.
        /// </summary>
        private void protocol_MyUpdateClientContent(object sender, AsnMyUpdateClientContentArgument argument)
        {
            PerformMyUpdateClientContentAction(argument);
        }

        /// <summary>
        /// Reload path shared by server notifications and by successful saves, where argument is
        /// null. It snapshots the old data, forces a reload, rebuilds the favorites cache through
        /// Init, and clears the search caches. It then takes a new snapshot, stores change events
        /// when the client keeps events, and raises UpdateClientContent. The whole sequence runs
        /// under m_asnXMLGetSetObject, so no edit can see a half-rebuilt state.
        /// </summary>
        private void PerformMyUpdateClientContentAction(AsnMyUpdateClientContentArgument argument)
        {
            lock (m_asnXMLGetSetObject)
            {
                // read old values for current xml content
                ClientContentData oldClientContentData = GetClientContentData();
                ClientContentGroupData clientContentGroupData = GetClientContentGroupData();

                // Setting m_reloadXML before Init matters: FillFavoriteCache reads the document
                // through GetXmlContent, and only this flag makes it fetch a fresh copy instead of
                // returning the old one.
                m_reloadXML = true;
                CleanFavoriteCache();
                bInitDone = false;
                Init();

                // Cached search results built from the old favorites are dropped. A later
                // GetClientContacts with newSearch false and an old eTag then gets the
                // invalid-ETag error instead of stale contacts.
                m_cacheManager.CleanUp();

                // extract revision number from argument for new xml content
                AsnOptionalParameters optionalParameters = null;
                if (argument != null)
                {
                    // Only a server notification carries a revision. After a local save, argument
                    // is null, and CurrentXmlRevision keeps the value CheckXmlData read from the
                    // reloaded document.
                    CurrentXmlRevision = ((Asn1CharString)argument.u8sNewRevision).mValue;
                    optionalParameters = argument.optionalParams;
                }

                // read new values for current xml content
                ClientContentData newClientContentData = GetClientContentData();
                ClientContentGroupData newClientContentGroupData = GetClientContentGroupData();
                // create new event argument
                MyUpdateClientContentArgument e = new MyUpdateClientContentArgument(CurrentXmlRevision, oldClientContentData, newClientContentData, new OptionalParameters(optionalParameters));
                if ((m_Client._bStoreEvents))
                {
                    // A clone of the client's own contact is stored with each event, so later
                    // changes to that contact do not alter stored events.
                    Contact con = (Contact)m_Client._MyContactController._Contact.Clone();
                    if (!IsEquals(e.OldValues.Contacts, e.NewValues.Contacts))
                    {
                        MyContactFavoriteListeChangeArgs cNetEventArgs = new MyContactFavoriteListeChangeArgs(CurrentXmlRevision, e.OldValues.Contacts, e.NewValues.Contacts, new OptionalParameters(optionalParameters));
                        m_Client.EventStore.AddEvent(con, cNetEventArgs, E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientContentEventArgs);
                    }
                    // Group changes are detected with ClientContentGroupData's Equals between the
                    // snapshots taken before and after the reload; a MyContactGroupsChangeArgs
                    // event is stored only when they differ.
                    if (!newClientContentGroupData.Equals(clientContentGroupData))
                    {
                        MyContactGroupsChangeArgs cNetEventArgs = new MyContactGroupsChangeArgs(CurrentXmlRevision, clientContentGroupData, newClientContentGroupData, new OptionalParameters(optionalParameters));
                        m_Client.EventStore.AddEvent(con, cNetEventArgs, E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientGroupChangeEventArgs);
                    }
                }
                // The event is raised even when the client does not store events, and always after
                // the cache has been rebuilt, so handlers that query this controller see the new
                // content.
                OnUpdateClientContent(e);
            } // lock
        }

        bool IsEquals(List<ClientContentContact> obj1, List<ClientContentContact> obj2)
        {
            return false;
        }

        /// <summary>
        /// Snapshot used as old or new values of an update. It holds one cluster per grouplist with
        /// its id and name, clones of every group in those lists, and clones of every cached
        /// favorite. Cloning keeps the snapshot stable when the cache is cleared and rebuilt.
        /// </summary>
        ClientContentData GetClientContentData()
        {
            ErrorInfo error4User = null;
            List<ContactGroupCluster> lReferencedClusters = new List<ContactGroupCluster>();
            List<ContactGroup> lReferencedContactGroups = new List<ContactGroup>();
            List<ContactGroupList> groupList = GetGroupList(out error4User);
            foreach (ContactGroupList contactGroupList in groupList)
            {
                ContactGroupCluster cluster = new ContactGroupCluster(contactGroupList.ID, contactGroupList.Name);
                lReferencedClusters.Add(cluster);
                List<ContactGroup> groups = GetGroups(contactGroupList, out error4User);
                foreach (ContactGroup group in groups)
                {
                    lReferencedContactGroups.Add((ContactGroup)group.Clone());
                }
            }
            List<ClientContentContact> lReferencedContacts = new List<ClientContentContact>();
            // Locking the dictionary's SyncRoot keeps a concurrent cache fill from changing the
            // dictionary while it is enumerated, which would throw.
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (KeyValuePair<String, ClientContentContact> favorite in m_CachedFavorites)
                {
                    lReferencedContacts.Add((ClientContentContact)favorite.Value.Clone());
                }
            }

            return new ClientContentData(lReferencedClusters, lReferencedContactGroups, lReferencedContacts);
        }

        /// <summary>
        /// Same as GetClientContentData but without the contacts, so group changes can be compared
        /// on their own in PerformMyUpdateClientContentAction.
        /// </summary>
        ClientContentGroupData GetClientContentGroupData()
        {
            ErrorInfo error4User = null;
            List<ContactGroupCluster> lReferencedClusters = new List<ContactGroupCluster>();
            List<ContactGroup> lReferencedContactGroups = new List<ContactGroup>();
            List<ContactGroupList> groupList = GetGroupList(out error4User);
            foreach (ContactGroupList contactGroupList in groupList)
            {
                ContactGroupCluster cluster = new ContactGroupCluster(contactGroupList.ID, contactGroupList.Name);
                lReferencedClusters.Add(cluster);
                List<ContactGroup> groups = GetGroups(contactGroupList, out error4User);
                foreach (ContactGroup group in groups)
                {
                    lReferencedContactGroups.Add((ContactGroup)group.Clone());
                }
            }
     
            return new ClientContentGroupData(lReferencedClusters, lReferencedContactGroups);
        }

        /// <summary>
        /// Calls each subscriber separately. A subscriber whose target implements
        /// ISynchronizeInvoke and needs it, such as a UI control owned by another thread, is called
        /// through Invoke, which blocks until it has run on that thread. Exceptions from one
        /// subscriber are logged and do not stop the others.
        /// </summary>
        private void OnUpdateClientContent(MyUpdateClientContentArgument e)
        {
            UpdateClientContentEvent handler = UpdateClientContent;
            if (handler != null)
            {
                foreach (UpdateClientContentEvent d in handler.GetInvocationList())
                {
                    UpdateClientContentEvent ucEvent = d;                    
                    ISynchronizeInvoke synchronizedInvoke = ucEvent.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizedInvoke != null && synchronizedInvoke.InvokeRequired)
                        {
                            synchronizedInvoke.Invoke(ucEvent, new object[] { this, e });
                        }
                        else
                        {
                            ucEvent(this, e);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error("OnUpdateClientContent: {0} at {1}", ex.Message, ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the working document, fetching it first while m_reloadXML is set. After a
        /// successful fetch, a null document becomes an empty one, CheckXmlData adds any missing
        /// parts, and the flag is cleared. The contact and grouplist maps are then rebuilt. When no
        /// reload is needed this returns m_XmlContent directly, so every caller gets the same
        /// object and sees edits made by others.
        /// </summary>
        XDocument GetXmlContent(out ErrorInfo errorReadClientXML)
        {
            lock (m_asnXMLGetSetObject)
            {
                errorReadClientXML = null;
                // The field itself is the out argument, so a failed fetch leaves m_XmlContent null
                // and m_reloadXML still true. The next call retries, and this call returns null
                // with errorReadClientXML set.
                if (m_reloadXML && GetClientXMLContent(out m_XmlContent, out errorReadClientXML))
                {
                    if (m_XmlContent == null)
                    {
                        m_XmlContent = new XDocument();
                    }
                    CheckXmlData(ref m_XmlContent);
                    // Cleared before FillDatastructure so the flag reflects the loaded document
                    // even if building the maps throws.
                    m_reloadXML = false;
                    FillDatastructure(m_XmlContent);
                }
            }
            return m_XmlContent;
        }

        /// <summary>
        /// Returns the jpegPhoto byte array from the cached favorite's optional parameters, or null
        /// when there is no entry for sStoreId or it has no optional parameters.
        /// </summary>
        internal byte[] GetImageData(string sStoreId)
        {
            ClientContentContact cContact;
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                if (m_CachedFavorites.ContainsKey(sStoreId))
                {
                    cContact = m_CachedFavorites[sStoreId];
                    if ((cContact != null) && (cContact.optionalParams != null))
                    {
                        return cContact.optionalParams.GetByteArrayParam("jpegPhoto");
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces a contact's XML in place. The found element's id is read, the element is
        /// removed, and the contact's fresh XML is appended to contactdata under the same id. Group
        /// items keep pointing at the contact this way. When the contact is not found, nothing is
        /// modified, and SetClientXmlContent(false) returns true without contacting the server.
        /// </summary>
        internal bool ModifyContact(NetDatabaseContact contact, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                if (error4User != null)
                {
                    return false;
                }

                bool bIsContentModified = false;
                XElement elementContact = GetContactElement(xmlContentDoc, contact);
                if (elementContact != null)
                {
                    string newContactId = elementContact.Attribute("id").Value;
                    elementContact.Remove();
                    XElement elementContacts = (from xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata") select xmlcontact).SingleOrDefault();
                    if (elementContacts != null)
                    {
                        // newContactId is passed by ref, so the contact's GetXmlContent can supply
                        // the id written into the new element.
                        elementContacts.Add(contact.GetXmlContent(ref newContactId));
                        bIsContentModified = true;
                    }
                }
                return SetClientXmlContent(bIsContentModified, out error4User);
            }// lock
        }

        /// <summary>
        /// Rewrites the attributes of one group found by grouplist id and group id. The booleans
        /// are stored as 1 or 0, and expanded is always written as 1. A missing group leaves the
        /// document unchanged and returns true without a server call.
        /// </summary>
        internal bool ModifyGroup(ContactGroupList contactGroupList, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                // Only a null document is checked, because GetXmlContent returns null when a
                // reload fails.
                if (xmlContentDoc == null)
                {
                    return false;
                }
                bool bModified = false;
                XElement groupElement = GetGroupElement(xmlContentDoc, contactGroupList.ID, contactGroup.GroupId);
                if (groupElement != null)
                {
                    groupElement.SetAttributeValue("iseditable", contactGroup.IsEditable ? 1 : 0);
                    groupElement.SetAttributeValue("name", contactGroup.GroupName);
                    groupElement.SetAttributeValue("orderby", contactGroup.OrderBy);
                    groupElement.SetAttributeValue("autorefresh", contactGroup.Autorefresh ? 1 : 0);
                    groupElement.SetAttributeValue("expanded", 1);
                    bModified = true;
                }
                return SetClientXmlContent(bModified, out error4User);
            } // lock
        }

        /// <summary>
        /// Removes one group element from the named grouplist. It then deletes every contact that
        /// no longer has an item in any group, so removing g:G780 from "100" also drops contacts
        /// that appeared only there.
        /// </summary>
        internal bool RemoveGroup(ContactGroupList groupList, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                if (xmlContentDoc == null)
                {
                    return false;
                }
                bool bModified = false;
                XElement groupElement = GetGroupElement(xmlContentDoc, groupList.ID, contactGroup.GroupId);
                if (groupElement != null)
                {
                    groupElement.Remove();
                    RemoveContactsWithoutGroup(xmlContentDoc);
                    bModified = true;
                }
                return SetClientXmlContent(bModified, out error4User);
            } // lock
        }

        /// <summary>
        /// Appends a new group to a grouplist. The numeric part of its id comes after a
        /// three-character prefix, so "g:G780" gives 780. If the caller's GroupId carries a number,
        /// it is used as is, and a clash with an existing group in any list fails with -2409.
        /// Otherwise the id is one above the highest number found. For example, with g:G780 and
        /// g:G781 present and no custom id, the new group gets 782.
        /// </summary>
        internal Boolean AddGroup(ContactGroupList groupList, ref ContactGroup contactGroup, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                Boolean bModified = false;
                error4User = null;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                if (xmlContentDoc == null)
                {
                    return false;
                }

                // Suche nach bereits existierenden Gruppen mit der gleichen ID in allen Gruppenlisten
                IEnumerable<XElement> allGroupsList = from xmlGroup in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group") select xmlGroup;
                int higestGroupID = 0;
                int iGroupID = 0;
                Boolean bUseCustomID = false;
                // bUseCustomID is true only when the text after the first three characters parses
                // as an Int32. Otherwise the id is generated.
                if (!String.IsNullOrEmpty(contactGroup.GroupId))
                {
                    String gid = contactGroup.GroupId;
                    String gid2 = gid.Substring(3);
                    if (Int32.TryParse(gid2, out iGroupID))
                    {
                        bUseCustomID = true;
                    }
                }

                foreach (XElement groupElement in allGroupsList)
                {
                    // Groups without an id are skipped, so they neither raise the highest number
                    // nor can clash with a custom id.
                    if (groupElement.Attribute("id") == null || String.IsNullOrEmpty(groupElement.Attribute("id").Value)) continue;
                    String groupID = groupElement.Attribute("id").Value;
                    String groupID2 = groupID.Substring(3);
                    int groupIDOfElement;
                    // Ids whose tail does not parse are ignored for the maximum. The scan over all
                    // grouplists keeps generated ids unique across the whole document, not only
                    // within the target list.
                    if (Int32.TryParse(groupID2, out groupIDOfElement) && groupIDOfElement > higestGroupID)
                    {
                        higestGroupID = groupIDOfElement;
                    }
                    if (bUseCustomID && iGroupID == groupIDOfElement)
                    {
                        String errorText = String.Format("Group {0}/{1} ({2}) already exists (same ID).", contactGroup.GroupClusterId, contactGroup.GroupId, contactGroup.GroupName);
                        error4User = new ErrorInfo(-11, -2409, errorText, E_ERRORSOURCE.CLIENT);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(),m_Client.ToLogString());
                        return false;
                    }
                }
                // gid vergeben
                if (bUseCustomID)
                {
                    // The custom number is passed on as is, since the loop above has already
                    // proved that no group uses it.
                    higestGroupID = iGroupID;
                }
                else
                {
                    higestGroupID++;
                }

                // SingleOrDefault throws if two grouplists share groupList.ID. When none matches,
                // nothing is added, and the method returns true without a server call.
                XElement favoritGroup = (from xmlgroup in xmlContentDoc.Descendants("content").Descendants("grouplist") where xmlgroup.Attribute("id").Value == groupList.ID select xmlgroup).SingleOrDefault();
                if (favoritGroup != null)
                {
                    // The contact group builds its own XML from the chosen number and the
                    // grouplist id, so the id format written to the document is decided by
                    // ContactGroup.
                    favoritGroup.Add(contactGroup.GetXmlContent(higestGroupID, groupList.ID));
                    bModified = true;
                }
                return SetClientXmlContent(bModified, out error4User);
            } // lock
        }

        /// <summary>
        /// Adds one contact to one group. It checks the group, its editability and the four
        /// required entry fields, then rejects a cached contact that is already in the group with
        /// -2406 and a clone. The contact's XML is then written, replacing an existing element
        /// while keeping its id. An item pointing to it is added to the group, and the document is
        /// sent. The returned object is built from a clone of the input, so it does not share state
        /// with the cache.
        /// </summary>
        internal ClientContentContact AddContact(NetDatabaseContact contact, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            Boolean bModified = false;
            String newContactID = "";
            if (contactGroup == null)
            {
                error4User = new ErrorInfo(-11, -2408, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                return null;
            }
            if (!contactGroup.IsEditable)
            {
                String sMessage = String.Format("Die Gruppe {0}/{1} ({2}) darf nicht verändert werden.", contactGroup.GroupClusterId, contactGroup.GroupId, contactGroup.GroupName);
                error4User = new ErrorInfo(-11, -2407, sMessage, E_ERRORSOURCE.CLIENT);
                m_Log.Debug(error4User.GetError4Log());
                return null;
            }

            if (String.IsNullOrEmpty(contact.sDisplayName) || String.IsNullOrEmpty(contact.sEntryIDDB) || String.IsNullOrEmpty(contact.sEntryID) || String.IsNullOrEmpty(contact.sEntryIDStore))
            {
                error4User = new ErrorInfo(-6, -2401, "Die Properties: sDisplayName,sEntryIDDB,sEntryID und sEntryIDStore sind Pflichtfelder!", E_ERRORSOURCE.CLIENT);
                return null;
            }
            string storeId = contact.CreateContactId();
            // This early duplicate check uses the cache and ContactGroup equality in
            // List.Contains. The check against the document further down catches duplicates this
            // one misses.
            if (m_CachedFavorites.ContainsKey(storeId))
            {
                ClientContentContact cCachedContact = m_CachedFavorites[storeId];
                if (cCachedContact.groupIDs.Contains(contactGroup))
                {
                    error4User = new ErrorInfo(-11, -2406, "User bereits vorhanden", E_ERRORSOURCE.CLIENT);
                    m_Log.Debug(error4User.GetError4Log());
                    return (ClientContentContact)m_CachedFavorites[storeId].Clone();
                }
            }
            bool contactElementOk = true;
            error4User = null;
            XDocument xmlContentDoc = GetXmlContent(out error4User);
            if (error4User != null)
            {
                return null;
            }
            // Reusing the existing element's id keeps items in other groups pointing at the same
            // contact, while its data is refreshed from the input.
            XElement elementContact = GetContactElement(xmlContentDoc, contact);
            if (elementContact != null)
            {
                XAttribute elementID = elementContact.Attribute("id");
                if(elementID!=null)
                {
                    newContactID=elementID.Value;
                }
                elementContact.Remove();
            }
            XElement elementContacts = (from xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata") select xmlcontact).SingleOrDefault();
            if (elementContacts != null)
            {
                // newContactID is read after this call for the group item and the returned store
                // id, so any id the contact's GetXmlContent writes back through the ref is the one
                // used.
                elementContacts.Add(contact.GetXmlContent(ref newContactID));
                bModified = true;
            }
            if (contactElementOk)
            {
                // GetItemInGroup reads the same working document that was just changed, because
                // GetXmlContent returns the cached object while no reload is pending.
                XElement contactItemGroupElement = GetItemInGroup(contactGroup.GroupClusterId, contactGroup.GroupId, newContactID, out error4User);
                if (contactItemGroupElement == null)
                {
                    var favoriteGroupesList = from xmlGroup in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group") select new { xmlGroup, xAttribute = xmlGroup.Attribute("id") };
                    // The group is searched by id across all grouplists and the first match is
                    // used. GroupClusterId is not used to narrow this search.
                    XElement favoritGroup = (from item in favoriteGroupesList where item.xAttribute != null && item.xAttribute.Value == contactGroup.GroupId select item.xmlGroup).FirstOrDefault();
                    if (favoritGroup != null)
                    {
                        XElement itemElement = new XElement("item");
                        itemElement.SetAttributeValue("id", newContactID);
                        favoritGroup.Add(itemElement);

                        bModified = true;
                    }
                    else
                    {
                        error4User = new ErrorInfo(-11, -2408, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                        m_Log.Debug(error4User.GetError4Log());
                        return null;
                    }
                }
                else
                {
                    error4User = new ErrorInfo(-11, -2406, "User bereits vorhanden", E_ERRORSOURCE.CLIENT);
                    m_Log.Debug(error4User.GetError4Log());
                    lock (((ICollection)m_CachedFavorites).SyncRoot)
                    {
                        if (m_CachedFavorites.ContainsKey(newContactID))
                        {
                            return (ClientContentContact)m_CachedFavorites[newContactID].Clone();
                        }
                    }
                    return null;
                }
            }
            // A successful send triggers PerformMyUpdateClientContentAction, which rebuilds the
            // cache from the server. The cache lookup below therefore sees the contact's groups as
            // stored after the save.
            if (SetClientXmlContent(bModified, out error4User))
            {
                ClientContentContact ccCachedClientContentContact = null;
                lock (((ICollection)m_CachedFavorites).SyncRoot)
                {
                    if (m_CachedFavorites.ContainsKey(newContactID))
                    {
                        ccCachedClientContentContact = (ClientContentContact)m_CachedFavorites[newContactID].Clone();
                    }
                }
                ClientContentContact newContact = new ClientContentContact((NetDatabaseContact)contact.Clone());
                newContact.SetNewStoreId(newContactID);
                // If the rebuilt cache already knows the contact, all its groups are copied;
                // otherwise the returned contact lists only the target group.
                if (ccCachedClientContentContact != null)
                {
                    newContact.groupIDs.AddRange(ccCachedClientContentContact.groupIDs);
                }
                else
                {
                    newContact.groupIDs.Add(contactGroup);
                }

                return newContact;
            } // if set xmlcontent
            else
            {
                return null;
            }
        }
   
        /// <summary>
        /// Batch form of AddContact against one group. A first pass checks every contact's required
        /// fields and collects cached contacts already in the group. A second pass writes each
        /// contact and its group item, recording the ids in lNewContactIDs in the same order as
        /// contactList. The document is sent once at the end, and the result list holds one new
        /// contact per input.
        /// </summary>
        internal List<ClientContentContact> AddContacts(List<NetDatabaseContact> contactList, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            Boolean bModified = false;
            String newContactID = "";
            error4User = null;
            List<ClientContentContact> lCachedContacts = new List<ClientContentContact>();
            List<String> lNewContactIDs = new List<String>();

            if (contactGroup == null)
            {
                error4User = new ErrorInfo(-11, -2408, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                return null;
            }
            if (!contactGroup.IsEditable)
            {
                String sMessage = String.Format("Die Gruppe {0}/{1} ({2}) darf nicht verändert werden.", contactGroup.GroupClusterId, contactGroup.GroupId, contactGroup.GroupName);
                error4User = new ErrorInfo(-11, -2407, sMessage, E_ERRORSOURCE.CLIENT);
                m_Log.Debug(error4User.GetError4Log());
                return null;
            }

            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                if (error4User != null)
                {
                    return null;
                }

                // A missing required field in any contact aborts the whole batch with -2401 before
                // the document is touched.
                foreach (NetDatabaseContact contact in contactList)
                {
                    if (String.IsNullOrEmpty(contact.sDisplayName) || String.IsNullOrEmpty(contact.sEntryIDDB) || String.IsNullOrEmpty(contact.sEntryID) || String.IsNullOrEmpty(contact.sEntryIDStore))
                    {
                        error4User = new ErrorInfo(-6, -2401, "Die Properties: sDisplayName,sEntryIDDB,sEntryID und sEntryIDStore sind Pflichtfelder!", E_ERRORSOURCE.CLIENT);
                        return null;
                    }
                    string storeId = contact.CreateContactId();
                    if (m_CachedFavorites.ContainsKey(storeId))
                    {
                        ClientContentContact cCachedContact = m_CachedFavorites[storeId];
                        if (cCachedContact.groupIDs.Contains(contactGroup))
                        {
                            error4User = new ErrorInfo(-11, -2406, "User bereits vorhanden", E_ERRORSOURCE.CLIENT);
                            m_Log.Debug(error4User.GetError4Log());
                            lCachedContacts.Add((ClientContentContact)m_CachedFavorites[storeId].Clone());
                        }
                    }
                }

                // If any contact was already in the group according to the cache, nothing is
                // written, and only those cached clones are returned with error4User set to -2406.
                if (error4User != null)
                {
                    return lCachedContacts;
                }

                foreach (NetDatabaseContact contact in contactList)
                {
                    bool contactElementOk = true;
                    // Reset for every contact, so an empty id is handed to the contact's
                    // GetXmlContent when no existing element supplies one.
                    newContactID = "";

                    XElement elementContact = GetContactElement(xmlContentDoc, contact);
                    if (elementContact != null)
                    {
                        XAttribute elementID = elementContact.Attribute("id");
                        if (elementID != null)
                        {
                            newContactID = elementID.Value;
                        }
                        elementContact.Remove();
                    }
                    XElement elementContacts = (from xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata") select xmlcontact).SingleOrDefault();
                    if (elementContacts != null)
                    {
                        elementContacts.Add(contact.GetXmlContent(ref newContactID));
                        bModified = true;
                    }
                    // lNewContactIDs grows by exactly one entry per contact, which is what lets
                    // the result loop below pair ids with contacts by index.
                    lNewContactIDs.Add(newContactID);
                    if (contactElementOk)
                    {
                        XElement contactItemGroupElement = GetItemInGroup(contactGroup.GroupClusterId, contactGroup.GroupId, newContactID, out error4User);
                        if (contactItemGroupElement == null)
                        {
                            var favoriteGroupesList = from xmlGroup in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group") select new { xmlGroup, xAttribute = xmlGroup.Attribute("id") };
                            XElement favoritGroup = (from item in favoriteGroupesList where item.xAttribute != null && item.xAttribute.Value == contactGroup.GroupId select item.xmlGroup).FirstOrDefault();
                            if (favoritGroup != null)
                            {
                                XElement itemElement = new XElement("item");
                                itemElement.SetAttributeValue("id", newContactID);
                                favoritGroup.Add(itemElement);

                                bModified = true;
                            }
                            else
                            {
                                // A missing group returns null with -2408, leaving earlier
                                // contacts of this batch written only to the in-memory document.
                                error4User = new ErrorInfo(-11, -2408, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                                m_Log.Debug(error4User.GetError4Log());
                                return null;
                            }
                        }
                        else
                        {
                            error4User = new ErrorInfo(-11, -2406, "User bereits vorhanden", E_ERRORSOURCE.CLIENT);
                            m_Log.Debug(error4User.GetError4Log());
                            lock (((ICollection)m_CachedFavorites).SyncRoot)
                            {
                                if (m_CachedFavorites.ContainsKey(newContactID))
                                {
                                    lCachedContacts.Add((ClientContentContact)m_CachedFavorites[newContactID].Clone());
                                }
                            }
                        }
                    }
                }

                if (error4User != null)
                {
                    // The in-memory document now holds partial edits that will not be sent.
                    // Setting m_reloadXML makes the next GetXmlContent discard them and fetch the
                    // server copy.
                    m_reloadXML = true;
                    return lCachedContacts;
                }

                if (SetClientXmlContent(bModified, out error4User))
                {
                    ClientContentContact ccCachedClientContentContact = null;
                    lock (((ICollection)m_CachedFavorites).SyncRoot)
                    {
                        if (m_CachedFavorites.ContainsKey(newContactID))
                        {
                            ccCachedClientContentContact = (ClientContentContact)m_CachedFavorites[newContactID].Clone();
                        }
                    }
                    int iContactIndex = 0;
                    foreach (NetDatabaseContact contact in contactList)
                    {
                        ClientContentContact newContact = new ClientContentContact((NetDatabaseContact)contact.Clone());
                        // iContactIndex follows the same order as the second pass, so the first
                        // contact gets the first recorded id.
                        newContact.SetNewStoreId(lNewContactIDs[iContactIndex++]);
                        if (ccCachedClientContentContact != null)
                        {
                            newContact.groupIDs.AddRange(ccCachedClientContentContact.groupIDs);
                        }
                        else
                        {
                            newContact.groupIDs.Add(contactGroup);
                        }

                        lCachedContacts.Add((ClientContentContact)newContact.Clone());
                    }
                    return lCachedContacts;
                } // if set xmlcontent
            } // lock
            return null;
        }

        /// <summary>
        /// Updates a contact that must already exist and ensures it is in the given group. The
        /// required fields are checked after the document is loaded, so a load error takes
        /// precedence. A contact that cannot be found fails with -2404.
        /// </summary>
        internal ClientContentContact ModifyContact(NetDatabaseContact contact, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                Boolean bModified = false;
                String contactID = "";
                Boolean bContactUpdateOk = true;
                error4User = null;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                if (error4User != null)
                {
                    return null;
                }

                if (String.IsNullOrEmpty(contact.sDisplayName) || String.IsNullOrEmpty(contact.sEntryIDDB) || String.IsNullOrEmpty(contact.sEntryID) || String.IsNullOrEmpty(contact.sEntryIDStore))
                {
                    error4User = new ErrorInfo(-6, -2401, "Die Properies: sDisplayName,sEntryIDDB,sEntryID und sEntryIDStore sind Pflichtfelder!", E_ERRORSOURCE.CLIENT);
                    return null;
                }

                XElement elementContact = GetContactElement(xmlContentDoc, contact);
                if (elementContact != null)
                {
                    contactID = elementContact.Attribute("id").Value;
                    // This overload sends the document itself. On success it triggers a full
                    // reload, which replaces m_XmlContent, so xmlContentDoc no longer refers to
                    // the working document.
                    bContactUpdateOk = ModifyContact(contact, out error4User);
                    bModified = true;
                }
                else
                {
                    error4User = new ErrorInfo(-11, -2404, "Der Favorit konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                    m_Log.Debug(error4User.GetError4Log());
                    return null;
                }

                if (bContactUpdateOk)
                {
                    // Fetched again for that reason. Adding the group item to the stale reference
                    // would change a detached document that is never sent.
                    xmlContentDoc = GetXmlContent(out error4User);
                    if (error4User != null)
                    {
                        return null;
                    }
                    XElement groupItemElement = GetItemInGroup(contactGroup.GroupClusterId, contactGroup.GroupId, contactID, out error4User);
                    if (groupItemElement == null)
                    {
                        IEnumerable<XElement> favoriteGroupesList = from xmlGroup in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group") select xmlGroup;
                        // Unlike AddContact, this search reads the id attribute without a null
                        // check and uses SingleOrDefault, so every group needs an id and group ids
                        // must be unique across grouplists.
                        XElement favoritGroup = (from item in favoriteGroupesList where item.Attribute("id").Value == contactGroup.GroupId select item).SingleOrDefault();
                        if (favoritGroup != null)
                        {
                            XElement itemElement = new XElement("item");
                            itemElement.SetAttributeValue("id", contactID);
                            favoritGroup.Add(itemElement);

                            bModified = true;
                        }
                        else
                        {
                            error4User = new ErrorInfo(-11, -2402, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                            m_Log.Debug(error4User.GetError4Log());
                            return null;
                        }
                    }
                }
                // bModified is already true once the contact was found, so this sends the document
                // again even when the contact was already in the group.
                if (SetClientXmlContent(bModified, out error4User))
                {
                    ClientContentContact newContact = new ClientContentContact((NetDatabaseContact)contact.Clone());
                    newContact.SetNewStoreId(contactID);
                    return newContact;
                } // if set xmlcontent
            } // lock
            return null;
        }

        /// <summary>
        /// Convenience wrapper that removes one contact from several groups through RemoveContacts.
        /// </summary>
        internal bool RemoveContact(ClientContentContact contact, List<ContactGroup> contactGroups, out ErrorInfo error4User)
        {
            error4User = null;
            List<ClientContentContact> contacts = new List<ClientContentContact>() { contact };
            return RemoveContacts(contacts, contactGroups, out error4User);
        }

        /// <summary>
        /// Convenience wrapper that removes one contact from one group through RemoveContacts.
        /// </summary>
        internal bool RemoveContact(ClientContentContact contact, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            error4User = null;
            List<ClientContentContact> lClientContentContacts = new List<ClientContentContact>(){contact};
            List<ContactGroup> lContactGroups = new List<ContactGroup>(){contactGroup};
            return RemoveContacts(lClientContentContacts, lContactGroups, out error4User);
        }

        /// <summary>
        /// For each contact, removes its items from the named groups and deletes the contact
        /// element once no group refers to it. The edited document is then sent once. A contact
        /// that cannot be found stops the run with -2404 and false before anything is sent. For
        /// example, a contact in g:G780 and g:G781 removed from g:G780 keeps its element; removed
        /// from both, the element goes too.
        /// </summary>
        internal bool RemoveContacts(List<ClientContentContact> contacts, List<ContactGroup> contactGroups, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                bool bModified = false;
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                if (error4User != null)
                {
                    return false;
                }

                foreach (ClientContentContact contact in contacts)
                {
                    XElement contactElement = GetContactElement(xmlContentDoc, contact.remoteContact);
                    if (contactElement == null)
                    {
                        error4User = new ErrorInfo(-11, -2404, "Der Favorit konnte nicht gefunden werden!", E_ERRORSOURCE.CLIENT);
                        return false;
                    }
                    XAttribute contactIdAttribute = contactElement.Attribute("id");
                    if (contactIdAttribute != null)
                    {
                        string contactId = contactIdAttribute.Value;

                        foreach (ContactGroup contactGroup in contactGroups)
                        {
                            List<XElement> groupElements = new List<XElement>();
                            // Every group with the target id is collected, in any grouplist,
                            // unless its iseditable attribute is present and not "1". Items in
                            // read-only groups are never removed, and a group without the
                            // attribute counts as editable.
                            foreach (XElement xmlElement in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group"))
                            {
                                XAttribute groupIdAttribute = xmlElement.Attribute("id");
                                if (groupIdAttribute == null || groupIdAttribute.Value != contactGroup.GroupId)
                                {
                                    continue;
                                }
                                bool isEditable = true;

                                XAttribute isEditableAttribut = xmlElement.Attribute("iseditable");
                                if (isEditableAttribut != null && isEditableAttribut.Value != "1")
                                {
                                    isEditable = false;
                                }
                                if (isEditable)
                                {
                                    groupElements.Add(xmlElement);
                                }
                            }


                            IEnumerable<List<XElement>> groupItemElementsList = (from groupElement in groupElements select (from itemElement in groupElement.Descendants("item") let attribute = itemElement.Attribute("id") where attribute != null && attribute.Value == contactId select itemElement).ToList());

                            foreach (List<XElement> groupItemElements in (from xmlItem in groupItemElementsList where xmlItem != null select xmlItem))
                            {
                                foreach (XElement groupItemElement in groupItemElements)
                                {
                                    groupItemElement.Remove();
                                    bModified = true;
                                }
                            }
                        }

                        // GetGroups and GetItemInGroup read the same working document, so items
                        // removed above are already gone when this check runs.
                        List<ContactGroup> allGroups = GetGroups(out error4User);
                        bool bIsItemInFavorites = false;
                        foreach (ContactGroup cg in allGroups)
                        {
                            if (GetItemInGroup(cg.GroupClusterId, cg.GroupId, contactId, out error4User) != null)
                            {
                                bIsItemInFavorites = true;
                                break;
                            }
                        }
                        if (!bIsItemInFavorites)
                        {
                            contactElement.Remove();
                            bModified = true;
                        }
                    }
                }

                return SetClientXmlContent(bModified, out error4User);
            } // lock
        }

        /// <summary>
        /// Returns the value of the first attribute on any content element whose local name matches
        /// sAttributeName, ignoring case. The result is empty when the document is null or no
        /// attribute matches.
        /// </summary>
        String GetXmlRootAttributeValue(XDocument xmlContentDoc, String sAttributeName)
        {
            String sVersion = String.Empty;
            if (xmlContentDoc == null)
            {
                return sVersion;
            }
            List<XAttribute> listAttributes = (from element in xmlContentDoc.Descendants("content").Attributes() select element).ToList();
            foreach (XAttribute attribute in listAttributes)
            {
                if (attribute.Name.LocalName.Equals(sAttributeName, StringComparison.InvariantCultureIgnoreCase))
                {
                    sVersion = attribute.Value;
                    break;
                }
            }
            return sVersion;
        }

        /// <summary>
        /// Finds the item with contactId in the group with groupId and returns the first match, or
        /// null. When groupListId names an existing grouplist, only its groups are searched. When
        /// it is empty or names no grouplist, groups in all grouplists are searched. The document
        /// comes from GetXmlContent, so edits not yet sent are visible.
        /// </summary>
        private XElement GetItemInGroup(string groupListId, string groupId, string contactId, out ErrorInfo error)
        {
            XDocument xmlContentDoc = GetXmlContent(out error);
            if (error != null)
            {
                return null;
            }

            XElement contactGroupListElement = null;
            if (!String.IsNullOrEmpty(groupListId))
            {
                var favoriteGroupListElements = from favoritGroup in xmlContentDoc.Descendants("content").Descendants("grouplist") select favoritGroup;
                contactGroupListElement = (from l in favoriteGroupListElements where l.Attribute("id") != null && l.Attribute("id").Value == groupListId select l).SingleOrDefault();
            }

            IEnumerable<XElement> favoriteGroupElements;
            if (contactGroupListElement != null)
            {
                var favoriteGroupsList = from favoritGroup in contactGroupListElement.Descendants("group") select favoritGroup;
                favoriteGroupElements = (from favoritGroup in favoriteGroupsList where favoritGroup.Attribute("id") != null && favoritGroup.Attribute("id").Value == groupId select favoritGroup).ToList();
            }
            else
            {
                var favoriteGroupsList = from favoritGroup in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group") select favoritGroup;
                favoriteGroupElements = (from favoritGroup in favoriteGroupsList where favoritGroup.Attribute("id") != null && favoritGroup.Attribute("id").Value == groupId select favoritGroup).ToList();
            }

            // Each group is expected to hold a contact id at most once; SingleOrDefault throws
            // InvalidOperationException when one group has two items with the same id.
            return (from groupElement in favoriteGroupElements select (from item in groupElement.Descendants("item") let attribute = item.Attribute("id") where attribute != null && attribute.Value == contactId select item).SingleOrDefault()).FirstOrDefault();
        }

        /// <summary>
        /// Returns every group of every grouplist, each tagged with its grouplist id. The result is
        /// null when loading the document or the grouplists fails, and an empty list when there are
        /// no groups.
        /// </summary>
        internal List<ContactGroup> GetGroups(out ErrorInfo error4User)
        {
            if (!bInitDone)
            {
                Init();
            }

            List<ContactGroup> groups = new List<ContactGroup>();
            error4User = null;
            XDocument xmlContentDoc = GetXmlContent(out error4User);
            if (error4User != null)
            {
                return null;
            }
            List<ContactGroupList> groupList = GetGroupList(out error4User);
            if (error4User != null)
            {
                return null;
            }
            if (groupList == null)
            {
                return null;
            }

            foreach (ContactGroupList contactGroupList in groupList)
            {
                List<XElement> elementGroups = GetGroupListElements(xmlContentDoc, contactGroupList.ID);
                if (elementGroups != null)
                {
                    foreach (XElement elementGroup in elementGroups)
                    {
                        ContactGroup group = new ContactGroup(elementGroup, contactGroupList.ID, false);
                        groups.Add(group);
                    }
                }
            }

            return groups;
        }

        /// <summary>
        /// Returns the groups of one grouplist, or null when the document cannot be loaded or no
        /// grouplist has that id.
        /// </summary>
        internal List<ContactGroup> GetGroups(ContactGroupList groupList, out ErrorInfo error4User)
        {
            if (!bInitDone)
            {
                Init();
            }

            List<ContactGroup> groups = new List<ContactGroup>();
            error4User = null;
            XDocument xmlContentDoc = GetXmlContent(out error4User);
            if (error4User != null)
            {
                return null;
            }
            List<XElement> elementGroups = GetGroupListElements(xmlContentDoc, groupList.ID);
            if (elementGroups == null)
            {
                return null;
            }

            foreach (XElement elementGroup in elementGroups)
            {
                ContactGroup group = new ContactGroup(elementGroup, groupList.ID, false);
                groups.Add(group);
            }
            return groups;
        }

        /// <summary>
        /// Builds one ContactGroupList per grouplist element in document order; it returns null
        /// with error4User set when the document cannot be loaded.
        /// </summary>
        internal List<ContactGroupList> GetGroupList(out ErrorInfo error4User)
        {
            if (!bInitDone)
            {
                Init();
            }

            List<ContactGroupList> groupLists = new List<ContactGroupList>();

            XDocument xmlContentDoc = GetXmlContent(out error4User);
            if (error4User != null)
            {
                return null;
            }
            IEnumerable<XElement> xmlGroupLists = from favoritGroupList in xmlContentDoc.Descendants("content").Descendants("grouplist") select favoritGroupList;
            foreach (XElement elementGroupList in xmlGroupLists)
            {
                ContactGroupList groupList = new ContactGroupList(elementGroupList, false, false);
                groupLists.Add(groupList);
            }
            return groupLists;
        }

        /// <summary>
        /// Refreshes a cached search result for userGuid and the eTag with current contact data.
        /// Each cached entry whose contact id appears in contacts is rebuilt from that contact. It
        /// keeps the cached static rights, store id, feature set and groups, and takes the dynamic
        /// rights from the favorites cache. Unmatched entries are kept as clones, and entries with
        /// an empty contact id are dropped. A non-empty result replaces the cache entry and is
        /// returned; otherwise the result is null.
        /// </summary>
        internal List<ClientContentContact> SyncFavortiesSearchResultWithContact(Guid userGuid, ClientContactsFindExtendedOptions netDatabaseFindOptions, List<Contact> contacts, out ErrorInfo error4User)
        {
            if (!bInitDone) Init();
            List<ClientContentContact> lContacts = new List<ClientContentContact>();
            error4User = null;

            Guid eTag = netDatabaseFindOptions.eTag;
            FavoritCacheResult cachedDatas = (FavoritCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, eTag);            
            if (cachedDatas != null)
            {
                for (int i = 0; i < cachedDatas.Contacts.Count; i++)
                {
                    string contactId = cachedDatas.Contacts[i].sContactId;
                    if (contactId == "") continue;
                    Contact contact = contacts.FirstOrDefault(f => f.sContactId == contactId);
                    if (contact != null)
                    {
                        // The static rights are copied onto the caller's Contact object itself
                        // before it is wrapped, so the caller's list sees the cached rights too.
                        contact.lStaticRights = cachedDatas.Contacts[i].lStaticRights;
                        ClientContentContact ccClientContact = new ClientContentContact(contact);
                        lock (((ICollection)m_CachedFavorites).SyncRoot)
                        {
                            ClientContentContact cachedFavorite = m_CachedFavorites.Values.FirstOrDefault(f => f.sContactId == contactId);
                            if (cachedFavorite != null)
                            {
                                // Dynamic rights are cloned from the favorites cache, the source
                                // kept current by UpdateDynamicRightsInCache, rather than from the
                                // search result.
                                ccClientContact.DynamicRights = (DynamicRights)cachedFavorite.DynamicRights.Clone();
                            }
                        }
                        
                        ccClientContact.SetNewStoreId(cachedDatas.Contacts[i].sStoreID);

                        // update cached features
                        ccClientContact.lContactFeatureSet = cachedDatas.Contacts[i].lContactFeatureSet;

                        // brauchbare groups ermitteln
                        ccClientContact.groupIDs.Clear();
                        foreach (ContactGroup lcg in cachedDatas.Contacts[i].groupIDs)
                        {
                            ccClientContact.groupIDs.Add((ContactGroup)lcg.Clone());
                        }
                        lContacts.Add(ccClientContact);                        
                    }
                    else
                    {
                        ClientContentContact clientContentContact = cachedDatas.Contacts[i];
                        lContacts.Add((ClientContentContact)clientContentContact.Clone());
                    }
                }
            }

            if (lContacts.Count > 0)
            {
                // The search options are cloned, so later changes to the caller's options do not
                // alter what is stored for this eTag.
                FavoritCacheResult clientContactsQueryCacheResult = new FavoritCacheResult(lContacts, (ClientContactsFindExtendedOptions)netDatabaseFindOptions.Clone());
                m_cacheManager.UpdateCacheResult(userGuid, eTag, clientContactsQueryCacheResult );
                return lContacts;
            }            
            return null;
        }

        /// <summary>
        /// Rebuilds m_CachedFavorites from the document in two passes while holding the
        /// dictionary's SyncRoot. The first pass creates one entry per contact element with dynamic
        /// rights attached. The second walks every group's items and appends that group to the
        /// referenced contact. Errors on a single contact or grouplist are logged and skipped, so
        /// one bad element does not empty the cache.
        /// </summary>
        private void FillFavoriteCache(out ErrorInfo error4User)
        {
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                List<UserDynamicRights> userDynamicRights = new List<UserDynamicRights>();
                m_Client._MyContactController.GetDynamicRights(ref userDynamicRights, out error4User);

                // error4User from GetDynamicRights is overwritten here, so only a document load
                // error is reported. A null document makes the query below throw, which Init
                // catches and logs.
                XDocument xmlContentDoc = GetXmlContent(out error4User);
                m_CachedFavorites.Clear();
                IEnumerable<XElement> xmlContacts = from contact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact") select contact;
                foreach (XElement xmlContact in xmlContacts)
                {
                    string storeId = String.Empty;
                    try
                    {
                        ClientContentContact cContact = new ClientContentContact(xmlContact);
                        storeId = cContact.sStoreID;
                        ClientContentContact blub = GetFavoriteFromCache(cContact.sStoreID);
                        // A contact element whose store id is already cached is skipped, so the
                        // first element for a store id wins.
                        if (blub != null) continue;
                        
                        Boolean IsRemoteContactFromPhoneBook = cContact.remoteContact != null && cContact.remoteContact.sEntryIDDB == "DB11";
                        string sOwner = m_Client._sContactId;
                        UserDynamicRights rightsFromServer = userDynamicRights.FirstOrDefault(c => c.sContactID == cContact.sContactId);
                        // Rights found on the server for the contact id are used; a contact
                        // without server rights gets the NOT_SET level with the client's own
                        // contact id as owner.
                        if (rightsFromServer != null)
                            cContact.DynamicRights = new DynamicRights(sOwner, IsRemoteContactFromPhoneBook, rightsFromServer);
                        else
                            cContact.DynamicRights = new DynamicRights(sOwner, cContact.sContactId, IsRemoteContactFromPhoneBook, E_DYNAMIC_RIGHT_LEVEL.NOT_SET);

                        AddContactToFavoriteCache(cContact);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("Error Adding clientContent to favoriteCache/" + storeId + m_Client.ToLogString(), ex);
                    }
                }

                IEnumerable<XElement> xmlGroupLists = from favoritGroupList in xmlContentDoc.Descendants("content").Descendants("grouplist") select favoritGroupList;
                foreach (XElement xmlGroupList in xmlGroupLists)
                {
                    try
                    {
                        ContactGroupList groupList = new ContactGroupList(xmlGroupList, false, false);

                        IEnumerable<XElement> xmlGroups = from cGroup in xmlGroupList.Descendants("group") select cGroup;
                        foreach (XElement xmlGroup in xmlGroups)
                        {
                            ContactGroup group = new ContactGroup(xmlGroup, groupList.ID, false);
                            IEnumerable<XElement> xmlItems = from item in xmlGroup.Descendants("item") select item;
                            foreach (XElement xmlItem in xmlItems)
                            {
                                XAttribute xmlAttributeId = xmlItem.Attribute("id");
                                if (xmlAttributeId == null)
                                {
                                    continue;
                                }
                                // Item ids are looked up as store ids, and GetFavoriteFromCache
                                // lowercases them to match the cache keys. It returns a clone,
                                // which is why the changed contact is written back with
                                // UpdateContactInFavoriteCache. A contact that is an item in
                                // g:G780 and g:G781 ends up with both groups.
                                ClientContentContact contact = GetFavoriteFromCache(xmlAttributeId.Value);
                                if (contact != null)
                                {
                                    contact.groupIDs.Add(group);
                                    UpdateContactInFavoriteCache(contact);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("Error updating clientContent groupElement in favoriteCache/" + m_Client.ToLogString(), ex);
                    }
                }
            } // lock
        }

        /// <summary>
        /// Searches the cached favorites. When newSearch is set, an eTag is required. newSearch
        /// false with an eTag returns the earlier result stored under it, or -2016 if none.
        /// Otherwise all favorites are cloned, filtered, and, when newSearch is true, stored under
        /// the eTag for later pages. newSearch null searches without using the result cache at all.
        /// No match gives null, not an empty list.
        /// </summary>
        internal List<ClientContentContact> GetClientContacts(Guid userGuid, ClientContactsFindExtendedOptions netDatabaseFindOptions, out ErrorInfo error4User)
        {
            if (!bInitDone)
            {
                Init();
            }

            List<ClientContentContact> lContacts = new List<ClientContentContact>();
            
            error4User = null;
            if (netDatabaseFindOptions.newSearch != null && netDatabaseFindOptions.eTag == Guid.Empty)
            {
                error4User = new ErrorInfo(-6, -2015, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.CLIENT);
                return null;
            }
            // The eTag test here always passes, because the check above has already rejected a
            // non-null newSearch with an empty eTag; the branch therefore runs exactly when
            // newSearch is false.
            if (!netDatabaseFindOptions.newSearch.GetValueOrDefault(true) && netDatabaseFindOptions.newSearch != null && netDatabaseFindOptions.eTag != Guid.Empty)
            {
                FavoritCacheResult clientContactsQueryCacheResult = (FavoritCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, netDatabaseFindOptions.eTag);
                if (clientContactsQueryCacheResult != null)
                {
                    return clientContactsQueryCacheResult.Contacts;
                }
                error4User = new ErrorInfo(-6, -2016, "Der ETag ist ungültig.", E_ERRORSOURCE.CLIENT);
                return null;
            }

            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (KeyValuePair<String, ClientContentContact> favorite in m_CachedFavorites)
                {
                    lContacts.Add((ClientContentContact)favorite.Value.Clone());
                }
            }
            
            // Filter bereits in der Gruppensuche berücksichtigen
            if (!String.IsNullOrWhiteSpace(netDatabaseFindOptions.contactGroupClusterId))
            {
                // Store ids are collected first and removed afterwards, because removing from
                // lContacts inside the foreach would invalidate the enumerator.
                List<string> contactsToRemove = new List<string>();
                foreach (ClientContentContact cContact in lContacts)
                {
                    // With only a cluster id, a contact stays if any of its groups is in that
                    // cluster. With a group id as well, one of its groups must match both cluster
                    // and group.
                    if (String.IsNullOrWhiteSpace(netDatabaseFindOptions.contactGroupId))
                    {
                        List<ContactGroup> groupIDs = cContact.groupIDs;
                            if (!groupIDs.Any(g => g.GroupClusterId == netDatabaseFindOptions.contactGroupClusterId))
                            {
                                contactsToRemove.Add(cContact.sStoreID);
                            }
                    }
                    else
                    {
                        List<ContactGroup> groupIDs = cContact.groupIDs;
                        if (!groupIDs.Any(g => g.GroupClusterId == netDatabaseFindOptions.contactGroupClusterId && g.GroupId == netDatabaseFindOptions.contactGroupId))
                        {
                            contactsToRemove.Add(cContact.sStoreID);
                        }
                    }
                }
                foreach (string storeID in contactsToRemove)
                {
                    lContacts.RemoveAll(f => f.sStoreID == storeID);
                }
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.storeID))
            {
                // The store id filter is an exact, case-sensitive match, while the name, company,
                // place and street filters below are case-insensitive substring matches.
                lContacts = lContacts.Where(f => f.sStoreID.Equals(netDatabaseFindOptions.storeID)).ToList();
            }
            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sLastName))
            {
                lContacts = lContacts.Where(f => f.remoteContact.sLastName.ToLower().IndexOf(netDatabaseFindOptions.sLastName.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }
            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sFirstName))
            {
                lContacts = lContacts.Where(f => f.remoteContact.sFirstName.ToLower().IndexOf(netDatabaseFindOptions.sFirstName.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }
            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sCompanyName))
            {
                lContacts = lContacts.Where(f => f.remoteContact.sCompany.ToLower().IndexOf(netDatabaseFindOptions.sCompanyName.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }
            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sAreaCodeOrCity))
            {
                lContacts = lContacts.Where(f => f.remoteContact.sBusinessAddressPostalCode.ToLower().IndexOf(netDatabaseFindOptions.sAreaCodeOrCity.ToLower(), StringComparison.Ordinal) >= 0 || f.remoteContact.sBusinessAddressCity.ToLower().IndexOf(netDatabaseFindOptions.sAreaCodeOrCity.ToLower()) >= 0).ToList();
            }
            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sStreetAddress))
            {
                lContacts = lContacts.Where(f => f.remoteContact.sBusinessAddressStreet.ToLower().IndexOf(netDatabaseFindOptions.sStreetAddress.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }
            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sPhoneNo))
            {
                // Phone numbers are compared as case-sensitive substrings across the business,
                // second business, home and mobile numbers; a contact matching any one of them
                // stays.
                lContacts = lContacts.Where(f => f.remoteContact.sPhoneBusiness.IndexOf(netDatabaseFindOptions.sPhoneNo, StringComparison.Ordinal) >= 0
                    || f.remoteContact.sPhoneBusiness2.IndexOf(netDatabaseFindOptions.sPhoneNo) >= 0
                    || f.remoteContact.sPhoneHome.IndexOf(netDatabaseFindOptions.sPhoneNo) >= 0
                    || f.remoteContact.sPhoneMobile.IndexOf(netDatabaseFindOptions.sPhoneNo) >= 0).ToList();
            }
            if (netDatabaseFindOptions.ignoreLineContacts)
            {
                lContacts = lContacts.Where(f => !f.remoteContact.IsLineContact()).ToList();
            }

            if (lContacts.Count > 0)
            {
                if (netDatabaseFindOptions.newSearch.GetValueOrDefault() && netDatabaseFindOptions.newSearch != null)
                {
                    m_cacheManager.AddCacheResult(userGuid, netDatabaseFindOptions.eTag, new FavoritCacheResult(lContacts, netDatabaseFindOptions));               
                }
                return lContacts;
            }            
            return null;
        }

        /// <summary>
        /// Replaces the dynamic rights of every cached favorite with this contact id, keeping the
        /// owner and IsServerUser flag of the old rights. The cached objects are changed in place,
        /// so later clones carry the new rights.
        /// </summary>
        internal void UpdateDynamicRightsInCache(UserDynamicRights right)
        {
            if (!bInitDone)
            {
                Init();
            }
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (KeyValuePair<String, ClientContentContact> favorite in m_CachedFavorites)
                {
                    if (favorite.Value.sContactId == right.sContactID)
                    {
                        string sOwner = favorite.Value.DynamicRights.Owner;
                        bool bIsServerUser = favorite.Value.DynamicRights.IsServerUser;
                        favorite.Value.DynamicRights = new DynamicRights(sOwner, bIsServerUser, right);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a clone of every favorite whose right level differs between oldProvider and
        /// newProvider to oldValues, and another clone to newValues. The two lists grow in step,
        /// and matching positions refer to the same favorite.
        /// </summary>
        public void FavoritenRightsDiff(List<ClientContentContact> oldValues, List<ClientContentContact> newValues, DynamicRightProvider oldProvider, DynamicRightProvider newProvider)
        {
            if (!bInitDone) Init();

            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (KeyValuePair<String, ClientContentContact> favorite in m_CachedFavorites)
                {
                    int oldRights = favorite.Value.DynamicRights.GetRightLevel(oldProvider);
                    int newRights = favorite.Value.DynamicRights.GetRightLevel(newProvider);

                    if (oldRights != newRights)
                    {
                        oldValues.Add((ClientContentContact)favorite.Value.Clone());

                        ClientContentContact tmp = (ClientContentContact)favorite.Value.Clone();
                        newValues.Add(tmp);
                    }

                }
            }
        }

        /// <summary>
        /// Returns a clone of the cached favorite for the store id, matched case-insensitively, or
        /// null when there is none.
        /// </summary>
        public ClientContentContact GetFavorite(string sStoreId)
        {
            if (!bInitDone)
            {
                Init();
            }
            ClientContentContact cContact = GetFavoriteFromCache(sStoreId);
            return cContact;
        }

        /// <summary>
        /// Finds the store id of a cached favorite matching the contact, trying three keys in
        /// order, all compared ignoring case. First comes the triple of entry id, entry database
        /// and entry store, then the SIP address, then Id. An empty string is returned for a null
        /// contact or when no favorite matches.
        /// </summary>
        internal string GetStoreId4Contact(NetDatabaseContact contact)
        {
            String sStoreId = "";
            if (contact == null)
            {
                m_Log.Warn("StoreId cannot be received. Contact is null! {0}", m_Client.ToLogString());
                return sStoreId;
            }
            if (!bInitDone)
            {
                Init();
            }
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                List<ClientContentContact> lContacts = m_CachedFavorites.Values.ToList();
                ClientContentContact cContact = lContacts.FirstOrDefault(i => i.remoteContact != null &&
                                                                          i.remoteContact.sEntryID.Equals(contact.sEntryID, StringComparison.InvariantCultureIgnoreCase) &&
                                                                          i.remoteContact.sEntryIDDB.Equals(contact.sEntryIDDB, StringComparison.InvariantCultureIgnoreCase) &&
                                                                          i.remoteContact.sEntryIDStore.Equals(contact.sEntryIDStore, StringComparison.InvariantCultureIgnoreCase)
                                          );
                if (cContact == null)
                {
                    cContact = lContacts.FirstOrDefault(i => i.remoteContact != null &&
                                                                              i.remoteContact.sSIPAddress.Equals(contact.sSIPAddress, StringComparison.InvariantCultureIgnoreCase));
                    if (cContact == null)
                    {
                        cContact = lContacts.FirstOrDefault(i => i.remoteContact != null && i.remoteContact.Id.Equals(contact.Id, StringComparison.InvariantCultureIgnoreCase));
                    }
                }

                if (cContact != null)
                {
                    sStoreId = cContact.sStoreID;                    
                }
                else
                {
                    m_Log.Warn("StoreId [{0}/{1}] cannot be received. Contact not in favorite cache! {2}", contact.sEntryIDDB, contact.sEntryID, m_Client.ToLogString());
                }
            } // lock
            return sStoreId;
        }

        /// <summary>
        /// Finds a contact element whose EntryIDStore, EntryID and EntryIDDB child values all equal
        /// the contact's, compared case-sensitively. Only if that fails, and the contact has a SIP
        /// address, a contact with the same non-blank SIPAddress child is taken instead.
        /// </summary>
        XElement GetContactElement(XDocument xmlContentDoc, NetDatabaseContact contact)
        {
            XElement xmlContactElement = (from xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact")
                                          let elementEntryIdStore = xmlcontact.Element("EntryIDStore")
                                          let elementEntryId = xmlcontact.Element("EntryID")
                                          let elementEntryIdDb = xmlcontact.Element("EntryIDDB")
                                          where elementEntryIdStore != null && elementEntryIdStore.Value == contact.sEntryIDStore && elementEntryId != null && elementEntryId.Value == contact.sEntryID && elementEntryIdDb != null && elementEntryIdDb.Value == contact.sEntryIDDB
                                          select xmlcontact).FirstOrDefault();
            // wenn per eid nix kommt nochmal per sipaddress probieren
            if (String.IsNullOrWhiteSpace(contact.sSIPAddress)) 
            {
                return xmlContactElement;
            }
            if (xmlContactElement == null)
            {
                var elementContacts = (from xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact") select new { xmlcontact, elementSIPAddress = xmlcontact.Element("SIPAddress") });
                xmlContactElement = (from elementContact in elementContacts where elementContact.elementSIPAddress != null && !String.IsNullOrWhiteSpace(elementContact.elementSIPAddress.Value) && elementContact.elementSIPAddress.Value == contact.sSIPAddress select elementContact.xmlcontact).FirstOrDefault();
            }
            return xmlContactElement;
        }

        /// <summary>
        /// Finds the first contact element whose id attribute equals contactId, as group items
        /// refer to contacts; null when none matches.
        /// </summary>
        XElement GetContactElement(XDocument xmlContentDoc, String contactId)
        {
            XElement xmlContactElement = (from elementContact in (from xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact") select new { xmlcontact, attrId = xmlcontact.Attribute("id") }) where elementContact.attrId != null && elementContact.attrId.Value == contactId select elementContact.xmlcontact).FirstOrDefault();
            return xmlContactElement;
        }

        /// <summary>
        /// Returns the first grouplist element whose id attribute equals the given id, such as
        /// "100" for the favorites list CheckXmlData ensures, or null.
        /// </summary>
        XElement GetGroupListElement(XDocument xmlContentDoc, String contactGroupListId)
        {
            XElement xmlGroupListElement = (from elementContactGroup in (from contactGroup in xmlContentDoc.Descendants("content").Descendants("grouplist") select new { contactGroup, groupListId = contactGroup.Attribute("id") }) where elementContactGroup.groupListId != null && elementContactGroup.groupListId.Value == contactGroupListId select elementContactGroup.contactGroup).FirstOrDefault();
            return xmlGroupListElement;
        }

        /// <summary>
        /// Returns the group elements under the grouplist, or null when no grouplist has that id;
        /// callers treat null as failure and an empty list as no groups.
        /// </summary>
        List<XElement> GetGroupListElements(XDocument xmlContentDoc, String contactGroupListId)
        {
            XElement element = GetGroupListElement(xmlContentDoc, contactGroupListId);
            if (element == null)
            {
                return null;
            }
            List<XElement> elementGroups = element.Descendants("group").ToList();
            return elementGroups;
        }

        /// <summary>
        /// Finds a group by id within one grouplist only, so the same group id in another grouplist
        /// is not touched.
        /// </summary>
        XElement GetGroupElement(XDocument xmlContentDoc, String contactGroupListId, String contactGroupId)
        {
            XElement groupListElement = GetGroupListElement(xmlContentDoc, contactGroupListId);
            if (groupListElement == null)
            {
                return null;
            }

            XElement groupElement = (from elementContactGroup in (from item in groupListElement.Descendants("group") select new { item, groupId = item.Attribute("id") }) where elementContactGroup.groupId != null && elementContactGroup.groupId.Value == contactGroupId select elementContactGroup.item).FirstOrDefault();

            return groupElement;
        }

        /// <summary>
        /// Deletes every contact element whose id is not referenced by any item in any group. With
        /// contacts c1 and c2 and items pointing only at c1, c2 is removed. When the document has
        /// no group elements at all, nothing is removed.
        /// </summary>
        void RemoveContactsWithoutGroup(XDocument xmlContentDoc)
        {
            List<XElement> contactElements = (from contact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact") select contact).ToList();
            if (contactElements.Count <= 0)
            {
                return;
            }

            List<XElement> groupElements = (from item in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group") select item).ToList();
            if (groupElements.Count <= 0)
            {
                return;
            }

            List<String> contactIDs = new List<String>();
            foreach (XElement contactElement in contactElements)
            {
                XAttribute attributeContactId = contactElement.Attribute("id");
                if (attributeContactId == null || contactIDs.Contains(attributeContactId.Value))
                {
                    continue;
                }
                contactIDs.Add(attributeContactId.Value);
            }
            List<String> contactIDsInGroups = new List<String>();
            foreach (XElement groupElement in groupElements)
            {
                List<XElement> itemInGroupElements = (from item in groupElement.Descendants("item") select item).ToList();
                foreach (XElement itemInGroupElement in itemInGroupElements)
                {
                    XAttribute attributeItemContactId = itemInGroupElement.Attribute("id");
                    if (attributeItemContactId == null || contactIDsInGroups.Contains(attributeItemContactId.Value))
                    {
                        continue;
                    }
                    contactIDsInGroups.Add(attributeItemContactId.Value);                    
                }
            }

            List<String> contactIDsToRemove = new List<string>();
            contactIDsToRemove = (from item in contactIDs where !contactIDsInGroups.Contains(item) select item).ToList();
            foreach (string contactID in contactIDsToRemove)
            {
                XElement element = GetContactElement(xmlContentDoc, contactID);
                if (element != null)
                {
                    m_Log.Debug("Remove contactitem {0}", contactID);
                    element.Remove();
                }
            }
        }

        /// <summary>
        /// Sends m_XmlContent, the working document every edit method has changed in place, but
        /// only when contentModified is true. Unmodified content returns true without a server
        /// call. After a successful send the content is reloaded and UpdateClientContent is raised,
        /// so the cache matches what the server stored.
        /// </summary>
        Boolean SetClientXmlContent(Boolean contentModified, out ErrorInfo error4User)
        {
            if (!contentModified)
            {
                m_Log.Info("ClientXmlContent for user [{0}] not updated - content was not modified", m_Client.ToLogString());
                error4User = null;
                return true;
            }
            bool retVal = SetClientXmlContent(m_XmlContent, out error4User);
            if (retVal)
            {
                PerformMyUpdateClientContentAction(null);
            }
            return retVal;
        }

        // Cache Management
        private string AddContactToFavoriteCache(ClientContentContact clientContent)
        {
            if (clientContent == null)
            {
                return null;
            }
            string key = clientContent.sStoreID.ToLower();
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                if (!m_CachedFavorites.ContainsKey(key))
                {
                    m_CachedFavorites.Add(key, clientContent);
                }
                else
                {
                    key = string.Empty;
                }
            }
            return key;
        }

        /// <summary>
        /// Inserts or replaces the entry under the lowercased store id and returns the key. It
        /// writes back contacts changed after GetFavoriteFromCache handed out a clone.
        /// </summary>
        string UpdateContactInFavoriteCache(ClientContentContact clientContent)
        {
            if (clientContent == null)
            {
                return null;
            }
            string key = clientContent.sStoreID.ToLower();
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                if (m_CachedFavorites.ContainsKey(key))
                {
                    m_CachedFavorites[key] = clientContent;
                }
                else
                {
                    m_CachedFavorites.Add(key, clientContent);
                }
            }
            return key;
        }

        /// <summary>
        /// Returns a clone of the entry for the lowercased store id, or null when the cache is null
        /// after CleanUp or has no entry.
        /// </summary>
        private ClientContentContact GetFavoriteFromCache(string sStoreID)
        {
            if (m_CachedFavorites == null)
            {
                return null;
            }

            ClientContentContact clientContent = null;
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                string key = sStoreID.ToLower();
                if (m_CachedFavorites.ContainsKey(key))
                {
                    clientContent = m_CachedFavorites[key].Clone() as ClientContentContact;
                }
            }
            return clientContent;
        }


        /// <summary>
        /// Removes the entry for the lowercased store id and returns true only when one was
        /// removed; a null cache returns false.
        /// </summary>
        bool RemoveContactFromFavoriteCache(string sStoreID)
        {
            if (m_CachedFavorites == null)
            {
                return false;
            }
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                string key = sStoreID.ToLower();
                if (m_CachedFavorites.ContainsKey(key))
                {
                    return m_CachedFavorites.Remove(key);
                }
                else
                {
                    return false;
                }
            }
        }



        /// <summary>
        /// Also drops the cached document, so the next GetXmlContent call returns null until a
        /// reload is done. The dictionary itself stays, so other threads can still lock its SyncRoot.
        /// </summary>
        private void CleanFavoriteCache()
        {
            if (m_CachedFavorites != null)
            {
                lock (((ICollection)m_CachedFavorites).SyncRoot)
                {
                    m_CachedFavorites.Clear();
                    m_XmlContent = null;
                }
                m_Log.Debug("FavoriteCache geleert und zurückgesetzt.");
            }
        }
    }
}
