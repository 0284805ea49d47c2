/*
 * Bridges the protocol layer's audio/video call and STUN/TURN traffic to the client in both
 * directions. Each inbound protocol notification is wrapped in a model argument, recorded through
 * m_Client.AddEvent and then re-raised as AVCallChanged or STUNandTURNConfigChanged. The outbound
 * methods turn model arguments into ASN objects and send them through m_Connection.protocol. Any
 * code other than ERR_SUCCESS becomes an ErrorInfo that is logged and returned through an out
 * parameter. The STUN/TURN list is cached in m_ConfigListForStunAndTurn and is assigned only by
 * the config-changed handler. AskServerForSTUNandTURNConfig therefore only sends the request, and
 * GetSTUNandTURNConfig reads whatever the last notification delivered.
 */
using System;
using System.Collections.Generic;
using BradaZa;
using Jallavik.Shared.Common;
using RennoTro.EventingArgs;
using RennoTro.Model;
using ErrorInfo = RennoTro.ErrorInfo;

namespace RennoTro.Controller
{
    /// <summary>
    /// Handling audio/video calls
    /// </summary>
    internal class AVCallController : ControllerBase
    {
        #region Member 

        #region [private] class static fields

        /// <summary>
        /// Shared by all instances. Debug calls below check IsDebugEnabled first, so
        /// m_Client.ToLogString() and the argument formatting are skipped when debug logging is
        /// off.
        /// </summary>
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        #endregion

        #region [private] properties

        /// <summary>
        /// Holds the last STUN/TURN configuration pushed by the server. It starts as an empty list
        /// and each valid notification replaces it as a whole rather than merging into it.
        /// </summary>
        private List<STUNandTURNData> m_ConfigListForStunAndTurn;
        #endregion

        #endregion

        #region events delegates

        /// <summary>
        /// Signature shared by all six AV call notifications; AVCallEventArgs carries an
        /// E_AV_EVENTTYPE that tells them apart.
        /// </summary>
        internal delegate void AVCallChangedEvent(object o, AVCallEventArgs e);

        internal delegate void STUNandTURNConfigChangedEvent(object o, STUNandTURNDataEventArgs e);

        #endregion

        #region events implementation
        /// <summary>
        /// Raised once per accepted config notification, after the cache has been replaced.
        /// </summary>
        internal event STUNandTURNConfigChangedEvent STUNandTURNConfigChanged;
        /// <summary>
        /// Raised for each of the six inbound AV notifications, after the event has been handed to
        /// m_Client.AddEvent.
        /// </summary>
        internal event AVCallChangedEvent AVCallChanged;

        #endregion

        #region ctor
        internal AVCallController(Client client) : base(client)
        {
            // Created before any subscription exists, so GetSTUNandTURNConfig returns an empty
            // list rather than null until the first notification arrives.
            m_ConfigListForStunAndTurn = new List<STUNandTURNData>();
            // Subscribes as soon as the controller is built, so m_Client._Connection.protocol must
            // already exist when the constructor runs.
            GetEvents();
        }

        private void GetEvents()
        {
            m_Log.Trace("Subscribe to Events: STUNandTURNConfigChanged/AVAlert/AVCallMessage/AVCallStateChanged/AVCallStateChanged/AVConnect/AVDropCall/AVNewCall");
            // Seven handlers are attached here, and CleanUp detaches exactly the same seven.
            m_Client._Connection.protocol.STUNandTURNConfigChanged += protocol_STUNandTURNConfigChanged;
            m_Client._Connection.protocol.AVAlert += protocol_AVAlert;
            m_Client._Connection.protocol.AVCallMessage += protocol_AVCallMessage;
            m_Client._Connection.protocol.AVCallStateChanged += protocol_AVCallStateChanged;
            m_Client._Connection.protocol.AVConnect += protocol_AVConnect;
            m_Client._Connection.protocol.AVDropCall += protocol_AVDropCall;
            m_Client._Connection.protocol.AVNewCall += protocol_AVNewCall;
        }
        #endregion

