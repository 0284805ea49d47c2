/*
 * Turns line, conference, remote-office and location notifications from the client's protocol
 * object into .NET events, and wraps line and call requests as blocking protocol calls. Each
 * notification handler converts the ASN.1 strings, logs at debug level and builds a model object.
 * It then stores the event through the client when _bStoreEvents is set, and raises
 * LineChangedEvent or LocationChangedEvent. Each request method builds argument, result and
 * request-error objects, calls an Invoke_ method and maps the returned code to a result plus an
 * ErrorInfo. m_MonitoredCrossRefIDs, keyed by line phone number and guarded by its SyncRoot lock,
 * links monitor start, monitor stop and the list-taking CleanUp.
 */
using BradaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using RennoTro.Model;
using RennoTro.EventingArgs;
using Jallavik.Shared.Common;
using System.Threading;
using IxmeRen;

namespace RennoTro.Controller
{
    /// <summary>
    /// Enthält Methoden für Telefonie-bezogene Features
    /// </summary>
    class LineController : ControllerBase
    {
        /// <summary>
        /// One logger is shared by all controller instances. Debug output is wrapped in
        /// IsDebugEnabled checks throughout, so the format arguments, including the
        /// m_Client.ToLogString() call, are only evaluated when debug logging is on.
        /// </summary>
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        #region DataMembers

        /// <summary>
        /// Eventhandler zur Registrierung von Events, die Änderungen an einer 
        /// Leitung melden
        /// </summary>
        public event CtiLineControllerEvent LineChangedEvent;

        /// <summary>
        /// Eventhandler zur Registrierung von Events, die Änderungen an einem
        /// Standort melden
        /// </summary>
        public event CtiLocationEvent LocationChangedEvent;

        /// <summary>
        /// Ein temporäres Datenobjekt, in dem an eine Line gebundene MonitorCrossRefIdentifier gecached werden
        /// </summary>
        private readonly Dictionary<String, String> m_MonitoredCrossRefIDs = new Dictionary<string, string>();

        #endregion DataMembers

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="client"></param>
        internal LineController(Client client)
            : base(client)
        {
            // Subscribing here means notifications reach the controller as soon as it exists. It
            // relies on m_Connection.protocol being usable at this point; C# runs the base(client)
            // constructor before this body.
            GetEvents();
        }

        /// <summary>
        /// association of handler method, and register for Events 
        /// </summary>
        public void GetEvents()
        {
            // GetEvents is public and adds handlers without checking for earlier subscriptions.
            // Calling it again after construction would attach every handler a second time, so
            // each notification would be stored and raised twice, and one CleanUp would detach
            // only one copy.
            m_Log.Trace("Subscribe to CtiLineEvents");

            // All eleven line and conference handlers below follow the same path: convert, log,
            // build the model object, optionally store, then raise LineChangedEvent through
            // OnLineChanges.
            m_Connection.protocol.CtiNotifyLineCallInformationChanged += protocol_CtiNotifyLineCallInformationChanged;
            m_Connection.protocol.CtiNotifyLineForwardingChanged += protocol_CtiNotifyLineForwardingChanged;
            m_Connection.protocol.CtiNotifyLineDoNotDisturbChanged += protocol_CtiNotifyLineDoNotDisturbChanged;
            m_Connection.protocol.CtiNotifyLineAddRemove += protocol_CtiNotifyLineAddRemove;
            m_Connection.protocol.CtiNotifyLineInfoChanged += protocol_CtiNotifyLineInfoChanged;
            m_Connection.protocol.CtiNotifyConferenceCreated += protocol_CtiNotifyConferenceCreated;
            m_Connection.protocol.CtiNotifyConferencePartyAdded += protocol_CtiNotifyConferencePartyAdded;
            m_Connection.protocol.CtiNotifyConferencePartyRemoved += protocol_CtiNotifyConferencePartyRemoved;
            m_Connection.protocol.CtiNotifyConferenceDestroyed += protocol_CtiNotifyConferenceDestroyed;
            m_Connection.protocol.CtiNotifyLineCallFeaturesChanged += protocol_CtiNotifyLineCallFeaturesChanged;
            m_Connection.protocol.CtiNotifyLineRemoteOfficeChanged += protocol_CtiNotifyLineRemoteOfficeChanged;

            // The location notification comes from the same protocol object but takes a separate
            // path. Its handler raises LocationChangedEvent and makes a further server request
            // before doing so.
            m_Connection.protocol.LocationInformationChanged += protocol_LocationInformationChanged;

        }

        /// <summary>
        /// Bereinigt alle Resourcen des Controllers
        /// </summary>
        protected internal override void CleanUp()
        {
            // The unsubscriptions must match GetEvents one for one. A delegate left attached holds
            // a reference to this controller, so the protocol object would keep it alive and keep
            // raising its events after cleanup.
            m_Connection.protocol.CtiNotifyLineCallInformationChanged -= protocol_CtiNotifyLineCallInformationChanged;
            m_Connection.protocol.CtiNotifyLineForwardingChanged -= protocol_CtiNotifyLineForwardingChanged;
            m_Connection.protocol.CtiNotifyLineDoNotDisturbChanged -= protocol_CtiNotifyLineDoNotDisturbChanged;
            m_Connection.protocol.CtiNotifyLineAddRemove -= protocol_CtiNotifyLineAddRemove;
            m_Connection.protocol.CtiNotifyLineInfoChanged -= protocol_CtiNotifyLineInfoChanged;
            m_Connection.protocol.CtiNotifyConferenceCreated -= protocol_CtiNotifyConferenceCreated;
            m_Connection.protocol.CtiNotifyConferencePartyAdded -= protocol_CtiNotifyConferencePartyAdded;
            m_Connection.protocol.CtiNotifyConferencePartyRemoved -= protocol_CtiNotifyConferencePartyRemoved;
            m_Connection.protocol.CtiNotifyConferenceDestroyed -= protocol_CtiNotifyConferenceDestroyed;
            m_Connection.protocol.CtiNotifyLineCallFeaturesChanged -= protocol_CtiNotifyLineCallFeaturesChanged;
            m_Connection.protocol.CtiNotifyLineRemoteOfficeChanged -= protocol_CtiNotifyLineRemoteOfficeChanged;

            m_Connection.protocol.LocationInformationChanged -= protocol_LocationInformationChanged;

            // The base cleanup runs only after every handler is detached, so no notification can
            // arrive while the base releases its resources.
            base.CleanUp();
        }
        #endregion Construction

        #region Eventhandler

