/*
 * Keeps the client's own contact record in step with updates pushed by the server and passes each
 * change on to subscribers of MyContactChangesEvent. The constructor stores the starting contact
 * and attaches seven protocol handlers, and CleanUp detaches the same seven, empties the cached
 * lists and drops all subscribers. Most handlers follow the same path: check that the update is
 * for this contact, clone a before snapshot, apply the update, clone an after snapshot, store the
 * event with the client and raise it through OnMyContactChanges. Dynamic rights are cached and
 * fetched again from the server only while reloadDynamicRights is set, which a successful
 * SetMyDynamicRights sets again. The contact reference is guarded by _syncroot, the two lists by
 * their own SyncRoot, and rights reloads by a separate lock object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;

using RennoTro.Model;
using RennoTro.EventingArgs;

using RennoTro.Controller;

namespace RennoTro.Controller
{
    internal class MyContactController: ContactControllerBase
    {
        /// <summary>
        /// Raised only through OnMyContactChanges and set to null by CleanUp, so no subscriber is
        /// called after cleanup.
        /// </summary>
        public event MyContactControllerEvent MyContactChangesEvent = null;

        /// <summary>
        /// Current state of my contact; read and replaced only through the _Contact property, and
        /// replaced outright when a configuration update arrives.
        /// </summary>
        Model.Contact m_Contact = null; //!< Container of all changeable Data to data to my contact
        /// <summary>
        /// Latest presence-rights challenge requests; each challenge push replaces the whole
        /// content, and readers get a copy taken under the list's SyncRoot.
        /// </summary>
        List<NetDatabaseContact> m_presenceRightsChallengeRequests = new List<NetDatabaseContact>(0); ///!< caching of Datbase-ContactList
        /// <summary>
        /// Cached dynamic rights; ReloadMyDynamicRights replaces this reference with the list it
        /// loaded, so callers of GetMyDynamicRights share this object.
        /// </summary>
        List<UserDynamicRights> m_dynamicUserRights = new List<UserDynamicRights>();     //!< contains my dynamic user rights
        /// <summary>
        /// Used only to make rights reloads run one at a time; it is separate from _syncroot.
        /// </summary>
        object m_dynamicUserRightsLockObject = new object();
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Starts true so the first GetMyDynamicRights goes to the server; a successful reload
        /// clears it, and a successful SetMyDynamicRights sets it again.
        /// </summary>
        bool reloadDynamicRights = true;

        /// <summary>
        /// The base constructor runs first and supplies m_Client, which GetEvents needs to reach
        /// the protocol object.
        /// </summary>
        internal MyContactController(Client client, Model.Contact MyContact)
            : base(client)
        {
            // A null contact is only logged; m_Contact then stays null.
            if (MyContact != null)
                _Contact = MyContact;
            else
            {
                m_Log.Error("MyContact is null for User [{0}] {1}", client.sUserName, client.ToLogString());
            }
            m_Log.Trace("Constructor MyContactController");
            // Handlers are attached only after the contact is stored, so an update cannot arrive
            // before there is a contact to apply it to.
            GetEvents();
        }

        /// <summary>
        /// returns a list of the rightchallenge requests
        /// </summary>
        internal List<NetDatabaseContact> GetPresenceRightsChallengeRequests()
        {
            // Copying under the lock gives the caller a list that a later challenge push, which
            // clears and refills the cache under the same lock, cannot change.
            List<NetDatabaseContact> result = new List<NetDatabaseContact>();

            lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
            {
                foreach (var item in m_presenceRightsChallengeRequests)
                {
                    result.Add(item);
                }
                return result;
            }
        }

        /// <summary>
        /// The lock covers only reading or replacing the reference; the handlers change members of
        /// the returned object outside it.
        /// </summary>
        internal Model.Contact _Contact
        {
            get
            {
                lock (_syncroot)
                    return m_Contact;
            }
            private set
            {
                lock (_syncroot)
                    m_Contact = value;
            }

        }
                

        /// <summary>
        /// Sends a request with an empty argument while holding _syncroot; a result of 0 returns
        /// true, and any other code becomes an ErrorInfo with that code in both code slots, the
        /// ROSE error text and the peer as source.
        /// </summary>
        internal bool AskServerForRightChallenge(out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                AsnRequestMyPresenceRightsChallengeArgument argument4AskForRightChallenge = new AsnRequestMyPresenceRightsChallengeArgument();

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asn1Call Event_asnRequestMyPresenceRightsChallenge {0}", m_Client.ToLogString());
                long result = m_Client._Connection.protocol.Event_asnRequestMyPresenceRightsChallenge(argument4AskForRightChallenge);
                // A result of 0 is the only success value; every other value is treated as an
                // error from the peer.
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    error4User = new ErrorInfo(result, result, "ROSE_Error: " + SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.ErrSrc_PEER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Each handler added here has a matching removal in CleanUp; a new subscription must be
        /// added in both places.
        /// </summary>
        private void GetEvents()
        {
            lock (_syncroot)
            {
                m_Log.Trace("Subscribe to Events");
                // Attach events
                m_Client._Connection.protocol.UpdateMyContactConfiguration += new ENetROSEInterfaceROSE.asnUpdateMyContactConfiguration(protocol_UpdateMyContactConfiguration);
                m_Client._Connection.protocol.UpdateMyCustomNote += new ENetROSEInterfaceROSE.asnUpdateMyCustomNote(protocol_UpdateMyCustomNote);
                m_Client._Connection.protocol.UpdateMyAbsentState += new ENetROSEInterfaceROSE.asnUpdateMyAbsentState(protocol_UpdateMyAbsentState);
                m_Client._Connection.protocol.UpdateMyCallInformation += new ENetROSEInterfaceROSE.asnUpdateMyCallInformation(protocol_UpdateMyCallInformation);
                m_Client._Connection.protocol.UpdateMyPhoneForwardState += new ENetROSEInterfaceROSE.asnUpdateMyPhoneForwardState(protocol_UpdateMyPhoneForwardState);
                m_Client._Connection.protocol.MyPresenceRightsChallenge += new ENetROSEInterfaceROSE.asnMyPresenceRightsChallenge(protocol_MyPresenceRightsChallenge);
                m_Client._Connection.protocol.UpdateMyAppointment += new ENetROSEInterfaceROSE.asnUpdateMyAppointment(protocol_UpdateMyAppointment);
            }
        }

        #region Events an ENetASNLib
        /// <summary>
        /// Handlers are detached first, so a late push cannot refill the lists after they are
        /// emptied, and base.CleanUp runs last.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                // Removal with a freshly created delegate works because delegates compare equal
                // when target and method match.
                m_Client._Connection.protocol.UpdateMyContactConfiguration -= new ENetROSEInterfaceROSE.asnUpdateMyContactConfiguration(protocol_UpdateMyContactConfiguration);
                m_Client._Connection.protocol.UpdateMyCustomNote -= new ENetROSEInterfaceROSE.asnUpdateMyCustomNote(protocol_UpdateMyCustomNote);
                m_Client._Connection.protocol.UpdateMyAbsentState -= new ENetROSEInterfaceROSE.asnUpdateMyAbsentState(protocol_UpdateMyAbsentState);
                m_Client._Connection.protocol.UpdateMyCallInformation -= new ENetROSEInterfaceROSE.asnUpdateMyCallInformation(protocol_UpdateMyCallInformation);
                m_Client._Connection.protocol.MyPresenceRightsChallenge -= new ENetROSEInterfaceROSE.asnMyPresenceRightsChallenge(protocol_MyPresenceRightsChallenge);
                m_Client._Connection.protocol.UpdateMyAppointment -= new ENetROSEInterfaceROSE.asnUpdateMyAppointment(protocol_UpdateMyAppointment);
                m_Client._Connection.protocol.UpdateMyPhoneForwardState -= new ENetROSEInterfaceROSE.asnUpdateMyPhoneForwardState(protocol_UpdateMyPhoneForwardState);

                lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
                {
                    m_presenceRightsChallengeRequests.Clear();
                }
                // Because a reload stores the caller's list here, clearing it also empties any
                // list that GetMyDynamicRights has already handed out.
                lock (((ICollection)m_dynamicUserRights).SyncRoot)
                {
                    m_dynamicUserRights.Clear();
                }
                MyContactChangesEvent = null;
                base.CleanUp();
            }
        }

        /// <summary>
        /// Writes the given rights for rightsOwnerID in one request and returns true on success; an
        /// empty list sends nothing, leaves iResult at 0, returns true and does not set the reload
        /// flag.
        /// </summary>
        internal bool SetMyDynamicRights(String rightsOwnerID, List<UserDynamicRights> userDynamicRights, out ErrorInfo error4User)
        {
            error4User = null;
            long iResult = 0;

            // With a count of 0 the whole request is skipped, so the result is true and error4User
            // stays null.
            if (userDynamicRights.Count > 0)
            {
                AsnSetSettingsDynamicRightsArgument asnSetDynRightArg = new AsnSetSettingsDynamicRightsArgument();
                asnSetDynRightArg.u8sContactID = Common.EnsureAsn1String(rightsOwnerID);

                /* fill inputargdata with EntryList */
                AsnUserDynamicRights[] tempUserDynRights = new AsnUserDynamicRights[userDynamicRights.Count()];
                int iCount = 0;
                // Entries are converted in list order, so index n of the ASN array matches entry n
                // of the input; with three entries iCount ends at 3.
                foreach (UserDynamicRights userDynRights in userDynamicRights)
                {
                    tempUserDynRights[iCount] = userDynRights.GetAsnObject();
                    iCount++;
                }
                asnSetDynRightArg.seqDynamicRightsList = new AsnUserDynamicRightsList(tempUserDynRights);

                AsnSetSettingsDynamicRightsResult asnSetDynRightsResult = new AsnSetSettingsDynamicRightsResult();
                AsnRequestError requestError = new AsnRequestError();

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asn1Call Invoke_asnSetSettingsDynamicRights {0}", m_Client.ToLogString());
                iResult = m_Connection.protocol.Invoke_asnSetSettingsDynamicRights(asnSetDynRightArg, asnSetDynRightsResult, requestError, -1);

                // On failure the ErrorInfo takes the detail code and text from requestError and
                // names the peer as source; the cache flag is not changed.
                if (iResult != 0)
                {
                    error4User = new ErrorInfo(iResult, requestError.iErrorDetail.mValue, requestError.u8sErrorString.mValue, E_ERRORSOURCE.ErrSrc_PEER);
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug(error4User.GetError4Log());
                }
                else
                    reloadDynamicRights = true;
            }
            return iResult == 0;
        }

        /// <summary>
        /// Fetches under m_dynamicUserRightsLockObject; on success the caller's list becomes the
        /// cache and the flag is cleared, and on failure the cache and flag are kept while the
        /// caller gets the empty list GetDynamicRights made.
        /// </summary>
        private bool ReloadMyDynamicRights(ref List<UserDynamicRights> dynamicUserRights, out ErrorInfo error4User)
        {
            bool result = true;
            lock (m_dynamicUserRightsLockObject)
            {
                result = GetDynamicRights(ref dynamicUserRights, out error4User);

                if (result)
                {
                    m_dynamicUserRights = dynamicUserRights;
                    reloadDynamicRights = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the cached list itself rather than a copy while it is present and no reload is
        /// due; otherwise it loads from the server. For example, after a successful Set the flag is
        /// true, so this call reloads.
        /// </summary>
        internal bool GetMyDynamicRights(ref List<UserDynamicRights> dynamicUserRights, out ErrorInfo error4User)
        {
            error4User = null;

            if (m_dynamicUserRights == null || reloadDynamicRights)
            {
                return ReloadMyDynamicRights(ref dynamicUserRights, out error4User);
            }

            // The caller now holds the same object as the cache, so changes made by the caller
            // show up in the cache.
            dynamicUserRights = m_dynamicUserRights;
            return true;
        }

        /// <summary>
        /// Always fetches from the server for _sMyContactId4Client and does not touch the cache;
        /// the caller's list is replaced first, so it stays empty on failure.
        /// </summary>
        internal bool GetDynamicRights(ref List<UserDynamicRights> dynamicUserRights, out ErrorInfo error4User)
        {
            error4User = null;

            AsnGetSettingsDynamicRightsArgument asnGetDynRightArg = new AsnGetSettingsDynamicRightsArgument();
            dynamicUserRights = new List<UserDynamicRights>();
            asnGetDynRightArg.u8sContactID = Common.EnsureAsn1String(_sMyContactId4Client);
            AsnGetSettingsDynamicRightsResult asnGetDynRightsResult = new AsnGetSettingsDynamicRightsResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnGetSettingsDynamicRights {0}", m_Client.ToLogString());
            long iResult = m_Connection.protocol.Invoke_asnGetSettingsDynamicRights(asnGetDynRightArg, asnGetDynRightsResult, requestError, -1);

            if (iResult != 0)
            {
                // This error takes the whole requestError and names the provider as source, unlike
                // SetMyDynamicRights.
                error4User = new ErrorInfo(iResult, requestError, E_ERRORSOURCE.ErrSrc_PROV);
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug(error4User.GetError4Log());
            }
            else
            {
                // Every entry returned is converted; there is no validity filter here.
                foreach (AsnUserDynamicRights asnDynRights in asnGetDynRightsResult.seqDynamicRightsList.elements)
                {
                    dynamicUserRights.Add(new UserDynamicRights(asnDynRights));
                }
            }
            return iResult == 0;
        }

        /// <summary>
        /// Rebuilds next and actual appointments from the push, updates the presence state and
        /// raises UPDATE_MY_APPOINTMENT with before and after snapshots.
        /// </summary>
        private void protocol_UpdateMyAppointment(object sender, AsnUpdateMyAppointmentArgument argument)
        {
            Contact previousContact = null;
            Contact mycontact = null;
            String ContactId = Common.Asn1ToString(argument.u8sContactID);
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateMyAppointment for contact [{0}] {1}", ContactId, m_Client.ToLogString());
            // The comparison is exact and case-sensitive against _sMyContactId4Client; any other
            // id ends the handler without change or event.
            if (!ContactId.Equals(_sMyContactId4Client))
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("protocol_UpdateMyAppointment will be  ignored: ContactId mismatch [{0}!={1}] {2}", ContactId, _Contact.sContactId, m_Client.ToLogString());
                return;
            }
            // The snapshot is taken before any field is changed so the event can show the old
            // state.
            previousContact = (Contact)_Contact.Clone();
            OptionalParameters optParams = new OptionalParameters(argument.optionalParams);

            List<AppointmentEntry> nextAppointmentList = new List<AppointmentEntry>();
            AppointmentEntry appointmentEntry = new AppointmentEntry(argument.asnNextAppointment);
            // The single next appointment is kept only if valid, and only while no usable
            // NextAppointments option is present.
            if (appointmentEntry.bIsValid)
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("AddNextAppointment [{0}] {1}", appointmentEntry.sEntryID, m_Client.ToLogString());
                nextAppointmentList.Add(appointmentEntry);
            }
            // Search for OptParam of NextAppointments
            if (optParams.Contains("NextAppointments"))
            {
                var optParamValue = optParams["NextAppointments"].value;
                SEQAppointmentList asnNextAppointments = new SEQAppointmentList();
                
                Asn1Type localAppointmentList = asnNextAppointments;
                ErrorInfo error;
                // If the option decodes, its valid entries replace the single one: a valid A plus
                // an option holding valid B and C gives [B, C]; if decoding fails the list stays
                // [A].
                if (optParamValue.GetElementAsAsnObject(ref localAppointmentList, out error))
                {
                    nextAppointmentList.Clear();
                    foreach (AsnAppointmentEntry antry in asnNextAppointments.elements)
                    {
                        AppointmentEntry entry = new AppointmentEntry(antry);
                        if (entry.bIsValid)
                        {
                            if (m_Log.IsDebugEnabled)
                                m_Log.Debug("AddNextAppointmentByOptParam [{0}] {1}", entry.sEntryID, m_Client.ToLogString());
                            nextAppointmentList.Add(entry);
                        }
                    }
                }
            }
            _Contact.nextAppointments = nextAppointmentList;

            List<AppointmentEntry> actualAppointmentList = new List<AppointmentEntry>();
            // Invalid actual appointments are dropped; the stored list holds only valid entries,
            // in push order.
            foreach (AsnAppointmentEntry entry in argument.seqActualAppointments.elements)
            {
                AppointmentEntry curEntry = new AppointmentEntry(entry);
                if (curEntry.bIsValid)
                {
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("AddActualAppointment [{0}] {1}", curEntry.sEntryID, m_Client.ToLogString());
                    actualAppointmentList.Add(curEntry);
                }
            }
            _Contact.actualAppointments = actualAppointmentList;

            // The presence state is applied last so the after snapshot shows appointments and
            // state together.
            _Contact.UpdateContactPresenceState(argument.iPresenceState);
            mycontact = (Contact)_Contact.Clone();

            MyContactChangeArgs changeArgs = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_APPOINTMENT, previousContact, mycontact);
            if (m_Client._bStoreEvents)
            {
                m_Client.AddEvent(mycontact, changeArgs, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
            }
            OnMyContactChanges(mycontact, changeArgs);
        }

        /// <summary>
        /// Replaces the cached challenge list with the pushed one and raises
        /// MY_PRESENCE_RIGHTS_CHALLENGE carrying both the old and the new lists; there is no
        /// contact id check.
        /// </summary>
        private void protocol_MyPresenceRightsChallenge(object sender, AsnMyPresenceRightsChallengeArgument argument)
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateMyPresenceRightsChallenge {0}", m_Client.ToLogString());
            List<NetDatabaseContact> oldPresenceRightsChallenges = new List<NetDatabaseContact>();
            MyPresenceRightsChallenge challenge = new MyPresenceRightsChallenge(argument);
            // Update NetDatabaseList 
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("RightChallengeList has {0} elements {1}", challenge.NetDatabaseContactList.Length, m_Client.ToLogString());
            List<NetDatabaseContact> newPresenceRightsChallenges = challenge.NetDatabaseContactList.ToList<NetDatabaseContact>();
            // The copy of the old content, the clear and the refill happen under one lock, so a
            // reader never sees a half-filled list.
            lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
            {
                foreach (var item in m_presenceRightsChallengeRequests)
                {
                    oldPresenceRightsChallenges.Add(item);
                }
                m_presenceRightsChallengeRequests.Clear();
                foreach (var j in newPresenceRightsChallenges)
                {
                    m_presenceRightsChallengeRequests.Add(j);
                }
            }
            // Handle Events
            MyContactChangeArgs m_MyContactChangeArgs = new MyContactChangeArgs(MyContactChangeEventType.MY_PRESENCE_RIGHTS_CHALLENGE, oldPresenceRightsChallenges, newPresenceRightsChallenges);
            // The contact clone only serves as the sender; the contact itself is not changed by
            // this push.
            Contact contact = (Contact)_Contact.Clone();
            if (m_Client._bStoreEvents)
            {
                // The stored event uses MyContactRightChangeArgs with the same two lists, while
                // subscribers receive MyContactChangeArgs.
                MyContactRightChangeArgs c = new MyContactRightChangeArgs(oldPresenceRightsChallenges, newPresenceRightsChallenges);
                m_Client.AddEvent(contact, c, E_UCEVENTSTORE_ARG_TYPE.MyContactRightChangeEventArgs);
            }
            OnMyContactChanges(contact, m_MyContactChangeArgs);
        }

        /// <summary>
        /// Applies line forwarding for one line and raises one event for each change argument the
        /// contact reports.
        /// </summary>
        private void protocol_UpdateMyPhoneForwardState(object sender, AsnUpdateMyPhoneForwardStateArgument argument)
        {
            String usContactId = Common.Asn1ToString(argument.u8sContactID);
            // This handler compares with the contact's own sContactId rather than
            // _sMyContactId4Client.
            bool handleEvent = usContactId.Equals(_Contact.sContactId);
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateMyPhoneForwardState for contact [{0}] [HandleEvent={1}] {2}", usContactId, handleEvent, m_Client.ToLogString());
            if (!handleEvent)
                return;

            string lineNumber = Common.Asn1ToString(argument.u8sLinenumber);

            // get forwarding infos
            List<LineForward> lineForwards = new List<LineForward>();
            // Forward entries keep the order in which they arrive.
            for (int i = 0; i < argument.seqLineForwards.elements.Length; i++)
            {
                lineForwards.Add(new LineForward(argument.seqLineForwards.elements[i]));
            }
            // The presence state is applied even when the forwarding does not change, in which
            // case no event is raised.
            _Contact.UpdateContactPresenceState(argument.iPresenceState);

            List<MyContactChangeArgs> changeArgsList = new List<MyContactChangeArgs>();
            // UpdateMyPhoneForwardState fills changeArgsList; all events for one push share a
            // single after snapshot and are stored and raised in list order.
            if (_Contact.UpdateMyPhoneForwardState(lineNumber, lineForwards, changeArgsList))
            {
                Contact newContact = (Contact)_Contact.Clone();
                foreach (var mycontactChangeArgs in changeArgsList)
                {
                    if (m_Client._bStoreEvents)
                    {
                        m_Client.AddEvent(newContact, mycontactChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                    }
                    OnMyContactChanges(newContact, mycontactChangeArgs);
                }
            }
        }

        /// <summary>
        /// Applies call information for one line and connection without checking a contact id; an
        /// event follows only when something changed.
        /// </summary>
        private void protocol_UpdateMyCallInformation(object sender, AsnUpdateMyCallInformationArgument argument)
        {
            String line = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String connId = Common.Asn1ToString(argument.u8sConnectionID);
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateMyCallInformation for connection [{0}] {1}", connId, m_Client.ToLogString());
            ContactCallInformation contactCallInformation = new ContactCallInformation(argument);

            // Store Contact (Before)
            Contact contactBeforeObject = (Contact)_Contact.Clone();

            // The presence state is written straight from the push before the change test, so it
            // is kept even when no event follows.
            _Contact.lPresenceState = argument.iPresenceState.mValue;

            // The call with false decides whether anything changed; only then is the event stored
            // and the call repeated with true.
            if (_Contact.UpdateCallInformation(line, connId, contactCallInformation, false))
            {
                // CallInformation hat sich geändert, 
                Contact contactAfterObject = (Contact)_Contact.Clone();
                MyContactChangeArgs contactMovedArgs = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_CALLINFORMATION, contactBeforeObject, contactAfterObject);
                if (m_Client._bStoreEvents)
                {
                    m_Client.AddEvent(contactCallInformation, contactMovedArgs, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                }

                // A second snapshot is taken after the call with true, so subscribers get that
                // state while the stored event's arguments hold the earlier after snapshot.
                _Contact.UpdateCallInformation(line, connId, contactCallInformation, true);
                contactAfterObject = (Contact)_Contact.Clone();

                // Update and send, then go on with rest

                OnMyContactChanges(contactAfterObject, contactMovedArgs);
            }
            else
            {
                // No change, goto rest
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("Leitungen nicht aktuell");
            }
        }

        /// <summary>
        /// Raises UPDATE_MY_ABSENTSTATE only when the contact reports that the new absent state
        /// differs from the old one.
        /// </summary>
        private void protocol_UpdateMyAbsentState(object sender, AsnUpdateMyAbsentStateArgument argument)
        {
            String usContactId = Common.Asn1ToString(argument.absentstate.u8sContactId);
            // As for forwarding, the id is compared with the contact's own sContactId.
            bool handleEvent = usContactId.Equals(_Contact.sContactId);
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateMyAbsentState for contact [{0}] [HandleEvent={1}] {2}", usContactId, handleEvent, m_Client.ToLogString());
            if (!handleEvent)
                return;

            AbsentState newAbsentState = new AbsentState(argument.absentstate);
            Contact previousContact = (Contact)_Contact.Clone();
            if (_Contact.UpdateMyAbsentState(newAbsentState))
            {
                Contact myContact = (Contact)_Contact.Clone();
                MyContactChangeArgs changeArgs = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_ABSENTSTATE, previousContact, myContact);
                m_Client.AddEvent(myContact, changeArgs, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                OnMyContactChanges(myContact, changeArgs);
            }
        }

        /// <summary>
        /// Raises UPDATE_MY_CUSTOMNOTE when the note changes; the arguments carry the old and new
        /// notes, while the sender is a full contact clone.
        /// </summary>
        private void protocol_UpdateMyCustomNote(object sender, AsnUpdateMyCustomNoteArgument argument)
        {
            String usContactId = Common.Asn1ToString(argument.customnote.u8sContactID);
            bool handleEvent = usContactId.Equals(_sMyContactId4Client);
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("UpdateMyCustomNote for contact [{0}] [HandleEvent={1}] {2}", usContactId, handleEvent, m_Client.ToLogString());
            if (!handleEvent)
                return;

            CustomNote newCustomNote = new CustomNote(argument.customnote);
            // The previous note is cloned before UpdateCustomNote so the event keeps the old text.
            CustomNote previousCustomNote = (CustomNote)_Contact.customNote.Clone();
            if (_Contact.UpdateCustomNote(newCustomNote))
            {
                CustomNote customNote = (CustomNote)_Contact.customNote.Clone();
                Contact myContact = (Contact)_Contact.Clone();
                MyContactChangeArgs changeArgs = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_CUSTOMNOTE, previousCustomNote, customNote);
                m_Client.AddEvent(myContact, changeArgs, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                OnMyContactChanges(myContact, changeArgs);
            }
        }

        /// <summary>
        /// Replaces the whole contact object with one built from the push and always raises
        /// UPDATE_MY_CONTACTCONFIGURATION, even if no field differs; the id is read only for
        /// logging.
        /// </summary>
        private void protocol_UpdateMyContactConfiguration(object sender, AsnUpdateMyContactConfigurationArgument argument)
        {
            if (m_Log.IsDebugEnabled)
            {
                String usContactId = Common.Asn1ToString(argument.contactChanged.u8sContactId);
                m_Log.Debug("UpdateMyContactConfiguration for contact [{0}] {1}", usContactId, m_Client.ToLogString());
            }

            Contact contactBeforeObject = (Contact)_Contact.Clone();
            // Going through the setter swaps the reference under _syncroot, so no field from the
            // old contact is carried over.
            _Contact = new Contact(argument.contactChanged);
            Contact contactAfterObject = (Contact)_Contact.Clone();
            MyContactChangeArgs myContactChangeArgs = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_CONTACTCONFIGURATION,
                contactBeforeObject, contactAfterObject);
            if (m_Client._bStoreEvents)
            {
                m_Client.AddEvent(contactAfterObject, myContactChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
            }
            OnMyContactChanges(contactAfterObject, myContactChangeArgs);
        }

        #endregion // Events an ENetASNLib




        /// <summary>
        /// Calls the subscribers synchronously on the thread that called this method, which for
        /// pushes is the one running the protocol handler.
        /// </summary>
        internal void OnMyContactChanges(Contact o, MyContactChangeArgs e)
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("OnMyContactChanges [EventType={0}] {1}", e.EventType, m_Client.ToLogString());

            // Copying the delegate to a local first keeps a CleanUp that sets the event to null
            // between the check and the call from causing a null call.
            MyContactControllerEvent eventDelegate = MyContactChangesEvent;
            if (eventDelegate != null)
            {
                eventDelegate(o, e);
            }
        }


    }
}
