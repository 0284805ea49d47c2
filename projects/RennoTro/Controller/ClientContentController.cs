/*
 * Keeps a client's content document in memory and edits it on the client's behalf; the document is
 * an XML tree of contacts, group lists, groups and group items that is stored on the server
 * through ASN.1 protocol calls. Reads go through GetXmlContent, which fetches the document only
 * when m_reloadXML is set, adds any missing skeleton elements and rebuilds two lookup
 * dictionaries. Most edit methods hold m_asnXMLGetSetObject, change the cached document in place
 * and save it with SetClientXmlContent. A successful save, like a server update notification, runs
 * PerformMyUpdateClientContentAction, which clears the favourites cache, reloads everything
 * through Init and raises UpdateClientContent. Lookups and searches read m_CachedFavorites, which
 * FillFavoriteCache builds from the document plus the users' dynamic rights, and many read methods
 * call Init first while bInitDone is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BradaZa;
using IxmeRen;
using NLog;
using Jallavik.Shared.Common;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Text;
using RennoTro.Caching;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro.Controller
{
    /// <summary>
    /// Controller für Operationen des Content eines UC-Clients
    /// </summary>
    internal class ClientContentController: ControllerBase
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Error detail the server sends with a rejected get when no content has been stored for
        /// the user yet; GetClientXMLContent treats it as an empty document instead of a failure.
        /// </summary>
        private const int ENETERR_FILEMISSING = -42;
        /// <summary>
        /// Lock held around fetch-modify-save sequences and around the whole update action, so an
        /// edit and a reload do not interleave. A C# lock is reentrant on the same thread, which
        /// lets a save made inside an edit run PerformMyUpdateClientContentAction, which takes this
        /// lock again.
        /// </summary>
        private object m_asnXMLGetSetObject;
        /// <summary>
        /// Set once Init has built the favourites cache without an exception;
        /// PerformMyUpdateClientContentAction and CleanUp clear it so that the next access rebuilds
        /// the cache.
        /// </summary>
        private bool bInitDone;
        /// <summary>
        /// Group lists from the document keyed by their id attribute, rebuilt by FillGrouplistData
        /// after each fetch; the first group list with a given id wins and ids are compared
        /// case-sensitively.
        /// </summary>
        private Dictionary<string, ContactGroupList> m_ContactGroupLists = new Dictionary<string, ContactGroupList>();
        /// <summary>
        /// Contacts from the document keyed by lowercased store id, or by contact id when the store
        /// id is blank; rebuilt by FillContactData after each fetch.
        /// </summary>
        private Dictionary<string, ClientContentContact> m_ContactDatas = new Dictionary<string, ClientContentContact>();
        /// <summary>
        /// Working copy of the server document. Edit methods change this very instance through the
        /// reference GetXmlContent returns, and SetClientXmlContent(bool) sends this instance; it
        /// is null after a failed fetch and after CleanFavoriteCache.
        /// </summary>
        private XDocument m_XmlContent = new XDocument();
        /// <summary>
        /// Favourite contacts keyed by lowercased contact id, each carrying its group memberships
        /// and dynamic rights; built by FillFavoriteCache and guarded by its ICollection.SyncRoot
        /// wherever it is read or changed.
        /// </summary>
        private Dictionary<string, ClientContentContact> m_CachedFavorites = new Dictionary<string, ClientContentContact>();
        /// <summary>
        /// Taken only by Init, nested inside m_asnXMLGetSetObject.
        /// </summary>
        private object m_favoriteCacheLockObject = new object();
        /// <summary>
        /// When true, the next GetXmlContent fetches from the server. It starts true, is cleared
        /// after a successful fetch and is set again by CleanUp and
        /// PerformMyUpdateClientContentAction.
        /// </summary>
        private bool m_reloadXML = true;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="client"></param>
        internal ClientContentController(Client client)
            : base(client)
        {
            m_asnXMLGetSetObject = new object();
            // Defaults until a document is loaded; CheckXmlData then overwrites both from the
            // content element, with an empty string when an attribute is missing.
            this.CurrentXmlRevision = string.Empty;
            this.CurrentXmlVersion = "1";

            // Subscribes to the server's content-changed notification. CleanUp removes this
            // handler, so a cleaned-up controller no longer reloads on server changes.
            m_Connection.protocol.MyUpdateClientContent += this.protocol_MyUpdateClientContent;
        }

        /// <summary>
        /// speichert den ClientXmlContent
        /// </summary>
        /// <param name="xContent"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        private bool SetClientXmlContent(XDocument xDocument, out ErrorInfo error4User)
        {
            AsnSetClientXMLContentArgument setClientXMLContentArgument = new AsnSetClientXMLContentArgument();
            AsnSetClientXMLContentResult setClientXMLContentResult = new AsnSetClientXMLContentResult();
            AsnXMLClientContentRequestError setClientXMLContentRequestError = new AsnXMLClientContentRequestError();

            // XDocument.ToString serialises the tree without an XML declaration; the UTF-8 bytes
            // of that text form the whole payload.
            byte[] data = Encoding.UTF8.GetBytes(xDocument.ToString());
            error4User = null;
            
            setClientXMLContentArgument.content = new AsnXMLClientContent();
            setClientXMLContentArgument.content.osXMLContent = new Asn1OctetString(data);
            setClientXMLContentArgument.content.osXMLContentDescription = new Asn1OctetString();

            if(m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnSetClientXMLContent: {0}", m_Client.ToLogString());
            // Blocking protocol call. Its return code picks one of three outcomes below: success,
            // a rejection carrying the server's error detail, or any other code, which is reported
            // as a transport error together with the ROSE error text.
            long retValue = m_Connection.protocol.Invoke_asnSetClientXMLContent(setClientXMLContentArgument, setClientXMLContentResult, setClientXMLContentRequestError, -1);
            E_PROTOCOLERROR iRetError = (E_PROTOCOLERROR)retValue;
            bool retval;

            if (iRetError == E_PROTOCOLERROR.PROTERR_ALL_OK)
            {
                m_Log.Info("SetClientXmlContent for user [{0}] succeeded", m_Client.sUserName);
                retval = true;
            }
            else if (iRetError == E_PROTOCOLERROR.PROTERR_ROSE_REJECTEDRESPONSE)
            {
                // The rejection details arrive in the content-specific error type and are copied
                // into a generic AsnRequestError so that ErrorInfo can be built from them.
                AsnRequestError requestError = new AsnRequestError();
                requestError.iErrorDetail = setClientXMLContentRequestError.iErrorDetail;
                requestError.u8sErrorString = setClientXMLContentRequestError.u8sErrorString;
                error4User = new ErrorInfo(iRetError, requestError);
                m_Log.Error("SetClientXmlContent for user [{0}] update Error: {1}", m_Client.sUserName, error4User.GetError4Log() );
                retval = false;
            }
            else
            {
                // Both numeric fields of the ErrorInfo carry the raw return code here, and the
                // source is marked as transport.
                error4User = new ErrorInfo(retValue, retValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(retValue), E_ERRORSOURCE.ERRSOURCE_TRANSPORT);
                m_Log.Error("SetClientXmlContent for user [{0}] update Error: {1}", m_Client.sUserName, error4User.GetError4Log());
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// liefert den ClientXmlContent
        /// </summary>
        /// <param name="xmlDocument"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        private bool GetClientXMLContent(out XDocument xDocument, out ErrorInfo error4User)
        {
            // Both outs are set first. GetXmlContent passes the field m_XmlContent as xDocument,
            // so that field becomes null at this point and stays null on every failure path.
            error4User = null;
            xDocument = null;

            AsnGetClientXMLContentArgument getArgument = new AsnGetClientXMLContentArgument();
            AsnGetClientXMLContentResult getResult = new AsnGetClientXMLContentResult();
            // The result's content and both octet strings are created before the call, and the
            // content bytes are read from getResult afterwards.
            getResult.content = new AsnXMLClientContent();
            getResult.content.osXMLContent = new Asn1OctetString();
            getResult.content.osXMLContentDescription = new Asn1OctetString();
            AsnXMLClientContentRequestError getError = new AsnXMLClientContentRequestError();

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnGetClientXMLContent: {0}", m_Client.ToLogString());
            long retValue = m_Connection.protocol.Invoke_asnGetClientXMLContent(getArgument, getResult, getError, -1);
            E_PROTOCOLERROR iRetError = (E_PROTOCOLERROR)retValue;

            if (iRetError == E_PROTOCOLERROR.PROTERR_ALL_OK)
            {
                m_Log.Info("GetClientXmlContent for user [{0}] loaded", m_Client.sUserName);
                byte[] xmlContentValue = getResult.content.osXMLContent.mValue;
                if (xmlContentValue != null)
                {
                    MemoryStream fileToRead = new MemoryStream(xmlContentValue);
                    // XDocument.Load throws on bytes that are not well-formed XML; nothing here
                    // catches it, so the exception reaches the caller and m_XmlContent keeps the
                    // null set above.
                    xDocument = XDocument.Load(fileToRead);
                }
                // A successful call with no content bytes returns true with an empty document.
                if (xDocument == null) xDocument = new XDocument();
                return true;
            }
            else if (iRetError == E_PROTOCOLERROR.PROTERR_ROSE_REJECTEDRESPONSE)
            {
                AsnRequestError requestError = new AsnRequestError();
                requestError.iErrorDetail = getError.iErrorDetail;
                requestError.u8sErrorString = getError.u8sErrorString;
                // error4User is built before the detail is checked, so the missing-file branch can
                // still log it before clearing it.
                error4User = new ErrorInfo(iRetError, requestError);
                // A missing file on the server is expected for a user who has never stored
                // content. It is logged at debug level only, and an empty document is returned so
                // that the skeleton can be created.
                if (getError.iErrorDetail != null && getError.iErrorDetail.mValue == ENETERR_FILEMISSING)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("GetClientXmlContent for user [{0}] Error: {1}", m_Client.sUserName, error4User.GetError4Log());
                    }
                    xDocument = new XDocument();
                    error4User = null;
                    return true;
                }
                else
                {
                    // Any other rejection is logged as an error and falls through to return false
                    // with error4User set.
                    m_Log.Error("GetClientXmlContent Error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                }                
            }
            else
            {
                // Any code that is neither success nor rejection is reported with the ROSE error
                // string for that code.
                error4User = new ErrorInfo(retValue, retValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(retValue), E_ERRORSOURCE.ERRSOURCE_TRANSPORT);
                m_Log.Error("GetClientXmlContent ROSE_Error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            }
            // Reached on every failure except the missing-file case; xDocument is still null and
            // error4User is set.
            return false;
        }

        /// <summary>
        /// prüft und setzt aktuellen Revisions-Wert basierend auf geladenden XML-Dokument
        /// </summary>
        /// <param name="xmlDocument"></param>
        private void CheckXmlData(ref XDocument xmlDocument)
        {
            // Revision and version are read before the skeleton is added, so a newly created
            // document (for example from a missing file) leaves both as empty strings. A server
            // notification can later override the revision.
            this.CurrentXmlRevision = this.GetXmlRootAttributeValue(xmlDocument, "revision");
            this.CurrentXmlVersion = this.GetXmlRootAttributeValue(xmlDocument, "version");

            // SingleOrDefault throws when the document holds more than one content element, so the
            // document is expected to have at most one.
            XElement xmlContentElement = xmlDocument.Descendants("content").Select(element => element).SingleOrDefault();
            if (xmlContentElement == null)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("ClientContent[{0}] ({1}): add element [content]", m_Client.ID, m_Client.sUserName);
                // On an empty XDocument this becomes the root element. XDocument allows only one
                // root, so this Add throws when a different root element already exists with no
                // content element below it.
                xmlDocument.Add(new XElement(@"content",
                                new XAttribute("version", "2"),
                                new XAttribute("iseditable", "1"),
                                new XAttribute("revision", "1")
                                )); 
            }
            // Looked up again because the variable is still null when the element was just
            // created.
            xmlContentElement = xmlDocument.Descendants("content").Select(element => element).SingleOrDefault(); //aktualisieren
            if (xmlContentElement == null)
            {
                m_Log.Error("ClientContent[{0}] ({1}): add element [content] failed.", m_Client.ID, m_Client.sUserName);
                return;
            }

            // A contactdata child is created only together with a new contactlist; an existing
            // contactlist is not checked for one.
            var xmlContactListElement = xmlContentElement.Descendants("contactlist").Select(element => element).SingleOrDefault();
            if (xmlContactListElement == null)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("ClientContent[{0}] ({1}): add element [content.contactlist]", m_Client.ID, m_Client.sUserName);
                xmlContentElement.Add(new XElement("contactlist",
                                          new XElement("contactdata")
                                          )); 
            }

            // When no group list with id 100 exists anywhere, one named Favorites is added under
            // content with a single editable group, so a newly created document offers one group
            // that contacts can be added to.
            XElement xmlElementItems = GetGroupListElement(xmlDocument, "100");
            if (xmlElementItems == null)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("ClientContent[{0}] ({1}): add element [content.grouplist.favorites]", m_Client.ID, m_Client.sUserName);
                xmlContentElement.Add(new XElement("grouplist",
                                          new XAttribute("name", "Favorites"),
                                          new XAttribute("id", "100"),
                                          new XAttribute("iseditable", "1"),
                                          new XElement("group",
                                                         new XAttribute("name", ""),
                                                         new XAttribute("id", "g:G780"),
                                                         new XAttribute("iseditable", "1"),
                                                         new XAttribute("autorefresh", "0"),
                                                         new XAttribute("orderby", "")
                                              )));
            }
        }

        /// <summary>
        /// Laden der Daten in die Datenstruktur
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        private void FillDatastructure(XDocument xmlContentDoc)
        {
            // Both dictionaries are rebuilt under _syncroot, the lock CleanUp also takes, so
            // CleanUp does not clear them while they are being refilled.
            lock( _syncroot)
            {
                FillContactData(xmlContentDoc);
                FillGrouplistData(xmlContentDoc);
            }    
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        private void FillContactData(XDocument xmlContentDoc)
        {
            lock (((ICollection)m_ContactDatas).SyncRoot)
            {
                // Cleared first so that contacts no longer in the document do not remain.
                m_ContactDatas.Clear();

                // Only the first contactdata element below content is read; contacts are collected
                // from all of its descendants.
                XElement xmlContactDataElement = xmlContentDoc.Descendants("content").Descendants("contactdata").FirstOrDefault();
                if (xmlContactDataElement == null) return;
                
                //alle Contacts aus contactdata holen!
                foreach (var xElement in xmlContactDataElement.Descendants("contact").ToList())
                {                    
                    ClientContentContact clientContentContact = new ClientContentContact(xElement);
                    string s = clientContentContact.sStoreID;
                    // Falls back to the contact id when the store id is blank, then lowercases it,
                    // so keys that differ only in case collapse and the first such contact is
                    // kept; store ids "Ab1" and "aB1" both become "ab1".
                    if (string.IsNullOrWhiteSpace(s)) s = clientContentContact.sContactId;
                    
                    string sLower = s.ToLower();
                    if (!m_ContactDatas.ContainsKey(sLower))
                    {
                        if (m_Log.IsDebugEnabled) m_Log.Debug("Add ContactData [{0}] for {1}", s, m_Client.ToLogString());
                        m_ContactDatas.Add(sLower, clientContentContact);
                    }
                }
            }
        }

        /// <summary>
        /// Liest alle Gruppen aus den Xml-Nachrichtneelement und packt sie in das m_DictContactGroupLists dictionary
        /// </summary>
        /// <param name="xmlDocument"></param>
        private void FillGrouplistData(XDocument xmlContentDoc)
        { 
            lock (((ICollection)m_ContactGroupLists).SyncRoot) 
            { 
                // Cleared first so that group lists removed from the document do not remain.
                m_ContactGroupLists.Clear(); 
                // Every grouplist element below content is taken; one whose id was already seen is
                // skipped.
                foreach (var contactGroups in xmlContentDoc.Descendants("content").Descendants("grouplist").Select(contactGroups => contactGroups)) 
                { 
                    ContactGroupList contactGroupList = new ContactGroupList(contactGroups, true, true);

                    string sId = contactGroupList.ID; 
                    if (!m_ContactGroupLists.ContainsKey(sId)) 
                    {
                        if (m_Log.IsDebugEnabled) m_Log.Debug("Add ContactGrouplist [{0}] for user [{1}] ({2})", sId, m_Client.ID, m_Client.sUserName);
                        m_ContactGroupLists.Add(sId, contactGroupList); 
                    }
                } 
            } 
        }

        /// <summary>
        /// 
        /// </summary>
        public string CurrentXmlRevision { get; private set; }        
        /// <summary>
        /// 
        /// </summary>
        public string CurrentXmlVersion { get; private set; } 
        /// <summary>
        /// Raised at the end of each PerformMyUpdateClientContentAction run, after a server
        /// notification or a successful local save, with the old and new content snapshots.
        /// </summary>
        public event UpdateClientContentEvent UpdateClientContent;

	    /// <summary>
        /// Lädt den Client Content vom Server und filllt die Datastrucktur
        /// </summary>
        private void Init()
        {
            // The favorites lock makes loading happen once even when several callers hit an
            // uninitialised controller at the same time. The get/set lock is taken first, in the
            // same order as the update handler.
            lock (m_asnXMLGetSetObject)
            lock (m_favoriteCacheLockObject)
            {
                // Checked inside both locks, so a caller that waited while another thread
                // initialised returns without fetching again.
                if (bInitDone) return;

                if (m_Log.IsDebugEnabled) m_Log.Debug("Init");
                
                ErrorInfo error4User = null;

                try
                {
                    // FillFavoriteCache fetches the document when needed, so initialising also
                    // loads m_XmlContent and the lookup dictionaries.
                    FillFavoriteCache(out error4User);
                    // Set only when FillFavoriteCache returns without throwing; an exception
                    // leaves the flag false, so the next caller tries again.
                    bInitDone = true;
                }
                catch (Exception ex)
                {
                    string errmsg = "Initialization Error in FillFavoriteCache: ";
                    // error4User is added to the message only when it was set before the exception
                    // was thrown.
                    if (error4User != null)
                    {
                        errmsg += error4User;
                    }
                    m_Log.Error(errmsg, ex);
                }
            }
        }

        /// <summary>
        /// Behaviour before client instance is reseted
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("CleanUp Enter");
                
                // Unsubscribed so that later server notifications no longer reach this controller.
                m_Connection.protocol.MyUpdateClientContent -= this.protocol_MyUpdateClientContent;

                // The favourites cache is cleared here while m_XmlContent stays; setting
                // m_reloadXML below makes the next read fetch a new document anyway.
                m_CachedFavorites.Clear();
                if (m_ContactDatas != null) m_ContactDatas.Clear();
                if (m_ContactGroupLists != null) m_ContactGroupLists.Clear();
                base.CleanUp();
                // Resetting both flags makes the next read call Init and fetch the document from
                // the server again.
                bInitDone = false;
                m_reloadXML = true;
            }
        }

        /// <summary>
        /// EventHandler für ASN1 Event ReceivePresenceService(in Extern-Exe) for MyUpdateClientContent
        /// </summary>
        /// <param name="argument"></param>
        private void protocol_MyUpdateClientContent(object sender, AsnMyUpdateClientContentArgument argument)
        {
            // The notification argument carries the server's new revision, which the action
            // applies after reloading.
            PerformMyUpdateClientContentAction(argument);
        }

        /// <summary>
        /// Actionroutine das MyUpdateClientContentEvent vom enetServer empfangen wurde
        /// </summary>
        /// <param name="argument"></param>
        private void PerformMyUpdateClientContentAction(AsnMyUpdateClientContentArgument argument)
        {            
            // Held for the whole reload, so no edit can read or save the document between the old
            // and new snapshots.
            lock (m_asnXMLGetSetObject)
            {
                // The old snapshot reads groups from m_XmlContent and contacts from the favourites
                // cache as they are now; after a local save the in-memory document already
                // contains the saved edit.
                ClientContentData clientDataOld = GetClientContentData();
                ClientContentGroupData groupContentDataOld = GetClientContentGroupData();

                // Must be set before CleanFavoriteCache nulls m_XmlContent, so that the
                // GetXmlContent inside Init fetches again instead of returning null.
                m_reloadXML = true;
                // This clears the favorites dictionary and also sets m_XmlContent to null. Init
                // refills the dictionary, and the server fetch
                // repopulates the document.
                this.CleanFavoriteCache();
                // Cleared so that Init does not return early and rebuilds the cache from the new
                // document.
                bInitDone = false;
                this.Init();
                // Cached search results are dropped, since they were filtered from the previous
                // favourites.
                if (m_cacheManager != null)
                    m_cacheManager.CleanupCache();

                // A server notification supplies the new revision, which replaces the one read
                // from the reloaded document; a local save passes null and keeps the reloaded
                // value.
                if (argument != null)
                {
                    this.CurrentXmlRevision =
                        ((Asn1CharString)argument.u8sNewRevision).mValue;
                }

                // Taken after the reload, so the snapshot reflects the document as the server now
                // returns it.
                ClientContentData clientDataNew = GetClientContentData();
                ClientContentGroupData groupContentDataNew = GetClientContentGroupData();
                MyUpdateClientContentArgument myUpdateClientContentArgument =
                    new MyUpdateClientContentArgument(this.CurrentXmlRevision, clientDataOld, clientDataNew, null);

                //events für ecm
                if (m_Client._bStoreEvents)
                {
                    Contact clone = (Contact)m_Client._MyContactController._Contact.Clone();

                    List<ClientContentContact> contactsOld = myUpdateClientContentArgument.oldValues.Contacts;
                    List<ClientContentContact> contactsNew = myUpdateClientContentArgument.newValues.Contacts;

                    bool isEquals = IsEquals(contactsOld, contactsNew);
                    if (!isEquals)
                    {
                        MyContactFavoriteListeChangeArgs myContactFavoriteListeChangeArgs =
                            new MyContactFavoriteListeChangeArgs(this.CurrentXmlRevision, contactsOld, contactsNew);
                        m_Client.AddEvent(clone, myContactFavoriteListeChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientContentEventArgs);
                    }

                    // The group change event is stored only when ClientContentGroupData.Equals
                    // reports a difference between the snapshots.
                    if (!groupContentDataNew.Equals(groupContentDataOld))
                    {
                        MyContactGroupsChangeArgs myContactGroupsChangeArgs =
                            new MyContactGroupsChangeArgs(this.CurrentXmlRevision, groupContentDataOld, groupContentDataNew, null);
                        m_Client.AddEvent(clone, myContactGroupsChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientGroupChangeEventArgs);
                    }
                }
                // Raised in every case, also when no event was stored.
                OnUpdateClientContent(myUpdateClientContentArgument);
            }
        }

        /// <summary>
        /// Vergleich zweier Listen, liefert immer false
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        private bool IsEquals(List<ClientContentContact> obj1, List<ClientContentContact> obj2)
        {
            return false;
        }

        /// <summary>
        /// gibt ClientContentData zurück
        /// </summary>
        /// <returns></returns>
        private ClientContentData GetClientContentData()
        {
            ErrorInfo error4User = null;
            List<ContactGroupCluster> contactGroupClusters = new List<ContactGroupCluster>();
            List<ContactGroup> contactGroups = new List<ContactGroup>();

            
            // GetGroupList returns null after a fetch error; the ?? turns that into an empty loop.
            foreach (ContactGroupList contactGroupList in GetGroupList(out error4User) ?? new List<ContactGroupList>())
            {
                // Each group list becomes a cluster holding only its id and name, while the groups
                // of all lists are cloned into one flat list.
                ContactGroupCluster contactGroupCluster = new ContactGroupCluster(contactGroupList.ID, contactGroupList.Name);

                contactGroupClusters.Add(contactGroupCluster);

                foreach (ContactGroup contactGroup in GetGroups(contactGroupList, out error4User))
                {
                    contactGroups.Add((ContactGroup)contactGroup.Clone());
                }
            }
            List<ClientContentContact> clientContentContacts = new List<ClientContentContact>();

            // Favourites are cloned under the cache lock, so the snapshot holds clones rather than
            // the cached objects.
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (KeyValuePair<string, ClientContentContact> clientContentContact in m_CachedFavorites)
                {
                    clientContentContacts.Add((ClientContentContact)clientContentContact.Value.Clone());                   
                }                
            }
            return new ClientContentData(contactGroupClusters, contactGroups, clientContentContacts);
            
        }        

        /// <summary>
        /// liefert ClientContentGroupData
        /// </summary>
        /// <returns></returns>
        private ClientContentGroupData GetClientContentGroupData()
        {
            // Same group walk as GetClientContentData without the favourites, so group changes can
            // be compared on their own.
            ErrorInfo error4User = null;
            List<ContactGroupCluster> contactGroupClusters = new List<ContactGroupCluster>();
            List<ContactGroup> contactGroups = new List<ContactGroup>();

            foreach (ContactGroupList contactGroupList in GetGroupList(out error4User) ?? new List<ContactGroupList>())
            {
                ContactGroupCluster contactGroupCluster = new ContactGroupCluster(contactGroupList.ID, contactGroupList.Name);

                contactGroupClusters.Add(contactGroupCluster);

                foreach (ContactGroup contactGroup in GetGroups(contactGroupList, out error4User))
                {
                    contactGroups.Add((ContactGroup)contactGroup.Clone());
                }
            }
            return new ClientContentGroupData(contactGroupClusters, contactGroups);
            
        }

        /// <summary>
        /// feuert Event wenn der Client benachrichtigt wurde das sich der XcontentObject geändert hat
        /// </summary>
        /// <param name="e"></param>
        private void OnUpdateClientContent(MyUpdateClientContentArgument e)
        {
            // Copied to a local first, so a handler removed on another thread between the null
            // check and the call cannot cause a NullReferenceException.
            UpdateClientContentEvent handler = this.UpdateClientContent;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// liefert den ClientContent als XDocument, bei Bedarf erfolgt ein neuer Abruf vom Server
        /// </summary>
        /// <param name="errorReadClientXML"></param>
        /// <returns></returns>
        private XDocument GetXmlContent(out ErrorInfo errorReadClientXML)
        {
            lock (m_asnXMLGetSetObject)
            {
                errorReadClientXML = null;
                // Fetching happens only while the flag is set; otherwise the cached document is
                // returned, including any edits already made to it in memory.
                if (m_reloadXML)
                {
                    // m_XmlContent is the out target, so it is replaced (with null on failure)
                    // before the result is known. The flag stays set after a failure, and the next
                    // call fetches again.
                    if (this.GetClientXMLContent(out m_XmlContent, out errorReadClientXML))
                    {                    
                        // The skeleton is added before the flag is cleared and before the
                        // dictionaries are filled, so they see the completed document.
                        this.CheckXmlData(ref m_XmlContent);
                        m_reloadXML = false;
                        this.FillDatastructure(m_XmlContent);
                    }
                }
            }               
            // Returns the field itself: callers edit this instance, and SetClientXmlContent(bool)
            // saves it.
            return m_XmlContent;
        }

        /// <summary>
        /// Looks up the favourite under the key exactly as passed, without lowercasing, so only a
        /// key that is already lower case matches. Returns that favourite's jpegPhoto parameter, or
        /// null when the favourite or its optional parameters are missing.
        /// </summary>
        internal byte[] GetImageData(string sStoreId)
        {
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                if (m_CachedFavorites.ContainsKey(sStoreId))
                {
                    ClientContentContact clientContentContact = m_CachedFavorites[sStoreId];
                    if ((clientContentContact != null) && (clientContentContact.optionalParams != null))
                        return clientContentContact.optionalParams.GetByteArrayParam("jpegPhoto");
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces a contact's element with freshly generated XML that keeps the old id, then
        /// saves. The contact is found by its three entry ids or, failing that, by its SIP address.
        /// When no element is found, nothing is saved and the call still returns true.
        /// </summary>
        internal bool ModifyContact(NetDatabaseContact contact, out ErrorInfo error4User)
        {
            bool retval = false;
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                XDocument xmlContentDoc = this.GetXmlContent(out error4User);
                // A fetch error ends the call before the document is touched.
                if (error4User != null) return false;

                XElement editItem = GetContactElement(xmlContentDoc, contact);

                if (editItem != null)
                {
                    string currentId = editItem.Attribute("id").Value;
                    // The old element is removed before the new one is appended, so the contact
                    // moves to the end of contactdata while its id stays the same.
                    editItem.Remove();
                    var xmlContactData = xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Select(xmlcontact => xmlcontact).SingleOrDefault();
                    if (xmlContactData != null)
                    {
                        // currentId is passed by ref, so the generated XML receives the existing
                        // id.
                        xmlContactData.Add(contact.GetXmlContent(ref currentId));
                        retval = true;
                    }
                }

                // A successful save also reloads the document and the favourites through
                // PerformMyUpdateClientContentAction.
                return this.SetClientXmlContent(retval, out error4User);
            }
        }

        /// <summary>
        /// Writes the group's editable flag, name, sort order and auto-refresh flag onto the
        /// matching group element in the given group list and saves. Booleans are written as 1 or
        /// 0, and expanded is always set to 1. When the group is not found, nothing is saved and
        /// true is returned.
        /// </summary>
        internal bool ModifyGroup(ContactGroupList contactGroupList, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            bool retval = false;
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                var xmlContentDoc = this.GetXmlContent(out error4User);
                // A failed fetch leaves m_XmlContent null, which this check catches; error4User
                // then holds the reason.
                if (xmlContentDoc == null) return false;

                XElement editItem = GetGroupElement(xmlContentDoc, contactGroupList.ID, contactGroup.GroupId);
                if (editItem != null)
                {
                    editItem.SetAttributeValue("iseditable", contactGroup.IsEditable ? 1 : 0);
                    editItem.SetAttributeValue("name", contactGroup.GroupName);
                    editItem.SetAttributeValue("orderby", contactGroup.OrderBy);
                    editItem.SetAttributeValue("autorefresh", contactGroup.Autorefresh ? 1 : 0);
                    editItem.SetAttributeValue("expanded", 1);
                    retval = true;
                }

                return this.SetClientXmlContent(retval, out error4User);
            }
        }

        /// <summary>
        /// Removes the group element, then every contact that no group item still references, and
        /// saves. A group that is not found leads to no save and a true result.
        /// </summary>
        internal bool RemoveGroup(ContactGroupList groupList, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            bool retval = false;
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                var xmlContentDoc = this.GetXmlContent(out error4User);
                if (xmlContentDoc == null) return false;

                XElement editItem = GetGroupElement(xmlContentDoc, groupList.ID, contactGroup.GroupId);
                if (editItem != null)
                {
                    editItem.Remove();
                    // Pruning runs on the same in-memory document before saving, so the group and
                    // the contacts it leaves without a group go out in one save.
                    this.RemoveContactsWithoutGroup(xmlContentDoc);
                    retval = true;
                }

                return this.SetClientXmlContent(retval, out error4User);
            }            
        }
        
        /// <summary>
        /// Adds a group to a group list and saves. The new group gets a numeric id that is unique
        /// across all group lists, where ids are compared by their text after the first three
        /// characters.
        /// </summary>
        internal bool AddGroup(ContactGroupList groupList, ref ContactGroup contactGroup, out ErrorInfo error4User)
        {
            bool retval = false;
            lock (m_asnXMLGetSetObject)
            { 
                error4User = null;
                var xmlContentDoc = this.GetXmlContent(out error4User);
                if (xmlContentDoc == null) return false;

                // Groups of every group list are scanned, so the new id is unique across the whole
                // document, not only within groupList.
                var xmlElementGroups = xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group").Select(favoritGroup => favoritGroup);

                int nextId = 0;
                int nAskedId = 0;
                bool askedId = false;

                // A caller-given id is parsed the same way as the stored ids, from index 3 on; for
                // example "g:G12" gives 12.
                if (!string.IsNullOrEmpty(contactGroup.GroupId) && int.TryParse(contactGroup.GroupId.Substring(3), out nAskedId))
                    askedId = true;

                foreach (XElement group in xmlElementGroups)
                {
                    if (group.Attribute("id") != null && !string.IsNullOrEmpty(group.Attribute("id").Value))
                    {
                        int n;
                        // Tracks the highest numeric id; ids whose tail is not a number do not
                        // raise it.
                        if (int.TryParse(group.Attribute("id").Value.Substring(3), out n))
                        {
                            if (n > nextId) nextId = n;
                        }

                        if (askedId && nAskedId == n)  //vorgegebene Gruppen Id ist bereits vorhanden! Schlägt folglich fehl.
                        {
                            string msg = string.Format("Group {0}/{1} ({2}) already exists (same ID).",
                                contactGroup.GroupClusterId, 
                                contactGroup.GroupId, 
                                contactGroup.GroupName);
                            error4User = new ErrorInfo(-11L, -2409L, msg, E_ERRORSOURCE.ERRSOURCE_WEDGE);
                            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            return false;
                        }
                    }
                }

                // Example: stored ids numbered 3 and 7 with no requested id give 8; a requested 5
                // gives 5, while a requested 7 was already rejected with -2409.
                if (askedId)
                {
                    nextId = nAskedId;
                }
                else
                {
                    nextId++;
                }

                // The target group list must match groupList.ID exactly; when none matches, no
                // group is added, nothing is saved and true is returned.
                var xmlElementGroup = xmlContentDoc.Descendants("content").Descendants("grouplist").Where(
                                                xmlgroup => xmlgroup.Attribute("id").Value == groupList.ID).SingleOrDefault();
                if (xmlElementGroup != null)
                {
                    // The group element is built from nextId and the list id and appended at the
                    // end of the group list.
                    xmlElementGroup.Add(contactGroup.GetXmlContent(nextId, groupList.ID));
                    retval = true;
                }

                return this.SetClientXmlContent(retval, out error4User);
            }
        }

        /// <summary>
        /// Adds a contact to the document, or replaces its existing element, and puts an item for
        /// it into contactGroup, then saves. On success it returns a new ClientContentContact whose
        /// group memberships are read back from the reloaded favourites cache. On rejection it
        /// returns null or, for a contact already in the group, the cached favourite together with
        /// error -2406.
        /// </summary>
        internal ClientContentContact AddContact(NetDatabaseContact contact, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            bool retval = false;
            string sCurrentId = "";

            // A null group is rejected first, because later steps use its ids.
            if (contactGroup == null)
            {
                error4User = new ErrorInfo(-11L, -2408L, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                return null;
            }
            if (!contactGroup.IsEditable)
            {
                string msg = string.Format("Die Gruppe {0}/{1} ({2}) darf nicht verändert werden.",
                    contactGroup.GroupClusterId, 
                    contactGroup.GroupId, 
                    contactGroup.GroupName);
                error4User = new ErrorInfo(-11L, -2407L, msg, E_ERRORSOURCE.ERRSOURCE_WEDGE);
                if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                return null;
            }

            // Missing any of these four fields rejects the call with -2401 before the document is
            // fetched.
            if (string.IsNullOrEmpty(contact.sDisplayName) ||
                    string.IsNullOrEmpty(contact.sEntryIDDB) ||
                        string.IsNullOrEmpty(contact.sEntryID) ||
                            string.IsNullOrEmpty(contact.sEntryIDStore))
            {
                error4User = new ErrorInfo(-6L, -2401L, "Die Properties: sDisplayName,sEntryIDDB,sEntryID und sEntryIDStore sind Pflichtfelder!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                return null;
            }
            
            // A contact already cached under this id and already in the group is returned as a
            // clone, without touching the document.
            string contactId = contact.CreateContactId();
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {                
                if (m_CachedFavorites.ContainsKey(contactId) && m_CachedFavorites[contactId].groupIDs.Contains(contactGroup))
                {
                    error4User = new ErrorInfo(-11L, -2406L, "User bereits vorhanden", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                    if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                    return (ClientContentContact)m_CachedFavorites[contactId].Clone();
                }
            }

            bool contentModified = true;
            error4User = null;
            // From here on the method edits m_XmlContent in place.
            XDocument xmlContentDoc = this.GetXmlContent(out error4User);
            if (error4User != null) return null;

                // An existing element for the same contact keeps its id: the id is read, the
                // element is removed, and new XML with that id is appended.
                XElement editItem = GetContactElement(xmlContentDoc, contact);

                if (editItem != null)
                {
                    var xAttrId = editItem.Attribute("id");
                    if (xAttrId != null)
                    {
                        sCurrentId = xAttrId.Value;
                    }
                    editItem.Remove();
                }

                var xmlContactData = xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Select(xmlcontact => xmlcontact).SingleOrDefault();
                if (xmlContactData != null)
                {
                    // sCurrentId goes in by ref and is used afterwards as the id of the group
                    // item, so the contact element and the item carry the same id.
                    xmlContactData.Add(contact.GetXmlContent(ref sCurrentId));
                    retval = true;
                }

                if (contentModified)
                {
                    // GetItemInGroup reads the same in-memory document; null means the group does
                    // not yet reference this contact.
                    if (this.GetItemInGroup(contactGroup.GroupClusterId, contactGroup.GroupId, sCurrentId, out error4User) == null)
                    {
                        // The group is matched by GroupId across all group lists, and the first
                        // match receives the item.
                        var xmlElementGroup = xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group").Where(
                            favoritGroup => favoritGroup.Attribute("id") != null && favoritGroup.Attribute("id").Value == contactGroup.GroupId)
                            .FirstOrDefault();
                        if (xmlElementGroup != null)
                        {
                            XElement newItem = new XElement("item");
                            newItem.SetAttributeValue("id", sCurrentId);
                            xmlElementGroup.Add(newItem);
                            retval = true;
                        }
                        else
                        {
                            // A missing group ends the call with null and without saving.
                            error4User = new ErrorInfo(-11L, -2408L, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                            if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                            return null;
                        }
                    }
                    else
                    {
                        // The contact is already in the group: -2406 is reported, and the cached
                        // favourite is returned as a clone when a key equals sCurrentId, otherwise
                        // null.
                        error4User = new ErrorInfo(-11L, -2406L, "User bereits vorhanden", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                        if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());

                        lock (((ICollection)m_CachedFavorites).SyncRoot)
                        {
                            if (m_CachedFavorites.ContainsKey(sCurrentId))
                            {
                                return (ClientContentContact)m_CachedFavorites[sCurrentId].Clone();
                            }
                        }
                        return null;
                    }
                }
            // The save reloads the favourites cache, so the lookup below sees the stored group
            // memberships.
            if (this.SetClientXmlContent(retval, out error4User))
            {
                ClientContentContact newContact = null;
                lock (((ICollection)m_CachedFavorites).SyncRoot)
                {
                    if (m_CachedFavorites.ContainsKey(sCurrentId))
                    {
                        newContact = (ClientContentContact)m_CachedFavorites[sCurrentId].Clone();
                    }
                }
                // The result wraps a clone of the caller's contact; its groups come from the
                // reloaded cache when the id is found there, otherwise only contactGroup is set.
                ClientContentContact clientContent = new ClientContentContact(sCurrentId, (NetDatabaseContact)contact.Clone());

                if (newContact != null)
                {
                    clientContent.groupIDs.AddRange(newContact.groupIDs);
                }
                else
                {
                    clientContent.groupIDs.Add(contactGroup);
                }
                
                return clientContent;
            }
            return null;
        }

        /// <summary>
        /// Batch form of AddContact. It validates the group once, checks every contact before any
        /// edit, edits the document for each contact and saves once. On success the returned list
        /// follows contactList order; when duplicates are reported it holds the cached favourites
        /// for them instead, with error4User set and nothing saved.
        /// </summary>
        internal List<ClientContentContact> AddContacts(List<NetDatabaseContact> contactList, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            bool retval = false;
            string sCurrentId = "";
            error4User = null;
            List<ClientContentContact> returnValues = new List<ClientContentContact>();
            List<string> contactIds = new List<string>();

            if (contactGroup == null)
            {
                error4User = new ErrorInfo(-11L, -2408L, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                return null;
            }
            if (!contactGroup.IsEditable)
            {
                string msg = string.Format("Die Gruppe {0}/{1} ({2}) darf nicht verändert werden.",
                    contactGroup.GroupClusterId,
                    contactGroup.GroupId,
                    contactGroup.GroupName);
                error4User = new ErrorInfo(-11L, -2407L, msg, E_ERRORSOURCE.ERRSOURCE_WEDGE);
                if (m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                return null;
            }

            lock (m_asnXMLGetSetObject)
            {
                bool hasEditableGroups = true;

                error4User = null;
                XDocument xmlContentDoc = this.GetXmlContent(out error4User);
                if (error4User != null) return null;

                // This first pass changes nothing: a missing mandatory field in any contact aborts
                // the whole batch with null, and contacts already cached in the group are
                // collected.
                foreach (NetDatabaseContact contact in contactList)
                    {
                        if (string.IsNullOrEmpty(contact.sDisplayName) ||
                            string.IsNullOrEmpty(contact.sEntryIDDB) ||
                            string.IsNullOrEmpty(contact.sEntryID) ||
                            string.IsNullOrEmpty(contact.sEntryIDStore))
                        {
                            error4User = new ErrorInfo(-6L, -2401L, "Die Properties: sDisplayName,sEntryIDDB,sEntryID und sEntryIDStore sind Pflichtfelder!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                            return null;
                        }

                        string contactId = contact.CreateContactId();
                        lock (((ICollection)m_CachedFavorites).SyncRoot)
                        {
                            if (m_CachedFavorites.ContainsKey(contactId) && m_CachedFavorites[contactId].groupIDs.Contains(contactGroup))
                            {
                                error4User = new ErrorInfo(-11L, -2406L, "User bereits vorhanden", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                                if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                                returnValues.Add((ClientContentContact)m_CachedFavorites[contactId].Clone());
                            } 
                        }
                    }
                    // If this pass left an error, the collected favourites are returned and the
                    // document is not edited.
                    if (error4User != null)
                    {
                        return returnValues;
                    }

                    foreach (NetDatabaseContact contact in contactList)
                    {
                        // Reset so that one contact's id does not carry over to the next.
                        sCurrentId = "";
                        XElement editItem = GetContactElement(xmlContentDoc, contact);

                        if (editItem != null)
                        {
                            var attribute = editItem.Attribute("id");
                            if (attribute != null)
                            {
                                sCurrentId = attribute.Value;
                            }
                            editItem.Remove();
                        }

                        // Looked up once per contact; when the document has no contactdata, no
                        // contact element is written.
                        var xmlContactData = xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Select(xmlcontact => xmlcontact).SingleOrDefault();
                        if (xmlContactData != null)
                        {
                            xmlContactData.Add(contact.GetXmlContent(ref sCurrentId));
                            retval = true;
                        }

                        // contactIds is kept in contactList order; the result loop after saving
                        // pairs the two by index.
                        contactIds.Add(sCurrentId);

                        if (hasEditableGroups)
                        {
                            if (this.GetItemInGroup(contactGroup.GroupClusterId, contactGroup.GroupId, sCurrentId, out error4User) == null)
                            {
                                var xmlElementGroup = xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group").Where(
                                                                favoritGroup => favoritGroup.Attribute("id") != null && favoritGroup.Attribute("id").Value == contactGroup.GroupId)
                                                                .FirstOrDefault();
                                if (xmlElementGroup != null)
                                {
                                    XElement newItem = new XElement("item");
                                    newItem.SetAttributeValue("id", sCurrentId);
                                    xmlElementGroup.Add(newItem);
                                    retval = true;
                                }
                                else
                                {
                                    // A missing group aborts the batch with null and no save.
                                    error4User = new ErrorInfo(-11L, -2408L, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                                    if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                                    return null;
                                }
                            }
                            else
                            {
                                // The contact is already in the group: the cached favourite is
                                // added to the results when its key equals the current id.
                                error4User = new ErrorInfo(-11L, -2406L, "User bereits vorhanden", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                                if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());

                                lock (((ICollection)m_CachedFavorites).SyncRoot)
                                {
                                    if (m_CachedFavorites.ContainsKey(sCurrentId))
                                    {
                                        returnValues.Add((ClientContentContact) m_CachedFavorites[sCurrentId].Clone());
                                    }
                                }
                            }
                        }
                    }
                    // When an error is still set after the edit pass, the collected favourites are
                    // returned without saving.
                    if (error4User != null)
                    {
                        return returnValues;
                    }               

                // A successful save reloads the favourites cache before the results are built.
                if (this.SetClientXmlContent(retval, out error4User))
                {
                    int contactIndex = 0;
                    foreach (NetDatabaseContact contact in contactList)
                    {
                        // Example: for contacts X and Y with ids "c1" and "c2", X is paired with
                        // "c1" and Y with "c2".
                        sCurrentId = contactIds[contactIndex++];
                        ClientContentContact storeClientContent = null;
                        lock (((ICollection)m_CachedFavorites).SyncRoot)
                        {
                            if (m_CachedFavorites.ContainsKey(sCurrentId))
                            {
                                storeClientContent = (ClientContentContact)m_CachedFavorites[sCurrentId].Clone();
                            }
                        }

                        // Each result wraps a clone of the caller's contact; its groups come from
                        // the reloaded cache when the id is found, otherwise only contactGroup is
                        // set.
                        ClientContentContact clientContent = new ClientContentContact(sCurrentId, (NetDatabaseContact)contact.Clone());

                        if (storeClientContent != null)
                        {
                            clientContent.groupIDs.AddRange(storeClientContent.groupIDs);
                        }
                        else
                        {
                            clientContent.groupIDs.Add(contactGroup);
                        }

                        returnValues.Add((ClientContentContact)clientContent.Clone());
                    }

                    return returnValues;
                }
            }
            return null;
        }

        /// <summary>
        /// Updates a contact's element and makes sure contactGroup holds an item for it, then
        /// saves. When the contact exists, its element is first replaced and saved by the
        /// two-argument ModifyContact, and the document is fetched again before the group item is
        /// added.
        /// </summary>
        internal ClientContentContact ModifyContact(NetDatabaseContact contact, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            bool retval = false;
            string sCurrentId = "";
            lock (m_asnXMLGetSetObject)
            {

                bool contentModified = true;
                error4User = null;
                XDocument xmlContentDoc = this.GetXmlContent(out error4User);
                if (error4User != null) return null;

                // Validation happens after the fetch here, whereas AddContact validates before
                // fetching.
                if (string.IsNullOrEmpty(contact.sDisplayName) ||
                    string.IsNullOrEmpty(contact.sEntryIDDB) ||
                    string.IsNullOrEmpty(contact.sEntryID) ||
                    string.IsNullOrEmpty(contact.sEntryIDStore))
                {
                    error4User = new ErrorInfo(-6L, -2401L, "Die Properies: sDisplayName,sEntryIDDB,sEntryID und sEntryIDStore sind Pflichtfelder!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                    return null;
                }

                XElement editItem = GetContactElement(xmlContentDoc, contact);
                if (editItem != null)
                {
                    sCurrentId = editItem.Attribute("id").Value;
                    // This inner call saves on its own and, through
                    // PerformMyUpdateClientContentAction, replaces m_XmlContent with a freshly
                    // fetched document.
                    contentModified = this.ModifyContact(contact, out error4User);
                    if (contentModified)
                    {
                        // Fetched again because xmlContentDoc still refers to the document from
                        // before the reload; an item added to that one would not be part of the
                        // next save.
                        xmlContentDoc = this.GetXmlContent(out error4User);
                        if (error4User != null) return null;
                    }
                    retval = true;
                }

                // When the inner modify returned false, no group item is added.
                if (contentModified && this.GetItemInGroup(contactGroup.GroupClusterId, contactGroup.GroupId, sCurrentId, out error4User) == null)
                {
                    // SingleOrDefault expects at most one group with this GroupId in the whole
                    // document.
                    var xmlElementGroup = xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group").Where(
                                                    favoritGroup => favoritGroup.Attribute("id").Value == contactGroup.GroupId)
                                                    .SingleOrDefault();
                    if (xmlElementGroup != null)
                    {
                        XElement newItem = new XElement("item");
                        newItem.SetAttributeValue("id", sCurrentId);
                        xmlElementGroup.Add(newItem);
                        retval = true;
                    }
                    else
                    {
                        // This path reports -2402, where AddContact uses -2408 for the same case.
                        error4User = new ErrorInfo(-11L, -2402L, "Die Gruppe konnte nicht gefunden werden!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                        if(m_Log.IsDebugEnabled) m_Log.Debug(error4User.GetError4Log());
                        return null;
                    }
                }

                if (this.SetClientXmlContent(retval, out error4User))
                {
                    // The result carries only the id and a clone of the caller's contact, without
                    // group memberships.
                    return new ClientContentContact(sCurrentId, (NetDatabaseContact)contact.Clone()); ;
                }
            }
            return null;
        }

        /// <summary>
        /// Wraps one contact into a list and removes it from all the given groups through
        /// RemoveContacts.
        /// </summary>
        internal bool RemoveContact(ClientContentContact contact, List<ContactGroup> contactGroups, out ErrorInfo error4User)
        {
            error4User = null;
            var contactList = new List<ClientContentContact> {contact};
            return RemoveContacts(contactList, contactGroups, out error4User);
        }

        /// <summary>
        /// Wraps one contact and one group into lists for RemoveContacts.
        /// </summary>
        internal bool RemoveContact(ClientContentContact contact, ContactGroup contactGroup, out ErrorInfo error4User)
        {
            error4User = null;
            var contactList = new List<ClientContentContact> { contact };
            var contactGroupList = new List<ContactGroup> { contactGroup };
            return RemoveContacts(contactList, contactGroupList, out error4User);
        }

        /// <summary>
        /// Removes each contact's items from the given groups and deletes the contact element when
        /// no group references it any more, then saves once. A contact that cannot be found ends
        /// the call with -2404 and no save.
        /// </summary>
        internal bool RemoveContacts(List<ClientContentContact> contacts, List<ContactGroup> contactGroups, out ErrorInfo error4User)
        {
            bool retval = false;
            lock (m_asnXMLGetSetObject)
            { 
                XDocument xmlContentDoc = this.GetXmlContent(out error4User);
                if (error4User != null) return false;

                foreach (var contact in contacts)
                {
                    XElement editItem = GetContactElement(xmlContentDoc, contact.remoteContact);
                    if (editItem == null)
                    {
                        error4User = new ErrorInfo(-11L, -2404L, "Der Favorit konnte nicht gefunden werden!", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                        return false;
                    }
                    var xAttrId = editItem.Attribute("id");
                    // A contact element without an id cannot be referenced by items and is
                    // skipped.
                    if (xAttrId == null) continue;
                    string contactId = xAttrId.Value;

                    foreach (var contactGroup in contactGroups)
                    {
                        List<XElement> xmlGroupsItem = new List<XElement>();

                        // Groups are matched by GroupId across all group lists.
                        foreach (XElement groupElement in xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group"))
                        {
                            var xmlGroupIdAttr = groupElement.Attribute("id");
                            // The double negation is an equality test on the group id.
                            if (xmlGroupIdAttr != null && !(xmlGroupIdAttr.Value != contactGroup.GroupId))
                            {
                                var isEditable = true;
                                var xGroupEditAttr = groupElement.Attribute("iseditable");
                                // A group counts as editable when iseditable is missing or exactly
                                // "1"; items in any other group are kept.
                                if (xGroupEditAttr != null && xGroupEditAttr.Value != "1")
                                {
                                    isEditable = false;
                                }

                                if (isEditable)
                                {
                                    xmlGroupsItem.Add(groupElement);
                                }
                            }
                        }

                        // For each matching group, the items whose id equals the contact id.
                        // ToList materialises them, so removing elements in the loop below does
                        // not disturb the lazy query.
                        var collection =
                        xmlGroupsItem.Select(groupElement =>
                                             groupElement
                                             .Descendants("item")
                                             .Select(itemElement => new {itemElement, xItemAttribute = itemElement.Attribute("id")})
                                             .Where(a => a.xItemAttribute != null && a.xItemAttribute.Value == contactId)
                                             .Select(a => a.itemElement)
                                             .ToList())
                            .Where(xmlItem => xmlItem != null);

                        foreach (var item in collection)
                        {
                            foreach (var el in item)
                            {
                                el.Remove();
                                retval = true;
                            }
                        }
                    }
                    // Checked against every group in the document after the removals, which are
                    // visible because GetGroups and GetItemInGroup read the same in-memory
                    // document.
                    var lstGroups = GetGroups(out error4User);
                    bool contactInGroupFound = false;
                    foreach (var group in lstGroups)
                    {
                        if (GetItemInGroup(group.GroupClusterId, group.GroupId, contactId, out error4User) != null)
                        {
                            contactInGroupFound = true;
                            break;
                        }
                    }
                    // Example: a contact in groups A and B that is removed only from A stays in
                    // contactdata; removed from both, its element is deleted as well.
                    if (!contactInGroupFound)
                    {
                        editItem.Remove();
                        retval = true;
                    }
                }
                // Saves only when an item or contact element was removed; otherwise true is
                // returned without a server call.
                return this.SetClientXmlContent(retval, out error4User);
            }
        }

		#region Private Method
        
        /// <summary>
        /// Liest Attributwert des XML-Hauptelementes content
        /// </summary>
        /// <param name="xmlContentDoc">ClientContent-xml</param>
        /// <param name="sAttributeName">Attributname</param>
        /// <returns></returns>
        private string GetXmlRootAttributeValue(XDocument xmlContentDoc, string sAttributeName)
        {
            // Returns the first attribute of any content element whose name matches
            // case-insensitively; asking for "revision" finds Revision="7" and returns "7". The
            // result is an empty string when nothing matches or the document is null.
            string sAttributeValue = string.Empty;

            if (xmlContentDoc == null) return sAttributeValue;

            foreach (var attribute in xmlContentDoc.Descendants("content").Attributes().ToList())
            {
                if (attribute.Name.LocalName.Equals(sAttributeName, StringComparison.InvariantCultureIgnoreCase))
                {
                    sAttributeValue = attribute.Value;
                    break;
                }
            }

            return sAttributeValue;
        }

        private XElement GetItemInGroup(string groupListId, string groupId, string contactId, out ErrorInfo error)
        {
            // Finds the item with contactId in the group groupId. Returns null with error set
            // after a fetch error, and null when there is no such item.
            var xmlContentDoc = this.GetXmlContent(out error);
            if (error != null) return null;
            XElement xmlElementItem = null;

            List<XElement> xmlElementGroups;
            // wenn Angabe der GroupListId existiert dann soll die GroupListe gezielt angegeben werden. ansonsten wird diese gesucht.
            if (!string.IsNullOrEmpty(groupListId))
            {
                // With a groupListId, only that group list is searched; SingleOrDefault expects at
                // most one group list with this id.
                xmlElementItem = xmlContentDoc.Descendants("content").Descendants("grouplist")
                                    .Select(favoritGroup => new {favoritGroup, attribute = favoritGroup.Attribute("id")})
                                               .Where(a => a.attribute != null && a.attribute.Value == groupListId)
                                               .Select(a => a.favoritGroup)
                                               .SingleOrDefault();
            }

            // When no groupListId was given, or the list was not found, groups with this id in all
            // group lists are searched.
            if (xmlElementItem != null)
            {
                xmlElementGroups = xmlElementItem
                            .Descendants("group")
                                .Select(favoritGroup => new {favoritGroup, attribute = favoritGroup.Attribute("id")})
                                .Where(a => a.attribute != null && a.attribute.Value == groupId)
                                .Select(a => a.favoritGroup)
                                .ToList();
            }
            else
            {
                xmlElementGroups = xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group")
                            .Select(favoritGroup => new {favoritGroup, attribute = favoritGroup.Attribute("id")})
                                .Where(a => a.attribute != null && a.attribute.Value == groupId)
                                .Select(a => a.favoritGroup)
                                .ToList();
            }
            // Each group is expected to hold at most one item with this contact id.
            var xElement = xmlElementGroups
                                .Select(
                                    groupElement =>
                                    groupElement.Descendants("item")
                                                .Select(itemElement => new { itemElement, xItemAttribute = itemElement.Attribute("id") })
                                                .Where(a => a.xItemAttribute != null && a.xItemAttribute.Value == contactId)
                                                .Select(a => a.itemElement)
                                                .SingleOrDefault())
                                .FirstOrDefault();

            return xElement;
        }

        /// <summary>
        /// Liefert ContactGroups zurück
        /// </summary>
        /// <returns></returns>
        internal List<ContactGroup> GetGroups(out ErrorInfo error4User)
        {
            // Init runs first so the document and the favourites cache are loaded.
            if (!bInitDone) Init();

            var returnValues = new List<ContactGroup>();
            error4User = null;

            XDocument xmlContentDoc = GetXmlContent(out error4User);            
            // Returns null, not an empty list, after a fetch error or when no group list could be
            // read; otherwise the groups of every group list in document order.
            if (error4User != null) return null;            

            var contactGroupList = this.GetGroupList(out error4User);
            if (error4User != null) return null;
            if (contactGroupList == null) return null;

            foreach (ContactGroupList groupList in contactGroupList)
            {
                List<XElement> xmlgroups = this.GetGroupListElements(xmlContentDoc, groupList.ID);

                if (xmlgroups != null)
                {                
                    foreach (var xElement in xmlgroups)
                    {
                        // Each group is tagged with the id of the group list it belongs to.
                        returnValues.Add(new ContactGroup(xElement, groupList.ID, false));
                    }
                }
            }

            return returnValues;
        }

        /// <summary>
        /// Liefert eine Liste aller in gruppenEnthaltenen Gruppen
        /// </summary>   
        /// <param name="groupList"></param>
        /// <returns></returns>
        internal List<ContactGroup> GetGroups(ContactGroupList groupList, out ErrorInfo error4User)
        {
            if (!bInitDone) Init();

            var returnValues = new List<ContactGroup>();
            error4User = null;

            XDocument xmlContentDoc = GetXmlContent(out error4User);
            if (error4User != null) return null;

            List<XElement> xmlgroups = this.GetGroupListElements(xmlContentDoc, groupList.ID);

            // A group list id that does not exist in the document yields null.
            if (xmlgroups == null) return null;

            foreach (var xElement in xmlgroups)
            {
                returnValues.Add(new ContactGroup(xElement, groupList.ID, false));
            }
            return returnValues;
        }


        internal List<ContactGroupList> GetGroupList(out ErrorInfo error4User)
        {
            // Returns one ContactGroupList per grouplist element in document order, or null after
            // a fetch error.
            if (!bInitDone) Init();

            var returnValues = new List<ContactGroupList>();
            XDocument xmlContentDoc = GetXmlContent(out error4User);
            if (error4User != null) return null;

            foreach (var favoritGroupList in xmlContentDoc.Descendants("content").Descendants("grouplist").Select(favoritGroupList => favoritGroupList))
            {
                returnValues.Add(new ContactGroupList(favoritGroupList, false, false));
            }
            return returnValues;
        }

        /// <summary>
        /// Merges a search result cached under the eTag of the options with fresh Contact objects,
        /// then stores the merged list back under the same eTag and returns it. Returns null when
        /// no cached result exists or the merge yields nothing.
        /// </summary>
        internal List<ClientContentContact> SyncFavortiesSearchResultWithContact(Guid userGuid, ClientContactsFindExtendedOptions netDatabaseFindOptions, List<Contact> contacts, out ErrorInfo error4User)
        {
            if (!bInitDone) Init();

            var returnValues = new List<ClientContentContact>();
            error4User = null;

            // The eTag selects both the cached result read here and the entry written back below.
            Guid newETag = netDatabaseFindOptions.eTag;
            FavoritCacheResult cacheResult = (FavoritCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, newETag);
            if (cacheResult != null)
            {
                // Cached contacts with an empty contact id are left out of the result.
                for (var i = 0; i < cacheResult.Contacts.Count; i++)
                {
                    string sSip = cacheResult.Contacts[i].sContactId;                    
                    if (sSip != "")
                    {
                        // Matched on the exact contact id.
                        Contact contact = contacts.FirstOrDefault(f => f.sContactId == sSip);
                        if (contact != null)
                        {
                            // Writes the cached static rights onto the caller's Contact object
                            // itself before it is wrapped.
                            contact.lStaticRights = cacheResult.Contacts[i].lStaticRights;
                            ClientContentContact clientContent = new ClientContentContact(contact);
                            lock (((ICollection)m_CachedFavorites).SyncRoot)
                            {
                                // Dynamic rights come from the favourites cache entry under this
                                // id, when there is one.
                                if (m_CachedFavorites.ContainsKey(sSip))
                                {
                                    clientContent.DynamicRights = (DynamicRights)m_CachedFavorites[sSip].DynamicRights.Clone();
                                }
                            }                            
                            // Store id, feature set and groups come from the cached result, with
                            // each group cloned.
                            clientContent.SetNewStoreId(cacheResult.Contacts[i].remoteContact);
                            clientContent.lContactFeatureSet = cacheResult.Contacts[i].lContactFeatureSet;
                            clientContent.groupIDs.Clear();
                            foreach (ContactGroup contactGroup in cacheResult.Contacts[i].groupIDs)
                            {
                                clientContent.groupIDs.Add((ContactGroup)contactGroup.Clone());
                            }
                            returnValues.Add(clientContent);
                        }
                        else
                        {
                            // A cached favourite with no matching Contact is kept as a clone.
                            returnValues.Add((ClientContentContact)cacheResult.Contacts[i].Clone());
                        }
                    }
                }
            }

            if (returnValues.Count > 0)
            {
                FavoritCacheResult result = new FavoritCacheResult(returnValues,
                    (ClientContactsFindExtendedOptions)netDatabaseFindOptions.Clone());
                // The merged list replaces the cached result for this eTag, stored with a clone of
                // the options.
                m_cacheManager.AddOrUpdateCache(userGuid, newETag,
                    result, 0);

                return returnValues;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds m_CachedFavorites from the document under the cache lock. The first pass
        /// creates one entry per contact element with dynamic rights attached; the second adds
        /// group memberships from every item of every group and creates placeholder entries for
        /// item ids that have no contact element.
        /// </summary>
        private void FillFavoriteCache(out ErrorInfo error4User)
        {
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                
                var userRights = new List<UserDynamicRights>();
                // Dynamic rights of all users are fetched before the document is read; a contact
                // without a matching entry gets the NOT_SET level.
                m_Client._MyContactController.GetDynamicRights(ref userRights, out error4User);
                
                XDocument xmlContentDoc = this.GetXmlContent(out error4User);
                // On a fetch failure the method returns before clearing, leaving the cache as it
                // was.
                if (xmlContentDoc == null) return;

                m_CachedFavorites.Clear();

                foreach (var xmlcontact in xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact").Select(contact => contact))
                {
                    string id = string.Empty;
                    try
                    {                        
                        ClientContentContact clientCC = new ClientContentContact(xmlcontact);
                        id = clientCC.sStoreID;

                        // A contact whose store id is already a cache key is skipped, so the first
                        // of several elements for it wins.
                        if (this.GetFavoriteFromCache(clientCC.sStoreID) != null)
                            continue;

                        // A contact counts as a server user only when its remote entry database id
                        // equals the literal "DB11".
                        bool isServerUser = (clientCC.remoteContact != null) && (clientCC.remoteContact.sEntryIDDB == "DB11");
                        string ownerId = m_Client._sContactId;
                        // Rights are matched by presence id, or by contact id when the presence id
                        // is blank.
                        string sContactId4Rights = clientCC.sPresenceId;

                        UserDynamicRights right = null;
                        if (string.IsNullOrWhiteSpace(sContactId4Rights))
                        {
                            sContactId4Rights = clientCC.sContactId;
                        }
                        // When the rights list holds several entries for the id, the first one is
                        // used.
                        right = userRights.FirstOrDefault(
                            c => c.sContactID == sContactId4Rights);

                        if (right != null)
                        {
                            // The owner of the rights is the client's own contact id.
                            clientCC.DynamicRights = new DynamicRights(ownerId, isServerUser, right);
                        }
                        else
                        {
                            clientCC.DynamicRights = new DynamicRights(ownerId, sContactId4Rights, isServerUser, E_DYNAMIC_RIGHT_LEVEL.NOT_SET);
                        }

                        this.AddContactToFavoriteCache(clientCC);
                    }
                    catch (Exception ex)
                    {
                        // A contact element that fails is logged and skipped, and the remaining
                        // contacts are still read.
                        m_Log.Error("Error Adding clientContent to favoriteCache/" + id + m_Client.ToLogString(), ex);
                    }
                }

                foreach (var favoritGroupList in xmlContentDoc.Descendants("content").Descendants("grouplist").Select(favoritGroupList => favoritGroupList))
                {
                    try
                    {                      
                        var contactGroupList = new ContactGroupList(favoritGroupList, false, false);                                               

                        foreach (var cGroup in favoritGroupList.Descendants("group").Select(cGroup => cGroup))
                        {                            
                            // Each group is tagged with its group list id, so a membership names
                            // both list and group.
                            var contactGroup = new ContactGroup(cGroup, contactGroupList.ID, false);                            

                            foreach (var item in cGroup.Descendants("item").Select(item => item))
                            {
                                var xAttribute = item.Attribute("id");
                                if (xAttribute == null) continue;

                                string contactId = xAttribute.Value;
                                // GetFavoriteFromCache returns the result of Clone, so the group
                                // is added to that copy and the copy is written back by
                                // UpdateContactInFavoriteCache.
                                ClientContentContact clientCC = this.GetFavoriteFromCache(contactId);

                                // An item id without a contact element gets a placeholder contact
                                // built from the id, which is used as SIP address and, when it is
                                // one, also as presence id.
                                if (clientCC == null)
                                {
                                    //unbekannter user in listen! workaround doppeltes adden über searchresult subset
                                    NetDatabaseContact contact = new NetDatabaseContact {sSIPAddress = contactId};
                                    if (SIPManager.IsSIPAddress(contactId)) contact.sPresenceID = contactId;
                                    contact.CreateContactId();

                                    clientCC = new ClientContentContact(contactId, contact);
                                }
                                if (clientCC != null)
                                {
                                    // A contact in several groups collects one membership per
                                    // item; an id listed twice in the same group gets that group
                                    // twice.
                                    clientCC.groupIDs.Add(contactGroup);
                                    this.UpdateContactInFavoriteCache(clientCC);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one group list is logged, later lists are still read, and
                        // memberships already added stay in the cache.
                        m_Log.Error("Error updating clientContent groupElement in favoriteCache/" + m_Client.ToLogString(), ex);
                    }
                }
            }
        }

        internal List<ClientContentContact> GetClientContacts(Guid userGuid, ClientContactsFindExtendedOptions netDatabaseFindOptions, out ErrorInfo error4User)
        {
            // Returns favourites filtered by the search options, or a stored result when an
            // existing eTag is continued.
            if (!bInitDone) Init();

            var returnValues = new List<ClientContentContact>();

            error4User = null;
            // A newSearch value with an empty eTag is rejected with -2015, whether that value is
            // true or false.
            if (netDatabaseFindOptions.newSearch.HasValue &&
                netDatabaseFindOptions.eTag == Guid.Empty)
            {
                error4User = new ErrorInfo(-6L, -2015L, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                return null;
            }
            // newSearch false with an eTag returns the result stored under it unchanged, or -2016
            // when none is stored; a null newSearch falls through to filtering.
            if (netDatabaseFindOptions.newSearch != null && !netDatabaseFindOptions.newSearch.Value &&
                netDatabaseFindOptions.eTag != Guid.Empty)
            {
                FavoritCacheResult result = (FavoritCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, netDatabaseFindOptions.eTag);
                if (result != null)
                {
                    return result.Contacts;
                }
                error4User = new ErrorInfo(-6L, -2016L, "Der ETag ist ungültig.", E_ERRORSOURCE.ERRSOURCE_WEDGE);
                return null;
            }

            // Filters run on clones, so removing entries never touches the cache.
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (KeyValuePair<string, ClientContentContact> clientCC in m_CachedFavorites)
                {
                    returnValues.Add((ClientContentContact)clientCC.Value.Clone());
                }                
            }

            // Group filter: with only a cluster id, a favourite must belong to some group of that
            // cluster; with a group id as well, to that exact group. Example: cluster A without a
            // group id keeps a favourite in A/g1 and drops one that is only in cluster B.
            if (!string.IsNullOrWhiteSpace(netDatabaseFindOptions.contactGroupClusterId))
            {
                // Gruppenfilter
                var filteredAddresses = new List<string>();
                foreach (var clientCC in returnValues)
                {
                    if (string.IsNullOrWhiteSpace(netDatabaseFindOptions.contactGroupId))
                    {
                        if (!(clientCC.groupIDs.Any(g => g.GroupClusterId == netDatabaseFindOptions.contactGroupClusterId)))
                        {
                            filteredAddresses.Add(clientCC.sStoreID);
                        }
                    }
                    else
                    {
                        if (!(clientCC.groupIDs.Any(g => g.GroupClusterId == netDatabaseFindOptions.contactGroupClusterId &&
                                                    g.GroupId == netDatabaseFindOptions.contactGroupId)))
                        {
                            filteredAddresses.Add(clientCC.sStoreID);
                        }
                    }
                }
                // Removal is by store id, so every entry sharing a dropped store id is removed.
                foreach (var storeID in filteredAddresses)
                {
                    returnValues.RemoveAll(f => f.sStoreID == storeID);
                }
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.storeID))
            {
                // The store id must match exactly, including case.
                returnValues = returnValues.Where(f => f.sStoreID.Equals(netDatabaseFindOptions.storeID)).ToList();
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sLastName))
            {
                // Name, company, postal code or city, and street filters are substring tests made
                // case-insensitive by lowercasing both sides; for example "mei" matches "Meier".
                returnValues = returnValues.Where(f => f.remoteContact.sLastName.ToLower().IndexOf(netDatabaseFindOptions.sLastName.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sFirstName))
            {
                returnValues = returnValues.Where(f => f.remoteContact.sFirstName.ToLower().IndexOf(netDatabaseFindOptions.sFirstName.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sCompanyName))
            {
                returnValues =
                    returnValues.Where(
                        f =>
                        f.remoteContact.sCompany.ToLower().IndexOf(netDatabaseFindOptions.sCompanyName.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sAreaCodeOrCity))
            {
                returnValues =
                    returnValues.Where(
                        f =>
                        f.remoteContact.sBusinessAddressPostalCode.ToLower().IndexOf(netDatabaseFindOptions.sAreaCodeOrCity.ToLower(), StringComparison.Ordinal)
                        >= 0 ||
                        f.remoteContact.sBusinessAddressCity.ToLower().IndexOf(netDatabaseFindOptions.sAreaCodeOrCity.ToLower()) >= 0).ToList();
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sStreetAddress))
            {
                returnValues = returnValues.Where(f => f.remoteContact.sBusinessAddressStreet.ToLower().IndexOf(netDatabaseFindOptions.sStreetAddress.ToLower(), StringComparison.Ordinal) >= 0).ToList();
            }

            if (!string.IsNullOrEmpty(netDatabaseFindOptions.sPhoneNo))
            {
                // Phone filters are case-sensitive substring tests against four numbers, and a hit
                // in any of them keeps the favourite.
                returnValues =
                    returnValues.Where(
                        f =>
                        f.remoteContact.sPhoneBusiness.IndexOf(netDatabaseFindOptions.sPhoneNo, StringComparison.Ordinal) >= 0 ||
                        f.remoteContact.sPhoneBusiness2.IndexOf(netDatabaseFindOptions.sPhoneNo) >= 0 ||
                        f.remoteContact.sPhoneHome.IndexOf(netDatabaseFindOptions.sPhoneNo) >= 0 ||
                        f.remoteContact.sPhoneMobile.IndexOf(netDatabaseFindOptions.sPhoneNo) >= 0).ToList();
            }

            if (netDatabaseFindOptions.ignoreLineContacts)
            {
                // Line contacts are dropped when requested, as judged by IsLineContact.
                returnValues = returnValues.Where(f => !f.remoteContact.IsLineContact()).ToList();
            }

            // An empty result returns null rather than an empty list.
            if (returnValues.Count > 0)
            {
                //alle bisherigen Einträge im Cache löschen
                if (netDatabaseFindOptions.newSearch != null && netDatabaseFindOptions.newSearch.Value && m_cacheManager != null)
                    m_cacheManager.AddOrUpdateCache(userGuid, netDatabaseFindOptions.eTag,
                    new FavoritCacheResult(returnValues, netDatabaseFindOptions), 0);
                return returnValues;
            }
            return null;
        }

        internal void UpdateDynamicRightsInCache(UserDynamicRights right)
        {
            // Replaces the dynamic rights of every cached favourite whose contact id equals
            // right.sContactID, keeping the owner and server-user flag of the old rights.
            if (!bInitDone) Init();
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                // Changing a value's property does not modify the dictionary, so this enumeration
                // stays valid.
                foreach (var clientCC in m_CachedFavorites)
                {
                    if (clientCC.Value.sContactId == right.sContactID)
                    {
                        string ownerId = clientCC.Value.DynamicRights.Owner;
                        bool isServerUser = clientCC.Value.DynamicRights.IsServerUser;
                        clientCC.Value.DynamicRights = new DynamicRights(ownerId, isServerUser,right);
                    }
                }
            }
        }

        public void FavoritenRightsDiff(List<ClientContentContact> oldValues, List<ClientContentContact> newValues, IDynamicRightProvider oldProvider, IDynamicRightProvider newProvider)
        {
            // Appends each cached favourite whose right level differs between oldProvider and
            // newProvider to both lists as two separate clones. The lists are appended to, not
            // cleared, and the difference lies in the providers rather than in the two clones.
            if (!bInitDone) Init();
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                foreach (var clientCC in m_CachedFavorites)
                {
                    E_DYNAMIC_RIGHT_LEVEL oldRight = clientCC.Value.DynamicRights.GetRightLevel(oldProvider);
                    E_DYNAMIC_RIGHT_LEVEL newRight = clientCC.Value.DynamicRights.GetRightLevel(newProvider);
                    if (oldRight != newRight)
                    {
                        oldValues.Add((ClientContentContact)clientCC.Value.Clone());
                        ClientContentContact clone = (ClientContentContact)clientCC.Value.Clone();
                        newValues.Add(clone);
                    }
                }
            }
        }

        public ClientContentContact GetFavorite(string sStoreId)
        {
            // Returns the cached favourite under the lowercased id as a clone, or null when there
            // is none.
            if (!bInitDone) Init();
            return this.GetFavoriteFromCache(sStoreId);
        }

        internal string GetStoreId4Contact(NetDatabaseContact contact)
        {
            // Finds a favourite's store id by trying, in order, all three entry ids, the presence
            // id against the contact's SIP address, the remote SIP address and the remote Id, each
            // compared case-insensitively. Returns an empty string and logs a warning when the
            // contact is null or no favourite matches.
            string retval = "";
            if (null == contact)
            {
                m_Log.Warn("StoreId cannot be received. Contact is null! {0}", m_Client.ToLogString());
                return retval;
            }
            if (!bInitDone) Init();

            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                // Copied to a list so that the four searches run over one fixed set.
                var cachedFavorites = m_CachedFavorites.Values.ToList();
                var favorite = cachedFavorites.FirstOrDefault(
                    i => i.remoteContact != null &&
                         i.remoteContact.sEntryID.Equals(contact.sEntryID, StringComparison.InvariantCultureIgnoreCase) &&
                         i.remoteContact.sEntryIDDB.Equals(contact.sEntryIDDB, StringComparison.InvariantCultureIgnoreCase) &&
                         i.remoteContact.sEntryIDStore.Equals(contact.sEntryIDStore, StringComparison.InvariantCultureIgnoreCase)
                    );
                if (favorite == null)
                {
                    favorite = cachedFavorites.FirstOrDefault(
                        i => !string.IsNullOrWhiteSpace(i.sPresenceId) &&
                             i.sPresenceId.Equals(contact.sSIPAddress, StringComparison.InvariantCultureIgnoreCase)
                    );

                    if (favorite == null)
                    {
                        favorite = cachedFavorites.FirstOrDefault(
                            i => i.remoteContact != null &&
                                 i.remoteContact.sSIPAddress.Equals(contact.sSIPAddress, StringComparison.InvariantCultureIgnoreCase)
                        );
                        if (favorite == null)
                        {
                            favorite = cachedFavorites.FirstOrDefault(
                                i => i.remoteContact != null &&
                                     i.remoteContact.Id.Equals(contact.Id, StringComparison.InvariantCultureIgnoreCase)
                            );
                        }
                    }
                }

                if (null != favorite)
                {
                    retval = favorite.sStoreID;
                }
                else
                {
                    m_Log.Warn("StoreId [{0}/{1}] cannot be received. Contact not in favorite cache! {2}",
                               contact.sEntryIDDB,
                               contact.sEntryID,
                               m_Client.ToLogString());
                }
            }
            return retval;
        }

        internal ClientContentContact GetContact4PresenceId(string contactPresenceId)
        {
            // Looks up a favourite by presence id, then remote SIP address, then remote Id, all
            // case-insensitive; a blank id returns null with a warning.
            if (string.IsNullOrWhiteSpace(contactPresenceId))
            {
                m_Log.Warn("Contact cannot be received. presenceId is null! {0}", m_Client.ToLogString());
                return null;
            }
            if (!bInitDone) Init();

            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                var cachedFavorites = m_CachedFavorites.Values.ToList();

                var favorite = cachedFavorites.FirstOrDefault(
                    i => !string.IsNullOrWhiteSpace(i.sPresenceId) &&
                         i.sPresenceId.Equals(contactPresenceId, StringComparison.InvariantCultureIgnoreCase)
                    );

                if (favorite == null)
                {
                    favorite = cachedFavorites.FirstOrDefault(
                        i => i.remoteContact != null &&
                             i.remoteContact.sSIPAddress.Equals(contactPresenceId, StringComparison.InvariantCultureIgnoreCase)
                    );
                    if (favorite == null)
                    {
                        favorite = cachedFavorites.FirstOrDefault(
                            i => i.remoteContact != null &&
                                 i.remoteContact.Id.Equals(contactPresenceId, StringComparison.InvariantCultureIgnoreCase)
                            );
                    }
                }

                if (favorite == null)
                {
                    m_Log.Warn("Contact for presenceId [{0}] cannot be received. Contact not in favorite cache! {1}",
                               contactPresenceId,
                               m_Client.ToLogString());
                }
                // Unlike GetFavorite, this returns the cached object itself, not a clone.
                return favorite;
            }
        }

        /// <summary>
        /// liefert contactElement anhand des Primärschlüssels aus der AsnContactDataBase
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        /// <param name="contact"></param>-
        /// <returns></returns>
        private XElement GetContactElement(XDocument xmlContentDoc, NetDatabaseContact contact)
        {
            // First contact whose EntryIDStore, EntryID and EntryIDDB child elements all equal the
            // contact's values, compared case-sensitively.
            var xmlContactDataElements = xmlContentDoc.Descendants("content")
                .Descendants("contactlist")
                .Descendants("contactdata")
                .Descendants("contact")
                .Select(xmlcontact => new { xmlcontact, elementEntryIdStore = xmlcontact.Element("EntryIDStore") })
                .Select(a => new { a, elementEntryId = a.xmlcontact.Element("EntryID") })
                .Select(a => new { a, elementEntryIdDb = a.a.xmlcontact.Element("EntryIDDB") })
                .Where(a => a.a.a.elementEntryIdStore != null && a.a.a.elementEntryIdStore.Value == contact.sEntryIDStore &&
                            a.a.elementEntryId != null && a.a.elementEntryId.Value == contact.sEntryID &&
                            a.elementEntryIdDb != null && a.elementEntryIdDb.Value == contact.sEntryIDDB)
                .Select(a => a.a.a.xmlcontact)
                .FirstOrDefault();

            // Without a SIP address there is no fallback, and the entry id match, possibly null,
            // is returned.
            if (string.IsNullOrWhiteSpace(contact.sSIPAddress))
                return xmlContactDataElements;

            if (xmlContactDataElements == null)
            {
                // Fallback: the first contact whose non-blank SIPAddress child equals the
                // contact's SIP address exactly.
                xmlContactDataElements = xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata")
                .Descendants("contact")
                .Select(xmlcontact => new { xmlcontact, elementSIPAddress = xmlcontact.Element("SIPAddress") })
                .Where(a => a.elementSIPAddress != null &&
                    !string.IsNullOrWhiteSpace(a.elementSIPAddress.Value) &&
                            a.elementSIPAddress.Value == contact.sSIPAddress)
                .Select(a => a.xmlcontact).FirstOrDefault();
            }
            return xmlContactDataElements;
        }

        /// <summary>
        /// liefert contactElement anhand des Primärschlüssels aus der AsnContactDataBase
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        /// <param name="contactId"></param>-
        /// <returns></returns>
        private XElement GetContactElement(XDocument xmlContentDoc, string contactId)
        {
            // Matches the id attribute exactly, including case; RemoveContactsWithoutGroup uses
            // this to find the element of an unreferenced id.
            var xmlContactDataElements = xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact")
                .Select(xmlcontact => new { xmlcontact, attrId = xmlcontact.Attribute("id") })
                .Where(a => a.attrId != null && a.attrId.Value == contactId).Select(a => a.xmlcontact).FirstOrDefault();

            return xmlContactDataElements;
        }

        /// <summary>
        /// liefert den Favorit anhand des Id zurück
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        /// <param name="contactGroupListId"></param>
        /// <returns></returns>
        private XElement GetGroupListElement(XDocument xmlContentDoc, string contactGroupListId)
        {
            // First grouplist below content with this id, or null; CheckXmlData,
            // GetGroupListElements and GetGroupElement all rely on this lookup.
            var xmlgroups = xmlContentDoc.Descendants("content").Descendants("grouplist")
                .Select(contactGroup => new { contactGroup, groupListId = contactGroup.Attribute("id") })
                .Where(a => a.groupListId != null && a.groupListId.Value == contactGroupListId)
                .Select(a => a.contactGroup)
                .FirstOrDefault();

            return xmlgroups;
        }

        /// <summary>
        /// liefert die List<Favorites=GroupElements> aus auserhalb der GroupList
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        /// <param name="contactGroupListId"></param>
        /// <returns></returns>
        private List<XElement> GetGroupListElements(XDocument xmlContentDoc, string contactGroupListId)
        {
            // Returns all group descendants of that list, or null, not an empty list, when the
            // list is missing.
            XElement xmlGroupElements4List = GetGroupListElement(xmlContentDoc, contactGroupListId);
            if (xmlGroupElements4List == null) return null;
            return xmlGroupElements4List.Descendants("group").ToList();
        }

        /// <summary>
        /// liefert die Gruppe anhand des Primärschlüssels zurück
        /// </summary>
        /// <param name="xmlContentDoc"></param>
        /// <param name="contactGroupListId"></param>
        /// <param name="contactGroupId"></param>
        /// <returns></returns>
        private XElement GetGroupElement(XDocument xmlContentDoc, string contactGroupListId, string contactGroupId)
        {
            // Only groups inside the named list are searched, unlike GetItemInGroup's fallback
            // across all lists.
            XElement xmlGroupElements4List = GetGroupListElement(xmlContentDoc, contactGroupListId);
            if (xmlGroupElements4List == null) return null;
            var xmlgroups = xmlGroupElements4List.Descendants("group")
                .Select(item => new { item, groupId = item.Attribute("id") })
                .Where(a => a.groupId != null && a.groupId.Value == contactGroupId)
                .Select(a => a.item)
                .FirstOrDefault();

            return xmlgroups;
        }

        private void RemoveContactsWithoutGroup(XDocument xmlContentDoc)
        {
            // get all contacts
            var xmlContactDataElements = xmlContentDoc.Descendants("content").Descendants("contactlist").Descendants("contactdata").Descendants("contact")
                                          .Select(contact => contact).ToList();
            // When the document has no contacts or no group elements at all, nothing is removed.
            if (xmlContactDataElements.Count <= 0) 
                return;
            // get all groups
            var xmlgroups = xmlContentDoc.Descendants("content").Descendants("grouplist").Descendants("group")
                                        .Select(item => item).ToList();
            if (xmlgroups.Count <= 0)
                return;

            // get contactIDs from contactdata table
            var contactIDs = new List<string>();
            foreach (var contactElement in xmlContactDataElements)
            {
                var xAttrId = contactElement.Attribute("id");
                if (xAttrId != null && !contactIDs.Contains(xAttrId.Value))
                    contactIDs.Add(xAttrId.Value);
            }

            // get contactIDs from groups
            var contactIDsInGroups = new List<string>();
            foreach (var groupElement in xmlgroups)
            {
                foreach (var itemElement in groupElement.Descendants("item").ToList())
                {
                    var xAttrId = itemElement.Attribute("id");
                    if (xAttrId != null && !contactIDsInGroups.Contains(xAttrId.Value))
                        contactIDsInGroups.Add(xAttrId.Value);
                }
            }

            // get contactIDs in contactdata which are not in any group
            foreach (var item in contactIDs.Where(item => !contactIDsInGroups.Contains(item)).ToList())
            {
                // Example: contacts with ids a, b and c and group items referencing a and c: only
                // b is removed.
                var xmlContactDataElement = GetContactElement(xmlContentDoc, item);
                if (xmlContactDataElement != null)
                {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("Remove contactitem {0}", item);
                    xmlContactDataElement.Remove();
                }
            }
        }

        /// <summary>
        /// Speichert den XmlContent auf den Server
        /// </summary>
        /// <param name="contentModified"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        private bool SetClientXmlContent(bool contentModified, out ErrorInfo error4User)
        {
            // Unmodified content counts as success without a server call, which is why edit
            // methods that find nothing to change still return true.
            if (!contentModified)
            {
                m_Log.Info("ClientXmlContent for user [{0}] not updated - content was not modified", m_Client.ToLogString());
                error4User = null;
                return true;
            }
            // Saves m_XmlContent, the document the edit methods changed through GetXmlContent.
            var result = SetClientXmlContent(m_XmlContent, out error4User);
            // After a successful save the whole content is reloaded from the server and
            // UpdateClientContent is raised, as for a server notification; this runs inside the
            // caller's lock, which works because the lock is reentrant.
            if (result)
                this.PerformMyUpdateClientContentAction(null);

            return result;
        }

        private string AddContactToFavoriteCache(ClientContentContact clientContent)
        {
            // Returns null for null input, the lowercased key when the entry was added, or an
            // empty string when that key was already taken, in which case the existing entry
            // stays.
            if (clientContent == null) return null;

            string contactId = clientContent.sContactId.ToLower();

            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                if (!m_CachedFavorites.ContainsKey(contactId))
                {
                    m_CachedFavorites.Add(contactId, clientContent);                    
                }
                else
                {
                    contactId = string.Empty;
                }
            }
            return contactId;
        }

        private string UpdateContactInFavoriteCache(ClientContentContact clientContent)
        {
            // Inserts or replaces under the lowercased contact id and returns that key; unlike
            // AddContactToFavoriteCache, the new object wins.
            if (clientContent == null) return null;

            string contactId = clientContent.sContactId.ToLower();
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                if (m_CachedFavorites.ContainsKey(contactId))
                {
                    m_CachedFavorites[contactId] = clientContent;
                }
                else
                {
                    m_CachedFavorites.Add(contactId, clientContent);                    
                }
            }
            return contactId;
        }

        private ClientContentContact GetFavoriteFromCache(string sContactId)
        {
            ClientContentContact favorit = null;

            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                // Lowercased like the stored keys, so lookups ignore case; the result is a clone
                // of the entry, or null.
                string contactId = sContactId.ToLower();
                if (m_CachedFavorites.ContainsKey(contactId))
                {
                   favorit = m_CachedFavorites[contactId].Clone() as ClientContentContact;
                }
            }
            return favorit;
        }

        private bool RemoveContactFromFavoriteCache(string sContactId)
        {
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                // Returns true only when an entry under the lowercased id existed and was removed.
                string contactId = sContactId.ToLower();
                if (m_CachedFavorites.ContainsKey(contactId))
                {
                    return m_CachedFavorites.Remove(contactId);
                }

                return false;
            }
        }

        /// <summary>
        /// After this, m_CachedFavorites is empty until Init fills it again. The dictionary itself
        /// stays, so other threads can still lock its SyncRoot.
        /// </summary>
        private void CleanFavoriteCache()
        {
            lock (((ICollection)m_CachedFavorites).SyncRoot)
            {
                this.m_CachedFavorites.Clear();
                // Once the document is null, the next GetXmlContent returns null unless
                // m_reloadXML is set, as PerformMyUpdateClientContentAction does before calling
                // this.
                this.m_XmlContent = null;
            }
            if (m_Log.IsDebugEnabled) m_Log.Debug("FavoriteCache geleert und zurückgesetzt.");
        }

		#endregion
    }
}