        /// <summary>
        /// Fängt das asnCtiNotifyLineAddRemove-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung
        /// </summary>
        private void protocol_CtiNotifyLineAddRemove(object sender, AsnCtiNotifyLineAddRemoveArgument argument)
        {
            // The line phone number and monitor cross-reference ID identify which monitored line
            // the notification belongs to. Here the cross-reference field is
            // u8sLineMonitorCrossRefID, while some other notification types name it
            // u8sMonitorCrossRefID.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sLineMonitorCrossRefID);

            // The guard keeps ToLogString and the formatting off the notification path unless
            // debug logging is on.
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineAddRemove [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // lineInfo stays null unless the operation is a recognised add or remove, and the
            // event is raised with that null.
            CtiLineInfo lineInfo = null;

            // LINEINFORMATIONCHANGED is the fallback type. An operation value that is neither add
            // nor remove still produces an event, but of this type and without line data.
            LineChangeEventType eventType = LineChangeEventType.LINEINFORMATIONCHANGED;

            // The ASN.1 value is cast to int and compared against the E_OPERATION members. For
            // example, operationAdd gives LINEADDED with a CtiLineInfo built from
            // argument.lineInfo. Any value outside the two cases falls to default and leaves the
            // fallback type and a null lineInfo.
            switch ((int)argument.addremove.mValue)
            {
                case (int)E_OPERATION.operationAdd:
                    lineInfo = new CtiLineInfo(argument.lineInfo);
                    eventType = LineChangeEventType.LINEADDED;
                    break;
                case (int)E_OPERATION.operationRemove:
                    lineInfo = new CtiLineInfo(argument.lineInfo);
                    eventType = LineChangeEventType.LINEREMOVED;
                    break;
                default:
                    break;
            }

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(eventType, sLinePhoneNumber, monitorCrossRefID, lineInfo);

            // When storing is enabled, the event is handed to the client before subscribers are
            // notified. A handler that throws therefore cannot prevent the event from being
            // recorded, but a failing AddEvent would stop the raise.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: lineInfo, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyLineInfoChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyLineInfoChanged(object sender, AsnCtiNotifyLineInfoChangedArgument argument)
        {
            // Same conversion as the other line handlers. The result only goes into the log
            // message and the LineChangeArgs; no lookup is made against the monitored-line
            // dictionary.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineInfoChanged [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // An info-changed notification always carries line data here, unlike the add/remove
            // handler, whose default path passes null.
            CtiLineInfo lineInfo = new CtiLineInfo(argument.lineInfo);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.LINEINFORMATIONCHANGED, sLinePhoneNumber, monitorCrossRefID, lineInfo);

            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: lineInfo, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyLineCallInformationChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyLineCallInformationChanged(object sender, AsnCtiNotifyLineCallInformationChangedArgument argument)
        {
            // Call-information notifications use the same line identifiers as the other handlers.
            // Subscribers get the call details and a reason value.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineCallInformationChanged [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // The ASN.1 call information is wrapped in the model type before it goes into both the
            // stored event and the raised event; the same instance is shared by the two.
            CtiCallInformation callInformation = new CtiCallInformation(argument.callinformation);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.CALLINFORMATIONCHANGED, sLinePhoneNumber, monitorCrossRefID, callInformation,
                reason: (E_CTI_CALLINFORMATION_REASON)Convert.ToInt32(argument.reason.mValue));

            // The stored event data is the CtiCallInformation itself, not the full argument, so
            // the raw reason value is available only through eventArgs.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: callInformation, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyLineCallFeaturesChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyLineCallFeaturesChanged(object sender, AsnCtiNotifyLineCallFeaturesChangedArgument argument)
        {
            // Call-feature notifications use u8sLineMonitorCrossRefID for the cross-reference,
            // matching the add/remove and conference handlers.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sLineMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineCallFeaturesChanged [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // The list is created before the null check, so subscribers get an empty list rather
            // than null when the server sends no feature list. For example, a null
            // callFeaturesList yields Count 0, and three elements yield three CtiCallFeature items
            // in the same order.
            List<CtiCallFeature> callFeatureList = new List<CtiCallFeature>();
            if (argument.callFeaturesList != null)
            {
                callFeatureList.AddRange(
                    argument.callFeaturesList.elements.Select(
                    item => new CtiCallFeature(item)));
            }

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.CALLFEATURESCHANGED, sLinePhoneNumber, monitorCrossRefID, callFeatureList);

            // The stored data is the same list object that is passed in the event arguments.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: callFeatureList, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyLineDoNotDisturbChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyLineDoNotDisturbChanged(object sender, AsnCtiNotifyLineDoNotDisturbChangedArgument argument)
        {
            // The do-not-disturb state is reported as a single numeric ASN.1 value, converted to a
            // Boolean below.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineDoNotDisturbChanged [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // Only the value 1 means on. Zero and any other number, such as 2, are reported as
            // off.
            Boolean dndOn = (argument.iDoNotDisturb.mValue == 1) ? true : false;

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.DONOTDISTURBCHANGED, sLinePhoneNumber, monitorCrossRefID, dndOn);

            // The Boolean is boxed into the stored event data, so the store receives a copy of the
            // state at this moment.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: dndOn, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyLineForwardingChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyLineForwardingChanged(object sender, AsnCtiNotifyLineForwardingChangedArgument argument)
        {
            // Forwarding notifications carry the complete forwarding list for the line, converted
            // element by element below.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineForwardingChanged [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // Like the call-feature list, forwards is never null. A missing seqLineForwards gives
            // an empty list, which subscribers see the same way as a line with all forwards
            // removed.
            List<LineForward> forwards = new List<LineForward>();
            if (argument.seqLineForwards != null)
            {
                forwards.AddRange(
                    argument.seqLineForwards.elements.Select(
                    item => new LineForward(item)));
            }

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.FORWARDINGCHANGED, sLinePhoneNumber, monitorCrossRefID, forwards);

            // store event information
            if (m_Client._bStoreEvents)
            {
                // Storage happens before the raise, so the forwarding list is recorded even if a
                // subscriber throws.
                m_Client.AddEvent(
                    eventData: forwards, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }


            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyConferenceCreated-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyConferenceCreated(object sender, AsnCtiNotifyConferenceCreatedArgument argument)
        {
            // Conference notifications take their cross-reference from u8sLineMonitorCrossRefID.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sLineMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyConferenceCreated [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // The whole notification argument is passed to CtiConferenceCallInformation, not one
            // sub-field, so that constructor decides which parts describe the conference.
            CtiConferenceCallInformation conferenceCall = new CtiConferenceCallInformation(argument);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.CONFERENCECHANGED, sLinePhoneNumber, monitorCrossRefID, conferenceCall,
                reason: E_CTI_CALLINFORMATION_REASON.reasonCallConferenced);

            // The stored data is the conference model object that is also passed to subscribers.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: conferenceCall, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyConferenceDestroyed-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyConferenceDestroyed(object sender, AsnCtiNotifyConferenceDestroyedArgument argument)
        {
            // Conference destruction follows the same conversion and logging steps as creation.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sLineMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyConferenceDestroyed [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // The event type CONFERENCECHANGED and reason reasonCallConferenced are the same as
            // for conference creation. Event type and reason alone do not tell the two apart.
            CtiConferenceCallInformation conferenceCall = new CtiConferenceCallInformation(argument);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.CONFERENCECHANGED, sLinePhoneNumber, monitorCrossRefID, conferenceCall,
                reason: E_CTI_CALLINFORMATION_REASON.reasonCallConferenced);

            // Storage uses the same MonitoredCtiLineChangeEventArgs category as every other line
            // notification.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: conferenceCall, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyConferencePartyAdded-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// Die Liste der Konferenzgespräche hat sich verändert, weil eine Person hinzugefügt wurde.
        /// </summary>
        private void protocol_CtiNotifyConferencePartyAdded(object sender, AsnCtiNotifyConferencePartyAddedArgument argument)
        {
            // Party-added notifications share the conference handlers' field names for line number
            // and cross-reference.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sLineMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyConferencePartyAdded [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // Party added and party removed both raise CONFERENCEPARTYCHANGED with
            // reasonRemotePartyChanged. The conference object is the only part of the event that
            // differs between them.
            CtiConferenceCallInformation conferenceCall = new CtiConferenceCallInformation(argument);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.CONFERENCEPARTYCHANGED, sLinePhoneNumber, monitorCrossRefID, conferenceCall,
                reason: E_CTI_CALLINFORMATION_REASON.reasonRemotePartyChanged);

            // The conference object goes into both the store and the event arguments.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: conferenceCall, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyConferencePartyRemoved-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// Dieses Event tritt ein, wenn bei einer Konferenz eine Person die Verbindung trennt.
        /// </summary>
        private void protocol_CtiNotifyConferencePartyRemoved(object sender, AsnCtiNotifyConferencePartyRemovedArgument argument)
        {
            // Party-removed notifications are converted the same way as party-added ones.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sLineMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyConferencePartyRemoved [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // The conference model is built from the whole removal argument, as in the other
            // conference handlers.
            CtiConferenceCallInformation conferenceCall = new CtiConferenceCallInformation(argument);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.CONFERENCEPARTYCHANGED, sLinePhoneNumber, monitorCrossRefID, conferenceCall,
                reason: E_CTI_CALLINFORMATION_REASON.reasonRemotePartyChanged);

            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: null, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das asnCtiNotifyLineRemoteOfficeChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung.
        /// </summary>
        private void protocol_CtiNotifyLineRemoteOfficeChanged(object sender, AsnCtiNotifyLineRemoteOfficeChangedArgument argument)
        {
            // Remote-office notifications use u8sMonitorCrossRefID, like the call-information,
            // do-not-disturb and forwarding handlers.
            String sLinePhoneNumber = Common.Asn1ToString(argument.u8sLinePhoneNumber);
            String monitorCrossRefID = Common.Asn1ToString(argument.u8sMonitorCrossRefID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_CtiNotifyLineRemoteOfficeChanged [LinePhoneNumber={0}] [MonitorCrossRefID={1}] {2}",
                    sLinePhoneNumber, monitorCrossRefID, m_Client.ToLogString());
            }

            // The ASN.1 remote-office state is wrapped once and shared between the stored event
            // and the raised event.
            RemoteOfficeState remoteOfficeState = new RemoteOfficeState(argument.remoteOfficeState);

            // core event information
            LineChangeArgs eventArgs = new LineChangeArgs(LineChangeEventType.REMOTEOFFICECHANGED, sLinePhoneNumber, monitorCrossRefID, remoteOfficeState);

            // Storage precedes the raise, as in all line handlers.
            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: remoteOfficeState, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
            }

            // raise event notification
            OnLineChanges(eventArgs);
        }

        /// <summary>
        /// Fängt das LocationInformationChanged-Event ab,
        /// deutet die asn1-Informationen um, und leitet sie als .NET-Event weiter zur Anwendung
        /// </summary>
        private void protocol_LocationInformationChanged(object sender, AsnLocationInformationChangedArgument argument)
        {
            // The notification carries only the location ID. The location details are fetched by a
            // separate request below.
            String locationID = Common.Asn1ToString(argument.u8sLocationID);

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call protocol_LocationInformationChanged [LocationId={0}] {1}", locationID, m_Client.ToLogString());
            }

            ErrorInfo error4User = null;
            // This makes a blocking server request from inside the notification handler, so the
            // thread that delivers protocol notifications waits for the reply before anything is
            // stored or raised.
            LocationInformation2 loc = GetLocationInformation2(locationID, out error4User);

            // On a failed lookup nothing is stored and no event is raised. GetLocationInformation2
            // has already logged the failure as an error, so the log shows an error followed by
            // this warning for the same location.
            if (error4User != null)
            {
                m_Log.Warn("Error receiving location information for [" + locationID + "]: " + error4User.GetError4Log() + " " + m_Client.ToLogString());
                return;
            }

            // core event information
            LocationChangeArgs eventArgs = new LocationChangeArgs(locationID, loc);

            if (m_Client._bStoreEvents)
            {
                // store event information
                m_Client.AddEvent(
                    eventData: loc, 
                    eventArgs: eventArgs, 
                    eventType: E_UCEVENTSTORE_ARG_TYPE.LocationChangeEventArgs);
            }

            // raise event notification
            OnLocationChanges(eventArgs);
        }