        #region CleanUp
        /// <summary>
        /// Detaches every handler attached in GetEvents before base.CleanUp runs; without this the
        /// protocol object would keep calling into a disposed controller. The cached STUN/TURN list
        /// is left as it is.
        /// </summary>
        protected internal override void CleanUp()
        {
            m_Client._Connection.protocol.AVAlert -= protocol_AVAlert;
            m_Client._Connection.protocol.AVCallMessage -= protocol_AVCallMessage;
            m_Client._Connection.protocol.AVCallStateChanged -= protocol_AVCallStateChanged;
            m_Client._Connection.protocol.AVConnect -= protocol_AVConnect;
            m_Client._Connection.protocol.AVDropCall -= protocol_AVDropCall;
            m_Client._Connection.protocol.AVNewCall -= protocol_AVNewCall;
            m_Client._Connection.protocol.STUNandTURNConfigChanged -= protocol_STUNandTURNConfigChanged;
            base.CleanUp();
        }
        #endregion

        #region events implementation method

        /// <summary>
        /// Copies the delegate into a local first, so a listener that unsubscribes between the null
        /// check and the call cannot cause a null invocation.
        /// </summary>
        private void OnAVConversationChangedEvent(AVCallEventArgs e)
        {
            AVCallChangedEvent handler = AVCallChanged;
            if (handler != null) handler(this, e);
        }

        private void OnSTUNandTURNConfigChanged(STUNandTURNDataEventArgs e)
        {
            STUNandTURNConfigChangedEvent handler = STUNandTURNConfigChanged;
            if (handler != null) handler(this, e);
        }

        #endregion

        #region Event - Function

        #region AVEvent (new, Connect, Drop,...)
        /// <summary>
        /// The six AV handlers all follow the same order: wrap the ASN argument, log, store the
        /// event, then raise AVCallChanged. Storing happens before listeners are notified.
        /// </summary>
        private void protocol_AVNewCall(object sender, AsnAVNewCallArgument asnArgument)
        {
            var arg = new AVNewCallArgument(asnArgument);
            var e = new AVCallEventArgs(E_AV_EVENTTYPE.AV_NEWCALL, arg);

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_AVNewCall Event [Id={0}] {1}",
                arg.CallAndConnectionId, m_Client.ToLogString());

            // A null sender is stored for every AV event except AVConnect.
            m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
            OnAVConversationChangedEvent(e);
        }
        private void protocol_AVDropCall(object sender, AsnAVDropCallArgument asnArgument)
        {
            var arg = new AVDropCallArgument(asnArgument);
            var e = new AVCallEventArgs(E_AV_EVENTTYPE.AV_DROPCALL, arg);

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_AVDropCall Event [{0}] {1}",
                arg.dropTarget, m_Client.ToLogString());

