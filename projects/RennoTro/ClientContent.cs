/*
 * Wraps the content controller reached through m_User._Client._ClientContentController for a
 * single user: contact, group and group-list calls are forwarded to it. When a call fails, the
 * controller's ErrorInfo is stored in m_User.LastError, and the method returns false or null.
 * Favorites are read from the group cluster "100", and MergeFavoritesWithContact copies live state
 * from opened contacts onto them. Controller update events are re-raised as this class's own
 * UpdateClientContent event. After construction, GetEvents must run before updates are delivered,
 * and CleanUp detaches the handler again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RennoTro.EventingArgs;
using NLog;
using RennoTro.Model;


namespace RennoTro
{
    public class ClientContent
    {
        /// <summary>
        /// Static logger shared by every instance; it records the favorites lookups and exceptions
        /// thrown by event subscribers.
        /// </summary>
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set once by the constructor; supplies the controller, the user Id used in queries and
        /// the LastError slot that receives failures.
        /// </summary>
        private User m_User;

        /// <summary>
        /// Each call adds another handler, so calling it twice makes every controller update raise
        /// UpdateClientContent twice.
        /// </summary>
        public void GetEvents()
        {
            m_User._Client._ClientContentController.UpdateClientContent += UpdateClientContentControllerEvent;
        }

        /// <summary>
        /// Removes one handler added by GetEvents; to detach fully, each earlier GetEvents call
        /// needs a matching CleanUp.
        /// </summary>
        internal void CleanUp()
        {
            m_User._Client._ClientContentController.UpdateClientContent -= UpdateClientContentControllerEvent;
        }

        /// <summary>
        /// Passes the controller's argument on unchanged; subscribers see this instance as the
        /// sender, not the controller.
        /// </summary>
        private void UpdateClientContentControllerEvent(object o, MyUpdateClientContentArgument e)
        {
            OnUpdateClientContentEvent(e);
        }

        
        /// <summary>
        /// Only stores the user; no events arrive until GetEvents is called.
        /// </summary>
        internal ClientContent(User user)
        {
            m_User = user;
        }

        /// <summary>
        /// ModifyContact
        /// </summary>
        public bool ModifyContact(NetDatabaseContact contact)
        {
            // On success LastError is left as it was, so an error from an earlier call stays
            // visible.
            ErrorInfo lErr = null;

            if (!m_User._Client._ClientContentController.ModifyContact(contact, out lErr))
            {
                m_User.LastError = lErr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The error is recorded when the result is null or the controller reported an error, and
        /// the result is returned in both cases. A non-null contact can therefore come back with
        /// LastError set.
        /// </summary>
        public ClientContentContact AddContact(ContactGroup contactGroup, NetDatabaseContact contact)
        {
            ErrorInfo lErr             = null;
            ClientContentContact newContact = m_User._Client._ClientContentController.AddContact( contact, contactGroup, out lErr);
            
            if (newContact == null || lErr != null)
            {
                m_User.LastError = lErr;
            }
            
            return newContact;
        }

        /// <summary>
        /// Same rule as AddContact, applied to the whole batch: one error slot covers every contact
        /// in the list.
        /// </summary>
        public List<ClientContentContact> AddContacts(ContactGroup contactGroup, List<NetDatabaseContact> contacts)
        {
            ErrorInfo lErr = null;
            List<ClientContentContact> newContacts = m_User._Client._ClientContentController.AddContacts(contacts, contactGroup, out lErr);
 
            if (newContacts == null || lErr != null)
            {
                m_User.LastError = lErr;
            }

            return newContacts;
        }


        /// <summary>
        /// AddGroup
        /// </summary>
        public bool AddGroup(ContactGroupList groupList, ref ContactGroup contactGroup)
        {
            ErrorInfo lErr = null;

            // contactGroup is passed by ref, so the controller can replace the caller's group
            // reference.
            if (!m_User._Client._ClientContentController.AddGroup(groupList, ref contactGroup, out lErr))
            {
                m_User.LastError = lErr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// RemoveGroup
        /// </summary>
        public bool RemoveGroup(ContactGroupList contactGroupList, ContactGroup contactGroup)
        {
            ErrorInfo lErr = null;

            if (!m_User._Client._ClientContentController.RemoveGroup(contactGroupList, contactGroup, out lErr))
            {
                m_User.LastError = lErr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// ModifyGroup
        /// </summary>
        public bool ModifyGroup(ContactGroupList contactGroupList, ContactGroup contactGroup)
        {
            ErrorInfo lErr = null;

            if (!m_User._Client._ClientContentController.ModifyGroup(contactGroupList, contactGroup, out lErr))
            {
                m_User.LastError = lErr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// RemoveContact
        /// </summary>
        public bool RemoveContact(List<ContactGroup> contactGroups, ClientContentContact contact)
        {
            ErrorInfo lErr = null;

            // This overload removes the contact from several groups in one controller call; the
            // one below takes a single group.
            if (!m_User._Client._ClientContentController.RemoveContact(contact, contactGroups, out lErr))
            {
                m_User.LastError = lErr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// RemoveContact
        /// </summary>
        public bool RemoveContact(ContactGroup contactGroup, ClientContentContact contact)
        {
            ErrorInfo lErr = null;

            if (!m_User._Client._ClientContentController.RemoveContact(contact, contactGroup, out lErr))
            {
                m_User.LastError = lErr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// GetGroups
        /// </summary>
        public List<ContactGroup> GetGroups()
        {
            ErrorInfo lErr = null;
            List<ContactGroup> contactGroupList;

            // A null list means failure and sets LastError; an empty list counts as success and
            // leaves LastError untouched.
            contactGroupList = m_User._Client._ClientContentController.GetGroups(out lErr);
            if (contactGroupList == null)
            {
                m_User.LastError = lErr;
            }
            return contactGroupList;
        }

        /// <summary>
        /// GetGroupLists
        /// </summary>
        public List<ContactGroupList> GetGroupLists()
        {
            ErrorInfo lErr;
            List<ContactGroupList> contactGroupList;

            // Unlike GetGroups, lErr is not pre-initialised here, because an out argument is
            // always assigned by the callee.
            contactGroupList = m_User._Client._ClientContentController.GetGroupList(out lErr);
            if (contactGroupList == null)
            {
                m_User.LastError = lErr;
            }
            return contactGroupList;
        }

        /// <summary>
        /// GetGroups
        /// </summary>
        public List<ContactGroup> GetGroups(ContactGroupList groupList)
        {
            ErrorInfo lErr;
            List<ContactGroup> contactGroupList;

            contactGroupList = m_User._Client._ClientContentController.GetGroups(groupList, out lErr);
            if (contactGroupList == null)
            {
                m_User.LastError = lErr;
            }
            return contactGroupList;
        }

        /// <summary>
        /// GetClientContacts
        /// </summary>
        public List<ClientContentContact> GetClientContacts(ClientContactsFindExtendedOptions netDatabaseFindOptions)
        {
            ErrorInfo lErr;
            List<ClientContentContact> contactList;

            // Results are scoped to this user's Id together with the caller's find options.
            contactList = m_User._Client._ClientContentController.GetClientContacts(m_User.Id, netDatabaseFindOptions, out lErr);
            if (contactList == null)
            {
                m_User.LastError = lErr;
            }
            return contactList;
        }


        /// <summary>
        /// Forwards the result directly; a false return does not set LastError here.
        /// </summary>
        public bool CloneCacheDatas(Guid ToUserGuid, Guid FromUserGuid, Guid eTag)
        {
            return m_User._Client._ClientContentController.CloneCacheDatas(ToUserGuid, FromUserGuid, eTag);
        }

        /// <summary>
        /// Synchronize SearchResults for favorite contacts (Is intented to get the persence details for favorites)
        /// </summary>
        public List<ClientContentContact> SyncFavortiesSearchResultWithContact(ClientContactsFindExtendedOptions clientContactsFindoptions, List<Contact> contacts)
        {
            // Changes the caller's options object, so after this call its contactGroupId stays
            // null.
            clientContactsFindoptions.contactGroupId = null;

            // The group lists only serve as a precondition. When they are null, GetGroupLists has
            // already stored the error in LastError, and this method logs and returns null.
            var groupLists = GetGroupLists();
            if (groupLists != null)
            {
                ErrorInfo lErr;
                // The controller's list is returned as it comes, null included.
                return m_User._Client._ClientContentController.SyncFavortiesSearchResultWithContact(m_User.Id, clientContactsFindoptions, contacts, out lErr);
            }
            else
            {
                m_Log.Error("Can´t find the default building grouplist for Favorit of user [{0}]!", m_User.sContactId);
                return null;
            }
        }

        /// <summary>
        /// Updates favoritesList in place and returns the same list. Each opened contact is matched
        /// to the first favorite whose sPresenceId equals its sContactId. For example, with
        /// favorites A and B and opened contacts A and C, only A is updated; B is left unchanged
        /// and C is ignored.
        /// </summary>
        public List<ClientContentContact> MergeFavoritesWithContact(List<ClientContentContact> favoritesList, List<Contact> openedContacts)
        {
            foreach (Contact openedContactItem in openedContacts)
            {
                var favItem = favoritesList.FirstOrDefault(f => f.sPresenceId == openedContactItem.sContactId);
                if (favItem != null)
                {
                    favItem.seqPhoneLines = openedContactItem.seqPhoneLines;
                    favItem.actualAppointments = openedContactItem.actualAppointments;
                    favItem.nextAppointments = openedContactItem.nextAppointments;
                    favItem.customNote = openedContactItem.customNote;

                    favItem.absentState = openedContactItem.absentState;
                    favItem.lPresenceState = openedContactItem.lPresenceState;
                    favItem.lContactFeatureSet = openedContactItem.lContactFeatureSet;
                    favItem.lMonitorAccessRights = openedContactItem.lMonitorAccessRights;
                    
                    // The remote contact is updated only when the opened contact has one. The next
                    // check clears this flag when both sides have a remote contact with the same
                    // presence id but IsSameContact reports them as different, so the favorite
                    // keeps its own record.
                    bool bUpdateRemoteContact = openedContactItem.remoteContact != null;
                    if ((favItem.remoteContact != null) && (openedContactItem.remoteContact != null))
                    {
                        bool bIsSameRemoteContact = favItem.remoteContact.IsSameContact(openedContactItem.remoteContact);
                        bool bIsSamePresenceId = favItem.remoteContact.IsSamePresenceId(openedContactItem.remoteContact);
                        if (!bIsSameRemoteContact && bIsSamePresenceId)
                        {
                            bUpdateRemoteContact = false;
                        }
                    }

                    if (bUpdateRemoteContact && openedContactItem.remoteContact != null)
                    {
                        if (favItem.remoteContact != null)
                        {
                            // When a remote contact already exists it is updated in place, so
                            // existing references to it see the new data.
                            favItem.remoteContact.UpdateNetDatabaseContact(openedContactItem.remoteContact);
                        }
                        else
                        {
                            // A favorite without a remote contact receives the result of Clone
                            // cast to NetDatabaseContact, not the opened contact's reference
                            // itself.
                            favItem.remoteContact = (NetDatabaseContact)openedContactItem.remoteContact.Clone();
                        }
                    }
                }
            } //End of foreach
            return favoritesList;
        }

        /// <summary>
        /// Returns null in two cases: when no group list has ID "100", where only a log entry is
        /// written and LastError is untouched, and when the query fails, where LastError is set.
        /// </summary>
        public List<ClientContentContact> GetFavorites(ClientContactsFindExtendedOptions clientContactsFindoptions)
        {
            List<ClientContentContact> contactList = null;
            clientContactsFindoptions.contactGroupId = null;
            
            List<ContactGroupList> groupLists = GetGroupLists();
            if (groupLists != null && groupLists.Any(g => g.ID == "100"))
            {
                // The single-group filter is cleared before the cluster id "100" is set, so only
                // the cluster id is given to the query.
                clientContactsFindoptions.contactGroupId        = null;
                clientContactsFindoptions.contactGroupClusterId = "100";

                ErrorInfo lErr;
                contactList = m_User._Client._ClientContentController.GetClientContacts(m_User.Id, clientContactsFindoptions, out lErr);
                if(contactList == null)
                {
                    m_User.LastError = lErr;
                    // A null list is logged at Info level, because the user may simply have no
                    // favorites.
                    m_Log.Info("NetDatabaseContactList is null - user has no favorites?: {0}", m_User.LastError);
                }
            }
            else
            {
                m_Log.Error("Can´t find the default building contactgrouplist for favorites of user [{0}]!", m_User.sContactId);
            }

            return contactList;
        }
        
        /// <summary>
        /// GetImageData
        /// </summary>
        public byte[] GetImageData(string contactid)
        {
            // Pure pass-through: no LastError is recorded, and the controller's return value goes
            // straight back to the caller.
            return m_User._Client._ClientContentController.GetImageData(contactid);
        }

        /// <summary>
        /// GetStoreID4Favorit
        /// </summary>
        public string GetStoreID4Favorit(NetDatabaseContact  contact)
        {
            return m_User._Client._ClientContentController.GetStoreId4Contact(contact);
        }

        /// <summary>
        /// GetContact4PresenceId
        /// </summary>
        public ClientContentContact GetContact4PresenceId(string contactPresenceId)
        {

            return m_User._Client._ClientContentController.GetContact4PresenceId(contactPresenceId);
        }


        #region Events

        /// <summary>
        /// Internal event that carries the controller's updates on to code in this assembly.
        /// </summary>
        internal event UpdateClientContentEvent UpdateClientContent;

        private void OnUpdateClientContentEvent(MyUpdateClientContentArgument e)
        {
            try
            {
                // The handler is copied to a local first, so an unsubscribe between the null check
                // and the call cannot leave a null delegate to invoke.
                UpdateClientContentEvent handler = UpdateClientContent;
                if (handler != null) handler(this, e);
            }
            catch (Exception ex)
            {
                // Subscriber exceptions are logged and swallowed, so they never propagate back
                // into the controller that raised the update.
                m_Log.Error("Exception within OnUpdateClientContentEvent: {0} at {1}", ex.Message, ex.StackTrace);
            }
        }

        #endregion Events

    }
}