        #endregion Eventhandler

        #region EventHandling
        /// <summary>
        /// Raises LineChangedEvent one subscriber at a time. Subscribers whose target object
        /// implements ISynchronizeInvoke and reports InvokeRequired are called on that object's
        /// thread. All other subscribers run directly on the thread that delivered the protocol
        /// notification.
        /// </summary>
        private void OnLineChanges(LineChangeArgs e)
        {
            // Eventhandling, die .NET-Events an die Anwendung weitergibt
            if (LineChangedEvent != null)
            {
                // The multicast delegate is copied to a local and walked through
                // GetInvocationList, so each subscriber can be sent to its own thread instead of
                // invoking the whole chain at once.
                CtiLineControllerEvent temp = LineChangedEvent;
                foreach (CtiLineControllerEvent del in temp.GetInvocationList())
                {
                    // Target is the object that owns the handler method. For a static handler it
                    // is null and the handler is called directly.
                    ISynchronizeInvoke target = del.Target as ISynchronizeInvoke;
                    if ((target != null) && target.InvokeRequired)
                    {
                        // Invoke is synchronous. The notification thread blocks until the handler
                        // has run on the target's thread, and later subscribers are not called
                        // until it returns.
                        target.Invoke(del, new object[] { this, e });
                    }
                    else
                    {
                        // A handler that throws here ends the loop, so subscribers later in the
                        // invocation list are not called for this event.
                        del(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Raises LocationChangedEvent. It uses the same per-subscriber marshalling as
        /// OnLineChanges, so UI targets that need it receive location changes on their own thread.
        /// </summary>
        private void OnLocationChanges(LocationChangeArgs e)
        {
            // Eventhandling, die .NET-Events an die Anwendung weitergibt
            if (LocationChangedEvent != null)
            {
                CtiLocationEvent temp = LocationChangedEvent;
                // Each delegate in the invocation list is handled on its own; one subscriber's
                // thread affinity does not affect how the others are called.
                foreach (CtiLocationEvent del in temp.GetInvocationList())
                {
                    ISynchronizeInvoke target = del.Target as ISynchronizeInvoke;
                    if ((target != null) && target.InvokeRequired)
                    {
                        target.Invoke(del, new object[] { this, e });
                    }
                    else
                    {
                        del(this, e);
                    }
                }
            }
        }

        #endregion EventHandling

        #region Methods

        /// <summary>
        /// Stops monitoring for every line still recorded in m_MonitoredCrossRefIDs. The
        /// monitoredLines argument is not read; the dictionary alone decides which lines are
        /// stopped.
        /// </summary>
        internal void CleanUp(List<String> monitoredLines)
        {
            // The lock is held for the whole loop. CtiLineMonitorStop takes the same SyncRoot lock
            // again, which works because Monitor locks are re-entrant for the thread that already
            // holds them.
            lock (((System.Collections.ICollection)m_MonitoredCrossRefIDs).SyncRoot)
            {
                ErrorInfo error4User = null;
                // The keys are line phone numbers, which is what CtiLineMonitorStop expects,
                // despite the loop variable's name. ToList takes a snapshot first, because a
                // successful stop removes its key, and removing from a Dictionary while
                // enumerating its Keys would throw InvalidOperationException. Failed stops leave
                // their entries in place and the loop moves on.
                foreach (string monitoredCrossRefId in m_MonitoredCrossRefIDs.Keys.ToList())
                {
                    // Beendet das Monitoring einer Leitung
                    CtiLineMonitorStop(monitoredCrossRefId, out error4User);
                }
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiMakeCall auf.
        /// Initiiert einen Anruf.
        /// </summary>
        /// <param name="fromLinePhoneNumber">Von Nummer</param>
        /// <param name="toPhoneNumber">Zu Nummer</param>
        /// <param name="formatNumber">true: Die Rufnummernformatierung des Accounts wird genutzt.
        /// false: Die als toPhoneNumber angegebene Rufnummer wird unverändert verwendet.</param>
        /// <param name="sConnectionId">Es wird die ConnectionId des eingehenden Calls zurückgegeben.</param>
        /// <param name="error4User"></param>
        internal bool MakeCall(string fromLinePhoneNumber, string toPhoneNumber, bool formatNumber, out string sConnectionId, out ErrorInfo error4User)
        {
            // error4User starts as null on every request method, so a true result always comes
            // with a null error, and callers can test either one.
            error4User = null;

            // The Boolean flag is sent as a number: true gives 1 and false gives 0, the same
            // mapping used by RedirectCall and CtiSetupConference.
            long lFormatNumber = 1;

            if (formatNumber == false)
            {
                lFormatNumber = 0;
            }

            AsnCtiMakeCallArgument args =
                new AsnCtiMakeCallArgument(fromLinePhoneNumber,
                    toPhoneNumber,
                    lFormatNumber);
            AsnCtiMakeCallResult result = new AsnCtiMakeCallResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiMakeCall {0}", m_Client.ToLogString());
            }

            // The call blocks until the server answers. The return code decides which of the
            // result and requestError objects holds meaningful data.
            long res = m_Connection.protocol.Invoke_asnCtiMakeCall(args, result, requestError, -1);

            // Three outcomes are distinguished. PROTOCOL_ROSE_REQUEST_FAILED means the server
            // rejected the request and filled requestError. PROTOCOL_NO_ERROR means result is
            // filled. Any other code is reported with the text from SnaccROSEBase.GetErrorString.
            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    sConnectionId = String.Empty;
                    // The server's error detail is cast through int to E_PHONELINEERROR for the
                    // message. A value that is a defined member prints its name; an undefined
                    // value prints as its decimal digits, because enum ToString falls back to the
                    // number.
                    error4User = new ErrorInfo(res, requestError.iErrorDetail.mValue,
                                               ((E_PHONELINEERROR)(int)requestError.iErrorDetail.mValue).ToString(), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    // On success the connection ID comes back from the server. On both failure
                    // paths sConnectionId is String.Empty, not null.
                    sConnectionId = Common.Asn1ToString(result.u8sConnectionID);
                    return true;
                default:
                    sConnectionId = String.Empty;
                    // For non-ROSE failures the result code is passed as both of ErrorInfo's
                    // numeric arguments, and the message is prefixed with "ROSE_Error: ".
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiStopCallRecording auf
        /// </summary>
        /// <param name="sConnectionId">Connection ID des Calls, bei dem der Gesprächmitschnitt beendet werden soll</param>
        /// <param name="error4User"></param>
        internal bool StopRecording(String sConnectionId, out ErrorInfo error4User)
        {
            // Stops recording on one connection. Unlike MakeCall, a rejected request here is
            // turned into an ErrorInfo from the protocol code and the whole requestError object.
            error4User = null;
            AsnCtiStopCallRecordingArgument args = new AsnCtiStopCallRecordingArgument(sConnectionId);
            AsnCtiStopCallRecordingResult result = new AsnCtiStopCallRecordingResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiStopCallRecording {0}", m_Client.ToLogString());
            }

            // A successful result carries no data that this method reads; only the return code
            // matters.
            long res = m_Connection.protocol.Invoke_asnCtiStopCallRecording(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    // Failures are logged at error level together with the client's log string,
                    // and false is returned.
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiDropCall auf.
        /// Mit dieser Funktion beenden Sie einen Anruf.
        /// </summary>
        /// <param name="sConnectionId">ConnectionID des zu beendenden Calls.</param>
        /// <param name="error4User"></param>
        internal bool DropCall(string sConnectionId, out ErrorInfo error4User)
        {
            // Ends the call identified by sConnectionId. The method reads only the return code;
            // the result object is created so that the protocol call has somewhere to put its
            // reply.
            error4User = null;
            AsnCtiDropCallArgument args = new AsnCtiDropCallArgument(sConnectionId);
            AsnCtiDropCallResult result = new AsnCtiDropCallResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiDropCall {0}", m_Client.ToLogString());
            }
            // Dropping a call that the server rejects leaves the detail in requestError, which is
            // then wrapped in error4User.
            long res = m_Connection.protocol.Invoke_asnCtiDropCall(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiMergeCalls auf,
        /// um eine Konferenz zu starten,
        /// wenn eine Person gehalten wird und ein vermittelnd angenommener Anruf vorliegt
        /// </summary>
        /// <param name="sConnectionId1">Connection ID des gehaltenen Calls.</param>
        /// <param name="sConnectionId2">Connection ID des vermittelt angenommenen Calls.</param>
        /// <param name="error4User"></param>
        internal bool Merge(string sConnectionId1, string sConnectionId2, out ErrorInfo error4User)
        {
            // Merges two calls. The IDs are passed in the same order they are received, the held
            // call first and the consulted call second.
            error4User = null;
            AsnCtiMergeCallsArgument args = new AsnCtiMergeCallsArgument(sConnectionId1, sConnectionId2);
            AsnCtiMergeCallsResult result = new AsnCtiMergeCallsResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiMergeCalls {0}", m_Client.ToLogString());
            }

            // Success is reported purely by the return code, so true means the server accepted the
            // merge, not that a conference event has already arrived.
            long res = m_Connection.protocol.Invoke_asnCtiMergeCalls(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiSwapHold auf.
        /// Diese Methode tauscht den ggw. aktiven Call gegen den gehaltenen aus.
        /// </summary>
        /// <param name="sConnectionId"></param>
        /// <param name="error4User"></param>
        internal bool SwapHold(String sConnectionId, out ErrorInfo error4User)
        {
            // Swaps the active and held calls. Only the one connection ID given here is sent to
            // the server.
            error4User = null;
            AsnCtiSwapHoldArgument args = new AsnCtiSwapHoldArgument(sConnectionId);
            AsnCtiSwapHoldResult result = new AsnCtiSwapHoldResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiSwapHold {0}", m_Client.ToLogString());
            }
            // A true result only means the server accepted the request. The change in call state
            // reaches subscribers later through the call-information notification handler.
            long res = m_Connection.protocol.Invoke_asnCtiSwapHold(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiCompleteCall auf.
        /// Diese Methode schließt den anstehenden Anruf ab, existierende Verbindungen auf einer Leitung bzw. Line bleiben aufrecht.
        /// </summary>
        /// <param name="sConnectionId">Connection ID des anstehenden Calls.</param>
        /// <param name="error4User"></param>
        internal bool CompleteCall(string sConnectionId, out ErrorInfo error4User)
        {
            // Completes the pending call given by sConnectionId, using the same three-way result
            // mapping as the other call requests.
            error4User = null;
            AsnCtiCompleteCallArgument args = new AsnCtiCompleteCallArgument(sConnectionId);
            AsnCtiCompleteCallResult result = new AsnCtiCompleteCallResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiCompleteCall {0}", m_Client.ToLogString());
            }
            // The result object is not inspected after the call.
            long res = m_Connection.protocol.Invoke_asnCtiCompleteCall(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiHold auf.
        /// Die Connection wird je nach Parameter-Einstellung in HOLD versetzt, bzw. vom HOLD genommen.
        /// </summary>
        /// <param name="sConnectionId">Connection ID des Calls, bei dem die hold-Einstellung gesetzt werden soll.</param>
        /// <param name="bswitch">true: Hold-Modus für die spezifizierte Connection wird aktiviert, false: Hold-Modus wird aufgehoben.</param>
        /// <param name="error4User"></param>
        internal bool Hold(string sConnectionId, bool bswitch, out ErrorInfo error4User)
        {
            // Puts a connection on hold or takes it off hold, depending on bswitch.
            error4User = null;
            // The argument constructor takes the hold flag first and the connection ID second, the
            // reverse of this method's parameter order.
            AsnCtiHoldArgument args = new AsnCtiHoldArgument(bswitch, sConnectionId);
            AsnCtiHoldResult result = new AsnCtiHoldResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiHold {0}", m_Client.ToLogString());
            }
            // The same method covers both directions, so a failure does not say whether holding or
            // releasing was attempted; only the debug line names the call.
            long res = m_Connection.protocol.Invoke_asnCtiHold(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiAnswerCall auf.
        /// Diese Methode lässt eine bestehende Telefon-Verbindung zu, wenn
        /// am Server die AutoAnswer-Funktion nicht aktiv ist.
        /// </summary>
        /// <param name="connectionId">Die Connection ID des Calls, der angenommen werden soll.</param>
        internal bool AnswerCall(String connectionId, out ErrorInfo error4User)
        {
            // Answers the call identified by connectionId. A failure is returned through
            // error4User; the method does not throw for server-side rejection.
            error4User = null;
            AsnCtiAnswerCallArgument args = new AsnCtiAnswerCallArgument(connectionId);
            AsnCtiAnswerCallResult result = new AsnCtiAnswerCallResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiAnswerCall {0}", m_Client.ToLogString());
            }
            // The return code mapping matches DropCall and the other single-connection requests.
            long res = m_Connection.protocol.Invoke_asnCtiAnswerCall(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiDialDigits auf.
        /// Diese Methode versucht Signal abhängig die angegebenen Ziffern an 
        /// die Remote Leitung zu senden. 
        /// </summary>
        /// <param name="connectionId">Die Connection ID des Calls bei dem die Ziffern gesendet werden sollen.</param>
        /// <param name="digits">Die Ziffern bzw. Zeichen für die Signalisierungs.</param>
        /// <param name="error4User"></param>
        internal bool DialDigits(String connectionId, String digits, out ErrorInfo error4User)
        {
            // Sends digits on an existing connection. The two zero arguments between the
            // connection ID and the digits are passed unchanged; this method gives no way to set
            // them.
            error4User = null;
            AsnCtiDialDigitsArgument args = new AsnCtiDialDigitsArgument(
                connectionId,
                0,
                0,
                digits);
            AsnCtiDialDigitsResult result = new AsnCtiDialDigitsResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiDialDigits {0}", m_Client.ToLogString());
            }
            // The digits string goes to the server as given, with no local validation or
            // formatting.
            long res = m_Connection.protocol.Invoke_asnCtiDialDigits(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die asn1-Funktion Invoke_asnCtiPickupCall auf.
        /// Diese Methode holt einen Anruf von einer anderen Leitung auf bzw. zur angemeldeten Leitung.
        /// </summary>
        /// <param name="connectionId">Connection ID der Telefonverbindung der Remote Leitung.</param>
        /// <param name="sLinePhoneNumber">Telefonnummer der angemeldeten Line.</param>
        /// <param name="contactId">Eindeutige Kennung des Kontakts. Bei einem Anruf wird oft die 
        /// UnifiedID aus den ContactInformation des Endgeräts genutzt.</param>
        /// <param name="formatNumber">true: Die Rufnummernformatierung des Accounts wird genutzt.
        /// false: Die als remoteNumber angegebene Rufnummer wird unverändert verwendet.</param>
        /// <param name="error4User"></param>
        internal bool PickupCall(string connectionId, string sLinePhoneNumber, string contactId, bool formatNumber, out ErrorInfo error4User)
        {
            // Pulls a call from another line onto the given line. contactId comes first in the
            // argument even though it is the third parameter here. formatNumber becomes 1 or 0
            // inline instead of through a separate variable.
            error4User = null;
            AsnCtiPickupCallArgument args = new
            AsnCtiPickupCallArgument(contactId,
                connectionId,
                sLinePhoneNumber,
                formatNumber ? 1 : 0);

            AsnCtiPickupCallResult result = new AsnCtiPickupCallResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiPickupCall {0}", m_Client.ToLogString());
            }
            // Failures are mapped the same way as in the other call requests, with the error
            // logged at error level.
            long res = m_Connection.protocol.Invoke_asnCtiPickupCall(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiSetForward auf.
        /// Mit dieser Methode wird für eine bestimmte Leitung eine neue Anrufweiterschaltung
        /// konfiguriert.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Leitung bei der die Anrufweiterschaltung konfiguriert werden soll.</param>
        /// <param name="forwardToNumber">Das Ziel zu dem der Anruf weitergeschaltet werden soll.</param>
        /// <param name="error4User"></param>
        internal bool ForwardCall(String sLinePhoneNumber, String forwardToNumber, out ErrorInfo error4User)
        {
            // The two-argument overload passes a null mode, so the request goes out without
            // optional parameters.
            return (ForwardCall(sLinePhoneNumber, forwardToNumber, null, out error4User));
        }


        /// <summary>
        /// Sets forwarding for a line, with an optional forward mode attached as a named optional
        /// parameter.
        /// </summary>
        internal bool ForwardCall(String sLinePhoneNumber, String forwardToNumber, long? forwardMode, out ErrorInfo error4User)
        {
            error4User = null;
            AsnCtiSetForwardArgument args = new AsnCtiSetForwardArgument(
                sLinePhoneNumber,
                forwardToNumber);
            // The ForwardMode value is collected into optParams, which go with args only when a
            // mode is given.
            OptionalParameters optParams = new OptionalParameters();
            if (forwardMode != null)
            {
                // forwardMode.Value is already a long, so the conversion keeps the value
                // unchanged. For example, a mode of 2 is sent as the parameter "ForwardMode" with
                // value 2.
                long lForwardMode = System.Convert.ToInt64(forwardMode.Value);
                OptionalParam paramForwardMode = new OptionalParam("ForwardMode", lForwardMode);
                optParams.Add(paramForwardMode);
                args.optionalParams = optParams.GetAsnObject();
            }

            AsnCtiSetForwardResult result = new AsnCtiSetForwardResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiSetForward {0}", m_Client.ToLogString());
            }
            // Forwarding changes reported by the server afterwards arrive through the
            // forwarding-changed notification handler as a complete list.
            long res = m_Connection.protocol.Invoke_asnCtiSetForward(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }


        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiRemoveForward auf.
        /// Mit dieser Methode wird eine bestimmte Anrufweiterschaltung einer Leitung deaktiviert.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Leitung bei der die Anrufweiterschaltung deaktivert werden soll.</param>
        /// <param name="error4User"></param>
        internal bool RemoveForward(String sLinePhoneNumber, out ErrorInfo error4User)
        {
            // The one-argument overload passes neither a mode nor a destination, so optParams
            // stays empty and the request carries only the line number.
            return (RemoveForward(sLinePhoneNumber, null, null, out error4User));
        }


        /// <summary>
        /// Removes forwarding for a line. The optional mode and destination narrow which forward is
        /// meant. For example, a mode only gives one optional parameter, and a mode plus a
        /// destination gives two.
        /// </summary>
        internal bool RemoveForward(String sLinePhoneNumber, long? forwardMode, String forwardDestination, out ErrorInfo error4User)
        {
            error4User = null;
            AsnCtiRemoveForwardArgument args = new AsnCtiRemoveForwardArgument(sLinePhoneNumber);

            // The optional ForwardMode and ForwardDestination values are added only when they are
            // non-null, and go with args only when at least one was added.
            OptionalParameters optParams = new OptionalParameters();
            if (forwardMode != null)
            {
                long lForwardMode = System.Convert.ToInt64(forwardMode.Value);
                OptionalParam paramForwardMode = new OptionalParam("ForwardMode", lForwardMode);
                optParams.Add(paramForwardMode);
            }

            // An empty destination string is not null, so it is still added as
            // "ForwardDestination"; only null leaves it out.
            if (forwardDestination != null)
            {
                OptionalParam paramForwardDestination = new OptionalParam("ForwardDestination",
                    forwardDestination);
                optParams.Add(paramForwardDestination);
            }

            if (optParams.Count > 0)
            {
                args.optionalParams = optParams.GetAsnObject();
            }

            AsnCtiRemoveForwardResult result = new AsnCtiRemoveForwardResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiRemoveForward {0}", m_Client.ToLogString());
            }
            // Same blocking call and three-way result mapping as ForwardCall.
            long res = m_Connection.protocol.Invoke_asnCtiRemoveForward(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiLineSetDoNotDisturb auf.
        /// Mit dieser Methode wird DoNotDisturb bei einer Line ein- und ausgeschaltet.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Line bei der die Konfiguration vornehmen soll.</param>
        /// <param name="bSwitch">Der gewünschte Status von DoNotDisturb</param>
        /// <param name="error4User"></param>
        internal bool CtiLineSetDoNotDisturb(string sLinePhoneNumber, bool bSwitch, out ErrorInfo error4User)
        {
            // Switches do-not-disturb for a line. Its error handling differs from most requests
            // here: both failure paths log only at debug level, without the client's log string.
            error4User = null;
            AsnCtiLineSetDoNotDisturbArgument args = new AsnCtiLineSetDoNotDisturbArgument(sLinePhoneNumber, bSwitch);
            AsnCtiLineSetDoNotDisturbResult result = new AsnCtiLineSetDoNotDisturbResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiLineSetDoNotDisturb {0}", m_Client.ToLogString());
            }
            long res = m_Connection.protocol.Invoke_asnCtiLineSetDoNotDisturb(args, result, requestError, -1);

            // The switch compares the raw long against the enum values cast to long. This has the
            // same effect as casting the result to E_PROTOCOLERROR, as the other methods do.
            switch (res)
            {
                case (long)E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    // For a rejected request, the second ErrorInfo number is -1 and the message is
                    // the numeric error detail as text, not an E_PHONELINEERROR name. For example,
                    // a detail of 5 gives the message "5".
                    error4User = new ErrorInfo(res, -1, requestError.iErrorDetail.mValue.ToString(), E_ERRORSOURCE.Server);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(error4User.GetError4Log());
                    }
                    return false;
                case (long)E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(error4User.GetError4Log());
                    }
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiRedirectCall auf.
        /// Mit dieser Methode wird ein eingehender Anruf zu einer bestimmten Nummer umgeleitet.
        /// </summary>
        /// <param name="contactId">Eindeutige ID des Kontakts. Somit wird der Anruf an ein dem Kontakt zugeordnetes UM-Endgerät weitergeschaltet</param>
        /// <param name="connectionId">ConnectionID des zu transferrierenden Calls.</param>
        /// <param name="redirectToNumber">Telefonnummer zur Weiterschaltung des Calls.</param>
        /// <param name="formatNumber">true: Die Rufnummernformatierung des Accounts wird genutzt.
        /// false: Die als transferToNumber angegebene Rufnummer wird unverändert verwendet.</param>
        /// <param name="error4User"></param>
        internal bool RedirectCall(string contactId, string connectionId, string redirectToNumber, bool formatNumber, out ErrorInfo error4User)
        {
            // Redirects an incoming call to redirectToNumber. contactId and connectionId are
            // passed ahead of the number, and the format flag comes last as 1 or 0.
            error4User = null;

            long lFormatNumber = 1;

            if (formatNumber == false)
            {
                lFormatNumber = 0;
            }

            AsnCtiRedirectCallArgument args =
                new AsnCtiRedirectCallArgument(contactId,
                    connectionId,
                    redirectToNumber,
                    lFormatNumber);

            AsnCtiRedirectCallResult result = new AsnCtiRedirectCallResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiRedirectCall {0}", m_Client.ToLogString());
            }
            // On success nothing is read back; the redirected call's new state comes through the
            // call notifications.
            long res = m_Connection.protocol.Invoke_asnCtiRedirectCall(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die aans1-Funktion Invoke_asnCtiStartCallRecording auf.
        /// </summary>
        /// <param name="sConnectionId">ConnectionID des zu transferrierenden Calls.</param>
        /// <param name="error4User"></param>
        internal bool StartRecording(String sConnectionId, out ErrorInfo error4User)
        {
            // Starts recording on the connection. It pairs with StopRecording, which takes the
            // same connection ID and uses the same error mapping.
            error4User = null;
            AsnCtiStartCallRecordingArgument args = new AsnCtiStartCallRecordingArgument(sConnectionId);
            AsnCtiStartCallRecordingResult result = new AsnCtiStartCallRecordingResult();
            AsnRequestError requestError = new AsnRequestError();
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiStartCallRecording {0}", m_Client.ToLogString());
            }
            // A rejected start is reported through error4User and logged at error level.
            long res = m_Connection.protocol.Invoke_asnCtiStartCallRecording(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }


        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiEnumPhoneLines auf.
        /// Diese Method ruft die Liste der Telefonleitungen vom asn1Server ab. Dabei kann die Art der
        /// zu ermittelnden Leitungen durch den Parameter typeofLines spezifiziert werden.
        /// </summary>
        /// <param name="bAttachChangeNotify"></param>
        /// <param name="typeofLines"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        internal List<CtiLineInfo> CtiEnumPhoneLines(bool bAttachChangeNotify, E_PHONELINE_TYPES typeofLines, out ErrorInfo error4User)
        {
            // Lists lines of the requested type. bAttachChangeNotify is sent as 1 or 0 and asks
            // the server to attach change notification, as the parameter name says. On either
            // failure path the method returns null, not an empty list.
            error4User = null;
            // The line type enum is sent as its int value.
            AsnCtiEnumPhoneLinesArgument args = new AsnCtiEnumPhoneLinesArgument((int)typeofLines, (long)(bAttachChangeNotify ? 1 : 0));
            AsnCtiEnumPhoneLinesResult result = new AsnCtiEnumPhoneLinesResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiEnumPhoneLines {0}", m_Client.ToLogString());
            }
            long res = m_Connection.protocol.Invoke_asnCtiEnumPhoneLines(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo(res, requestError.iErrorDetail.mValue,
                                               ((E_PHONELINEERROR)(int)requestError.iErrorDetail.mValue).ToString(), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    // Each ASN.1 line entry becomes one CtiLineInfo, in the server's order. An
                    // empty sequence gives an empty list, which callers can tell apart from the
                    // null failure result.
                    List<CtiLineInfo> lineInfoList = new List<CtiLineInfo>();
                    for (int ii = 0; ii < result.seqLines.elements.Length; ii++)
                    {
                        lineInfoList.Add(new CtiLineInfo(result.seqLines.elements[ii]));
                    }
                    // The line count is logged at info level, without the client's log string.
                    String sLogMessage = String.Format("{0} Line Infos", result.seqLines.elements.Length);
                    m_Log.Info(sLogMessage);
                    return lineInfoList;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }

        /// <summary>
        /// Reports whether a line phone number is a key in the monitor dictionary, under the same
        /// lock used for every change to it.
        /// </summary>
        private bool IsLineAlreadyMonitored(string sLinePhoneNumber)
        {
            lock (((System.Collections.ICollection)m_MonitoredCrossRefIDs).SyncRoot)
            {
                return m_MonitoredCrossRefIDs.ContainsKey(sLinePhoneNumber);
            }
        }

        /// <summary>
        /// Returns the cached cross-reference ID for a line, or null when the line is not recorded.
        /// </summary>
        private string GetMonitoredCrossRefId(string sLinePhoneNumber)
        {
            lock (((System.Collections.ICollection)m_MonitoredCrossRefIDs).SyncRoot)
            {

                // ContainsKey and the indexer are two lookups, but because both happen under the
                // lock no other thread can remove the key between them.
                if (m_MonitoredCrossRefIDs.ContainsKey(sLinePhoneNumber))
                {
                    return m_MonitoredCrossRefIDs[sLinePhoneNumber];
                }
                return null;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiLineMonitorStart auf.
        /// Diese Methode leitet das Monitoring einer Leitung ein.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Leitung.</param>
        /// <param name="sMonitorCrossRefId">MonitorCrossRefIdentifier: Eindeutige Referenz auf den von UCServer verwalteten Monitor für eine
        /// bestimmte Leitung. (Wird vom UCServer vergeben)</param>
        /// <param name="error4User"></param>
        internal bool CtiLineMonitorStart(string sLinePhoneNumber, out string sMonitorCrossRefId, out ErrorInfo error4User)
        {
            // The whole start, from the cache check through the server call to the insert, runs
            // under one lock. Two threads starting the same line therefore cannot both reach the
            // server, but every other monitor start and stop waits while a request is in flight.
            lock (((System.Collections.ICollection)m_MonitoredCrossRefIDs).SyncRoot)
            {
                error4User = null;

                // The nested call takes the same lock again, which is allowed because Monitor
                // locks are re-entrant for the owning thread.
                sMonitorCrossRefId = GetMonitoredCrossRefId(sLinePhoneNumber);
                // A line that already has a non-blank ID is treated as monitored. The method
                // returns true with the cached ID and no server request, so repeated starts for
                // one line reuse a single monitor.
                if (String.IsNullOrWhiteSpace(sMonitorCrossRefId) == false)
                {
                    // wenn Leitung schon überwacht wird
                    // return true
                    return (true);
                }

                AsnCtiLineMonitorStartArgument args = new AsnCtiLineMonitorStartArgument(sLinePhoneNumber);
                AsnCtiLineMonitorStartResult result = new AsnCtiLineMonitorStartResult();
                AsnRequestError requestError = new AsnRequestError();

                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnCtiLineMonitorStart {0}", m_Client.ToLogString());
                }
                // The server assigns the cross-reference ID that later notifications for this line
                // carry.
                long res = m_Connection.protocol.Invoke_asnCtiLineMonitorStart(args, result, requestError, -1);

                switch ((E_PROTOCOLERROR)res)
                {
                    case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                        // A rejected start leaves the dictionary unchanged and sMonitorCrossRefId
                        // null, because no ID was cached for the line.
                        error4User = new ErrorInfo(res, requestError.iErrorDetail.mValue,
                                                   ((E_PHONELINEERROR)(int)requestError.iErrorDetail.mValue).ToString(),
                                                   E_ERRORSOURCE.Server);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                        // Rueckgabewert u8e_MonitorError wurde hier nicht beachtet
                        sMonitorCrossRefId = Common.Asn1ToString(result.u8sMonitorCrossRefID);
                        // The line is recorded only after the server confirms the start. This
                        // entry is what CtiLineMonitorStop and the list-taking CleanUp rely on to
                        // find the monitor later.
                        m_MonitoredCrossRefIDs.Add(sLinePhoneNumber, sMonitorCrossRefId);
                        // The info message records both the assigned ID and the line, which pairs
                        // with the matching stop message.
                        String sLogMessage = String.Format("start Monitor [{0}] MonitorCrossRefID, für Line [{1}]", sMonitorCrossRefId, sLinePhoneNumber);
                        m_Log.Info(sLogMessage);
                        return true;
                    default:
                        error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiLineMonitorStop auf.
        /// Diese Methode stoppt das Monitoring einer Leitung.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Leitung, deren Monitoring beendet werden soll.</param>
        /// <param name="error4User"></param>
        internal bool CtiLineMonitorStop(string sLinePhoneNumber, out ErrorInfo error4User)
        {
            // Uses the same lock as start, so a stop cannot run between another thread's cache
            // check and insert for the same line.
            lock (((System.Collections.ICollection)m_MonitoredCrossRefIDs).SyncRoot)
            {
                error4User = null;

                // The line phone number is translated to the server's cross-reference ID, which is
                // what the stop request needs.
                String monitorCrossRefId = GetMonitoredCrossRefId(sLinePhoneNumber);
                // Stopping a line with no recorded monitor counts as success and sends nothing to
                // the server. This lets the list-taking CleanUp and repeated stops run without
                // errors.
                if (String.IsNullOrWhiteSpace(monitorCrossRefId))
                {
                    // wenn Leitung nicht überwacht wird
                    // return true
                    return (true);
                }

                AsnCtiLineMonitorStopArgument args = new AsnCtiLineMonitorStopArgument(monitorCrossRefId);
                AsnCtiLineMonitorStopResult result = new AsnCtiLineMonitorStopResult();
                AsnRequestError requestError = new AsnRequestError();

                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnCtiLineMonitorStop {0}", m_Client.ToLogString());
                }
                // The stop request identifies the monitor by cross-reference ID only, not by line
                // number.
                long res = m_Connection.protocol.Invoke_asnCtiLineMonitorStop(args, result, requestError, -1);

                switch ((E_PROTOCOLERROR)res)
                {
                    case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                        // A rejected stop keeps the dictionary entry, so the line still counts as
                        // monitored and a later stop can try again.
                        error4User = new ErrorInfo(res, requestError.iErrorDetail.mValue,
                                                   ((E_PHONELINEERROR)(int)requestError.iErrorDetail.mValue).ToString(), E_ERRORSOURCE.Server);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    // Only a successful stop removes the line's entry. After that, a new start
                    // sends a fresh request to the server and may receive a different ID.
                    case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                        // Rueckgabewert u8e_MonitorError wurde hier nicht beachtet
                        m_MonitoredCrossRefIDs.Remove(sLinePhoneNumber);
                        String sLogMessage = String.Format("stop Monitor [{0}] MonitorCrossRefID, für Line [{1}]", monitorCrossRefId, sLinePhoneNumber);
                        m_Log.Info(sLogMessage);
                        return true;
                    default:
                        error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiSetupConference auf.
        /// Diese Methode initiiert eine Konferenz auf der Leitung,
        /// bei einem laufenden "anrufenden" Gespräch.
        /// 
        /// </summary>
        /// <param name="sConnectionId">Connection ID des eingehenden Gesprächs.</param>
        /// <param name="toNumber">Zieltelefonnummer an die die Konferenzaussetzung geht.</param>
        /// <param name="formatNumber">true: Die Rufnummernformatierung des Accounts wird genutzt.
        /// false: Die als roNumber angegebene Rufnummer wird unverändert verwendet.</param>
        /// <param name="error4User"></param>
        internal bool CtiSetupConference(String sConnectionId, string toNumber, bool formatNumber, out ErrorInfo error4User)
        {
            // Sets up a conference from an existing connection toward toNumber. Like
            // CtiLineSetDoNotDisturb, it logs failures only at debug level.
            error4User = null;

            // Int64 is the same type as long, so this is the same 1-or-0 format flag as in
            // MakeCall.
            Int64 lFormatNumber = 1;
            if (formatNumber == false)
            {
                lFormatNumber = 0;
            }

            AsnCtiSetupConferenceArgument args = new AsnCtiSetupConferenceArgument(sConnectionId, toNumber, lFormatNumber);
            AsnCtiSetupConferenceResult result = new AsnCtiSetupConferenceResult();
            AsnRequestError requestError = new AsnRequestError();
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiSetupConference {0}", m_Client.ToLogString());
            }
            long res = m_Connection.protocol.Invoke_asnCtiSetupConference(args, result, requestError, -1);

            // The switch is on the raw long, with the enum values cast for comparison.
            switch (res)
            {
                case (long)E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    // The ErrorInfo is built from the enum constant directly instead of from the
                    // cast result code; both carry the same value in this case.
                    error4User = new ErrorInfo(E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED, requestError);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(error4User.GetError4Log());
                    }
                    return false;

                case (long)E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(error4User.GetError4Log());
                    }
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiConference auf
        /// </summary>
        /// <param name="sConnectionId1">ConnectionID des ersten, zu verbindenden Calls.</param>
        /// <param name="sConnectionId2">ConnectionID des zweiten, zu verbindenden Calls.</param>
        /// <param name="error4User"></param>
        internal bool CtiConference(string sConnectionId1, String sConnectionId2, out ErrorInfo error4User)
        {
            // Joins two existing calls into a conference, passing the IDs in the given order. Its
            // error handling matches Merge.
            error4User = null;

            AsnCtiConferenceArgument args = new AsnCtiConferenceArgument(sConnectionId1, sConnectionId2);
            AsnCtiConferenceResult result = new AsnCtiConferenceResult();
            AsnRequestError requestError = new AsnRequestError();
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiConference {0}", m_Client.ToLogString());
            }
            // Success only means the request was accepted. The resulting conference arrives
            // through the conference-created notification handler.
            long res = m_Connection.protocol.Invoke_asnCtiConference(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiSnapshotPhoneLine auf.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Leitung, von der Snapshot-Daten abgerufen und 
        /// im out-Parameter lineSnapshot zurückgegeben werden sollen.</param>
        /// <param name="error4User"></param>
        internal bool CtiSnapshotPhoneLine(String sLinePhoneNumber, out CtiPhoneLineSnapshot lineSnapshot, out ErrorInfo error4User)
        {
            // Fetches the current state of one line. The snapshot is returned through an out
            // parameter and the Boolean result says whether it is valid.
            error4User = null;
            AsnCtiSnapshotPhoneLineArgument args = new AsnCtiSnapshotPhoneLineArgument(sLinePhoneNumber);
            AsnCtiSnapshotPhoneLineResult result = new AsnCtiSnapshotPhoneLineResult();
            AsnRequestError requestError = new AsnRequestError();

            // lineSnapshot is set to null before the call so that both failure paths return null
            // without assigning it again. C# requires every out parameter to be assigned on every
            // return path.
            lineSnapshot = null;

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiSnapshotPhoneLine {0}", m_Client.ToLogString());
            }
            long res = m_Connection.protocol.Invoke_asnCtiSnapshotPhoneLine(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo(res, requestError.iErrorDetail.mValue,
                                               ((E_PHONELINEERROR)(int)requestError.iErrorDetail.mValue).ToString(), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    // The whole result object is wrapped, so CtiPhoneLineSnapshot decides which
                    // parts of the reply it exposes.
                    lineSnapshot = new CtiPhoneLineSnapshot(result);
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnCtiLineSetRemoteOffice auf.
        /// </summary>
        /// <param name="sLinePhoneNumber">Telefonnummer der Leitung, bei der die remote Office-Schaltung modifiziert werden soll.</param>
        /// <param name="bEnable">Aktiviert bzw. Deakiviert remote Office.</param>
        /// <param name="sDestinationNumber">Zieltelefonnummer zu der die remote Office-Umschaltung erfolgen soll.</param>
        /// <param name="error4User"></param>
        internal bool CtiSetRemoteOffice(string sLinePhoneNumber, bool bEnable, string sDestinationNumber, out ErrorInfo error4User)
        {
            // Enables or disables remote office for a line and sets its destination. The
            // destination is sent in both cases, even when disabling.
            error4User = null;
            long bfEnable = 0; //standardweise wird remote office ausgeschaltet
            if (bEnable == true)
            {
                bfEnable = 1; // remote office soll aktiviert werden
            }

            // The state object is built with an empty string as its first field, the 1-or-0 enable
            // flag and the destination number.
            AsnRemoteOfficeState roState = new AsnRemoteOfficeState("", bfEnable, sDestinationNumber);
            AsnCtiLineSetRemoteOfficeArgument args = new AsnCtiLineSetRemoteOfficeArgument(sLinePhoneNumber, roState);
            AsnCtiLineSetRemoteOfficeResult result = new AsnCtiLineSetRemoteOfficeResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnCtiLineSetRemoteOffice {0}", m_Client.ToLogString());
            }
            // The new state is sent inside the argument object. Later state changes reach
            // subscribers through the remote-office notification handler.
            long res = m_Connection.protocol.Invoke_asnCtiLineSetRemoteOffice(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo(res, requestError.iErrorDetail.mValue,
                                               ((E_PHONELINEERROR)(int)requestError.iErrorDetail.mValue).ToString(), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return true;
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ruft die Asn1-Funktion Invoke_asnGetLocationInformation auf.
        /// Ermittelt die Informationen zu einem Standortort per LocationId aus der Datenbank.
        /// </summary>
        /// <param name="locationID">Eindeutige LocationId des Standorts.</param>
        /// <param name="error4User"></param>
        internal LocationInformation GetLocationInformation(string locationID, out ErrorInfo error4User)
        {
            // Looks up a location by ID and returns null on either failure path. The
            // LocationInformation is built from the whole result object.
            error4User = null;
            AsnGetLocationInformationArgument args = new AsnGetLocationInformationArgument(locationID);
            AsnGetLocationInformationResult result = new AsnGetLocationInformationResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnGetLocationInformation {0}", m_Client.ToLogString());
            }
            // The request is blocking, like every protocol call in this controller.
            long res = m_Connection.protocol.Invoke_asnGetLocationInformation(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    return new LocationInformation(result);
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }

        /// <summary>
        /// A second form of the location lookup that uses the same argument type but a different
        /// result type. The location-changed handler relies on it, so a failure here suppresses
        /// that event.
        /// </summary>
        internal LocationInformation2 GetLocationInformation2(string locationID, out ErrorInfo error4User)
        {
            error4User = null;
            AsnGetLocationInformationArgument args = new AsnGetLocationInformationArgument(locationID);
            AsnGetLocationInformation2Result result = new AsnGetLocationInformation2Result();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnGetLocationInformation2 {0}", m_Client.ToLogString());
            }
            long res = m_Connection.protocol.Invoke_asnGetLocationInformation2(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)res)
            {
                case E_PROTOCOLERROR.PROTOCOL_ROSE_REQUEST_FAILED:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)res, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                case E_PROTOCOLERROR.PROTOCOL_NO_ERROR:
                    // Only the asnLocationData part of the result is wrapped, unlike
                    // GetLocationInformation, which passes the whole result.
                    return new LocationInformation2(result.asnLocationData);
                default:
                    error4User = new ErrorInfo(res, res, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(res), E_ERRORSOURCE.Server);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }

        #endregion Methods
    }
}
