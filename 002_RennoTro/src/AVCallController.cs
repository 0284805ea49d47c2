/*
 * Connects the audio/video call part of a client's protocol connection to the rest of the program,
 * in both directions. The constructor subscribes to the connection's AV and STUN/TURN events. Each
 * incoming AV event becomes a model argument tagged with its event type, may be recorded in the
 * client's event store, and is then sent to AVCallChanged subscribers. STUN/TURN configuration
 * events rebuild a shared list that goes to subscribers and is returned by the getter. Outgoing
 * methods convert model arguments to ASN.1 objects, send them through the protocol, and turn any
 * nonzero result into an ErrorInfo; CleanUp detaches the handlers the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using RennoTro.Model;
using Model = RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Holds one client's AV handlers. Every incoming handler and both dispatch methods run under
    /// the lock _syncroot, while AVMakeCall and the outgoing Raise methods do not take it.
    /// </summary>
    class AVCallController : ControllerBase
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        #region Constructor

        internal AVCallController(Client client)
            : base(client)
        {
            // The list is created before GetEvents subscribes, so a configuration event that
            // arrives right after subscribing has a list to clear and fill.
            _StunAndTurnConfigDataList = new List<STUNandTURNData>();
            GetEvents();
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// Inherited from ControllerBase
        /// </summary>
        protected internal override void CleanUp()
        {
            // Takes _syncroot first and the list's SyncRoot second, in the same order as the
            // configuration handler, so the two never wait on each other in opposite order.
            lock (_syncroot)
            {
                // Removing a newly created delegate works because delegates compare equal when
                // their target and method match, so each line detaches the handler GetEvents
                // attached for this instance.
                m_Client._Connection.protocol.AVAlert -=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVAlert(protocol_AVAlert);
                m_Client._Connection.protocol.AVCallMessage -=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVCallMessage(protocol_AVCallMessage);
                m_Client._Connection.protocol.AVCallStateChanged -=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVCallStateChanged(protocol_AVCallStateChanged);
                m_Client._Connection.protocol.AVConnect -=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVConnect(protocol_AVConnect);
                m_Client._Connection.protocol.AVDropCall -=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVDropCall(protocol_AVDropCall);
                m_Client._Connection.protocol.AVNewCall -=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVNewCall(protocol_AVNewCall);
                m_Client._Connection.protocol.STUNandTURNConfigChanged -=
                    new BradaZa.ENetROSEInterfaceROSE.asnSTUNandTURNConfigChanged(protocol_STUNandTURNConfigChanged);

                lock (((System.Collections.ICollection)_StunAndTurnConfigDataList).SyncRoot)
                {
                    // Emptying the list also empties any reference already returned by
                    // GetSTUNandTURNConfig, because that method hands out this same instance.
                    _StunAndTurnConfigDataList.Clear();
                }

                // The base cleanup runs last, after this controller's handlers are detached and
                // its list is emptied, and still under _syncroot.
                base.CleanUp();
            }
        }

        #endregion

        #region GetEvents

        /// <summary>
        /// Attaches the seven protocol handlers once, from the constructor. Each subscription here
        /// has a matching removal in CleanUp, and the two lists must stay in step when a handler is
        /// added or removed.
        /// </summary>
        private void GetEvents()
        {
            lock (_syncroot)
            {
                m_Log.Trace("Subscribe to Events");

                // Removal by delegate equality does not depend on order, so the order of attaching
                // here need not match the order in CleanUp.
                m_Client._Connection.protocol.STUNandTURNConfigChanged +=
                    new BradaZa.ENetROSEInterfaceROSE.asnSTUNandTURNConfigChanged(protocol_STUNandTURNConfigChanged);

                m_Client._Connection.protocol.AVAlert +=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVAlert(protocol_AVAlert);
                m_Client._Connection.protocol.AVCallMessage +=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVCallMessage(protocol_AVCallMessage);
                m_Client._Connection.protocol.AVCallStateChanged +=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVCallStateChanged(protocol_AVCallStateChanged);
                m_Client._Connection.protocol.AVConnect +=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVConnect(protocol_AVConnect);
                m_Client._Connection.protocol.AVDropCall +=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVDropCall(protocol_AVDropCall);
                m_Client._Connection.protocol.AVNewCall +=
                    new BradaZa.ENetROSEInterfaceROSE.asnAVNewCall(protocol_AVNewCall);
            }
        }

        #endregion

        #region AV Call Events

        /// <summary>
        /// Subscribers receive this controller as sender and an AVCallEventArgs whose type shows
        /// which of the six incoming AV events produced it.
        /// </summary>
        internal delegate void AVCallChangedEvent(object o, AVCallEventArgs e);

        internal event AVCallChangedEvent AVCallChanged;

        /// <summary>
        /// Delivers one call event to each subscriber in turn. A target that implements
        /// ISynchronizeInvoke and reports InvokeRequired is called through BeginInvoke on its own
        /// thread, which queues the call without waiting for it. All other targets run on the protocol thread.
        /// </summary>
        private void OnAVConversationChangedEvent(AVCallEventArgs e)
        {
            lock (_syncroot)
            {
                // The delegate is read once, so subscriptions added or removed during dispatch do
                // not change which callbacks this call reaches.
                AVCallChangedEvent handler = AVCallChanged;

                if (handler != null)
                {
                    // Each subscriber is invoked separately inside its own try/catch. An exception
                    // from one is logged and the loop moves on, so the remaining subscribers still
                    // run.
                    foreach (AVCallChangedEvent callback in handler.GetInvocationList())
                    {
                        System.ComponentModel.ISynchronizeInvoke obj =
                            callback.Target as System.ComponentModel.ISynchronizeInvoke;
                        try
                        {
                            // BeginInvoke does not wait while _syncroot is held, so a target thread
                            // that is itself waiting on _syncroot can still continue.
                            if (obj != null && obj.InvokeRequired)
                            {
                                obj.BeginInvoke(callback, new object[] {this, e});
                            }
                            else
                            {
                                callback(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only exceptions thrown synchronously land here. For BeginInvoke
                            // targets that covers failures of the queuing itself, not of the
                            // callback that later runs on the target thread.
                            m_Log.ErrorException("OnAVConversationChangedEvent " + m_Client.ToLogString(), ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a new-call event from the protocol layer. The ASN.1 argument becomes an
        /// AVNewCallArgument tagged AV_NEWCALL, then takes the same store-then-dispatch steps as
        /// the five AV handlers below.
        /// </summary>
        private void protocol_AVNewCall(object sender, AsnAVNewCallArgument asnArgument)
        {
            lock (_syncroot)
            {
                AVNewCallArgument args = new AVNewCallArgument(asnArgument);
                AVCallEventArgs newCallEventArg = new AVCallEventArgs(E_AV_EVENTTYPE.AV_NEWCALL, args);
                // When the client stores events, the entry is saved with a clone of the client's
                // own contact taken at this moment, before any subscriber runs.
                if (m_Client._bStoreEvents)
                {
                    Model.Contact contact = (Contact) m_Client._MyContactController._Contact.Clone();
                    m_Client.EventStore.AddEvent(contact, newCallEventArg,
                        E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
                }
                // Dispatch happens while _syncroot is still held, so synchronous subscribers run
                // inside that lock.
                OnAVConversationChangedEvent(newCallEventArg);
            }
        }

        /// <summary>
        /// Same steps as protocol_AVNewCall, with the event tagged AV_DROPCALL.
        /// </summary>
        private void protocol_AVDropCall(object sender, AsnAVDropCallArgument asnArgument)
        {
            lock (_syncroot)
            {
                AVDropCallArgument args = new AVDropCallArgument(asnArgument);
                AVCallEventArgs dropCallEventArg = new AVCallEventArgs(E_AV_EVENTTYPE.AV_DROPCALL, args);
                if (m_Client._bStoreEvents)
                {
                    Model.Contact contact = (Contact) m_Client._MyContactController._Contact.Clone();
                    m_Client.EventStore.AddEvent(contact, dropCallEventArg,
                        E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
                }

                OnAVConversationChangedEvent(dropCallEventArg);
            }
        }

        /// <summary>
        /// Same steps as protocol_AVNewCall, with the event tagged AV_CONNECT.
        /// </summary>
        private void protocol_AVConnect(object sender, AsnAVConnectArgument asnArgument)
        {
            lock (_syncroot)
            {
                AVConnectArgument args = new AVConnectArgument(asnArgument);
                AVCallEventArgs connectEventArg = new AVCallEventArgs(E_AV_EVENTTYPE.AV_CONNECT, args);
                if (m_Client._bStoreEvents)
                {
                    Model.Contact contact = (Contact) m_Client._MyContactController._Contact.Clone();
                    m_Client.EventStore.AddEvent(contact, connectEventArg,
                        E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
                }

                OnAVConversationChangedEvent(connectEventArg);
            }
        }

        /// <summary>
        /// Same steps as protocol_AVNewCall, with the event tagged AV_CALLSTATECHANGED.
        /// </summary>
        private void protocol_AVCallStateChanged(object sender, AsnAVCallStateChangedArgument asnArgument)
        {
            lock (_syncroot)
            {
                AVCallStateChangedArgument args = new AVCallStateChangedArgument(asnArgument);
                AVCallEventArgs stateChangedEventArg = new AVCallEventArgs(E_AV_EVENTTYPE.AV_CALLSTATECHANGED, args);
                if (m_Client._bStoreEvents)
                {
                    Model.Contact contact = (Contact) m_Client._MyContactController._Contact.Clone();
                    m_Client.EventStore.AddEvent(contact, stateChangedEventArg,
                        E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
                }

                OnAVConversationChangedEvent(stateChangedEventArg);
            }
        }

        /// <summary>
        /// Same steps as protocol_AVNewCall, with the event tagged AV_CALLMESSAGE.
        /// </summary>
        private void protocol_AVCallMessage(object sender, AsnAVCallMessageArgument asnArgument)
        {
            lock (_syncroot)
            {
                AVCallMessageArgument args = new AVCallMessageArgument(asnArgument);
                AVCallEventArgs messageEventArg = new AVCallEventArgs(E_AV_EVENTTYPE.AV_CALLMESSAGE, args);
                if (m_Client._bStoreEvents)
                {
                    Model.Contact contact = (Contact) m_Client._MyContactController._Contact.Clone();
                    m_Client.EventStore.AddEvent(contact, messageEventArg,
                        E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
                }

                OnAVConversationChangedEvent(messageEventArg);
            }
        }

        /// <summary>
        /// Same steps as protocol_AVNewCall, with the event tagged AV_ALERT.
        /// </summary>
        private void protocol_AVAlert(object sender, AsnAVAlertArgument asnArgument)
        {
            lock (_syncroot)
            {
                AVAlertArgument args = new AVAlertArgument(asnArgument);
                AVCallEventArgs alertEventArg = new AVCallEventArgs(E_AV_EVENTTYPE.AV_ALERT, args);
                if (m_Client._bStoreEvents)
                {
                    Model.Contact contact = (Contact) m_Client._MyContactController._Contact.Clone();
                    m_Client.EventStore.AddEvent(contact, alertEventArg,
                        E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
                }

                OnAVConversationChangedEvent(alertEventArg);
            }
        }

        #endregion

        #region STUN/TURN Events

        /// <summary>
        /// Subscribers receive the controller and the configuration list instance itself, not a
        /// copy.
        /// </summary>
        internal delegate void STUNandTURNConfigChangedEvent(object o, List<STUNandTURNData> e);

        internal event STUNandTURNConfigChangedEvent STUNandTURNConfigChanged;
        /// <summary>
        /// Shared by the configuration handler, GetSTUNandTURNConfig and CleanUp, and each of them
        /// locks the list's ICollection.SyncRoot around its access.
        /// </summary>
        private List<STUNandTURNData> _StunAndTurnConfigDataList;

        private void protocol_STUNandTURNConfigChanged(object sender, AsnSTUNandTURNConfigChangedArgument asnArgument)
        {
            lock (_syncroot)
            {
                m_Log.Debug("protocol_STUNandTURNConfigChanged Event {0}", m_Client.ToLogString());

                lock (((System.Collections.ICollection)_StunAndTurnConfigDataList).SyncRoot)
                {
                    // A missing list or a missing elements array clears the stored configuration
                    // and returns at once, so subscribers are not notified in that case.
                    if (asnArgument.listConfigSTUNandTURN == null || asnArgument.listConfigSTUNandTURN.elements == null)
                    {
                        _StunAndTurnConfigDataList.Clear();
                        return;
                    }
                    // Example: an argument with three elements leaves exactly three
                    // STUNandTURNData entries, in the same order, in place of whatever the list
                    // held before.
                    int iConfigListCount = asnArgument.listConfigSTUNandTURN.elements.Length;

                    _StunAndTurnConfigDataList.Clear();
                    for (int i = 0; i < iConfigListCount; i++)
                    {
                        STUNandTURNData STUNandTURNData =
                            new STUNandTURNData(asnArgument.listConfigSTUNandTURN.elements[i]);
                        _StunAndTurnConfigDataList.Add(STUNandTURNData);
                    }
                }

                // Runs after the inner lock is released but while _syncroot is still held.
                // BeginInvoke subscribers read the list later on their own thread, after both
                // locks are released.
                OnSTUNandTURNConfigChanged(_StunAndTurnConfigDataList);
            }
        }

        /// <summary>
        /// Sends a STUN/TURN request through the protocol as an event and reports only whether
        /// sending failed. It returns no configuration itself; this class receives configuration
        /// only through protocol_STUNandTURNConfigChanged.
        /// </summary>
        internal bool AskServerForSTUNandTURNConfig(out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnRequestSTUNandTURNArgument request = new AsnRequestSTUNandTURNArgument();

                m_Log.Debug("asn1Call Event_asnRequestSTUNandTURN {0}", m_Client.ToLogString());
                long lError = m_Client._Connection.protocol.Event_asnRequestSTUNandTURN(request);

                // Any result other than APS_NOERROR becomes an ErrorInfo that carries the code
                // twice plus the protocol's text for it, and is logged before the method returns
                // false.
                if (lError != (long) E_PROTOCOLERROR.APS_NOERROR)
                {
                    error4User = new ErrorInfo(lError, lError, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lError));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Dispatches the rebuilt list with the same per-subscriber pattern as
        /// OnAVConversationChangedEvent: BeginInvoke for targets that need another thread, a direct
        /// call otherwise, and each failure logged without stopping the loop.
        /// </summary>
        private void OnSTUNandTURNConfigChanged(List<STUNandTURNData> e)
        {
            lock (_syncroot)
            {
                STUNandTURNConfigChangedEvent handler = STUNandTURNConfigChanged;

                if (handler != null)
                {
                    foreach (STUNandTURNConfigChangedEvent callback in handler.GetInvocationList())
                    {
                        System.ComponentModel.ISynchronizeInvoke obj =
                            callback.Target as System.ComponentModel.ISynchronizeInvoke;
                        try
                        {
                            if (obj != null && obj.InvokeRequired)
                            {
                                obj.BeginInvoke(callback, new object[] {this, e});
                            }
                            else
                            {
                                callback(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_Log.ErrorException("OnSTUNandTURNConfigChanged " + m_Client.ToLogString(), ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Locks only the list's SyncRoot, not _syncroot, and returns the list instance itself. The
        /// lock covers only the return, so the caller's later reads happen outside it.
        /// </summary>
        internal List<STUNandTURNData> GetSTUNandTURNConfig()
        {
            lock (((System.Collections.ICollection)_StunAndTurnConfigDataList).SyncRoot)
            {
                return _StunAndTurnConfigDataList;
            }
        }

        #endregion

        #region Serverrequests

        /// <summary>
        /// Requests a new call and waits for the answer. The model argument becomes an ASN.1
        /// argument, Invoke_asnAVMakeCall fills either the result or the error object, and the
        /// return code picks one of three branches. The ref parameter is replaced only on success;
        /// on failure it keeps the caller's value.
        /// </summary>
        internal bool AVMakeCall(AVMakeCallArgument makeCallArgument, ref AVCallAndConnectionId callAndConnectionId,
            out ErrorInfo error4User)
        {
            AsnAVMakeCallArgument makeCallASNArgument = makeCallArgument.GetAsnObject();
            AsnAVMakeCallResult responseASN = new AsnAVMakeCallResult();
            AsnAVMakeCallError ASNerror = new AsnAVMakeCallError();
            error4User = null;

            m_Log.Debug("asn1Call Invoke_asnAVMakeCall [{0}->{1}] [Typ={2}] [EndpointId={3}] {4}",
                makeCallArgument.sUriFrom, makeCallArgument.sUriTo, makeCallArgument.eCallType.ToUpperTrimmedString(),
                makeCallArgument.sLogEndpointId, m_Client.ToLogString());

            // The result and error objects are created beforehand because the invoke fills
            // whichever one applies.
            long lRet = m_Connection.protocol.Invoke_asnAVMakeCall(makeCallASNArgument, responseASN, ASNerror, -1);

            if (lRet == (long)E_PROTOCOLERROR.APS_NOERROR)
            {
                // On success the call and connection IDs are built from the result object, and
                // both IDs are logged at Info level.
                callAndConnectionId = new AVCallAndConnectionId(responseASN.callAndConnectionID);
                m_Log.Info("CreateAVCall succeeded [CallId={0}] [Endpoint={1}] {2}",
                    callAndConnectionId.sCallId, callAndConnectionId.sEndpointId, m_Client.ToLogString());
                return true;
            }
            else if (lRet == 4096)
            {
                // App Error
                if (ASNerror.errorDetail != null)
                {
                    // The error detail is cast to Asn1Enumerated and its value becomes the
                    // ErrorInfo's second code; the text is the error object's own string.
                    error4User = new ErrorInfo(lRet, new Asn1Integer(((Asn1Enumerated)ASNerror.errorDetail).mValue), ASNerror.u8sErrorString);
                }
                else
                {
                    // With no detail, the second code falls back to 999 and the text is still the
                    // error object's string.
                    error4User = new ErrorInfo(lRet, new Asn1Integer(999), ASNerror.u8sErrorString);
                }
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
            else
            {
                // Every other nonzero result gets the same ROSE_Error formatting as
                // AskServerForSTUNandTURNConfig.
                error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet));
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        /// <summary>
        /// Sends an alert as a one-way event. The model argument is converted with GetAsnObject and
        /// logged with its call ID and target URI, and a nonzero result becomes an ErrorInfo while
        /// the method returns false.
        /// </summary>
        internal bool RaiseAVAlertEvent(AVAlertArgument alertArgument, out ErrorInfo error4User)
        {
            AsnAVAlertArgument asnArgument = alertArgument.GetAsnObject();
            error4User = null;

            m_Log.Debug("asn1Call Event_asnAVAlert [Id={0}] [UriTo={1}] {2}",
                alertArgument.sCallId, alertArgument.sUriTo, m_Client.ToLogString());
            long lError = m_Connection.protocol.Event_asnAVAlert(asnArgument);

            if (lError == (long)E_PROTOCOLERROR.APS_NOERROR)
            {
                return true;
            }
            else
            {
                error4User = new ErrorInfo(lError, lError, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lError));
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        /// <summary>
        /// Same send-and-map steps as RaiseAVAlertEvent, for call messages; the log line records
        /// the target URI and message type.
        /// </summary>
        internal bool RaiseAVCallMessageEvent(AVCallMessageArgument messageArgument, out ErrorInfo error4User)
        {
            AsnAVCallMessageArgument asnArgument = messageArgument.GetAsnObject();
            error4User = null;

            m_Log.Debug("asn1Call Event_asnAVCallMessage [UriTo={0}] [Type={1}] {2}",
                messageArgument.sUriTo, messageArgument.eMessageType.ToUpperTrimmedString(), m_Client.ToLogString());
            long lError = m_Connection.protocol.Event_asnAVCallMessage(asnArgument);

            if (lError == (long)E_PROTOCOLERROR.APS_NOERROR)
            {
                return true;
            }
            else
            {
                error4User = new ErrorInfo(lError, lError, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lError));
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        /// <summary>
        /// Same send-and-map steps as RaiseAVAlertEvent, for state changes; the log line records
        /// the call ID and new state.
        /// </summary>
        internal bool RaiseAVCallStateChangedEvent(AVCallStateChangedArgument stateChangedArgument,
            out ErrorInfo error4User)
        {
            AsnAVCallStateChangedArgument asnArgument = stateChangedArgument.GetAsnObject();
            error4User = null;

            m_Log.Debug("asn1Call Event_asnAVCallStateChanged [Id={0}] [State={1}] {2}",
                stateChangedArgument.sCallId, stateChangedArgument.eCallState.ToUpperTrimmedString(),
                m_Client.ToLogString());
            long lError = m_Connection.protocol.Event_asnAVCallStateChanged(asnArgument);

            if (lError == (long)E_PROTOCOLERROR.APS_NOERROR)
            {
                return true;
            }
            else
            {
                error4User = new ErrorInfo(lError, lError, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lError));
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        /// <summary>
        /// Same send-and-map steps as RaiseAVAlertEvent, for connects; the log line records the
        /// call ID and call type.
        /// </summary>
        internal bool RaiseAVConnectEvent(AVConnectArgument connectArgument, out ErrorInfo error4User)
        {
            AsnAVConnectArgument asnArgument = connectArgument.GetAsnObject();
            error4User = null;

            m_Log.Debug("asn1Call Event_asnAVConnect [Id={0}] [Type={1}] {2}",
                connectArgument.sCallId, connectArgument.eCallType.ToUpperTrimmedString(), m_Client.ToLogString());
            long lError = m_Connection.protocol.Event_asnAVConnect(asnArgument);

            if (lError == (long)E_PROTOCOLERROR.APS_NOERROR)
            {
                return true;
            }
            else
            {
                error4User = new ErrorInfo(lError, lError, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lError));
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        /// <summary>
        /// Same send-and-map steps as RaiseAVAlertEvent, for dropped calls; the log line records
        /// the drop target and drop reason.
        /// </summary>
        internal bool RaiseAVDropCallEvent(AVDropCallArgument dropCallArgument, out ErrorInfo error4User)
        {
            AsnAVDropCallArgument asnArgument = dropCallArgument.GetAsnObject();
            error4User = null;

            m_Log.Debug("asn1Call Event_asnAVDropCall {0} [Cause={1}] {2}",
                dropCallArgument.dropTarget.ToLogString(), dropCallArgument.eDropReason.ToUpperTrimmedString(),
                m_Client.ToLogString());
            long lError = m_Connection.protocol.Event_asnAVDropCall(asnArgument);

            if (lError == (long)E_PROTOCOLERROR.APS_NOERROR)
            {
                return true;
            }
            else
            {
                error4User = new ErrorInfo(lError, lError, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lError));
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                return false;
            }
        }

        #endregion
    }
}