            m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
            OnAVConversationChangedEvent(e);
        }

        private void protocol_AVConnect(object sender, AsnAVConnectArgument asnArgument)
        {
            var m_Args = new AVConnectArgument(asnArgument);
            var e = new AVCallEventArgs(E_AV_EVENTTYPE.AV_CONNECT, m_Args);

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_AVConnect Event [Id={0}] {1}",
                m_Args.sCallId, m_Client.ToLogString());
           
            // Unlike the other AV handlers, this one stores a clone of the local user's contact as
            // the sender. The cast throws InvalidCastException if Clone returns anything other
            // than a Contact.
            var cSender = (Contact)m_Client._MyContactController._Contact.Clone();
            m_Client.AddEvent(cSender, e, E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
            OnAVConversationChangedEvent(e);
        }

        private void protocol_AVCallStateChanged(object sender, AsnAVCallStateChangedArgument asnArgument)
        {
            var arg = new AVCallStateChangedArgument(asnArgument);
            var e = new AVCallEventArgs(E_AV_EVENTTYPE.AV_CALLSTATECHANGED, arg);

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_AVCallStateChanged Event [Id={0}] {1}",
                arg.sCallId, m_Client.ToLogString());

            m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
            OnAVConversationChangedEvent(e);
        }

        private void protocol_AVCallMessage(object sender, AsnAVCallMessageArgument asnArgument)
        {
            var arg = new AVCallMessageArgument(asnArgument);
            var e = new AVCallEventArgs(E_AV_EVENTTYPE.AV_CALLMESSAGE, arg);

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_AVCallMessage Event [Id={0}] {1}",
                arg.sCallId, m_Client.ToLogString());

            m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
            OnAVConversationChangedEvent(e);
        }

        private void protocol_AVAlert(object sender, AsnAVAlertArgument asnArgument)
        {
            var arg = new AVAlertArgument(asnArgument);
            var e = new AVCallEventArgs(E_AV_EVENTTYPE.AV_ALERT, arg);

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_AVAlert Event [Id={0}] {1}",
                arg.sCallId, m_Client.ToLogString());

            m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.AVConversationEventArgs);
            OnAVConversationChangedEvent(e);
        }
        #endregion

        private void protocol_STUNandTURNConfigChanged(object sender, AsnSTUNandTURNConfigChangedArgument asnArgument)
        {
            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call protocol_STUNandTURNConfigChanged Event {0}", m_Client.ToLogString());

            // If either the list or its element array is missing, the handler returns silently. No
            // event is raised and the previous cache is kept.
            if (asnArgument.listConfigSTUNandTURN == null  ||  asnArgument.listConfigSTUNandTURN.elements == null)  return;

            List<STUNandTURNData> asn1StunAndTurn = new List<STUNandTURNData>();
            // Conversion keeps the server's order; for example, three ASN entries produce three
            // STUNandTURNData objects at indexes 0 to 2.
            for (int i = 0; i < asnArgument.listConfigSTUNandTURN.elements.Length; i++)
            {
                STUNandTURNData arg = new STUNandTURNData(asnArgument.listConfigSTUNandTURN.elements[i]);
                asn1StunAndTurn.Add(arg);
            }

            // An empty element array still gets this far, so the cache becomes an empty list and
            // listeners are still notified. The same list object goes to the cache and to the
            // event args.
            m_ConfigListForStunAndTurn = asn1StunAndTurn;

            var e = new STUNandTURNDataEventArgs(asn1StunAndTurn);
            // Storing is gated by _bStoreEvents here, whereas the AV handlers above call AddEvent
            // without checking that flag.
            if (m_Client._bStoreEvents)
                m_Client.AddEvent(null, e, E_UCEVENTSTORE_ARG_TYPE.AVStunAndTurnEventArgs);
            OnSTUNandTURNConfigChanged(e);
        }        

        #endregion

        #region Client - Function

        #region STUNandTURNConfig
        /// <summary>
        /// Sends the request as a one-way event with no result object, so true only means the send
        /// succeeded. The configuration itself arrives later through
        /// protocol_STUNandTURNConfigChanged. On success error4User stays null.
        /// </summary>
        internal bool AskServerForSTUNandTURNConfig(out ErrorInfo error4User)
        {
            error4User = null;
            var arg = new AsnRequestSTUNandTURNArgument();

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnRequestSTUNandTURN {0}", m_Client.ToLogString());
            long error = m_Client._Connection.protocol.Event_asnRequestSTUNandTURN(arg);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS)  return true;
            
            // The protocol code fills both code fields of ErrorInfo. The text comes from
            // SnaccROSEBase.GetErrorString, and the source is marked as protocol.
            error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(),  m_Client.ToLogString());
            return false;
        }

        /// <summary>
        /// Event STUNandTURNConfigChanged command is propagated back
        /// </summary>
        internal List<STUNandTURNData> GetSTUNandTURNConfig()
        {
            // Returns the cached list reference itself, not a copy, so callers see the same object
            // that the next notification will replace.
            return m_ConfigListForStunAndTurn;
        }
        #endregion

        #region AVCall
        /// <summary>
        /// Synchronous request that returns a result, unlike the one-way Raise methods below.
        /// callAndConnectionId is assigned only on success; on failure the caller's value is left
        /// unchanged and error4User is set.
        /// </summary>
        internal bool AVMakeCall(AVMakeCallArgument makeCallArgument, ref AVCallAndConnectionId callAndConnectionId,
                                 out ErrorInfo error4User)
        {
            var m_args = makeCallArgument.GetAsnObject();
            AsnAVMakeCallResult result = new AsnAVMakeCallResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();
            error4User = null;

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnAVMakeCall [{0}->{1}] [Typ={2}] {3}", makeCallArgument.sUriFrom, makeCallArgument.sUriTo, makeCallArgument.eCallType.ToUpperTrimmedString(), m_Client.ToLogString());

            long error = m_Connection.protocol.Invoke_asnAVMakeCall(m_args, result, requestError, -1);
            // ERR_ROSE means the server answered with an error and requestError is filled. Every
            // other non-success code is a local protocol code translated through GetErrorString.
            switch ((E_PROTOCOLERROR)error)
            {
                case E_PROTOCOLERROR.ERR_SUCCESS:
                    // The new call and connection identifiers are built from the server's result
                    // and returned through the ref parameter.
                    callAndConnectionId = new AVCallAndConnectionId(result.callAndConnectionID);
                    m_Log.Info("CreateAVCall succeeded [CallId={0}] [Endpoint={1}] {2}", callAndConnectionId.sCallId, callAndConnectionId.sEndpointId, m_Client.ToLogString());
                    break;
                case E_PROTOCOLERROR.ERR_ROSE:
                    // Uses the server's error detail when one is present and falls back to 999
                    // when none is, together with the server's error string.
                    if ((requestError.iErrorDetail != null))
                        error4User = new ErrorInfo(error,new Com.Garlabex.Asn1.Runtime.Asn1Integer(requestError.iErrorDetail.mValue), requestError.u8sErrorString);
                    else
                        error4User = new ErrorInfo(error, new Com.Garlabex.Asn1.Runtime.Asn1Integer(999), requestError.u8sErrorString);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The Raise methods send one-way events with no result or requestError, so there is no
        /// ERR_ROSE branch. Any code other than ERR_SUCCESS is reported through GetErrorString.
        /// </summary>
        internal bool RaiseAVAlertEvent(AVAlertArgument alertArgument, out ErrorInfo error4User)
        {
            var m_args = alertArgument.GetAsnObject();
            error4User = null;

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnAVAlert [Id={0}] [UriTo={1}] {2}", alertArgument.sCallId, alertArgument.sUriTo, m_Client.ToLogString());

            // The return value is the protocol code for sending the alert; nothing is stored
            // locally and no AVCallChanged event is raised for outbound events.
            long error = m_Connection.protocol.Event_asnAVAlert(m_args);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS) return true;
            error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }

        /// <summary>
        /// Sends an in-call message built from messageArgument; the outcome is reported the same
        /// way as RaiseAVAlertEvent.
        /// </summary>
        internal bool RaiseAVCallMessageEvent(AVCallMessageArgument messageArgument, out ErrorInfo error4User)
        {
            var m_args = messageArgument.GetAsnObject();
            error4User = null;

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnAVCallMessage [UriTo={0}] [Type={1}] {2}", messageArgument.sUriTo, messageArgument.eMessageType.ToUpperTrimmedString(), m_Client.ToLogString());
            long error = m_Connection.protocol.Event_asnAVCallMessage(m_args);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS) return true;

            error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }

        /// <summary>
        /// Sends the local call state to the remote side; eCallState is logged only for
        /// diagnostics.
        /// </summary>
        internal bool RaiseAVCallStateChangedEvent(AVCallStateChangedArgument stateChangedArgument, out ErrorInfo error4User)
        {
            var m_args = stateChangedArgument.GetAsnObject();
            error4User = null;
          
            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnAVCallStateChanged [Id={0}] [State={1}] {2}", stateChangedArgument.sCallId, stateChangedArgument.eCallState.ToUpperTrimmedString(), m_Client.ToLogString());
            long error = m_Connection.protocol.Event_asnAVCallStateChanged(m_args);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS) return true;

            error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }
        /// <summary>
        /// Announces that the call is connected, with the call type taken from connectArgument.
        /// </summary>
        internal bool RaiseAVConnectEvent(AVConnectArgument connectArgument, out ErrorInfo error4User)
        {
            var m_args = connectArgument.GetAsnObject();
            error4User = null;

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnAVConnect [Id={0}] [Type={1}] {2}", connectArgument.sCallId, connectArgument.eCallType.ToUpperTrimmedString(), m_Client.ToLogString());
            long error = m_Connection.protocol.Event_asnAVConnect(m_args);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS) return true;

            error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }

        /// <summary>
        /// Sends a drop request for the target in dropCallArgument, with its reason; only the send
        /// result is reported back.
        /// </summary>
        internal bool RaiseAVDropCallEvent(AVDropCallArgument dropCallArgument, out ErrorInfo error4User)
        {
            var m_args = dropCallArgument.GetAsnObject();
            error4User = null;

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnAVDropCall {0} [Cause={1}] {2}", dropCallArgument.dropTarget.ToLogString(), dropCallArgument.eDropReason.ToUpperTrimmedString(), m_Client.ToLogString());
            long error = m_Connection.protocol.Event_asnAVDropCall(m_args);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS) return true;

            error4User = new ErrorInfo(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }
        #endregion
        #endregion
    }
}
