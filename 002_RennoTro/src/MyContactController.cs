/*
 * Keeps the signed-in user's own contact record in step with server notifications and sends the
 * user's presence and rights requests to the server. The constructor stores the contact and
 * attaches seven handlers to the connection's protocol events, and CleanUp detaches them and
 * empties both lists. Each handler clones the contact before and after its change, wraps the
 * change in MyContactChangeArgs, adds it to the client's EventStore when _bStoreEvents is set, and
 * passes it to OnMyContactChanges, which raises MyContactChangesEvent. Dynamic rights are cached
 * in m_dynamicUserRights behind the reloadDynamicRights flag: a successful SetMyDynamicRights
 * marks the cache stale and the next GetMyDynamicRights fetches it again. Request methods return
 * true on success and otherwise fill an ErrorInfo out parameter.
 */
namespace RennoTro
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Com.Garlabex.Asn1.Runtime;
    using BradaZa;
    using IxmeRen;
    using Jallavik.Shared.Common;
    using NLog;
    using RennoTro.Model;

    internal class MyContactController : ContactControllerBase
    {
        #region EVENT DEFINITON

        /// <summary>
        /// Raised synchronously by OnMyContactChanges. The sender is a clone of the contact, so
        /// subscribers get a snapshot rather than the live object that later notifications keep
        /// changing.
        /// </summary>
        public event  MyContactEvent MyContactChangesEvent;

        #endregion

        #region PRIVATE MEMBERS

        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Latest contact list from a presence-rights challenge notification. It is cleared and
        /// refilled with clones on each notification, and every access locks its
        /// ICollection.SyncRoot.
        /// </summary>
        private readonly List<NetDatabaseContact> m_presenceRightsChallengeRequests = new List<NetDatabaseContact>(0);
        /// <summary>
        /// Backing field for _Contact. It stays null when the constructor is given no contact. The
        /// configuration handler replaces it with a new instance on every configuration update.
        /// </summary>
        private Contact m_Contact;
        /// <summary>
        /// Cached result of the last successful reload. GetMyDynamicRights hands out this same list
        /// instance, so callers share it with the cache.
        /// </summary>
        private List<UserDynamicRights> m_dynamicUserRights = new List<UserDynamicRights>();
        /// <summary>
        /// Guards the reloadDynamicRights flag and the swap of the cached list during a reload or a
        /// successful set.
        /// </summary>
        private object m_dynamicUserRightsLockObject = new object();
        /// <summary>
        /// Starts true so the first GetMyDynamicRights goes to the server. A successful
        /// SetMyDynamicRights sets it back to true, and a successful reload sets it to false.
        /// </summary>
        private bool reloadDynamicRights = true;

        #endregion

        #region INTERNAL METHODS

        /// <summary>
        /// The contact is stored only when it is not null; otherwise an error is logged and the
        /// field stays null. The event subscription happens here in every case, so each instance
        /// needs a CleanUp call to detach from the protocol.
        /// </summary>
        internal MyContactController(Client client, Contact MyContact)
            : base(client)
        {
            if (MyContact != null)
            {
                this._Contact = MyContact;
            }
            else
            {
                m_Log.Error("MyContact is null for User [{0}] {1}", client.sUserName, client.ToLogString());
            }
            m_Log.Trace("Constructor MyContactController");
            this.GetEvents();
        }

        /// <summary>
        /// Returns the same list instance that the challenge handler clears and refills under this
        /// SyncRoot, not a copy. The lock covers only the read of the reference.
        /// </summary>
        internal List<NetDatabaseContact> GetPresenceRightsChallengeRequests()
        {
            lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
            {
                return m_presenceRightsChallengeRequests;
            }
        }

        /// <summary>
        /// The getter and setter lock _syncroot. The event handlers, however, lock on the Contact
        /// object this returns. Because the configuration handler replaces that object, handlers
        /// that run after such an update lock a different instance.
        /// </summary>
        internal RennoTro.Model.Contact _Contact
        {
            get
            {
                lock (_syncroot)
                {
                    return m_Contact;
                }
            }
            private set
            {
                lock (_syncroot)
                {
                    this.m_Contact = value;
                }
            }
        }

        /// <summary>
        /// Sends an empty challenge request and checks only the returned code. Any value other than
        /// E_PROTOCOLERROR._NO_ERROR yields a server-side ErrorInfo and false. This method goes
        /// through m_Client._Connection, while the other request methods use m_Connection.
        /// </summary>
        internal bool AskServerForRightChallenge(out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnRequestMyPresenceRightsChallengeArgument asnRequestPresenceRightsChallenge = new AsnRequestMyPresenceRightsChallengeArgument();

                long retVal = 0;
                m_Log.Debug("asn1Call Event_asnRequestMyPresenceRightsChallenge {0}", m_Client.ToLogString());
                retVal = m_Client._Connection.protocol.Event_asnRequestMyPresenceRightsChallenge(asnRequestPresenceRightsChallenge);
                E_PROTOCOLERROR retValError = (E_PROTOCOLERROR)retVal;
                if (retValError != E_PROTOCOLERROR._NO_ERROR)
                {
                    // The raw code is passed as both the error and the detail value, and the
                    // message text comes from the ROSE error table.
                    error4User = new ErrorInfo(retVal, retVal, "ROSE_Error: " + SnaccROSEBase.GetErrorString(retVal), E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Every += here has a matching -= in CleanUp. A handler added here without a removal there
        /// would stay attached to the protocol after cleanup.
        /// </summary>
        private void GetEvents()
        {
            lock (_syncroot)
            {
                m_Log.Trace("Subscribe to Events");
                m_Client._Connection.protocol.UpdateMyContactConfiguration += this.protocol_UpdateMyContactConfiguration;
                m_Client._Connection.protocol.UpdateMyCustomNote += this.protocol_UpdateMyCustomNote;
                m_Client._Connection.protocol.UpdateMyAbsentState += this.protocol_UpdateMyAbsentState;
                m_Client._Connection.protocol.UpdateMyCallInformation +=this.protocol_UpdateMyCallInformation;
                m_Client._Connection.protocol.UpdateMyPhoneForwardState += this.protocol_UpdateMyPhoneForwardState;
                m_Client._Connection.protocol.MyPresenceRightsChallenge += this.protocol_MyPresenceRightsChallenge;
                m_Client._Connection.protocol.UpdateMyAppointment += this.protocol_UpdateMyAppointment;
            }
        }

        /// <summary>
        /// Detaches the same seven handlers before clearing the lists. As a result, notifications
        /// that arrive after this point no longer refill them. base.CleanUp runs last, still inside
        /// the _syncroot lock.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                m_Client._Connection.protocol.UpdateMyContactConfiguration -= this.protocol_UpdateMyContactConfiguration;
                m_Client._Connection.protocol.UpdateMyCustomNote -= this.protocol_UpdateMyCustomNote;
                m_Client._Connection.protocol.UpdateMyAbsentState -= this.protocol_UpdateMyAbsentState;
                m_Client._Connection.protocol.UpdateMyCallInformation -= this.protocol_UpdateMyCallInformation;
                m_Client._Connection.protocol.MyPresenceRightsChallenge -= this.protocol_MyPresenceRightsChallenge;
                m_Client._Connection.protocol.UpdateMyAppointment -= this.protocol_UpdateMyAppointment;
                m_Client._Connection.protocol.UpdateMyPhoneForwardState -= this.protocol_UpdateMyPhoneForwardState;

                lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
                {
                    m_presenceRightsChallengeRequests.Clear();
                }

                // Locks the list's own SyncRoot, not m_dynamicUserRightsLockObject, and leaves
                // reloadDynamicRights as it is.
                lock (((ICollection)m_dynamicUserRights).SyncRoot)
                {
                    m_dynamicUserRights.Clear();
                }

                base.CleanUp();
            }
        }

        /// <summary>
        /// Sends the whole rights list for rightsOwnerID in a single request. An empty list sends
        /// nothing and returns true, because result stays 0; a null list throws at Count. The
        /// challenge list's SyncRoot is held throughout, so calls to this method run one at a time
        /// and also exclude the challenge handler. On success only the stale flag is set, and the
        /// cache is refetched on the next GetMyDynamicRights.
        /// </summary>
        internal bool SetMyDynamicRights(string rightsOwnerID, List<UserDynamicRights> userDynamicRights, out ErrorInfo error4User)
        {
            lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
            {
                error4User = null;
                long result = 0;
                if (userDynamicRights.Count > 0)
                {
                    AsnSetSettingsDynamicRightsArgument asnSetSettingsDynamicRightsArgument = new AsnSetSettingsDynamicRightsArgument();
                    asnSetSettingsDynamicRightsArgument.u8sContactID = new Asn1UTF8String(rightsOwnerID);
                    // The array has one slot per entry and keeps the list's enumeration order. For
                    // example, three rights become elements 0, 1 and 2.
                    AsnUserDynamicRights[] list = new AsnUserDynamicRights[userDynamicRights.Count()];

                    int i = 0;
                    foreach (UserDynamicRights right in userDynamicRights)
                    {
                        list[i] = right.GetAsnObject();
                        i++;
                    }
                    asnSetSettingsDynamicRightsArgument.seqDynamicRightsList = new AsnUserDynamicRightsList(list);

                    AsnSetSettingsDynamicRightsResult asnSetSettingsDynamicRightsResult = new AsnSetSettingsDynamicRightsResult();
                    AsnSetSettingsDynamicRightsError asnSetSettingsDynamicRightsError = new AsnSetSettingsDynamicRightsError();

                    m_Log.Debug("asn1Call Invoke_asnSetSettingsDynamicRights {0}", m_Client.ToLogString());
                    // Zero means success. On failure the call fills the error object passed to it.
                    result = m_Connection.protocol.Invoke_asnSetSettingsDynamicRights(asnSetSettingsDynamicRightsArgument, asnSetSettingsDynamicRightsResult, asnSetSettingsDynamicRightsError);
                    if (result != 0)
                    {
                        // Uses the server's detail code and error string, not the bare call
                        // result.
                        error4User = new ErrorInfo(result, asnSetSettingsDynamicRightsError.errorDetail.mValue, asnSetSettingsDynamicRightsError.u8sErrorString.mValue, E_ERRORSOURCE.SERVER);
                        m_Log.Debug(error4User.GetError4Log());
                    }
                    else
                    {
                        // Marks the cache stale, so the next GetMyDynamicRights fetches the rights
                        // that were just set.
                        lock (m_dynamicUserRightsLockObject)
                        {
                            reloadDynamicRights = true;
                        }
                    }
                }
                return (result == 0);
            }
        }

        /// <summary>
        /// Holds m_dynamicUserRightsLockObject for the whole server round trip, so concurrent
        /// reloads run one after another. Only on success does the fetched list become the cache
        /// and the flag clear. On failure the cache and flag stay as they were, and the caller
        /// receives the empty list that GetDynamicRights created.
        /// </summary>
        private bool ReloadMyDynamicRights(ref List<UserDynamicRights> dynamicUserRights, out ErrorInfo error4User)
        {
            bool success =true;

            lock (m_dynamicUserRightsLockObject)
            {
                success = GetDynamicRights(ref dynamicUserRights, out error4User);
                if (success)
                {
                    m_dynamicUserRights = dynamicUserRights;
                    reloadDynamicRights = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Reads the flag and the cache without taking the lock. Trace: the first call finds the
        /// flag true and reloads; a second call returns the cached list with error4User null; after
        /// a successful SetMyDynamicRights the next call reloads again.
        /// </summary>
        internal bool GetMyDynamicRights(ref List<UserDynamicRights> dynamicUserRights, out ErrorInfo error4User)
        {
            error4User = null;
            if (m_dynamicUserRights == null || reloadDynamicRights)
            {
                return ReloadMyDynamicRights(ref dynamicUserRights, out error4User);
            }
            else
            {
                dynamicUserRights = m_dynamicUserRights;
                return true;
            }
            
        }

        /// <summary>
        /// Always fetches from the server and never touches the cache. The caller's list is
        /// replaced with a new empty list before the request, so a failed call leaves it empty. The
        /// contact ID sent is the SIP address of the client's own contact, read through
        /// m_Client._MyContactController rather than this._Contact. Failures are tagged as
        /// client-side, unlike the set path.
        /// </summary>
        internal bool GetDynamicRights(ref List<UserDynamicRights> dynamicUserRights, out ErrorInfo error4User)
        {
            error4User = null;
            AsnGetSettingsDynamicRightsArgument asnGetSettingsDynamicRightsArgument = new AsnGetSettingsDynamicRightsArgument();

            dynamicUserRights = new List<UserDynamicRights>();

            asnGetSettingsDynamicRightsArgument.u8sContactID = new Asn1UTF8String(m_Client._MyContactController._Contact.remoteContact.sSIPAddress);

            AsnGetSettingsDynamicRightsResult asnGetSettingsDynamicRightsResult = new AsnGetSettingsDynamicRightsResult();
            AsnGetSettingsDynamicRightsError asnGetSettingsDynamicRightsError = new AsnGetSettingsDynamicRightsError();

            m_Log.Debug("asn1Call Invoke_asnGetSettingsDynamicRights {0}", m_Client.ToLogString());
            long result = m_Connection.protocol.Invoke_asnGetSettingsDynamicRights(asnGetSettingsDynamicRightsArgument, asnGetSettingsDynamicRightsResult, asnGetSettingsDynamicRightsError);

            if (result != 0)
            {
                error4User = new ErrorInfo(result, asnGetSettingsDynamicRightsError, E_ERRORSOURCE.CLIENT);
                m_Log.Debug(error4User.GetError4Log());
            }

            else
            {
                // Each ASN element is wrapped in a UserDynamicRights object, in the server's
                // order.
                foreach (var userRights in asnGetSettingsDynamicRightsResult.seqDynamicRightsList.elements)
                {
                    dynamicUserRights.Add(new UserDynamicRights(userRights));
                }
            }

            return (result == 0);
        }

        #endregion

        #region PROTOCOL EVENT HANDLING

        /// <summary>
        /// Rebuilds the next and actual appointment lists and the contact state, but only when the
        /// event's contact ID equals the own contact's ID. The contact is cloned before and after
        /// the changes, and the change event is raised after the lock is released.
        /// </summary>
        private void protocol_UpdateMyAppointment(object sender, AsnUpdateMyAppointmentArgument argument)
        {
            Contact oldContact = null;
            Contact contact = null;
            // Kept apart from ContactId because ContactId may end up holding an exception message
            // for the log. If the conversion throws, contactIdFromEvent stays empty, fails the ID
            // match, and the event is ignored.
            string contactIdFromEvent = string.Empty;
            string ContactId = string.Empty;
            try
            {
                ContactId = contactIdFromEvent = Common.Asn1ToString(argument.u8sContactID);
            }
            catch (Exception e)
            {
                ContactId = e.Message;
            }
            m_Log.Debug("UpdateMyAppointment for contact [{0}] {1}", ContactId,m_Client.ToLogString());
            OptionalParameters newOptParams = null;
            AppointmentEntry appointmentEntry = null;
            OptionalParam optParam = null;
            OptionalParamValue optVal = null;
            SEQAppointmentList SEQAppointmentList = null;
            Asn1Type asn1Type = null;
            ErrorInfo error4User = null;
            AppointmentEntry oldAppointment;
            MyContactChangeArgs args;
            lock (_Contact)
            {

                if (!contactIdFromEvent.Equals(_Contact.sContactId))
                {
                    m_Log.Debug("protocol_UpdateMyAppointment will be  ignored: ContactId mismatch [{0}!={1}] {2}", contactIdFromEvent, _Contact.sContactId, m_Client.ToLogString());
                    return;
                }
                // Snapshot of the state before any change, used as the old side of the change
                // arguments.
                oldContact = (Contact)_Contact.Clone();

                newOptParams = new OptionalParameters(argument.optionalParams);

                if (_Contact.nextAppointments != null)
                {
                    _Contact.nextAppointments.Clear();
                }
                else
                {
                    _Contact.nextAppointments = new List<AppointmentEntry>();
                }

                // The single next appointment from the argument is kept only if it is valid.
                appointmentEntry = new AppointmentEntry(argument.asnNextAppointment);

                if (appointmentEntry.bIsValid)
                {
                    m_Log.Debug("AddNextAppointment [{0}] {1}", appointmentEntry.sEntryID, m_Client.ToLogString()); 
                    _Contact.nextAppointments.Add(appointmentEntry);
                }

                // Add NextAppointments if a bunch of events is given (for Backward Compatibility)
                if (newOptParams.Contains("NextAppointments"))
                {
                    optParam = newOptParams["NextAppointments"];
                    optVal = optParam.value;

                    SEQAppointmentList = new SEQAppointmentList();
                    asn1Type = SEQAppointmentList;

                    // Decodes the optional parameter into SEQAppointmentList through the asn1Type
                    // reference. On a decode failure the single entry added above remains, and
                    // error4User is not used further.
                    if (optVal.GetElementAsAsnObject(ref asn1Type, out error4User))
                    {
                        // When the optional list decodes, it replaces the single next appointment
                        // instead of adding to it. For example, one single entry plus three valid
                        // optional entries leaves three.
                        _Contact.nextAppointments.Clear();
                        foreach (AsnAppointmentEntry entry in SEQAppointmentList.elements)
                        {
                            appointmentEntry = new AppointmentEntry(entry);
                            if (appointmentEntry.bIsValid)
                            {
                            m_Log.Debug("AddNextAppointmentByOptParam [{0}] {1}", appointmentEntry.sEntryID, m_Client.ToLogString());
                                _Contact.nextAppointments.Add(appointmentEntry);
                            }
                        }
                    }
                }

                if (_Contact.actualAppointments != null)
                {
                    _Contact.actualAppointments.Clear();
                }
                else
                {
                    _Contact.actualAppointments = new List<AppointmentEntry>();
                }

                // The actual appointments are rebuilt from scratch each time, and invalid entries
                // are dropped.
                foreach (AsnAppointmentEntry entry in argument.seqActualAppointments.elements)
                {
                    oldAppointment = new AppointmentEntry(entry);
                    if (oldAppointment.bIsValid)
                    {
                        m_Log.Debug("AddActualAppointment [{0}] {1}", oldAppointment.sEntryID, m_Client.ToLogString());
                        _Contact.actualAppointments.Add(oldAppointment);
                    }
                }


                _Contact.lContactState = argument.iContactState.mValue;

                // This clone is both the sender and the new side of the change, so later
                // notifications do not alter what subscribers and the event store receive.
                contact = (Contact)_Contact.Clone();
             }

            {
                // Runs outside the contact lock, so subscribers handle the change without holding
                // it.
                args = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_APPOINTMENT, oldContact, contact);
                if (m_Client._bStoreEvents)
                {
                    m_Client.EventStore.AddEvent(contact, args, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                }

                OnMyContactChanges(contact, args);
            }
        }

        /// <summary>
        /// Replaces the stored challenge list with clones of the new entries and keeps clones of
        /// the previous ones as the old side. The event is raised while the list's SyncRoot is
        /// still held. If the argument cannot be converted, the exception is logged and the stored
        /// list stays unchanged.
        /// </summary>
        private void protocol_MyPresenceRightsChallenge(object sender, AsnMyPresenceRightsChallengeArgument argument)
        {
            m_Log.Debug("UpdateMyPresenceRightsChallenge {0}", m_Client.ToLogString());
            try
            {
                List<NetDatabaseContact> oldList = new List<NetDatabaseContact>();
                MyPresenceRightsChallenge MyPresenceRightsChallenge = new MyPresenceRightsChallenge(argument);
                m_Log.Debug("RightChallengeList has {0} elements {1}", MyPresenceRightsChallenge.NetDatabaseContactList.Length, m_Client.ToLogString());

                // The args get this list. Its elements are the converted ones, not the clones kept
                // in m_presenceRightsChallengeRequests, so changes a subscriber makes to them do
                // not reach the stored list.
                List<NetDatabaseContact> newList = MyPresenceRightsChallenge.NetDatabaseContactList.ToList();
                lock (((ICollection)m_presenceRightsChallengeRequests).SyncRoot)
                {
                    foreach (NetDatabaseContact item in m_presenceRightsChallengeRequests)
                    {
                        oldList.Add((NetDatabaseContact)item.Clone());
                    }

                    m_presenceRightsChallengeRequests.Clear();
                    foreach (NetDatabaseContact item in newList)
                    {
                        m_presenceRightsChallengeRequests.Add((NetDatabaseContact)item.Clone());
                    }
                    MyContactChangeArgs args = new MyContactChangeArgs(MyContactChangeEventType.MY_PRESENCE_RIGHTS_CHALLENGE, oldList, newList);
                    // Clone of the contact used as the event's sender, since the change itself
                    // concerns the rights list.
                    Contact tmpcontact = (Contact)_Contact.Clone();
                    if (m_Client._bStoreEvents)
                    {
                        // The event store receives a dedicated rights-change argument type rather
                        // than the MyContactChangeArgs passed to subscribers.
                        MyContactRightChangeArgs rightChangeArg = new MyContactRightChangeArgs(oldList, newList);
                        m_Client.EventStore.AddEvent(tmpcontact, rightChangeArg, E_UCEVENTSTORE_ARG_TYPE.MyContactRightChangeEventArgs);
                    }
                    OnMyContactChanges(tmpcontact, args);
                }
            }
            catch (Exception e)
            {
                m_Log.ErrorException("A Exception occured in MyPresenceRightsChallenge:", e);
            }

        }

        /// <summary>
        /// Applies a line-forward update only when the event's contact ID matches. It then sets the
        /// contact state and rebuilds the forwards of every phone line whose number equals the
        /// event's line number. One change event is produced per matching line, and all of them
        /// share a single after-snapshot and are raised while the contact lock is held.
        /// </summary>
        private void protocol_UpdateMyPhoneForwardState(object sender, AsnUpdateMyPhoneForwardStateArgument argument)
        {
                string ContactId = string.Empty;
                try
                {
                    ContactId = ((AsnNotifyLineForwardStateArgument)argument).u8sLinenumber.mValue;
                }
                catch (Exception e)
                {
                    ContactId = e.Message;
                }
                m_Log.Debug("UpdateMyPhoneForwardState for contact [{0}] {1}", ContactId,m_Client.ToLogString());

                ContactPhoneLine oldPhoneLine = null;
                ContactPhoneLine phoneLine = null;
                List<MyContactChangeArgs> args = new List<MyContactChangeArgs>();
                lock (_Contact)
                {
                    if (((AsnNotifyLineForwardStateArgument)argument).u8sContactID.mValue == _Contact.sContactId)
                    {
                        _Contact.lContactState = ((AsnNotifyLineForwardStateArgument)argument).iPresenceState.mValue;
                        try 
                        {
                        foreach (ContactPhoneLine phoneLines in _Contact.seqPhoneLines.Where(c => c.sNumber == ((AsnNotifyLineForwardStateArgument)argument).u8sLinenumber.ToString()))
                        {
                            oldPhoneLine = (ContactPhoneLine)phoneLines.Clone();

                            // Forwards are cleared and then re-added in the argument's order, so
                            // the line ends up exactly mirroring the notification.
                            phoneLines.seqLineForwards.Clear();
                            for (int i = 0; i < ((AsnNotifyLineForwardStateArgument)argument).seqLineForwards.elements.Length; i++)
                            {
                               phoneLines.seqLineForwards.Add(new LineForward(((AsnNotifyLineForwardStateArgument)argument).seqLineForwards.elements[i]));
                            }
                            phoneLine = (ContactPhoneLine)phoneLines.Clone();

                            MyContactChangeArgs arg = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_PHONE_FORWARD_STATE, oldPhoneLine, phoneLine);
                            args.Add(arg);
                        }
                        }
                        catch(Exception e)
                        {
                            // An exception inside the loop stops further lines. The events already
                            // collected in args are still raised below.
                            m_Log.Warn("Meine Leitungen sind nicht aktuell (Contact: {0} - LineNumber: {1}), {2} at {3}",((AsnNotifyLineForwardStateArgument)argument).u8sContactID.ToString() , ((AsnNotifyLineForwardStateArgument)argument).u8sLinenumber.ToString(), e.Message, e.StackTrace);
                        }
                    }

                    // Cloned even when the ID did not match. In that case args is empty and
                    // nothing is raised.
                    Contact newContact = (Contact)_Contact.Clone();
                    foreach (MyContactChangeArgs arg in args)
                    {
                        if (m_Client._bStoreEvents)
                        {
                            m_Client.EventStore.AddEvent(newContact, arg, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                        }
                        OnMyContactChanges(newContact, arg);
                    }
                }
        }

        /// <summary>
        /// Sets the contact state from the event, then adds or replaces one call on the phone line
        /// with the matching line number. The change event is raised while the contact lock is
        /// held.
        /// </summary>
        private void protocol_UpdateMyCallInformation(object sender, AsnUpdateMyCallInformationArgument argument)
        {
            string ContactId = string.Empty;
            try
            {
                ContactId = ((AsnContactCallInformation)argument).u8sConnectionID.mValue;
            }
            catch (Exception e)
            {
                ContactId = e.Message;
            }
            m_Log.Debug("UpdateMyCallInformation for [{0}] {1}", ContactId,m_Client.ToLogString());

            //Ist die anzuzeigende Leitung bei uns bekannt?
            lock (_Contact)
            {
                ContactCallInformation newCallInfo = new ContactCallInformation((AsnContactCallInformation)argument);
                // Taken before any mutation, including the contact-state update on the next line.
                Contact oldContact = (Contact)_Contact.Clone();
                _Contact.lContactState = ((AsnContactCallInformation)argument).iContactState.mValue;
                List<ContactPhoneLine> list = _Contact.seqPhoneLines;
                // SingleOrDefault throws if more than one line has this number, and nothing here
                // catches it. When no line matches, the contact state is already updated but no
                // event is raised.
                ContactPhoneLine line = list.SingleOrDefault(c => c.sLinePhoneNumber == ((AsnContactCallInformation)argument).u8sLinePhoneNumber.mValue.ToString());
                bool bRemove = false;
                if (line != null)
                {
                    int index = list.IndexOf(line);
                    // A call with the same connection ID is replaced in place; otherwise the new
                    // call is appended.
                    ContactCallInformation call = list[index].seqCalls.SingleOrDefault(c => c.sConnectionID == ((AsnContactCallInformation)argument).u8sConnectionID.mValue.ToString());
                    if (call == null)
                    {
                        list[index].seqCalls.Add(newCallInfo);
                    }
                    else
                    {
                        int id = list[index].seqCalls.IndexOf(call);
                        list[index].seqCalls[id] = newCallInfo;
                    }

                    if (newCallInfo.eCallState == E_CTI_CALLSTATE.callStateDestroyed)
                    {
                        bRemove = true;
                    }

                    MyContactChangeArgs arg = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_CALLINFORMATION, oldContact, newCallInfo);
                    // Snapshot taken while a destroyed call is still present, so subscribers and
                    // the event store see the call in its final state.
                    Contact newContact = (Contact)_Contact.Clone();
                    if (m_Client._bStoreEvents)
                    {
                        m_Client.EventStore.AddEvent(newContact, arg, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
                    }

                    if (bRemove)
                    {
                        // Passes the same instance stored above. The live contact then no longer
                        // holds the destroyed call, while the snapshot passed to subscribers still
                        // does. For example, a destroyed call on a line with two calls leaves one
                        // call in the live contact and two in the snapshot.
                        _Contact.seqPhoneLines[index].seqCalls.Remove(newCallInfo);
                    }

                    OnMyContactChanges(newContact, arg);
                }
                else
                {
                    m_Log.Debug("Leitungen nicht aktuell");

                }
            }
        }

        /// <summary>
        /// Replaces the absent state without checking the contact ID. Within the lock, the absent
        /// message is copied from the current custom note and the contact state is taken from the
        /// absent state, so both fields agree with the new absent state.
        /// </summary>
        private void protocol_UpdateMyAbsentState(object sender, AsnUpdateMyAbsentStateArgument argument)
        {
            string ContactId = string.Empty;
            try
            {
                ContactId = argument.absentstate.u8sContactId.mValue;
            }
            catch (Exception e)
            {
                ContactId = e.Message;
            }
            m_Log.Debug("UpdateMyAbsentState for [{0}] {1}", ContactId,m_Client.ToLogString());

            Contact oldContact = null;
            Contact newContact = null;
            lock (_Contact)
            {
                oldContact = (Contact)_Contact.Clone();
                _Contact.absentState = new RennoTro.Model.AbsentState(argument.absentstate);
                _Contact.absentState.sMessage = _Contact.customNote.sNote;

                // Workaround wg. Master Events and Port Da1000
                _Contact.lContactState = _Contact.absentState.lContactState;

                newContact = (Contact)_Contact.Clone();
            }

            MyContactChangeArgs arg = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_ABSENTSTATE, oldContact, newContact);
            // A third clone is made after the lock is released. It serves as the sender and the
            // stored contact, while the args carry the clones taken inside the lock.
            Contact tmpcontact = (Contact)_Contact.Clone();
            if (m_Client._bStoreEvents)
            {
                m_Log.Debug("EventStore.Add [UPDATE_MY_ABSENTSTATE={0}] {1}", _Contact.absentState.eAbsentState.ToString(), m_Client.ToLogString());
                m_Client.EventStore.AddEvent(tmpcontact, arg, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
            }
            OnMyContactChanges(tmpcontact, arg);
        }

        /// <summary>
        /// Writes the new note into both the custom note and the absent state's message without
        /// checking the contact ID. This mirrors the absent-state handler, so either notification
        /// order leaves the two texts equal. The change args carry CustomNote objects, not
        /// contacts.
        /// </summary>
        private void protocol_UpdateMyCustomNote(object sender, AsnUpdateMyCustomNoteArgument argument)
        {
            string ContactId = string.Empty;
            try
            {
                ContactId = argument.customnote.u8sContactID.mValue;
            }
            catch (Exception e)
            {
                ContactId = e.Message;
            }
            m_Log.Debug("UpdateMyCustomNote for [{0}] {1}", ContactId, m_Client.ToLogString());
            CustomNote oldNote = null;
            CustomNote newNote = null;
            lock (_Contact)
            {
                    oldNote = (CustomNote)_Contact.customNote.Clone();
                    _Contact.customNote.sNote = Common.Asn1ToString(argument.customnote.u8sNote);

                    // Workaround wg. Master Events and Port Da1000
                    _Contact.absentState.sMessage = Common.Asn1ToString(argument.customnote.u8sNote);

                    newNote = (CustomNote)_Contact.customNote.Clone();
            }
            MyContactChangeArgs arg = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_CUSTOMNOTE, oldNote, newNote);
            Contact newContact = (Contact)_Contact.Clone();
            if (m_Client._bStoreEvents)
            {
                m_Client.EventStore.AddEvent(newContact, arg, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
            }
            OnMyContactChanges(newContact, arg);
        }

        /// <summary>
        /// Replaces the whole contact object with one built from the event, with no ID check.
        /// Appointments, phone lines, calls and notes set by the other handlers are replaced by the
        /// argument's content. Because _Contact becomes a new instance, handlers that run later
        /// lock that new object.
        /// </summary>
        private void protocol_UpdateMyContactConfiguration(object sender, AsnUpdateMyContactConfigurationArgument argument)
        {
            string ContactId = string.Empty;
            try
            {
                ContactId = argument.contactChanged.u8sContactId.mValue;
            }
            catch (Exception e)
            {
                ContactId = e.Message;
            }
            m_Log.Debug("UpdateMyContactConfiguration for [{0}] {1}", ContactId,m_Client.ToLogString());
            Contact oldContact = null;
            Contact newContact = null;
            lock (_Contact)
            {
                oldContact = (Contact)_Contact.Clone();

                _Contact = new RennoTro.Model.Contact(argument.contactChanged);
                newContact = (Contact)_Contact.Clone();
            }
            MyContactChangeArgs arg = new MyContactChangeArgs(MyContactChangeEventType.UPDATE_MY_CONTACTCONFIGURATION, oldContact, newContact);
            // Cloned after the lock is released and typed as object for AddEvent, then cast back
            // for the event.
            object tmp = ((Contact)_Contact.Clone());
            if (m_Client._bStoreEvents)
            {
                m_Log.Debug("EventStore.Add [UPDATE_MY_CONTACTCONFIGURATION={0}] {1}", ContactId, m_Client.ToLogString());
                m_Client.EventStore.AddEvent(tmp, arg, E_UCEVENTSTORE_ARG_TYPE.MyContactChangeEventArgs);
            }
            OnMyContactChanges((Contact)tmp, arg);
        }
        #endregion

        /// <summary>
        /// Raises MyContactChangesEvent on the calling thread. The event type is logged first.
        /// Exceptions thrown by subscribers are caught and logged, so the calling handler and any
        /// later events in its loop still run.
        /// </summary>
        internal void OnMyContactChanges(Contact o, MyContactChangeArgs e)
        {
            m_Log.Debug("OnMyContactChanges");
            try
            {
                m_Log.Trace(e.EventType.ToString());
                if (MyContactChangesEvent != null)
                {
                    MyContactChangesEvent(o, e);
                }
                else
                {
                    m_Log.Debug("MyContactChangesEvent == null");
                }
                
            }
            catch (Exception ex)
            {
                m_Log.ErrorException("Exception within OnMyContactChanges: ", ex);
            }
        }

        /// <summary>
        /// (ASN.1 Function) - Set back to automatic presence state (overrules manual presence state)
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        internal bool ResetAbsentState(string contactID, out ErrorInfo error4User)
        {
            // The argument is built from contactID. A non-zero result produces an ErrorInfo from
            // the error object's detail and string and returns false.
            AsnAbsentStateResetArgument arg = new AsnAbsentStateResetArgument(contactID);
            AsnAbsentStateResetResult res = new AsnAbsentStateResetResult();
            AsnRequestError err = new AsnRequestError();
            error4User = null;
            long lResult = 0;
            m_Log.Debug("asn1Call Invoke_asnAbsentStateReset {0}", m_Client.ToLogString());
            lResult = m_Connection.protocol.Invoke_asnAbsentStateReset(arg, res, err);
            if (lResult != 0)
            {
                error4User = new ErrorInfo(lResult, err.iErrorDetail, err.u8sErrorString);
                m_Log.Debug(error4User.GetError4Log());
            }
            return (lResult == 0);
        }

        /// <summary>
        /// (ASN.1 Funktion) - Anwesenheitsszustand einstellen (Idle-State, Abwesenheitsgrund)
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="lIdleState"></param>
        /// <param name="error4User"></param>
        /// <returns>true = Erfolg, false = Es ist ein Fehler aufgetreten. Details können in error4User ausgelesen werden.</returns>
        internal bool SetIdleState(string contactID, E_CONTACT_STATE_PRIMARY lIdleState, out ErrorInfo error4User)
        {
            // The enum value is cast to long for the request argument. Failure handling matches
            // ResetAbsentState.
            BradaZa.AsnSetClientIdleStateArgument arg = new AsnSetClientIdleStateArgument(contactID,(long)lIdleState);
            AsnSetClientIdleStateResult res = new AsnSetClientIdleStateResult();
            AsnRequestError err = new AsnRequestError();
            error4User = null;
            long lResult = 0;
            m_Log.Debug("asn1Call Invoke_asnSetClientIdleState {0}", m_Client.ToLogString());
            lResult = m_Connection.protocol.Invoke_asnSetClientIdleState(arg, res, err);
            if (lResult != 0)
            {
                error4User = new ErrorInfo(lResult, err.iErrorDetail, err.u8sErrorString);
                m_Log.Debug(error4User.GetError4Log());
            }
            return (lResult == 0);
        }


    }
}
