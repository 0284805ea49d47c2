/*
 * Keeps an in-memory copy of the owner's dynamic rights in three layers (global, group and
 * individual) and combines them into the rights that apply to each contact. The copy is updated
 * from server push events and from a full reload. Each event handler snapshots the data with Clone
 * before and after its update and compares the two for every opened contact. When something
 * changed, it optionally records a store event and raises DynamicRightChangesEvent with the
 * changed contacts. The shared data object is read and replaced only under _syncroot, and events
 * are raised only after that lock is released.
 */
using BradaZa;

using System.Collections.Generic;
using System;
using System.Linq;
using IxmeRen;
using System.ComponentModel;

using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro.Controller
{
    /// <summary>
    /// Signature of DynamicRightChangesEvent; source is the controller and eventArgs lists the
    /// opened contacts whose rights changed.
    /// </summary>
    public delegate void DynamicRightsControllerEvent(object source, ContactChangeArgs eventArgs);

    /// <summary>
    /// Subscribes to the connection's three rights-changed notifications in its constructor and
    /// unsubscribes in CleanUp, so CleanUp must run before the instance is dropped or the handlers
    /// keep firing.
    /// </summary>
    internal class DynamicRightsController : ControllerBase, IDynamicRightProvider
    {

        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        private string m_sOwnerContactId = string.Empty;
        /// <summary>
        /// Fixed in the constructor from the client's own contact id; every group and individual
        /// lookup in the effective-rights methods is keyed by this value.
        /// </summary>
        internal string _sOwnerContactId { get { return m_sOwnerContactId; } private set { m_sOwnerContactId = value; } }

        /// <summary>
        /// Replaced only through the locked setter, while readers take the same lock; the handlers
        /// clone it so they can compare old and new state.
        /// </summary>
        private volatile DynamicRightProviderDatas m_userDynamicRightsData = null;
        internal DynamicRightProviderDatas _DynamicUserRightsData
        {
            get { lock (_syncroot) { return m_userDynamicRightsData; } }
            private set { lock (_syncroot) { m_userDynamicRightsData = value; } }
        }

        /// <summary>
        /// Raised outside _syncroot by OnDynamicRightsChanges, one handler at a time, so one
        /// failing handler does not stop the others.
        /// </summary>
        public event DynamicRightsControllerEvent DynamicRightChangesEvent;


        internal DynamicRightsController(Client client)
            : base(client)
        {
            _sOwnerContactId = this._sMyContactId4Client;
            // Starts with an empty data set for the owner; it stays empty until a push event or
            // ReloadDynamicRightsFromServer fills it.
            _DynamicUserRightsData = new DynamicRightProviderDatas(_sOwnerContactId);

            // Subscribing here means notifications can arrive as soon as construction ends;
            // calling GetEvents again would attach every handler a second time.
            GetEvents();
        }

        /// <summary>
        /// Attaches the three protocol notifications to the handlers below, all of which run on the
        /// protocol's calling thread.
        /// </summary>
        internal void GetEvents()
        {
            lock (_syncroot)
            {
                m_Connection.protocol.SettingsDynamicRightsChanged += new ENetROSEInterfaceROSE.asnSettingsDynamicRightsChanged(protocol_SettingsDynamicRightsChanged);
                m_Connection.protocol.SettingsDynamicGroupRightsChanged += new ENetROSEInterfaceROSE.asnSettingsDynamicGroupRightsChanged(protocol_SettingsDynamicGroupRightsChanged);
                m_Connection.protocol.SettingsGlobalDynamicRightsChanged += new ENetROSEInterfaceROSE.asnSettingsGlobalDynamicRightsChanged(protocol_SettingsGlobalDynamicRightsChanged);
            }
        }


        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                // Removal with a new delegate instance works because delegate equality compares
                // target and method, not the instance.
                m_Connection.protocol.SettingsDynamicRightsChanged -= new ENetROSEInterfaceROSE.asnSettingsDynamicRightsChanged(protocol_SettingsDynamicRightsChanged);
                m_Connection.protocol.SettingsDynamicGroupRightsChanged -= new ENetROSEInterfaceROSE.asnSettingsDynamicGroupRightsChanged(protocol_SettingsDynamicGroupRightsChanged);
                m_Connection.protocol.SettingsGlobalDynamicRightsChanged -= new ENetROSEInterfaceROSE.asnSettingsGlobalDynamicRightsChanged(protocol_SettingsGlobalDynamicRightsChanged);

                // Base cleanup runs last, after the protocol notifications are detached.
                base.CleanUp();
            }
        }


        /// <summary>
        /// Handles a pushed change of the global rights layer, which can affect every opened
        /// contact, so the whole opened list is compared through DynamicRightsHasChanged.
        /// </summary>
        private void protocol_SettingsGlobalDynamicRightsChanged(object sender, AsnSettingsGlobalDynamicRightsChangedArgument argument)
        {
            ContactChangeArgs changeArgs = null;
            lock (_syncroot)
            {
                // The snapshot is taken before the update so the comparison below can see the
                // prior state; without Clone both variables would refer to the same object, which
                // ReplaceGlobalRights changes.
                DynamicRightProviderDatas currentRightsData = (DynamicRightProviderDatas)this._DynamicUserRightsData.Clone();

                UserDynamicRights globalDynamicRights = new UserDynamicRights(argument.globalDynamicRights);

                this.ReplaceGlobalRights(globalDynamicRights);

                // A second clone freezes the updated state, so the stored event keeps it even if
                // later updates change the live data.
                DynamicRightProviderDatas newRightsData = (DynamicRightProviderDatas)this._DynamicUserRightsData.Clone();

                List<ClientContentContact> oldContacts = new List<ClientContentContact>();
                List<ClientContentContact> newContacts = new List<ClientContentContact>();

                // True only if at least one opened contact ends up with different effective rights
                // or a different minimum level; otherwise nothing is stored or raised.
                if (this.DynamicRightsHasChanged(ref oldContacts, currentRightsData, ref newContacts, newRightsData))
                {
                    // When event storing is enabled on the client, the old and new contact lists
                    // and both snapshots are handed to m_Client.AddEvent before the live event is
                    // raised.
                    if (m_Client._bStoreEvents)
                    {
                        ContactChangeArgs4Store args4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, oldContacts, newContacts, currentRightsData, newRightsData);
                        m_Client.AddEvent(null, args4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                    }
                    // Only the new contact values go to live subscribers; the old values appear
                    // only in the stored event.
                    changeArgs = new ContactChangeArgs(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, newContacts);
                }
            }
            // Raising after the lock is released keeps a handler, including a blocking Invoke onto
            // a UI thread, from running while _syncroot is held.
            if (changeArgs != null)
            {
                OnDynamicRightsChanges(changeArgs);
            }
        }

        /// <summary>
        /// Handles a pushed replacement of the group rights list; it uses the same snapshot,
        /// compare and raise sequence as the global handler.
        /// </summary>
        private void protocol_SettingsDynamicGroupRightsChanged(object sender, AsnSettingsDynamicGroupRightsChangedArgument argument)
        {
            ContactChangeArgs changeArgs = null;
            lock (_syncroot)
            {
                // A missing list or missing elements leaves the stored rights untouched and raises
                // nothing; an empty but present list clears the group layer.
                if (argument.seqDynamicRightsList == null) { return; }
                if (argument.seqDynamicRightsList.elements == null) { return; }

                DynamicRightProviderDatas currentRightsData = (DynamicRightProviderDatas)this._DynamicUserRightsData.Clone();

                List<UserDynamicRights> dynamicGroupRights = new List<UserDynamicRights>();

                foreach (AsnUserDynamicRights dynamicRight in argument.seqDynamicRightsList.elements)
                {
                    UserDynamicRights dynamicUserRight = new UserDynamicRights(dynamicRight);
                    dynamicGroupRights.Add(dynamicUserRight);
                }


                // The owner id comes from the message; effective-rights lookups, however, read the
                // group list stored under _sOwnerContactId.
                string ownerContactId = Common.Asn1ToString(argument.u8sContactID);

                // The whole group list for this owner is replaced rather than merged, so entries
                // absent from the message are dropped.
                this.ReplaceGroupRights(ownerContactId, dynamicGroupRights);

                DynamicRightProviderDatas newRightsData = (DynamicRightProviderDatas)this._DynamicUserRightsData.Clone();

                List<ClientContentContact> oldContacts = new List<ClientContentContact>();
                List<ClientContentContact> newContacts = new List<ClientContentContact>();

                if (this.DynamicRightsHasChanged(ref oldContacts, currentRightsData, ref newContacts, newRightsData))
                {
                    if (m_Client._bStoreEvents)
                    {
                        ContactChangeArgs4Store args4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, oldContacts, newContacts, currentRightsData, newRightsData);
                        m_Client.AddEvent(null, args4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                    }
                    changeArgs = new ContactChangeArgs(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, newContacts);
                }
            }
            if (changeArgs != null)
            {
                OnDynamicRightsChanges(changeArgs);
            }
        }

        /// <summary>
        /// Handles a pushed replacement of individual rights. Unlike the other handlers, it builds
        /// the change lists entry by entry, using only received entries whose contacts are
        /// currently opened.
        /// </summary>
        private void protocol_SettingsDynamicRightsChanged(object sender, AsnSettingsDynamicRightsChangedArgument argument)
        {
            ContactChangeArgs changeArgs = null;
            lock (_syncroot)
            {
                // With a missing list or missing elements, neither the individual rights nor the
                // content cache are updated.
                if (argument.seqDynamicRightsList == null) { return; }
                if (argument.seqDynamicRightsList.elements == null) { return; }

                bool changesHappend = false;

                List<UserDynamicRights> newUserRights = new List<UserDynamicRights>();
                List<UserDynamicRights> newIndividualRights = new List<UserDynamicRights>();

                // Snapshot of the data before ReplaceIndividualRights, used both for the old
                // effective values and for the stored event.
                DynamicRightProviderDatas currentRightsData = (DynamicRightProviderDatas)this._DynamicUserRightsData.Clone();
                string ownerContactId = Common.Asn1ToString(argument.u8sContactID);

                List<ClientContentContact> oldContacts = new List<ClientContentContact>();
                List<ClientContentContact> newContacts = new List<ClientContentContact>();

                // Individual rights are collected for every received entry; change lists are
                // only built for contacts that are currently opened.
                foreach (AsnUserDynamicRights dynamicRight in argument.seqDynamicRightsList.elements)
                {
                    string oId = Common.Asn1ToString(dynamicRight.u8sObjectID);
                    UserDynamicRights newDynRight = new UserDynamicRights(dynamicRight);
                    newIndividualRights.Add(newDynRight);

                    // Contacts that are not opened are skipped for change reporting, but their
                    // entries still reach ReplaceIndividualRights and the cache update below.
                    Contact contactObj = m_Client._ContactController.GetOpenedContact(oId);
                    if (contactObj != null)
                    {
                        // get the old values
                        UserDynamicRights oldDynRight = this.GetEffectivUserRights(oId, currentRightsData, null);

                        // Compares the received entry with the old effective value for the
                        // contact, which combines global, group and individual rights from the
                        // snapshot.
                        if (!newDynRight.Equals(oldDynRight))
                        {
                            bool isUcserverContact = contactObj.remoteContact.IsUCServerContact();
                            // new values != old values --> add old contact to the change list
                            ClientContentContact oldContact = new ClientContentContact(contactObj);
                            // Both copies take the store id from remoteContact, so the old and new
                            // entries refer to the same stored contact.
                            oldContact.SetNewStoreId(contactObj.remoteContact);
                            oldContact.DynamicRights = new DynamicRights(ownerContactId, isUcserverContact, oldDynRight);
                            oldContacts.Add(oldContact);

                            ClientContentContact newContact = new ClientContentContact(contactObj);
                            newContact.SetNewStoreId(contactObj.remoteContact);
                            newContact.DynamicRights = new DynamicRights(ownerContactId, isUcserverContact, newDynRight);
                            newContacts.Add(newContact);


                            newUserRights.Add(newDynRight);
                            changesHappend = true;
                        }
                    }
                }

                // replace the individual rights
                this.ReplaceIndividualRights(ownerContactId, newIndividualRights);

                // Every received entry is pushed into the content cache, whether or not its
                // contact is opened.
                foreach (AsnUserDynamicRights dynamicRight in argument.seqDynamicRightsList.elements)
                {
                    this.m_Client._ClientContentController.UpdateDynamicRightsInCache(new UserDynamicRights(dynamicRight));
                }

                // Set only when an opened contact's entry differed, so an update that touches only
                // unopened contacts stores and raises nothing.
                if (changesHappend)
                {
                    if (m_Client._bStoreEvents)
                    {
                        // Cloned after ReplaceIndividualRights, so this snapshot contains the
                        // newly received individual rights.
                        DynamicRightProviderDatas newRightsData = (DynamicRightProviderDatas)this._DynamicUserRightsData.Clone();
                        ContactChangeArgs4Store args4Store = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, oldContacts, newContacts, currentRightsData, newRightsData);
                        m_Client.AddEvent(null, args4Store, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                    }
                    changeArgs = new ContactChangeArgs(ContactChangeEventType.UPDATE_DYNAMICRIGHTS, newContacts);
                }
            }
            if (changeArgs != null)
            {
                OnDynamicRightsChanges(changeArgs);
            }
        }



        /// <summary>
        /// Sends an event to each subscriber separately. For each one it checks whether the target
        /// needs marshalling and logs any exception rather than letting it propagate.
        /// </summary>
        private void OnDynamicRightsChanges(ContactChangeArgs e)
        {
            {
                m_Log.Trace("OnDynamicRightsChanges: [{0}] {1}", e.EventType, m_Client.ToLogString());
                // Copying the delegate first means a subscriber that unsubscribes concurrently
                // cannot turn the field null between the check and the call.
                DynamicRightsControllerEvent tmpEvent = DynamicRightChangesEvent;

                if (tmpEvent != null)
                {
                    // Going through GetInvocationList lets each handler get its own marshalling
                    // check and its own try block.
                    foreach (DynamicRightsControllerEvent handler in tmpEvent.GetInvocationList())
                    {
                        // Handlers whose target implements ISynchronizeInvoke (for example a
                        // WinForms control) are marshalled to the target's thread with a blocking
                        // Invoke; others run on the protocol thread.
                        ISynchronizeInvoke syncer = handler.Target as ISynchronizeInvoke;
                        try
                        {
                            if (syncer != null && syncer.InvokeRequired)
                            {
                                syncer.Invoke(handler, new object[] { this, e });
                            }
                            else
                            {
                                handler(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is only logged, and the remaining handlers still run.
                            m_Log.Error("OnDynamicRightsChanges Exception " + m_Client.ToLogString(), ex);
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Walks every opened contact and computes its effective rights and minimum level against
        /// both snapshots. For each contact where either differs, it appends an old copy and a new
        /// copy to the two lists. It returns true if any contact was added.
        /// </summary>
        private bool DynamicRightsHasChanged(ref List<ClientContentContact> oldContactValues, DynamicRightProviderDatas oldRightDatas, ref List<ClientContentContact> newContactValues, DynamicRightProviderDatas newRightDatas)
        {
            bool changes = false;

            string ownerId = _sOwnerContactId;

            // Only opened contacts are compared, so changes for contacts that are not opened are
            // never reported by this method.
            foreach (Contact item in m_Client._ContactController.GetOpenedContacts())
            {
                string contactId = item.sContactId;

                // compare old and new value
                UserDynamicRights oldRight = GetEffectivUserRights(contactId, oldRightDatas);
                UserDynamicRights newRight = GetEffectivUserRights(contactId, newRightDatas);

                // Equality of the combined rights decides the change; the minimum level is checked
                // as well because it is computed without the individual layer.
                bool rightsChanged = !newRight.Equals(oldRight);

                E_DYNAMIC_RIGHT_LEVEL oldMinrightLevel = this.GetEffectivMinRightLevel(contactId, oldRightDatas);
                E_DYNAMIC_RIGHT_LEVEL newMinrightLevel = this.GetEffectivMinRightLevel(contactId, newRightDatas);

                // A contact counts as changed if either value differs; for example, a group change
                // that moves only the minimum level still reports the contact.
                if (rightsChanged || oldMinrightLevel != newMinrightLevel)
                {
                    bool isUcserverContact = item.remoteContact.IsUCServerContact();
                    // new values != old values --> add old contact to the change list
                    ClientContentContact oldContact = new ClientContentContact(item);
                    oldContact.DynamicRights = new DynamicRights(ownerId, isUcserverContact, oldRight);
                    oldContactValues.Add(oldContact);

                    // add new values != old values --> add new contact to the change list
                    ClientContentContact newContact = new ClientContentContact(item);
                    newContact.DynamicRights = new DynamicRights(ownerId, isUcserverContact, newRight);
                    newContactValues.Add(newContact);

                    changes = true;
                }
            }
            return changes;
        }
        #region DynamicRights

        /// <summary>
        /// reloads the settings from the server
        /// </summary>
        internal bool ReloadDynamicRightsFromServer(out ErrorInfo error4User)
        {
            // All three layers are fetched before any is replaced, so a failure at any step
            // returns false with the caller's error and leaves the current data unchanged.
            UserDynamicRights globalDynamicRightsFromServer;
            if (!m_Client._ServerSettingsController.GetSettingsGlobalDynamicRights(out globalDynamicRightsFromServer, out error4User))
            {
                return false;
            }

            List<UserDynamicRights> dynamicGroupRightsFromServer;
            if (!m_Client._ServerSettingsController.GetSettingsDynamicGroupRights(out dynamicGroupRightsFromServer, out error4User))
            {
                return false;
            }

            List<UserDynamicRights> dynamicRightsFromServer;
            if (!m_Client._ServerSettingsController.GetSettingsDynamicRights(out dynamicRightsFromServer, out error4User))
            {
                return false;
            }

            // The three replacements each take the lock separately, so a reader can see the new
            // global layer with the old group or individual layers in between. No change event is
            // raised here.
            ReplaceGlobalRights(globalDynamicRightsFromServer);
            ReplaceGroupRights(_sOwnerContactId, dynamicGroupRightsFromServer);
            ReplaceIndividualRights(_sOwnerContactId, dynamicRightsFromServer);
            return true;
        }


        /// <summary>
        /// Locks, then delegates to the data object; used by the push handler and by the reload.
        /// </summary>
        public void ReplaceGlobalRights(UserDynamicRights globalRights)
        {
            lock (_syncroot)
            {
                _DynamicUserRightsData.ReplaceGlobalRights(globalRights);
            }
        }

        /// <summary>
        /// Replaces the group list stored under ownerContactID under the lock.
        /// </summary>
        public void ReplaceGroupRights(string ownerContactID, List<UserDynamicRights> dynamicUserGroupRights)
        {
            lock (_syncroot)
            {
                _DynamicUserRightsData.ReplaceGroupRights(ownerContactID, dynamicUserGroupRights);
            }
        }

        /// <summary>
        /// Replaces the individual list stored under ownerContactID under the lock.
        /// </summary>
        public void ReplaceIndividualRights(string ownerContactID, List<UserDynamicRights> dynamicUserIndividualRights)
        {
            lock (_syncroot)
            {
                _DynamicUserRightsData.ReplaceIndividualRights(ownerContactID, dynamicUserIndividualRights);
            }
        }

        /// <summary>
        /// Builds the effective rights for a contact by starting from a base value and calling
        /// EnhanceDynamicRights with the global rights, then the matching group entry, then the
        /// matching individual entry. Passing a snapshot evaluates against that snapshot instead of
        /// the live data.
        /// </summary>
        public UserDynamicRights GetEffectivUserRights(string contactId, DynamicRightProviderDatas userCurrentRights = null, UserDynamicRights userIndividualRights = null)
        {
            lock (_syncroot)
            {
                if (userCurrentRights == null)
                {
                    userCurrentRights = _DynamicUserRightsData;
                }

                // If userIndividualRights is given, that same object is the one enhanced and
                // returned; otherwise a fresh entry with level NOT_SET is the starting point.
                UserDynamicRights userDynamicRights = userIndividualRights ?? new UserDynamicRights(contactId, E_DYNAMIC_RIGHT_LEVEL.NOT_SET);

                // Apply global rights:
                if (userCurrentRights._DynamicGlobalUserRights != null)
                {
                    userDynamicRights.EnhanceDynamicRights(userCurrentRights._DynamicGlobalUserRights);
                }

                // Apply group rights:
                List<UserDynamicRights> groupUserRights = userCurrentRights.GetGroupRights(_sOwnerContactId);
                if (groupUserRights.Count > 0)
                {
                    // Ids match case-insensitively, so entries for "Alice" and "alice" count as
                    // the same contact; with duplicates, the first entry in the list wins.
                    UserDynamicRights groupUserRight = groupUserRights.FirstOrDefault(c => c.sContactID.Equals(contactId, StringComparison.InvariantCultureIgnoreCase));
                    if (groupUserRight != null)
                    {
                        userDynamicRights.EnhanceDynamicRights(groupUserRight);
                    }
                }

                // Apply individual rights:
                List<UserDynamicRights> individualUserRights = userCurrentRights.GetIndividualRights(_sOwnerContactId);
                if (individualUserRights.Count > 0)
                {
                    UserDynamicRights individualRight = individualUserRights.FirstOrDefault(c => c.sContactID.Equals(contactId, StringComparison.InvariantCultureIgnoreCase));
                    if (individualRight != null)
                    {
                        userDynamicRights.EnhanceDynamicRights(individualRight);
                    }
                }

                // The result is logged on each call, and the change handlers call this for every
                // opened contact.
                userDynamicRights.LogDynamicRights(m_Log);
                return userDynamicRights;
            }
        }


        /// <summary>
        /// Combines only the global layer and the matching group entry into a DynamicRights value
        /// and asks it for its level; individual rights do not affect the result.
        /// </summary>
        public E_DYNAMIC_RIGHT_LEVEL GetEffectivMinRightLevel(string contactId, DynamicRightProviderDatas userCurrentRights = null)
        {
            lock (_syncroot)
            {
                // A fresh DynamicRights for the contact is the starting point, so the result
                // depends only on the layers applied below.
                DynamicRights dynamicRight = new DynamicRights(contactId);
                if (userCurrentRights == null)
                {
                    userCurrentRights = _DynamicUserRightsData;
                }

                // Apply global rights:
                dynamicRight.EnhanceDynamicRights(userCurrentRights._DynamicGlobalUserRights);

                // Apply group rights:
                List<UserDynamicRights> groupUserRights = userCurrentRights.GetGroupRights(_sOwnerContactId);
                // If no group entry matches the contact, the level comes from the global layer
                // alone.
                if (groupUserRights.Count > 0)
                {
                    UserDynamicRights groupUserRight = groupUserRights.FirstOrDefault(c => c.sContactID.Equals(contactId, StringComparison.InvariantCultureIgnoreCase));
                    if (groupUserRight != null)
                    {
                        dynamicRight.EnhanceDynamicRights(groupUserRight);
                    }
                }

                E_DYNAMIC_RIGHT_LEVEL level = dynamicRight.GetRightLevel(this);
                // When GetRightLevel yields NOT_SET, LOCKED is returned instead, so callers never
                // receive NOT_SET from this method.
                if (level == E_DYNAMIC_RIGHT_LEVEL.NOT_SET)
                {
                    level = E_DYNAMIC_RIGHT_LEVEL.LOCKED;
                }

                dynamicRight.LogDynamicRights(m_Log);
                return level;
            }
        }


        /// <summary>
        /// ownerId is not read; rights are evaluated against the live data and the controller's own
        /// owner id, using the passed DynamicRights as the starting individual value.
        /// </summary>
        public UserDynamicRights GetEffectivRightLevel(string ownerId, DynamicRights userIndividualDynamicRights)
        {
            string contactId = userIndividualDynamicRights.sContactID;
            UserDynamicRights dynRights = GetEffectivUserRights(contactId, null, userIndividualDynamicRights);
            dynRights.LogDynamicRights(m_Log);
            return dynRights;
        }


        /// <summary>
        /// Evaluates the minimum level against the live data, the same as calling
        /// GetEffectivMinRightLevel without a snapshot.
        /// </summary>
        public E_DYNAMIC_RIGHT_LEVEL PossibleMinRightLevel(string sContactId)
        {
            return GetEffectivMinRightLevel(sContactId, _DynamicUserRightsData);
        }

        #endregion
    }

}
